// The part of NativeSolidHandle that RenderableBase.IsDisposed asks: a null block means disposed.
namespace MeldeRix.detail
{
	public unsafe partial class NativeSolidHandle
	{
		public bool IsDisposed()
		{
			return m_ppNative == null;
		}
	}
}
