/*
 * Code document preset to the MastercamVBScript language key; its copy constructor instead keeps
 * the key the source document carries.
 */
using QualeRa.ImportExport;
using QualeRa.ImportExport.Serialization;
using QualeRa.ImportExport.Serialization.Binary;

namespace Editor.Models
{
    public class MastercamVBScriptCodeDocument : CodeDocument
    {
        public MastercamVBScriptCodeDocument() : base(LanguageKey.MastercamVBScript) { }
        public MastercamVBScriptCodeDocument(MastercamVBScriptCodeDocument codeDocument) : base(codeDocument) { }
    }
}
