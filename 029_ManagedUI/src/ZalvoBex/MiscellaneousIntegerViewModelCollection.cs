/*
 * Typed entry point for a native collection of miscellaneous integers. Both constructors cast the
 * collection pointer to KeyRecord* for the base class. The first also passes a wrapping delegate
 * and 0, and the second passes only the pointer.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using ManagedUI.Interop;
using std;

namespace ZalvoBex
{
    namespace Interop
    {
        namespace Toolpath
        {
            [DefaultMember("Item")]
            public class MiscellaneousIntegerViewModelCollection : NativeBackedViewModelCollection
            {
                /// <summary>
                /// Used when a custom ProxyWrapping should build each element view model.
                /// </summary>
                public unsafe MiscellaneousIntegerViewModelCollection(IMiscellaneousIntegerCollection* input, NativeBackedViewModelCollection.ProxyWrapping wrapping)
                    : base(
                          (KeyRecord*)input
                          , wrapping
                          , 0
                    )
                {
                }

                public unsafe MiscellaneousIntegerViewModelCollection(IMiscellaneousIntegerCollection* input)
                    : base(
                          (KeyRecord*)input
                    )
                {
                }
            }
        }
    }
}
