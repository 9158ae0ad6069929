using System;
using System.Reflection;
using System.Runtime.InteropServices;
using CDllExports;

namespace AlviZo.Tests
{
	// The ZendeNia functions are exported for native callers by a post-build tool that is not
	// here; the tests bind them by name with their native signatures, as that export does.
	internal static unsafe class NativeFunctions
	{
		public delegate int ByteOut(byte** output);
		public delegate int ByteOutInt(byte** output, int value);
		public delegate int ByteOutText(byte** output, char* text);
		public delegate int ByteOutTextFlag(byte** output, char* text, bool flag);
		public delegate int ByteOutSelect(byte** output, int hParent, bool includeUsers, bool includeGroups);
		public delegate int CharOutText(char** output, char* text);
		public delegate int CharOutTextText(char** output, char* text1, char* text2);
		public delegate int Fits(int* wasAFit, char* user, char* list);
		delegate int Release(void* buffer);

		public static T Bind<T>(string name) where T : class
		{
			var method = typeof(ZendeNia).GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic);
			return (T)(object)Delegate.CreateDelegate(typeof(T), method);
		}

		// A C string for the call; freed by the caller with Marshal.FreeHGlobal.
		public static char* Text(string value)
		{
			return (char*)Marshal.StringToHGlobalAnsi(value);
		}

		// Reads a returned buffer and gives it back through ZendeNia's ReleaseBuffer.
		public static string Take(void* buffer)
		{
			string text = Marshal.PtrToStringAnsi((IntPtr)buffer);
			Bind<Release>("ReleaseBuffer")(buffer);
			return text;
		}
	}
}
