/*
 * Declares a callback delegate taking engine and stock node pointers plus a float.
 */
namespace MeldeRix
{
    internal class StockNodeFloatCallbackDelegates
    {
        public StockNodeFloatCallbackDelegates() {}

        public unsafe delegate void Managed(cncsim.mwEngine* engine, cncsim.mwStockNode* node, float value);
    }
}
