/*
 * Declares the delegate signature for callbacks that receive a native engine pointer.
 */
namespace MeldeRix
{
    internal class EngineCallbackDelegates
    {
        public EngineCallbackDelegates() {}

        public unsafe delegate void Managed(cncsim.mwEngine* engine);
    }
}
