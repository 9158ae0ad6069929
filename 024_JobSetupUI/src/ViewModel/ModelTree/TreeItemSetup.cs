using Unclassified.TxLib;

namespace JobSetupUI.ViewModel.ModelTree
{
  /// <summary>
  /// Setup branch under the job node, holding stocks, fixtures, tool assignments, stock assignments
  /// and offsets in that order.
  /// </summary>
  class TreeItemSetup : TreeItemBase
  {
    #region Properties

    /// <summary>
    /// Exposes the stocks tree item
    /// </summary>
    public TreeItemStocks TreeItemStocks { get; set; }

    /// <summary>
    /// Exposes the fixtures tree item
    /// </summary>
    public TreeItemFixtures TreeItemFixtures { get; set; }

    /// <summary>
    /// Exposes the tool assignments tree item
    /// </summary>
    public TreeItemToolAssignments TreeItemToolAssignments { get; set; }

    /// <summary>
    /// Exposes the stock assignments tree item
    /// </summary>
    public TreeItemStockAssignments TreeItemStockAssignments { get; set; }

    /// <summary>
    /// Exposes the offsets tree item
    /// </summary>
    public TreeItemOffsets TreeItemOffsets { get; set; }
    #endregion

    /// <summary>
    /// Initialization constructor
    /// </summary>
    /// <param name="parent">Parent of the tree item</param>
    /// <param name="name">Name of the tree item</param>
    public TreeItemSetup(TreeItemBase parent, string name) :
      base(parent, name)
    {
      // Each child is stored in its property and added to Children in one step, so the property
      // and the list entry are the same object.
      Children.Add(TreeItemStocks = new TreeItemStocks(this, Tx.T("jobsetupui.modeltree.treeitem.jobsetup.setup.stocks")));
      Children.Add(TreeItemFixtures = new TreeItemFixtures(this, Tx.T("jobsetupui.modeltree.treeitem.jobsetup.setup.fixtures")));
      Children.Add(TreeItemToolAssignments = new TreeItemToolAssignments(this, Tx.T("jobsetupui.modeltree.treeitem.jobsetup.setup.toolassignments")));
      Children.Add(TreeItemStockAssignments = new TreeItemStockAssignments(this, Tx.T("jobsetupui.modeltree.treeitem.jobsetup.setup.stockassignments")));
      Children.Add(TreeItemOffsets = new TreeItemOffsets(this, Tx.T("jobsetupui.modeltree.treeitem.jobsetup.setup.offsets")));
    }

    /// <summary>
    /// Constructor that should only be used for deserialization
    /// </summary>
    private TreeItemSetup()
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

      IconPath = @"/JobSetupUI;component/icons/Setup/Setup 32 n p.png";
    }

    /// <summary>
    /// Returns a deep copy of the instance
    /// </summary>
    /// <returns>Copy of the instance</returns>

    public override object Clone()
    {
      // The private constructor leaves Children for the loop to fill, so the copy has the same
      // children in the same order, with no duplicates.
      var result = new TreeItemSetup();

      // Only the name is copied here; the typed child properties such as TreeItemStocks are set
      // from the copied children in the loop below.
      result.Name = Name;

      foreach (var child in Children)
      {
        var copiedChild = (TreeItemBase)child.Clone();

        result.Children.Add(copiedChild);

        result.TreeItemStocks = result.TreeItemStocks ?? copiedChild as TreeItemStocks;
        result.TreeItemFixtures = result.TreeItemFixtures ?? copiedChild as TreeItemFixtures;
        result.TreeItemToolAssignments = result.TreeItemToolAssignments ?? copiedChild as TreeItemToolAssignments;
        result.TreeItemStockAssignments = result.TreeItemStockAssignments ?? copiedChild as TreeItemStockAssignments;
        result.TreeItemOffsets = result.TreeItemOffsets ?? copiedChild as TreeItemOffsets;

        // Without re-parenting, copied branches would still point at the original setup node.
        copiedChild.UpdateParent(result);
      }

      return result;
    }
  }
}
