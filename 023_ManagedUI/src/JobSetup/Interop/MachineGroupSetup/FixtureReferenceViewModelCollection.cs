/*
 * A typed wrapper that hands a native fixture reference collection to the shared read-only
 * collection base, reinterpreting the pointer as the layout the base constructor takes.
 */
using Cnc.JobSetup.MachineGroupSetup.Observable;
using ManagedUI.Interop;

namespace JobSetup.Interop.MachineGroupSetup
{
    /// <summary>
    ///     A homogeneous read-only collection containing fixture reference view models
    /// </summary>
    public class FixtureReferenceViewModelCollection : NativeReadOnlyCollection
    {
        /// <summary>
        /// Also passes the wrapping delegate and a zero argument through to the base; the overload
        /// below passes the pointer alone.
        /// </summary>
        public unsafe FixtureReferenceViewModelCollection(IFixtureReferenceCollection* input, ProxyWrapping wrapping) : base((LayoutRecord27*)input, wrapping, 0)
        {
        }

        public unsafe FixtureReferenceViewModelCollection(IFixtureReferenceCollection* input)
            : base((LayoutRecord27*)input)
        {
        }
    }
}
