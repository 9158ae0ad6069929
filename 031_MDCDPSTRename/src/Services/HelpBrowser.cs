/*
 * Opens the utility's compiled help file from NetHook.ChookFolder at the given topic through
 * CHookInterop, and shows any exception as an error box.
 */
using System;
using System.IO;
using MD_CD_PST_Rename.Interfaces;

namespace MD_CD_PST_Rename.Services
{
    public class HelpBrowser : IHelpBrowser
    {
        public void Show(int helpId, IMessageBoxService messageBoxService)
        {
            try
            {
                CHookInterop.GetDialogHelp(Path.Combine(NetHook.ChookFolder ?? string.Empty, "MD_CD_PST_Rename.chm"), helpId);
            }
            catch (Exception ex)
            {
                messageBoxService.ShowError(ex.Message);
            }
        }
    }
}
