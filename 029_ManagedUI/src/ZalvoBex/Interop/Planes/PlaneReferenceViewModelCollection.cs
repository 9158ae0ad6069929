/*
 * Typed collection of plane reference view models, built from a native IPlaneReferenceCollection
 * pointer.
 */
#pragma warning disable

namespace ZalvoBex.Interop.Planes
{
    using System.Reflection;
    using System.ComponentModel.Design;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using global::System.Windows.Input;
    using global::ManagedUI.Interop;

    [global::System.Reflection.DefaultMember("Item")]
    public class PlaneReferenceViewModelCollection : global::ManagedUI.Interop.ObservableViewModelCollection
    {
        /// <summary>
        /// Reinterprets the pointer as a GridRecord* for the base, passing the caller's wrapping
        /// delegate and a third argument of 0.
        /// </summary>
        unsafe public PlaneReferenceViewModelCollection(global::IPlaneReferenceCollection* input, global::ManagedUI.Interop.ObservableViewModelCollection.ProxyWrapping wrapping) : base((global::GridRecord*)input, wrapping, 0)
        {
        }

        /// <summary>
        /// Same pointer cast, but without a wrapping delegate.
        /// </summary>
        unsafe public PlaneReferenceViewModelCollection(global::IPlaneReferenceCollection* input) : base((global::GridRecord*)input)
        {
        }
    }
}
