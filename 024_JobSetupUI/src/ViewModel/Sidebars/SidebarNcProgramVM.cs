/*
 * Exposes the name of the NC program tree item assigned to CurrentNcProgram for editing, and
 * refreshes every binding when a new program is assigned.
 */
using JobSetupUI.ViewModel.ModelTree;

namespace JobSetupUI.ViewModel.Sidebars
{
  class SidebarNcProgramVM : BaseVM
  {
    TreeItemNcProgram currentNcProgram;
    public TreeItemNcProgram CurrentNcProgram
    {
      set
      {
        currentNcProgram = value;
        OnPropertyChanged(string.Empty);
      }
    }

    public string Name
    {
      get { return currentNcProgram.Name; }
      set { currentNcProgram.Name = value; }
    }
  }
}
