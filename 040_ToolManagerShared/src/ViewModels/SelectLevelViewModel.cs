/*
 * Level picker that adds text entry to the base picker. The user can pick a level by number,
 * rename levels marked editable and, when canAdd is set, create a level by typing an unknown
 * positive number. An unknown number that cannot be added selects the nearest existing level
 * instead. The RaisePropertyChanged override re-announces the selection-derived properties
 * whenever SelectedLayer changes.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using QualeRa.Infrastructure.Services.Help;
using ToolManager.Shared.Models;
using ToolManager.Shared.Resources;

namespace ToolManager.Shared.ViewModels
{
    [ExcludeFromCodeCoverage]
    public class SelectLevelViewModel : SelectLayerViewModel<MastercamLevel, MastercamLevelViewModel>
    {
        public SelectLevelViewModel(IHelpBrowser helpBrowser, IEnumerable<MastercamLevel> levels, bool canAdd = false)
            : base(helpBrowser, levels)
        {
            CanAddNew = canAdd;
            Title = ApplicationStrings.SelectLevelDlg_Level_Title;
        }

        public bool CanAddNew { get; set; }

        public bool CanEditRow
        {
            // Only levels flagged CanEdit can be renamed, such as the ones added here or input
            // levels whose caller set the flag.
            get { return SelectedLayer != null && SelectedLayer.CanEdit; }
        }

        public string SelectedLevelName
        {
            get { return SelectedLayer == null ? string.Empty : SelectedLayer.LevelName; }
            set
            {
                // Edits to a missing or non-editable selection are dropped silently.
                if (CanEditRow)
                {
                    SelectedLayer.LevelName = value;
                    RaisePropertyChanged("SelectedLevelName");
                }
            }
        }

        public int SelectedLevelNumber
        {
            get { return SelectedLayer == null ? -1 : SelectedLayer.LevelNumber; }
            set
            {
                // An exact number match wins; with duplicate numbers, the first one in list order
                // is chosen.
                var level = Layers.FirstOrDefault(l => l.LevelNumber == value);
                if (level == null)
                {
                    // A new level needs a positive number and canAdd; it is appended to Layers and
                    // is editable, with an empty name from the model defaults.
                    if (value > 0 && CanAddNew)
                    {
                        level = new MastercamLevelViewModel
                                    {
                                        ModelObject = new MastercamLevel
                                                          {
                                                              LevelNumber = value,
                                                              CanEdit = true
                                                          }
                                    };

                        Layers.Add(level);
                    } 
                    else if (Layers.Count > 0)
                    {
                        // Otherwise the nearest existing number is chosen: with levels 1, 5 and 10
                        // and input 7, level 5 is selected.
                        level = FindClosestLevel(Layers.First(), value);
                    }
                    else
                    {
                        // With no levels at all, the current selection stays unchanged.
                        return;
                    }
                }

                SelectedLayer = level;
            }
        }

        protected override void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Expects a non-null name, which CallerMemberName supplies for calls made from within
            // a property.
            if (propertyName.Equals("SelectedLayer", System.StringComparison.InvariantCultureIgnoreCase))
            {
                RaisePropertyChanged("SelectedLevelName");
                RaisePropertyChanged("SelectedLevelNumber");
                RaisePropertyChanged("CanEditRow");
            }

            base.RaisePropertyChanged(propertyName);
        }

        /// <summary>
        /// Each pass keeps the level strictly closer than the current one, so on a tie the earlier
        /// level stays: with levels 1 and 5 and input 3, level 1 wins. The recursive call makes one
        /// more pass that finds nothing closer and then returns.
        /// </summary>
        private MastercamLevelViewModel FindClosestLevel(MastercamLevelViewModel closest, int levelNum)
        {
            var wasFound = false;

            var current = closest;
            foreach (var lv in Layers)
            {
                if (System.Math.Abs(current.LevelNumber - levelNum) > System.Math.Abs(lv.LevelNumber - levelNum))
                {
                    current = lv;
                    wasFound = true;
                }
            }

            return wasFound ? FindClosestLevel(current, levelNum) : current;
        }
    }
}
