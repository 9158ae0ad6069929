using JobSetupUI.ViewModel.ModelTree;

namespace JobSetupUI.View.Control.Sidebars
{
  /// <summary>
  /// Contract for side panels bound to the model tree; SetModelTree supplies the tree that
  /// SetActive selects in.
  /// </summary>
  interface ISidebar
  {
    /// <summary>
    /// Sets active given tree item in model tree
    /// </summary>
    /// <param name="treeItem">Tree item to set as active</param>
    void SetActive(TreeItemBase treeItem);
    /// <summary>
    /// Sets model tree to be the underlaying tree
    /// </summary>
    /// <param name="modelTree">Model tree</param>
    void SetModelTree(ModelTree modelTree);
  }
}
