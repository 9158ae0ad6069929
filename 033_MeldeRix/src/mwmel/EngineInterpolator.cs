/*
 * Describes an 8-byte native value with a nested 40-byte RotationAxis value. CopyFrom hands both
 * addresses to the native copy routine, and it does nothing when the destination is null. The
 * source is passed on unchecked.
 */
using misc;
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using cadcam;
using mwmel;
using MeldeRix;

namespace mwmel
{
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	public struct EngineInterpolator
	{
		private long m_storage;

		[CLSCompliant(false)]
		[StructLayout(LayoutKind.Sequential, Size = 40)]
		[NativeCppClass]
		public struct RotationAxis
		{
			private long m_storage;

			[SpecialName]
			public static unsafe void CopyFrom(RotationAxis* destination, RotationAxis* source)
			{
				if (destination != null)
				{
					Module1.CopyRotationAxis(destination, source);
				}
			}
		}
	}
}
