/*
 * Code document preset to the NC language key that adds an NCConfiguration string, which is null
 * by default and is not written by the base Serialize.
 */
namespace Editor.Models
{
    public class NCCodeDocument : CodeDocument
    {
        private string ncconfiguration;

        public NCCodeDocument() : base(LanguageKey.NC) { }
        /// <summary>
        /// The base copy constructor throws on a null source before this body runs.
        /// </summary>
        public NCCodeDocument(NCCodeDocument codeDocument) : base(codeDocument)
        {
            this.ncconfiguration = codeDocument.ncconfiguration;
        }

        public string NCConfiguration
        {
            get { return this.ncconfiguration; }
            set
            {
                // RaisePropertyChanged is called only when the new value differs from the current
                // one.
                if (this.ncconfiguration != value)
                {
                    this.ncconfiguration = value;
                    this.RaisePropertyChanged(nameof(this.NCConfiguration));
                }
            }
        }
    }
}
