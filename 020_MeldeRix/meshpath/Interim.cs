// Interim, only for the mesh-path build of 020_MeldeRix/MeldeRix.csproj until the full build of 020
// (020_MeldeRix/full) replaces it: the few generic natives, native types and the Meshd handle that the
// full build takes from stubs/MeldeRixNative/NativeFunctions.cs, NativeTypes.cs and detail/galtaRen.cs.
// Delete this folder when MeldeRix.csproj becomes the full build.
using System;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)] public struct NativeBlock063 { }
[StructLayout(LayoutKind.Sequential)] public struct NativeBlock064 { }
[StructLayout(LayoutKind.Sequential)] public struct NativeBlock065 { }
[StructLayout(LayoutKind.Sequential)] public struct NativeBlock066 { }
[StructLayout(LayoutKind.Sequential)] public struct NativeBlock070 { }
[StructLayout(LayoutKind.Sequential)] public struct NativeBlock91 { }
[StructLayout(LayoutKind.Sequential, Size = 8)] public struct NativeErrorMessage { }

namespace NativeLayouts
{
	internal static class Interim { }
}

internal partial class Module1
{
	internal static unsafe void* @new(ulong size)
	{
		return (void*)Marshal.AllocHGlobal((IntPtr)(long)size);
	}

	internal static unsafe void delete(void* p, ulong size)
	{
		Marshal.FreeHGlobal((IntPtr)p);
	}

	internal static unsafe void bjju(NativeErrorMessage* message)
	{
		GCHandle.FromIntPtr(*(IntPtr*)message).Free();
	}

	internal static unsafe void bjjv(NativeErrorMessage* message, ulong flags)
	{
		bjju(message);
	}

	internal static unsafe string bjjw(NativeErrorMessage* message)
	{
		return (string)GCHandle.FromIntPtr(*(IntPtr*)message).Target;
	}
}

namespace MeldeRix.detail
{
	public unsafe class NativeFrameHandle : IDisposable
	{
		NativeBlock070* m_ppNative;

		public NativeFrameHandle(NativeBlock070* native, string managedTypeName)
		{
			NativeBlock070* block = (NativeBlock070*)Module1.@new(16ul);
			m_ppNative = block != null ? Module1.brfb(block, native) : null;
		}

		public NativeBlock070* Get()
		{
			if (m_ppNative == null) throw new ObjectDisposedException("Cannot access disposed object.");
			return m_ppNative;
		}

		public void Dispose()
		{
			if (m_ppNative != null)
			{
				Module1.corr(m_ppNative);
				Module1.delete(m_ppNative, 16ul);
			}
			m_ppNative = null;
		}
	}
}

namespace MeldeRix
{
	/// <summary>Interim copy of the part of misc/galtaRen.cs's TextureRenderer that 032 calls (textures off).</summary>
	public partial class TextureRenderer
	{
		public bool TexturesEnabled { get; set; }

		public void BeginTextures()
		{
		}

		public void EndTextures()
		{
		}
	}
}
