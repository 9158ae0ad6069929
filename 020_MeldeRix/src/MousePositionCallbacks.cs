using System.Runtime.ExceptionServices;

namespace MeldeRix
{
  /// <summary>
  /// Delegate for a native callback that passes two int values and expects no result.
  /// </summary>
  internal class MousePositionCallbacks
    {
        /// <summary>
        /// This managed callback signature returns void and takes 2 parameter(s).
        /// </summary>
        public delegate void Managed(int a_0, int a_1);
    }
}
