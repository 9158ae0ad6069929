/*
 * Data-contract token model that extends TokenResourceBase with inch and metric default strings, a
 * sub-function string, and values of the TokenType, TokenConfigurationTypes, TokenMachineTypes,
 * TokenMillTypes and TokenOperationTypes types. Every setter raises PropertyChanged with its own
 * property name, but only when the value changes. String members compare by reference and the
 * other members by Equals. ModelBase and ResourceBase list Token as a known type, so it can travel
 * in members declared as either base.
 */
using System.Runtime.Serialization;
using ServiceClient.ApplicationService;
using System;

namespace ServiceClient.ApplicationService
{
    [System.Runtime.Serialization.DataContractAttribute(Name = "Token", Namespace = "http://schemas.datacontract.org/2004/07/Machine.Models.PostResources")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class Token : TokenResourceBase
    {
        /// <summary>
        /// The backing fields are OptionalField for binary deserialization. Contract member names
        /// come from the DataMember properties below, not from these field names.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ServiceClient.ApplicationService.TokenConfigurationTypes ConfigurationTypesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultInchField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultMetricField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ServiceClient.ApplicationService.TokenMachineTypes MachineTypesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ServiceClient.ApplicationService.TokenMillTypes MillTypesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ServiceClient.ApplicationService.TokenOperationTypes OperationTypesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SubFunctionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ServiceClient.ApplicationService.TokenType TypeField;
        /// <summary>
        /// Compared with Equals, so assigning an equal value raises no event.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServiceClient.ApplicationService.TokenConfigurationTypes ConfigurationTypes
        {
            get
            {
                return this.ConfigurationTypesField;
            }
            set
            {
                if ((this.ConfigurationTypesField.Equals(value) != true))
                {
                    this.ConfigurationTypesField = value;
                    this.RaisePropertyChanged("ConfigurationTypes");
                }
            }
        }

        /// <summary>
        /// Reference comparison means that setting a different string instance with the same text
        /// still raises PropertyChanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultInch
        {
            get
            {
                return this.DefaultInchField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DefaultInchField, value) != true))
                {
                    this.DefaultInchField = value;
                    this.RaisePropertyChanged("DefaultInch");
                }
            }
        }

        /// <summary>
        /// Follows the same rule as DefaultInch, and the two are stored independently with no
        /// conversion between them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultMetric
        {
            get
            {
                return this.DefaultMetricField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DefaultMetricField, value) != true))
                {
                    this.DefaultMetricField = value;
                    this.RaisePropertyChanged("DefaultMetric");
                }
            }
        }

        /// <summary>
        /// The name passed to RaisePropertyChanged is a string literal, so renaming this property
        /// also requires changing that literal to keep notifications correct.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServiceClient.ApplicationService.TokenMachineTypes MachineTypes
        {
            get
            {
                return this.MachineTypesField;
            }
            set
            {
                if ((this.MachineTypesField.Equals(value) != true))
                {
                    this.MachineTypesField = value;
                    this.RaisePropertyChanged("MachineTypes");
                }
            }
        }

        /// <summary>
        /// Assigning an equal value leaves the field untouched and raises nothing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServiceClient.ApplicationService.TokenMillTypes MillTypes
        {
            get
            {
                return this.MillTypesField;
            }
            set
            {
                if ((this.MillTypesField.Equals(value) != true))
                {
                    this.MillTypesField = value;
                    this.RaisePropertyChanged("MillTypes");
                }
            }
        }

        /// <summary>
        /// Both the contract member and the change notification use the name OperationTypes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServiceClient.ApplicationService.TokenOperationTypes OperationTypes
        {
            get
            {
                return this.OperationTypesField;
            }
            set
            {
                if ((this.OperationTypesField.Equals(value) != true))
                {
                    this.OperationTypesField = value;
                    this.RaisePropertyChanged("OperationTypes");
                }
            }
        }

        /// <summary>
        /// A null value is accepted and stored like any other reference, raising the event when the
        /// previous value was not null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SubFunction
        {
            get
            {
                return this.SubFunctionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SubFunctionField, value) != true))
                {
                    this.SubFunctionField = value;
                    this.RaisePropertyChanged("SubFunction");
                }
            }
        }

        /// <summary>
        /// Named Type in the contract. Like the other non-string members, change detection relies
        /// on Equals of the field's type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServiceClient.ApplicationService.TokenType Type
        {
            get
            {
                return this.TypeField;
            }
            set
            {
                if ((this.TypeField.Equals(value) != true))
                {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }
    }
}
