/*
 * Code document preset to the MPNET language key and registered for binary serialization under its
 * own identifier.
 */
using QualeRa.ImportExport;
using QualeRa.ImportExport.Serialization;
using QualeRa.ImportExport.Serialization.Binary;

namespace Editor.Models
{
    [BinarySerializable("DA94593E-59C8-4C1B-ADDF-FE2DE275C3FD")]
    public class PostCodeDocument : CodeDocument
    {
        public PostCodeDocument() : base(LanguageKey.MPNET) { }
        public PostCodeDocument(PostCodeDocument codeDocument) : base(codeDocument) { }
        /// <summary>
        /// Reads the base version-0 layout, so a loaded document's language key comes from the
        /// stored data, not from MPNET.
        /// </summary>
        protected PostCodeDocument(BinaryDeserializationInfo serializationInfo) : base(serializationInfo) { }
    }
}
