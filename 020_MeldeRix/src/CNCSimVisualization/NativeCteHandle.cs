using MeldeRix.detail;
using NativeLayouts;

namespace MeldeRix.CNCSimVisualization
{
    public abstract partial class InteractorListBase : System.IDisposable
    {
        /// <summary>
        /// Wraps the native pointer. Its Get throws after release.
        /// </summary>
        private protected readonly MeldeRix.detail.NativeCteHandle m_native;

        /// <summary>
        /// The bool is marshalled as one byte. Being private protected, only derived types in this
        /// assembly can implement the check.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        private protected abstract bool CheckAllowed(SpaceMouseInteractor listener);

        public void ReservedSlot()
        {
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }

#if MELDERIX_LEFT_OUT // SpaceMouseInteractorList left out: 'SpaceMouseInteractorList' does not implement inherited abstract member 'InteractorListBase.CheckAllowed(SpaceMouseInteractor)'
    public partial class SpaceMouseInteractorList : InteractorListBase
    {
        /// <summary>
        /// Hands the owner pointer and the native pointer unchanged to the base constructor.
        /// </summary>
        unsafe internal SpaceMouseInteractorList(NativeLayouts.SizedBlock094* owner, mwCNCSimUtil.ctf* native) : base(owner, native) { }
    }
#endif
}

namespace MeldeRix.detail
{
    public partial class NativeCteHandle : System.IDisposable
    {
        private unsafe NativeLayouts.SizedBlock055* m_ppNative;
        private unsafe global::NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// Returns the stored pointer, or throws ObjectDisposedException once it is null.
        /// </summary>
        unsafe public NativeLayouts.SizedBlock055* Get()
        {
            // The field is read once, so the checked pointer and the returned pointer are the
            // same.
            NativeLayouts.SizedBlock055* native = m_ppNative;
            if (native == null)
            {
                throw new System.ObjectDisposedException("Cannot access disposed object.");
            }
            return native;
        }
        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new System.ObjectDisposedException("Cannot access disposed object.");
            }
        }
        /// <summary>
        /// Finalization is suppressed after Dispose(true) so the release cannot run again.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
