// Stand-in for the C++ runtime pieces (module start-up state, the runtime's inner helpers with
// short names, container and string helpers of the native standard library) that 042's Module1
// calls. The native image they lived in is not here: memory helpers really allocate and free,
// start-up state is kept in fields, and the rest does the least that lets the caller go on.
using System;
using System.Runtime.InteropServices;

namespace b
{
	internal enum Progress
	{
		NotStarted,
		Started,
		Finished
	}

	internal class ModuleLoadException : Exception
	{
		public ModuleLoadException(string message) : base(message) { }

		public ModuleLoadException(string message, Exception innerException) : base(message, innerException) { }
	}

	internal class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		public Exception NestedException { get; }

		public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
		{
			NestedException = nestedException;
		}
	}

	internal class ModuleUninitializer
	{
		internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

		internal void AddHandler(EventHandler handler)
		{
			AppDomain.CurrentDomain.DomainUnload += handler;
		}
	}

	internal class ThisModule
	{
	}
}

internal enum __scrt_native_startup_state
{
	uninitialized,
	initializing,
	initialized
}

internal partial class Module1
{
	internal static __scrt_native_startup_state __scrt_current_native_startup_state;
	internal static uint __scrt_native_dllmain_reason = uint.MaxValue;
	internal static bool dkp;
	internal static bool dkr;
	internal static int dks;
	internal static bool dku;
	internal static bool dkx;
	internal static unsafe delegate*<void>* dmu;
	internal static ulong dmv;
	internal static unsafe delegate*<void>* dmy;
	static object lockObject;

	internal static bool exs() => true;
	internal static bool ext() => false;
	internal static unsafe bool MailZ2G(char* pFilename) => false;
	internal static void _app_exit_callback() { }
	internal static void _exit_callback() { }
	/// <summary>
	/// Records nothing, so the function is never called at exit. The runtime's _atexit_m registers
	/// it, although 0 is its success value too.
	/// </summary>
	internal static unsafe int _atexit_m(delegate*<void> function) => 0;
	internal static void ekc() { }
	internal static void ekj() { }
	internal static void exw() { }
	internal static void eyn() { }
	internal static unsafe void eyk(b.LanguageSupport* h) { }
	internal static void eyz(object value) => lockObject = value;
	internal static object eza() => lockObject;
	internal static void ezb() => lockObject = null;

	internal static unsafe void* dqx(ulong bytes) => (void*)Marshal.AllocHGlobal((IntPtr)(long)bytes);
	internal static void dqw() => throw new OutOfMemoryException();
	internal static unsafe void dpv(_bstr_t.Data_t* h) { }
	internal static void dpy(ulong p) => Marshal.FreeHGlobal((IntPtr)(long)p);
	internal static void dyf(ulong p) => Marshal.FreeHGlobal((IntPtr)(long)p);
	internal static unsafe void dwp(std.ls* h, ATL.cr* val) { }
	internal static unsafe void dxk(std.ky* h) { }
	internal static unsafe void dxt(std.ls* h) { }
	internal static unsafe void dxx(std.lz* h) { }
	internal static unsafe void dzz(std.nr* h, std.ns* a) { }
	internal static unsafe void eab(std.ob* h, std.oc* a) { }
	internal static unsafe long eam(std.ns* a) => 0;
	internal static unsafe long eao(std.oc* a) => 0;
	internal static unsafe SldHoleCustomSegmentParams* ecs(SldHoleCustomSegmentParams* first, SldHoleCustomSegmentParams* last, SldHoleCustomSegmentParams* dest, std.od* a) => dest + (last - first);
	internal static unsafe ATL.cr* edi(ATL.cr* first, ATL.cr* last, ATL.cr* dest, std.nq* a) => dest + (last - first);
	internal static unsafe ATL.cr* edl(ATL.cr* first, ATL.cr* last, ATL.cr* dest, std.nq* a) => dest + (last - first);
	internal static unsafe std.oa* efg(std.oc* a, long next, int* val) => null;
	internal static unsafe int egu(void* dst, ulong dstSize, void* src, ulong count)
	{
		if (count > dstSize)
			return 34;
		Buffer.MemoryCopy(src, dst, (long)dstSize, (long)count);
		return 0;
	}
	internal static unsafe void erm(XmlWriter* obj) { }
	internal static unsafe void emr(ATL.acb* h) { }
	internal static unsafe void euj(std.azt* h) { }
	internal static unsafe void eum(std.azt* h) { }
	internal static unsafe void eun(std.azt* h) { }
	internal static unsafe ATL.cr* euo(std.azt* h) => null;
	internal static unsafe ATL.cr* eve(std.bab* h) => null;
	internal static unsafe void __ehvec_dtor(void* ptr, ulong size, ulong count, delegate*<void*, void> destructor)
	{
		for (ulong i = count; i > 0; i--)
			destructor((byte*)ptr + (i - 1) * size);
	}
	internal static unsafe void evp(std.azt* h, ATL.cr* val) { }
}
