using System.Runtime.InteropServices;

namespace MeldeRix
{
    /// <summary>
    /// Each class only hosts a delegate type that matches a native callback signature. A delegate
    /// passed to native code as a function pointer must stay referenced from managed code while
    /// native code can still call it.
    /// </summary>
    internal class EntityStringPredicate
    {
        /// <summary>
        /// U1 marshals the result as a one-byte bool. Without it the marshaller would use the
        /// four-byte Win32 BOOL.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe delegate bool Managed(misc.mwstring* name, cadcam.NativeEntity* entity);
    }

    internal class EntityStringPredicateB
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe delegate bool Managed(misc.mwstring* name, cadcam.NativeEntityRef* entity);
    }

    internal class EntityStringPredicateC
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe delegate bool Managed(misc.mwstring* name, cadcam.NativeEntityC* entity);
    }

    internal class EntityPairPredicate
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe delegate bool Managed(misc.mwstring* name, cadcam.NativeEntityRef* first, cadcam.NativeEntityRef* second);
    }

    internal class DoublePairPredicate
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe delegate bool Managed(misc.mwstring* name, double* first, double* second);
    }

    internal class StringMapCallback
    {
        public unsafe delegate misc.mwstring* Managed(misc.mwstring* name, uint index, misc.mwstring* ext);
    }

    internal class VoidCallback
    {
        public delegate void Managed();
    }

    internal class UIntCallback
    {
        public delegate void Managed(uint value);
    }

    internal class UnitsFactoryCallback
    {
        public delegate measures.mwUnitsFactory.Units Managed();
    }

    internal class HandleCallback
    {
        public unsafe delegate void Managed(NativeLayouts.NativeEventArgs* args);
    }

    /// <summary>
    /// Same signature as HandleCallback, kept as a distinct delegate type.
    /// </summary>
    internal class HandleCallbackAlt
    {
        public unsafe delegate void Managed(NativeLayouts.NativeEventArgs* args);
    }

#if MELDERIX_REPEAT // repeat of ResearchGeoEditCallback: the build takes it from Interop.cs
    internal class ResearchGeoEditCallback
    {
        public unsafe delegate void Managed(global::mwParamInteractor.ResearchGeoEditMode* editMode, global::mwParamInteractor.ResearchGeoInfo* geoInfo);
    }
#endif

    internal class HandleCallbackB
    {
        public unsafe delegate void Managed(NativeLayouts.NativeCallbackTarget* target);
    }

    internal class ULongCallback
    {
        public delegate ulong Managed();
    }

    internal class HandleMapCallback
    {
        public unsafe delegate cadcam.NativeHandleRef* Managed(cadcam.NativeHandleRef* source, uint index);
    }

    internal class GeometryCopyCallback
    {
        public delegate void Managed(global::mwParamInteractor.GeometryCopyId copyId);
    }
}
