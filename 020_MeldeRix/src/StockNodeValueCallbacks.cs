using System.Runtime.ExceptionServices;

namespace MeldeRix
{
  /// <summary>
  /// The third argument is a 32-bit float passed by value after the engine and stock node pointers.
  /// </summary>
  internal class StockNodeValueCallbacks
    {
        /// <summary>
        /// This managed callback signature returns void and takes 3 parameter(s).
        /// </summary>
        public unsafe delegate void Managed(cncsim.mwEngine* a_0, cncsim.mwStockNode* a_1, float a_2);
    }
}
