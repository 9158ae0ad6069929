/*
 * Shows help for a numeric topic id, given a message box service.
 */
namespace MD_CD_PST_Rename.Interfaces
{
    public interface IHelpBrowser
    {
        void Show(int helpId, IMessageBoxService messageBoxService);
    }
}
