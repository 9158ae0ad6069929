/*
 * Declares a stock node callback delegate whose bool is marshalled as one byte through
 * UnmanagedType.U1.
 */
using System.Runtime.InteropServices;

namespace MeldeRix
{
    internal class StockNodeBoolCallbackDelegates
    {
        public StockNodeBoolCallbackDelegates() {}

        public unsafe delegate void Managed(cncsim.mwEngine* engine, cncsim.mwStockNode* node, [MarshalAs(UnmanagedType.U1)] bool value);
    }
}
