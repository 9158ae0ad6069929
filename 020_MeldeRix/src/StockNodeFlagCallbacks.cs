using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace MeldeRix
{
  /// <summary>
  /// The flag is marshalled as one byte (U1), not the four-byte Win32 BOOL default.
  /// </summary>
  internal class StockNodeFlagCallbacks
    {
        /// <summary>
        /// This managed callback signature returns void and takes 3 parameter(s).
        /// </summary>
        public unsafe delegate void Managed(cncsim.mwEngine* a_0, cncsim.mwStockNode* a_1, [MarshalAs(UnmanagedType.U1)] bool a_2);
    }
}
