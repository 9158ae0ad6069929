/*
 * Sketch picker for export that also accepts a typed sketch name. Typing renames the selected
 * sketch, or, when nothing is selected, creates a new sketch numbered one past the current list
 * count.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using QualeRa.Infrastructure.Services.Help;
using ToolManager.Shared.Models;
using ToolManager.Shared.Resources;

namespace ToolManager.Shared.ViewModels
{
    [ExcludeFromCodeCoverage]
    public class ExportSketchViewModel : SelectLayerViewModel<McfSwSketch, McfSwSketchViewModel>
    {
        public ExportSketchViewModel(IHelpBrowser helpBrowser, IEnumerable<McfSwSketch> sketches)
            : base(helpBrowser, sketches)
        {
            Title = ApplicationStrings.SelectLevelDlg_Sketch_Title;
        }

        public string SketchName
        {
            get { return SelectedLayer == null ? string.Empty : SelectedLayer.SketchName; }
            set
            {
                // Empty names are ignored, so clearing the text leaves the selection unchanged.
                if (value != string.Empty)
                {
                    if (SelectedLayer == null)
                    {
                        // The new sketch is not added to Layers and exists only as SelectedLayer;
                        // with three sketches listed it gets number 4.
                        SelectedLayer = new McfSwSketchViewModel
                        {
                            ModelObject = new McfSwSketch
                            {
                                SketchNumber = Layers.Count + 1,
                                SketchName = value
                            }
                        };
                    }
                    else
                    {
                        SelectedLayer.SketchName = value;
                        // Raised here because McfSwSketchViewModel announces the rename as
                        // LevelName, not SketchName.
                        RaisePropertyChanged();
                    }
                }
            }
        }
    }
}
