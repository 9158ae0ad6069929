using System.Runtime.ExceptionServices;

namespace MeldeRix
{
  /// <summary>
  /// Receives the raw engine pointer and a raw transformation node pointer, and returns nothing.
  /// </summary>
  internal class TransformationNodeCallbacks
    {
        /// <summary>
        /// This managed callback signature returns void and takes 2 parameter(s).
        /// </summary>
        public unsafe delegate void Managed(cncsim.mwEngine* a_0, cncsim.mwTransformationNode* a_1);
    }
}
