/*
 * Declares a callback delegate taking native engine and machine definition node pointers.
 */
namespace MeldeRix
{
    internal class MachineDefinitionNodeCallbackDelegates
    {
        public MachineDefinitionNodeCallbackDelegates() {}

        public unsafe delegate void Managed(cncsim.mwEngine* engine, cncsim.mwMachineDefinitionNode* node);
    }
}
