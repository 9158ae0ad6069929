/*
 * Declares a callback delegate taking native engine and tool node pointers.
 */
namespace MeldeRix
{
    internal class ToolNodeCallbackDelegates
    {
        public ToolNodeCallbackDelegates() {}

        public unsafe delegate void Managed(cncsim.mwEngine* engine, cncsim.mwToolNode* node);
    }
}
