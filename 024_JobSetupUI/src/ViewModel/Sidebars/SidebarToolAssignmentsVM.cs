/*
 * Shows the children of the current tool-assignments tree item; setting it refreshes every
 * binding.
 */
#region Using

using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using JobSetupUI.ViewModel.ModelTree;

#endregion

namespace JobSetupUI.ViewModel.Sidebars
{
  internal class SidebarToolAssignmentsVM : BaseVM
  {
    TreeItemToolAssignments currentToolAssignments;

    public TreeItemToolAssignments CurrentToolAssignments
    {
      set
      {
        currentToolAssignments = value;
        OnPropertyChanged(string.Empty);
      }
    }

    /// <summary>
    /// The children are cast lazily on each enumeration; a child of any other type throws at that
    /// point.
    /// </summary>
    [Description("List of all tool assignments")]
    public IEnumerable<TreeItemToolAssignment> ToolAssignments => currentToolAssignments.Children.Cast<TreeItemToolAssignment>();

    public SidebarToolAssignmentsVM()
    {
    }
  }
}
