using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace CDllExports
{
    /// <summary>
    /// Entry points for native callers; DalrivoCSDll_Init must run before any type from a helper
    /// library is touched, so its assemblies resolve from this folder.
    /// </summary>
    public class CSDllBaseClass
    {
        protected static object lockForInitialized = new object( );
        protected static bool isInitialized = false;

		public const string FunctionPrefix = "ZendeNia_";
		public static int DalrivoCSDll_Init()
        {
			// Used raw locks instead of semaphore slim/reader-writer lock/etc. to avoid initialization loops.
            lock (lockForInitialized)
            {
                // Repeat calls return 0 without subscribing the resolve handler a second time.
                if (isInitialized)
                {
                    return 0;
                }
                // Set inside the lock and before subscribing, so a concurrent caller cannot add
                // the handler twice.
                isInitialized = true;
            }
			// adding event handler old-school as a lambda can trigger unneccessary code being produced.
            AppDomain.CurrentDomain.AssemblyResolve += MyResolveEventHandler;
            return 0;
        }

        public static string AssemblyDirectory 
        {
            get 
            {
				Uri uri = new Uri(Assembly.GetExecutingAssembly().CodeBase);
				return Path.GetDirectoryName(Uri.UnescapeDataString(uri.LocalPath));
            }
        }

		private static Assembly MyResolveEventHandler(Object sender, ResolveEventArgs args)
		{
			// An assembly already in the domain under the exact full name is returned first, so
			// the same library is not loaded twice.
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				if (assembly.FullName == args.Name)
					return assembly;
			}

			string path = string.Empty;

			var domains = Assembly.GetExecutingAssembly().GetReferencedAssemblies();

			if (path.Equals(string.Empty))
			{                
				int commaInd = args.Name.IndexOf(",");

				string name = "";

				if (commaInd > 0)
					name = args.Name.Substring(0, commaInd);
				else
					name = args.Name;

				path = AssemblyDirectory + "\\" + name + ".dll";
			}

			Assembly fileAssembly;

			try
			{
				// Loading from bytes leaves the file unlocked; any read or load failure makes the
				// handler return null so the runtime reports the bind failure itself.
				fileAssembly = Assembly.Load(File.ReadAllBytes(path));
			}
			catch
			{
				return null; 
			}

			return fileAssembly;
		}

		public static unsafe int GetDalrivoDllPrefix(char* TargetBuf, int BufSize)
        {
			List<byte> resultBuf = new List<byte>(Encoding.ASCII.GetBytes(FunctionPrefix));
			resultBuf.Add(0);
			// Copies at most BufSize bytes, so a short buffer receives a truncated prefix without
			// the terminating zero; the return value is the byte count written.
			Marshal.Copy(resultBuf.ToArray(), 0, new IntPtr(TargetBuf), Math.Min(BufSize, resultBuf.Count));
			return Math.Min(BufSize, resultBuf.Count);
        }
    }
}
