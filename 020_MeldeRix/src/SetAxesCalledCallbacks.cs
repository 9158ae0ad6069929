using System.Runtime.ExceptionServices;

namespace MeldeRix
{
  /// <summary>
  /// The event data arrives as a raw pointer, not as a managed EventArgs object.
  /// </summary>
  internal class SetAxesCalledCallbacks
    {
        /// <summary>
        /// This managed callback signature returns void and takes 2 parameter(s).
        /// </summary>
        public unsafe delegate void Managed(cncsim.mwEngine* a_0, cncsim.mwSetAxesCalledEventArgs* a_1);
    }
}
