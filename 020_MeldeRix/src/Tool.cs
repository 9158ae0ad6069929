using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix
{
	/// <summary>
	/// Owns one native block handle; disposing the tool disposes that handle.
	/// </summary>
#if MELDERIX_REPEAT // repeat of Tool: the build takes it from Tool.2.cs
	public partial class Tool : IDisposable
	{
		private protected readonly detail.NativeBlockHandle m_native;

		public virtual ToolType Type
		{
			// The base class has no concrete type, so reading Type here always throws; the
			// property is virtual so a derived tool can report its own type.
			get { throw new InteropException("Unknown Tool Type!"); }
		}

		/// <summary>
		/// Every tool hashes to 1, so tools that are equal under == always share a hash code.
		/// </summary>
		public override int GetHashCode()
		{
			return 1;
		}

		public static bool operator ==(Tool a, Tool b)
		{
			// If both are null, or both are same instance, return true.
			if (ReferenceEquals(a, b))
				return true;

			// If one is null, but not both, return false.
			if (((object)a == null) || ((object)b == null))
				return false;

			// NativeBlockHandle does not overload ==, so this compares handle references: two
			// tools are equal only when they share one handle object.
			return (a.m_native == b.m_native);
		}


		public static bool operator !=(Tool a, Tool b)
		{
			return !(a==b);
		}

		/// <summary>
		/// Upper-cases the first character and puts a space before each later character that
		/// ToUpper leaves unchanged, e.g. "BallNose" gives "Ball Nose" and "Ball2" gives "Ball 2".
		/// The buffer is twice the input length, enough for one space per character.
		/// </summary>
		private protected static string SplitCamelCase(Enum value)
		{
			string inputStr = value.ToString();
			char[] outputStr = new char[inputStr.Length * 2];
			var uppered = inputStr.ToUpper();
			int i = 0;
			int j = 0;
			while (j < inputStr.Length)
			{
				if (inputStr[j] == uppered[j] && j > 0)
				{
					outputStr[i++] = ' ';
					outputStr[i++] = uppered[j];
				}
				else if (j == 0)
				{
					outputStr[i++] = uppered[0];
				}
				else
					outputStr[i++] = inputStr[j];
				j++;
			}
			return new string(outputStr, 0, i);
		}

		public void Initialize()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				((IDisposable)m_native).Dispose();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			// Keeps this instance reachable until Dispose(true) has finished.
			GC.KeepAlive(this);
		}
	}
#endif

	public class ToolTypeQuestioner
	{
	}
}

namespace NativeLayouts
{
	/// <summary>
	/// Opaque 16-byte native layout; its size must match the 16 bytes that NativeBlockHandle frees.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	public unsafe struct NativeValueBlock
	{
		private long _storage;

		[SpecialName]
		public static void CopyFrom(NativeValueBlock* instance, NativeValueBlock* source)
		{
			// Copying into a null destination does nothing.
			if (instance != null)
				global::Module1.bqzu(instance, source);
		}

		[SpecialName]
		public static void Destroy(NativeValueBlock* instance)
		{
			global::Module1.crjz(instance);
		}
	}
}
