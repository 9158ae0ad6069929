/*
 * Holds an editor document's text together with its file path, read-only flag, language key and
 * encoding. Setters for these values go through the base class's SetProperty. Serialize writes a
 * version-0 data store, and the deserializing constructor reads it back field by field in the same
 * order. Encoding is not stored, so a loaded document always gets UTF-8. Subclasses choose their
 * language key through the protected constructor.
 */
using System;
using System.Data;
using System.Text;
using QualeRa.ImportExport;
using QualeRa.ImportExport.Serialization;
using QualeRa.ImportExport.Serialization.Binary;

namespace Editor.Models
{
    [BinarySerializable("F02DFCCC-7A91-4EA4-B0B0-4EBCBA09EC7F")]
    public class CodeDocument : ModelBase, IBinarySerializable
    {
        private bool isReadOnly;
        private string text = string.Empty;
        private Encoding encoding = Encoding.UTF8;
        private string filePath = string.Empty;
        private LanguageKey languageKey = LanguageKey.Text;

        public CodeDocument()
        {
        }

        /// <summary>
        /// Copies every field from the source; the Encoding instance is shared by reference, not
        /// cloned.
        /// </summary>
        public CodeDocument(CodeDocument codeDocument)
        {
            if (codeDocument == null)
            {
                throw new ArgumentNullException(nameof(codeDocument));
            }

            this.text = codeDocument.text;
            this.encoding = codeDocument.encoding;
            this.filePath = codeDocument.filePath;
            this.isReadOnly = codeDocument.isReadOnly;
            this.languageKey = codeDocument.languageKey;
        }

        protected CodeDocument(LanguageKey languageKey)
            : this()
        {
            this.languageKey = languageKey;
        }

        protected CodeDocument(BinaryDeserializationInfo serializationInfo)
        {
            // Only version 0 is understood; any other version throws UnknownDataVersionException
            // before any field is read.
            var dataStore = serializationInfo.GetNextDataStore();
            if (dataStore.Version == 0)
            {
                this.DeserializeVersion0(dataStore);
            }
            else
            {
                throw new UnknownDataVersionException();
            }

            this.encoding = Encoding.UTF8; // We're currently hard-setting this to UTF8.
        }

        public string Text
        {
            get
            {
                return this.text;
            }

            set
            {
                // Null text is rejected, but an empty string is allowed; the FilePath setter makes
                // no null check.
                if (value == null)
                { throw new ArgumentNullException(nameof(value)); }
                this.SetProperty(ref this.text, value, true);
            }
        }

        public Encoding Encoding
        {
            get
            {
                return this.encoding;
            }

            set
            {
                if (value == null)
                { throw new ArgumentNullException(nameof(value)); }
                this.SetProperty(ref this.encoding, value, true);
            }
        }

        public string FilePath
        {
            get
            {
                return this.filePath;
            }

            set
            {
                this.SetProperty(ref this.filePath, value, false);
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return this.isReadOnly;
            }

            set
            {
                this.SetProperty(ref this.isReadOnly, value, false);
            }
        }

        public LanguageKey LanguageKey
        {
            get
            {
                return this.languageKey;
            }
            set
            {
                this.SetProperty(ref this.languageKey, value, false);
            }
        }

        public override string ToString()
        {
            return this.Text;
        }

        protected virtual void Serialize(BinarySerializationInfo serializationInfo)
        {
            // Writes filePath, isReadOnly, languageKey and text in that order; DeserializeVersion0
            // reads them by position, so reordering or adding a field needs a new version number
            // and a matching reader.
            var dataStore = serializationInfo.CreateDataStore(0);
            dataStore.AddString(this.filePath);
            dataStore.AddBoolean(this.isReadOnly);
            dataStore.AddEnum(this.languageKey);
            dataStore.AddString(this.text);
        }

        /// <summary>
        /// Must follow Serialize's field order exactly, or each value would be read as the wrong
        /// type.
        /// </summary>
        private void DeserializeVersion0(DeserializationDataStore data)
        {
            this.filePath = data.GetString();
            this.isReadOnly = data.GetBoolean();
            this.languageKey = data.GetEnum<LanguageKey>();
            this.text = data.GetString();
        }

        /// <summary>
        /// Explicit interface implementation that forwards to the protected virtual method, so
        /// subclasses can override serialization.
        /// </summary>
        void IBinarySerializable.Serialize(BinarySerializationInfo serializationInfo)
        {
            Serialize(serializationInfo);
        }
    }
}
