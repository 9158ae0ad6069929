/*
 * Declares a callback delegate taking native engine and stock node pointers.
 */
namespace MeldeRix
{
    internal class StockNodeCallbackDelegates
    {
        public StockNodeCallbackDelegates() {}

        public unsafe delegate void Managed(cncsim.mwEngine* engine, cncsim.mwStockNode* node);
    }
}
