/*
 * Backs the job setup sidebar, which lets the user pick the job's unit from a list of unit values.
 */
using MeldeRix;
using JobSetupUI.ViewModel.ModelTree;
using System;

namespace JobSetupUI.ViewModel.Sidebars
{
    class SidebarJobSetupVM : BaseVM
    {
        TreeItemJobSetup currentJobSetup;


        public TreeItemJobSetup CurrentJobSetup
        {
            set
            {
                currentJobSetup = value;
                OnPropertyChanged(string.Empty);
            }
        }

        public Array UnitValues
        {
            get
            {
                // Every declared unit value except the last one in declaration order is offered.
                // The array is rebuilt on each read.
                var units = (Unit[])Enum.GetValues(typeof(Unit));
                Array.Resize(ref units, units.Length - 1);

                return units;
            }
        }
        public Unit Unit
        {
            get => currentJobSetup.Unit;
            set
            {
                currentJobSetup.Unit = value;
                OnPropertyChanged(nameof(Unit));
            }
        }
    }
}
