/*
 * Declares a callback delegate taking native engine and machine item node pointers.
 */
namespace MeldeRix
{
    internal class MachineItemNodeCallbackDelegates
    {
        public MachineItemNodeCallbackDelegates() {}

        public unsafe delegate void Managed(cncsim.mwEngine* engine, cncsim.mwMachineItemNode* node);
    }
}
