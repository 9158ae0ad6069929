// Calls the ZendeNia functions meant for native callers. The post-build tool that exports them
// from the DLL is not here, so they are bound by name from managed code, as the export would.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using CDllExports;

namespace AlviZoExample
{
	internal static unsafe class Program
	{
		delegate int GetErrorNameFn(byte** output, int error);
		delegate int UserFitsADListFn(int* wasAFit, char* user, char* list);
		delegate int OutputFn(byte** output);
		delegate int ReleaseBufferFn(void* buffer);

		static T Bind<T>(string name) where T : class
		{
			var method = typeof(ZendeNia).GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
			return (T)(object)Delegate.CreateDelegate(typeof(T), method);
		}

		static string Take(byte* buffer)
		{
			string text = Marshal.PtrToStringAnsi((IntPtr)buffer);
			Bind<ReleaseBufferFn>("ReleaseBuffer")(buffer);
			return text;
		}

		static int Main(string[] args)
		{
			CSDllBaseClass.DalrivoCSDll_Init();

			char* prefix = stackalloc char[16];
			int length = CSDllBaseClass.GetDalrivoDllPrefix(prefix, 32);
			Console.WriteLine("prefix: " + Marshal.PtrToStringAnsi((IntPtr)prefix) + " (" + length + " bytes)");

			byte* name;
			Bind<GetErrorNameFn>("GetErrorName")(&name, 5);
			Console.WriteLine("error 5: " + Take(name));

			IntPtr user = Marshal.StringToHGlobalAnsi("[{\"SID\":\"S-1-5-21-7-8-9-1104\",\"Type\":1},{\"SID\":\"S-1-5-21-7-8-9-513\",\"Type\":2}]");
			IntPtr list = Marshal.StringToHGlobalAnsi("[{\"GUID\":\"6f1c\",\"SID\":\"S-1-5-21-7-8-9-513\",\"Type\":2}]");
			int fits;
			int error = Bind<UserFitsADListFn>("UserFitsADList")(&fits, (char*)user, (char*)list);
			Console.WriteLine("user fits list: " + fits + " (" + (ZendeNiaErrors)error + ")");
			Marshal.FreeHGlobal(user);
			Marshal.FreeHGlobal(list);

			// Reaches the directory: there is none here, so the look-up is refused.
			byte* dc = null;
			error = Bind<OutputFn>("GetDomainController")(&dc);
			Console.WriteLine("domain controller: " + (ZendeNiaErrors)error);
			return 0;
		}
	}
}
