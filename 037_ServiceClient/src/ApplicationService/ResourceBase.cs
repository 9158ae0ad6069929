/*
 * Data-contract model with an optional Name and Description under the PostResources contract
 * namespace. Each setter raises PropertyChanged only when the new string is a different reference,
 * so an equal string held in another instance still raises the event.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace ServiceClient.ApplicationService
{
    [System.Runtime.Serialization.DataContractAttribute(Name = "ResourceBase", Namespace = "http://schemas.datacontract.org/2004/07/Machine.Models.PostResources")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServiceClient.ApplicationService.TokenResourceBase))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ServiceClient.ApplicationService.Token))]
    public class ResourceBase : ServiceClient.ApplicationService.ModelBase
    {
        /// <summary>
        /// OptionalField lets binary deserialization accept data that lacks these fields, leaving
        /// them null.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;

        /// <summary>
        /// Serialized under the member name Description because DataMember sits on the property
        /// rather than on the field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description
        {
            get
            {
                return this.DescriptionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true))
                {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this.NameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.NameField, value) != true))
                {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
    }
}
