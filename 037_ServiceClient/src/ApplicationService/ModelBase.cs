/*
 * Base data-contract type for the serialized service models. It keeps unknown XML members in
 * ExtensionData so they survive a round trip, and it raises PropertyChanged for setters in derived
 * types. The known-type list lets a member typed as ModelBase carry ResourceBase,
 * TokenResourceBase or Token instances.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace ServiceClient.ApplicationService
{
    [System.Runtime.Serialization.DataContractAttribute(Name = "ModelBase", Namespace = "http://schemas.datacontract.org/2004/07/Editor.Models")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServiceClient.ApplicationService.ResourceBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServiceClient.ApplicationService.TokenResourceBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServiceClient.ApplicationService.Token))]
    public class ModelBase : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Left out of binary serialization; the data contract serializer fills it through the
        /// ExtensionData property instead.
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copying the event to a local first means a handler removed on another thread between the
        /// check and the call cannot cause a null reference.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

}
