/*
 * Declares the data contracts that the service operations and callbacks carry. Each contract's
 * Name and Namespace must equal the service's so the DataContractSerializer can match them. Each
 * member goes on the wire under its property name, so renaming a property silently drops that
 * value. With no Order set, members are written in alphabetical order.
 */
using System;
using System.Runtime.Serialization;

namespace ServiceClient.ApplicationService
{
    /// <summary>
    /// Client copy of the editor's TokenResourceBase; it adds nothing to ResourceBase on the wire.
    /// </summary>
    [DataContract(Name = "TokenResourceBase", Namespace = "http://schemas.datacontract.org/2004/07/Machine.Models.PostResources")]
    [Serializable]
    [KnownType(typeof(Token))]
    public class TokenResourceBase : ResourceBase
    {
    }

    /// <summary>
    /// Returned by GetPostingOptions.
    /// </summary>
    [DataContract(Name = "PostingOptions", Namespace = "http://schemas.datacontract.org/2004/07/PostEngine.Options")]
    public class PostingOptions
    {
        [DataMember]
        public bool IsDebugging { get; set; }

        [DataMember]
        public string NCOutputFolder { get; set; }
    }

    /// <summary>
    /// Payload of the one-way OnPostEvent callback.
    /// </summary>
    [DataContract(Name = "PostEventArgs", Namespace = "http://schemas.datacontract.org/2004/07/CodeExpert.Shared.Events")]
    public class PostEventArgs
    {
        [DataMember]
        public PostEventType EventType { get; set; }

        [DataMember]
        public string FilePath { get; set; }

        [DataMember]
        public string Message { get; set; }
    }

    /// <summary>
    /// Payload of the one-way OnIOFFileStateChangedEvent callback.
    /// </summary>
    [DataContract(Name = "IOFFileStateChangedEventArgs", Namespace = "http://schemas.datacontract.org/2004/07/SyncManager.Events")]
    public class IOFFileStateChangedEventArgs
    {
        [DataMember]
        public string FilePath { get; set; }

        [DataMember]
        public bool IsModified { get; set; }
    }

    /// <summary>
    /// Payload of OnOpenMachineComplete; a member the sender leaves out keeps its default, so
    /// ConfigurationId would read Guid.Empty.
    /// </summary>
    [DataContract(Name = "OpenedMachineInfo", Namespace = "http://schemas.datacontract.org/2004/07/CodeExpert.Interprocess")]
    public class OpenedMachineInfo
    {
        [DataMember]
        public Guid ConfigurationId { get; set; }

        [DataMember]
        public string NCOutputFolder { get; set; }

        [DataMember]
        public int ProductCode { get; set; }
    }

    /// <summary>
    /// Payload of the one-way RunSimulation callback.
    /// </summary>
    [DataContract(Name = "RunSimulationCommandArgs", Namespace = "http://schemas.datacontract.org/2004/07/SyncManager.Commands")]
    public class RunSimulationCommandArgs
    {
        [DataMember]
        public string IofFilePath { get; set; }

        [DataMember]
        public SimulationView SimulationView { get; set; }
    }
}
