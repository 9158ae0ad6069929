// Stands in for the host's native task dialog and its string cache: smart-pointer holders
// over a native block that reset() and Dispose() free (the block is really allocated).
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace Zennomex.Managed.Platform.UI
{
	internal abstract class NativeBlockHolder : IDisposable
	{
		private static int s_LiveBlocks;

		private IntPtr m_pBlock;

		protected NativeBlockHolder(int size)
		{
			m_pBlock = Marshal.AllocHGlobal(size);
			Interlocked.Increment(ref s_LiveBlocks);
		}

		/// <summary>Native blocks not yet freed, over every holder.</summary>
		internal static int LiveBlocks => s_LiveBlocks;

		public void reset()
		{
			IntPtr pBlock = Interlocked.Exchange(ref m_pBlock, IntPtr.Zero);
			if (pBlock != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(pBlock);
				Interlocked.Decrement(ref s_LiveBlocks);
			}
		}

		public void Dispose()
		{
			reset();
		}
	}

	internal sealed class NativeTaskDialog : NativeBlockHolder
	{
		public NativeTaskDialog() : base(64)
		{
		}
	}

	internal sealed class NativeStringCache : NativeBlockHolder
	{
		public NativeStringCache() : base(16)
		{
		}
	}
}
