/*
 * Declares what the service calls on the client through the duplex channel. Every operation except
 * RunCHook is one-way, so the service neither waits for those handlers nor hears back from them.
 */
using System.ServiceModel;

namespace ServiceClient.ApplicationService
{
    /// <summary>
    /// Client copy of the editor's callback contract, implemented by the host.
    /// </summary>
    public interface IApplicationCallback
    {
        [OperationContract(IsOneWay = true)]
        void OnPostEvent(PostEventArgs args);

        [OperationContract(IsOneWay = true)]
        void OnIOFFileStateChangedEvent(IOFFileStateChangedEventArgs args);

        /// <summary>
        /// Two-way: the service waits for the client's bool. A slow or blocked handler holds up the
        /// service's call, and a handler exception comes back to the service as a fault.
        /// </summary>
        [OperationContract]
        bool RunCHook(string application, string function);

        [OperationContract(IsOneWay = true)]
        void ServerClosing();

        [OperationContract(IsOneWay = true)]
        void OnOpenMachineComplete(OpenedMachineInfo result);

        [OperationContract(IsOneWay = true)]
        void OnOpenIOFComplete(bool result);

        [OperationContract(IsOneWay = true)]
        void OnUpdateMachineComplete(bool result);

        [OperationContract(IsOneWay = true)]
        void OnSaveMachineComplete(bool result);

        [OperationContract(IsOneWay = true)]
        void OnMachineSaved();

        [OperationContract(IsOneWay = true)]
        void RunSimulation(RunSimulationCommandArgs args);

        [OperationContract(IsOneWay = true)]
        void RunHeartbeat();
    }
}
