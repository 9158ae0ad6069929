/*
 * Shows modal dialogs that let the user pick a level or a sketch from given lists. Each call
 * builds a fresh view model and window and returns the chosen model object, or null when the
 * dialog is not accepted. Levels always use SelectLevelDlg. Sketches use ExportSketchDlg for
 * export and SelectLevelDlg otherwise. The help browser is handed to every view model for its help
 * command.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using QualeRa.Infrastructure.Services.Help;
using ToolManager.Shared.Controls;
using ToolManager.Shared.Models;
using ToolManager.Shared.ViewModels;

namespace ToolManager.Shared.Services
{
    [ExcludeFromCodeCoverage]
    public class SelectMastercamLayerService : ISelectMastercamLayerService
    {
        public SelectMastercamLayerService(IHelpBrowser helpBrowser)
        {
            HelpBrowser = helpBrowser;
        }

        protected IHelpBrowser HelpBrowser { get; set; }

        public MastercamLevel SelectLevel(IEnumerable<MastercamLevel> levels, bool forExport)
        {
            // forExport becomes the canAdd argument, so typing an unlisted level number adds a new
            // level only in export mode.
            var vm = new SelectLevelViewModel(HelpBrowser, levels, forExport);
            var dlg = new SelectLevelDlg {DataContext = vm};
            // ShowDialog returns a nullable bool; only an explicit true counts as acceptance, and
            // both false and null give a null result.
            if (dlg.ShowDialog() == true)
            {
                // The result is the selection's underlying model, which in export mode can be a
                // level created in the dialog rather than one from the input.
                return vm.SelectedLayer.ModelObject as MastercamLevel;
            }

            return null;
        }

        public McfSwSketch SelectSketch(IEnumerable<McfSwSketch> sketches, bool forExport)
        {
            SelectLayerViewModel<McfSwSketch, McfSwSketchViewModel> vm;
            ActiproSoftware.Windows.Controls.Ribbon.RibbonWindow dlg;
            // Both view model types share the SelectLayerViewModel base, so the same result code
            // below serves either branch.
            if (forExport)
            {
                vm = new ExportSketchViewModel(HelpBrowser, sketches);
                dlg = new ExportSketchDlg { DataContext = vm };
            }
            else
            {
                vm = new SelectSketchViewModel(HelpBrowser, sketches);
                dlg = new SelectLevelDlg { DataContext = vm };
            }

            if (dlg.ShowDialog() == true)
            {
                // For export this may be a sketch created from a typed name that was never in the
                // input list.
                return vm.SelectedLayer.ModelObject as McfSwSketch;
            }

            return null;
        }
    }
}
