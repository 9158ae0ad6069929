/*
 * Declares a callback delegate taking native engine and geometry node pointers.
 */
namespace MeldeRix
{
    internal class GeometryNodeCallbackDelegates
    {
        public GeometryNodeCallbackDelegates() {}

        public unsafe delegate void Managed(cncsim.mwEngine* engine, cncsim.mwGeometryNode* node);
    }
}
