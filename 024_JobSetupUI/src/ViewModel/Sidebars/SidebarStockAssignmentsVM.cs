/*
 * Backs the sidebar for the stock assignments group, listing its children as stock assignment
 * items.
 */
using JobSetupUI.ViewModel.ModelTree;
using System.Collections.Generic;
using System.Linq;

namespace JobSetupUI.ViewModel.Sidebars
{
    class SidebarStockAssignmentsVM : BaseVM
    {
        TreeItemStockAssignments currentStockAssignments;

        public TreeItemStockAssignments CurrentStockAssignments
        {
            set
            {
                currentStockAssignments = value;

                OnPropertyChanged(string.Empty);
            }
        }

        /// <summary>
        /// Casts every child, so the group must contain only stock assignment items. The sequence
        /// is evaluated lazily on each enumeration.
        /// </summary>
        public IEnumerable<TreeItemStockAssignment> StockAssignments => currentStockAssignments.Children.Cast<TreeItemStockAssignment>();
    }
}
