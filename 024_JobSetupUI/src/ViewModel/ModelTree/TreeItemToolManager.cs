using Unclassified.TxLib;

namespace JobSetupUI.ViewModel.ModelTree
{
  /// <summary>
  /// Tool manager branch under the job node, holding tools, arbors, holders, tool assemblies and
  /// adapters in that order.
  /// </summary>
  class TreeItemToolManager : TreeItemBase
  {
    #region Properties

    /// <summary>
    /// Exposes the tools tree item
    /// </summary>
    public TreeItemTools TreeItemTools { get; set; }

    /// <summary>
    /// Exposes the arbors tree item
    /// </summary>
    public TreeItemArbors TreeItemArbors { get; set; }

    /// <summary>
    /// Exposes the holders tree item
    /// </summary>
    public TreeItemHolders TreeItemHolders { get; set; }

    /// <summary>
    /// Exposes the tool assemblies tree item
    /// </summary>
    public TreeItemToolAssemblies TreeItemToolAssemblies { get; set; }

    /// <summary>
    /// Exposes the adapters tree item
    /// </summary>
    public TreeItemAdapters TreeItemAdapters { get; set; }
    #endregion

    /// <summary>
    /// Initialization constructor
    /// </summary>
    /// <param name="parent">Parent of the tree item</param>
    /// <param name="name">Name of the tree item</param>
    public TreeItemToolManager(TreeItemBase parent, string name) :
      base(parent, name)
    {
      Children.Add(TreeItemTools = new TreeItemTools(this, Tx.T("jobsetupui.modeltree.treeitem.jobsetup.toolmanager.tools")));
      Children.Add(TreeItemArbors = new TreeItemArbors(this, Tx.T("jobsetupui.modeltree.treeitem.jobsetup.toolmanager.arbors")));
      Children.Add(TreeItemHolders = new TreeItemHolders(this, Tx.T("jobsetupui.modeltree.treeitem.jobsetup.toolmanager.holders")));
      Children.Add(TreeItemToolAssemblies = new TreeItemToolAssemblies(this, Tx.T("jobsetupui.modeltree.treeitem.jobsetup.toolmanager.toolassemblies")));
      Children.Add(TreeItemAdapters = new TreeItemAdapters(this, Tx.T("jobsetupui.modeltree.treeitem.jobsetup.toolmanager.adapters")));
    }

    /// <summary>
    /// Constructor that should only be used for deserialization
    /// </summary>
    private TreeItemToolManager()
    {
    }

    /// <summary>
    /// Sets the default protected properties
    /// </summary>
    protected override void SetDefaults()
    {
      CanBeParent = false;
      CanBeRemoved = false;
      CanBeCopied = false;
      CanHaveGroups = false;

      IconPath = @"/JobSetupUI;component/icons/Tools/Tools 32 n p.png";
    }

    /// <summary>
    /// Returns a deep copy of the instance
    /// </summary>
    /// <returns>Copy of the instance</returns>
    public override object Clone()
    {
      var result = new TreeItemToolManager();

      result.Name = Name;

      foreach (var child in Children)
      {
        var copiedChild = (TreeItemBase)child.Clone();

        result.Children.Add(copiedChild);

        if (copiedChild is TreeItemTools)
          result.TreeItemTools = (TreeItemTools)copiedChild;
        else if (copiedChild is TreeItemArbors)
          result.TreeItemArbors = (TreeItemArbors)copiedChild;
        else if (copiedChild is TreeItemHolders)
          result.TreeItemHolders = (TreeItemHolders)copiedChild;
        else if (copiedChild is TreeItemToolAssemblies)
          result.TreeItemToolAssemblies = (TreeItemToolAssemblies)copiedChild;
        else if (copiedChild is TreeItemAdapters)
          result.TreeItemAdapters = (TreeItemAdapters)copiedChild;

        copiedChild.UpdateParent(result);
      }

      return result;
    }
  }
}
