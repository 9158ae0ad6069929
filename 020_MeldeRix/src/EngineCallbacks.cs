using System.Runtime.ExceptionServices;

namespace MeldeRix
{
  /// <summary>
  /// Delegate receiving a raw engine pointer, so callers must be in an unsafe context.
  /// </summary>
  internal class EngineCallbacks
    {
        /// <summary>
        /// This managed callback signature returns void and takes 1 parameter(s).
        /// </summary>
        public unsafe delegate void Managed(cncsim.mwEngine* a_0);
    }
}
