/*
 * Declares the search window entry points: Show opens it without blocking, and ShowDialog opens it
 * modally and returns a result object; both default to tldoc documents.
 */
using ToolManager.Database.Resources;
using ToolManagerDSC = ToolManager.Shared.Models;

namespace ToolManager.Search.Services
{
    public interface ISearchDialogService
    {
        void Show(DatabaseDocumentType documentType = DatabaseDocumentType.tldoc, string databaseName = null);
        ToolManagerDSC.ServiceReturnObject ShowDialog(DatabaseDocumentType documentType = DatabaseDocumentType.tldoc, string databaseName = null, short isoGroupValue = -1, double toolDiameter = -1, System.IntPtr parent = default);
    }
}
