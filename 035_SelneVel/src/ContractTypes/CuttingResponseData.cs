using SelneVel.CuttingDataService;
namespace SelneVel.ContractTypes
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.7.2+b60ddb6f443199b7ea23fb2e997af82e98514080")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.datacontract.org/2004/07/Eldatix.CGI.Contracts.CuttingData", IsNullable = true)]
    public class CuttingResponseData
    {

        private string correlationIdField;

        private QueryResultState queryResultStateField;

        private bool queryResultStateFieldSpecified;

        private string urlField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string CorrelationId
        {
            get
            {
                return this.correlationIdField;
            }
            set
            {
                this.correlationIdField = value;
            }
        }

        public QueryResultState QueryResultState
        {
            get
            {
                return this.queryResultStateField;
            }
            set
            {
                this.queryResultStateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QueryResultStateSpecified
        {
            get
            {
                return this.queryResultStateFieldSpecified;
            }
            set
            {
                this.queryResultStateFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string Url
        {
            get
            {
                return this.urlField;
            }
            set
            {
                this.urlField = value;
            }
        }
    }
}
