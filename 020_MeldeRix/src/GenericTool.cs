/*
 * GenericTool reports ToolType.Generic and nests four part classes, each owning one native handle
 * object in m_native. Every part follows the same disposal pattern. The public Dispose calls
 * Dispose(true), which forwards to the handle's Dispose inside a finally block and then suppresses
 * finalization. Disposing false releases nothing, so a part's handle is freed only through an
 * explicit Dispose. The parts share no fields with each other or with the tool.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
#pragma warning disable 1591

namespace MeldeRix
{
	public partial class GenericTool : Tool
	{
		/// <summary>
		/// Constant for every instance of this class, whatever state its parts are in.
		/// </summary>
		public override ToolType Type => ToolType.Generic;

		public partial class HolderPositionedPart : IDisposable
		{
			private protected readonly MeldeRix.detail.NativeHandleE m_native;

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1816:CallGCSuppressFinalizeCorrectly", Justification = "Non-virtual dtor is intentionally invisible to managed code.")]
			public void ReservedHookA()
			{
			}

			[HandleProcessCorruptedStateExceptions]
			protected virtual
			void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				if (disposing)
				{
					try
					{
					}
					finally
					{
						// Runs in finally so that, on .NET Framework, a thread abort can't
						// interrupt the release.
						m_native.Dispose();
					}
				}
			}
			public void Dispose()
			{
				this.Dispose(true);
				System.GC.SuppressFinalize(this);
			}
		}

		public partial class ArborPositionedPart : IDisposable
		{
			/// <summary>
			/// Unlike the holder part, this field's type is NativeHandleF; across the four parts
			/// only the handle type differs.
			/// </summary>
			private protected readonly MeldeRix.detail.NativeHandleF m_native;

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1816:CallGCSuppressFinalizeCorrectly", Justification = "Non-virtual dtor is intentionally invisible to managed code.")]
			public void ReservedHookB()
			{
			}

			[HandleProcessCorruptedStateExceptions]
			protected virtual
			void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				if (disposing)
				{
					try
					{
					}
					finally
					{
						m_native.Dispose();
					}
				}
			}
			public void Dispose()
			{
				this.Dispose(true);
				System.GC.SuppressFinalize(this);
			}
		}

		public partial class NonCuttingPositionedPart : IDisposable
		{
			/// <summary>
			/// NativeHandleOwnerOne's Dispose frees its 16-byte block and any not-disposed message.
			/// A second Dispose finds both pointers null and does nothing.
			/// </summary>
			private protected readonly MeldeRix.detail.NativeHandleOwnerOne m_native;

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1816:CallGCSuppressFinalizeCorrectly", Justification = "Non-virtual dtor is intentionally invisible to managed code.")]
			public void ReservedHookC()
			{
			}

			[HandleProcessCorruptedStateExceptions]
			protected virtual
			void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				if (disposing)
				{
					try
					{
					}
					finally
					{
						m_native.Dispose();
					}
				}
			}
			public void Dispose()
			{
				this.Dispose(true);
				System.GC.SuppressFinalize(this);
			}
		}

		public partial class CuttingPositionedPart : IDisposable
		{
			/// <summary>
			/// After this owner is disposed, its Get throws ObjectDisposedException, so the part
			/// must not use the handle after Dispose.
			/// </summary>
			private protected readonly MeldeRix.detail.NativeHandleOwnerTwo m_native;

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1816:CallGCSuppressFinalizeCorrectly", Justification = "Non-virtual dtor is intentionally invisible to managed code.")]
			public void ReservedHookD()
			{
			}

			[HandleProcessCorruptedStateExceptions]
			protected virtual
			void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				if (disposing)
				{
					try
					{
					}
					finally
					{
						m_native.Dispose();
					}
				}
			}
			public void Dispose()
			{
				this.Dispose(true);
				System.GC.SuppressFinalize(this);
			}
		}
	}
}
