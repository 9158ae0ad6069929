// The construction half of NativePointerRef, whose file holds release and access only: it takes
// ownership of a 16-byte pointer cell; a null cell means disposed.
namespace MeldeRix.detail
{
	public partial class NativePointerRef
	{
		internal unsafe NativePointerRef(global::NativeLayouts.NativePointerCell* native)
		{
			m_ppNative = native;
		}

		public unsafe bool IsDisposed()
		{
			return m_ppNative == null;
		}
	}
}
