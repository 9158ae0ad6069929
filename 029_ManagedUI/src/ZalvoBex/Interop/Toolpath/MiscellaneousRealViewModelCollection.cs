/*
 * Typed entry point that reinterprets an IMiscellaneousRealCollection pointer as ModelRecord* for
 * RealModelCollection, either with a caller-supplied ProxyWrapping and 0 or with the pointer
 * alone.
 */
using System.Reflection;
using ManagedUI.Interop;

namespace ZalvoBex.Interop.Toolpath
{
    [DefaultMember("Item")]
    public class MiscellaneousRealViewModelCollection : RealModelCollection
    {
        #region CLR Construction
        public unsafe MiscellaneousRealViewModelCollection(IMiscellaneousRealCollection* input, RealModelCollection.ProxyWrapping wrapping)
			: base((ModelRecord*)(input), wrapping, 0)
		{
        }
        public unsafe MiscellaneousRealViewModelCollection(IMiscellaneousRealCollection* input)
			: base((ModelRecord*)(input))
        {
        }
        #endregion
    }
}
