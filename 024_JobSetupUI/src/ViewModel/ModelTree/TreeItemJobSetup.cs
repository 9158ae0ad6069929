using MeldeRix;
using Unclassified.TxLib;

namespace JobSetupUI.ViewModel.ModelTree
{
  /// <summary>
  /// Top node of a job's model tree, created with no parent; holds the machine, tool manager and
  /// setup branches in that child order.
  /// </summary>
  class TreeItemJobSetup : TreeItemBase
  {
    private Unit unit;

    public Unit Unit
    {
      get
      {
        return unit;
      }
      set
      {
        // Setting the unit also makes it the current unit system of the shared UI context, so the
        // last job node assigned decides it.
        unit = value;
        JobSetupUIContext.Instance.CurrentUnitSystem = unit;

        OnChanged();
      }
    }

    /// <summary>
    /// Exposes the machine tree item
    /// </summary>
    public TreeItemMachine TreeItemMachine { get; set; }
    /// <summary>
    /// Exposes the tool manager tree item
    /// </summary>
    public TreeItemToolManager TreeItemToolManager { get; set; }

    /// <summary>
    /// Exposes the setup tree item
    /// </summary>
    public TreeItemSetup TreeItemSetup { get; set; }

    public TreeItemJobSetup(string name) :
      base(null, name)
    {
      Children.Add(TreeItemMachine = new TreeItemMachine(this, Tx.T("jobsetupui.modeltree.treeitem.jobsetup.machine")));
      Children.Add(TreeItemToolManager = new TreeItemToolManager(this, Tx.T("jobsetupui.modeltree.treeitem.jobsetup.toolmanager")));
      Children.Add(TreeItemSetup = new TreeItemSetup(this, Tx.T("jobsetupui.modeltree.treeitem.jobsetup.setup")));
      IsExpanded = true;
    }

    /// <summary>
    /// Constructor that should only be used for deserialization
    /// </summary>
    private TreeItemJobSetup()
    {
    }

    /// <summary>
    /// Sets the default protected properties
    /// </summary>
    protected override void SetDefaults()
    {
      // Goes through the property setter, so applying defaults also overwrites the shared
      // context's current unit system with metric.
      Unit = Unit.Metric;

      CanBeParent = false;
      CanBeRemoved = false;
      CanBeCopied = false;
      CanHaveGroups = false;

      IconPath = @"/JobSetupUI;component/icons/Job Setup/Job setup 32.png";
    }

    /// <summary>
    /// Returns a deep copy of the instance
    /// </summary>
    /// <returns>Copy of the instance</returns>

    public override object Clone()
    {
      // Uses the private constructor, so the copy gets no fresh branches; its children come only
      // from cloning this node's children.
      var result = new TreeItemJobSetup();

      result.Name = Name;
      result.Unit = Unit;

      foreach (var child in Children)
      {
        var copiedChild = (TreeItemBase)child.Clone();

        result.Children.Add(copiedChild);

        if (copiedChild is TreeItemMachine)
          result.TreeItemMachine = (TreeItemMachine)copiedChild;
        else if (copiedChild is TreeItemToolManager)
          result.TreeItemToolManager = (TreeItemToolManager)copiedChild;
        else if (copiedChild is TreeItemSetup)
          result.TreeItemSetup = (TreeItemSetup)copiedChild;
        
        // Each copied child must be re-pointed at the copy, otherwise it would still report the
        // original job node as its parent.
        copiedChild.UpdateParent(result);
      }

      return result;
    }
  }
}
