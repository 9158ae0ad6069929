/*
 * Sketch picker used when not exporting: a plain list to choose from with no typed entry, titled
 * from the sketch dialog title resource.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using QualeRa.Infrastructure.Services.Help;
using ToolManager.Shared.Models;
using ToolManager.Shared.Resources;

namespace ToolManager.Shared.ViewModels
{
    [ExcludeFromCodeCoverage]
    public class SelectSketchViewModel : SelectLayerViewModel<McfSwSketch, McfSwSketchViewModel>
    {
        public SelectSketchViewModel(IHelpBrowser helpBrowser, IEnumerable<McfSwSketch> sketches)
            : base(helpBrowser, sketches)
        {
            Title = ApplicationStrings.SelectLevelDlg_Sketch_Title;
        }
    }
}
