/*
 * Declares a callback delegate taking native engine and virtual node pointers.
 */
namespace MeldeRix
{
    internal class VirtualNodeCallbackDelegates
    {
        public VirtualNodeCallbackDelegates() {}

        public unsafe delegate void Managed(cncsim.mwEngine* engine, cncsim.mwVirtualNode* node);
    }
}
