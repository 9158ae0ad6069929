/*
 * Declares the managed entry points into one native helper library, named for every import through
 * WorkerDll, plus a helper that reports a fatal problem with that library. Each import uses the
 * Cdecl calling convention and CharSet.Auto, so LPTStr strings travel as UTF-16 on Windows
 * NT-based systems. Text comes back through StringBuilder buffers the caller allocates, usually
 * with their capacity passed alongside. Most success flags come back as one-byte booleans.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using MD_CD_PST_Rename.Interfaces;

namespace MD_CD_PST_Rename
{
    public class CHookInterop
    {
        /// <summary>
        /// The Windows loader resolves this library file at the first call into any import below.
        /// The same constant is upper-cased into the fatal error message.
        /// </summary>
        public const string WorkerDll = @"MD_CD_PST_Rename_Interop.dll";

        [DllImport(WorkerDll, CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetMastercamMajorVersion")]
        public static extern int GetMastercamMajorVersion();

        /// <summary>
        /// I1 marshals the return as a one-byte bool rather than the default four-byte Win32 BOOL;
        /// the same holds for every import that carries this return attribute.
        /// </summary>
        [DllImport(WorkerDll, CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl, EntryPoint = "IsEmptyDB")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool IsEmptyDB();

        /// <summary>
        /// On success the native side writes the version numbers into major and minor, which the
        /// caller passes by reference.
        /// </summary>
        [DllImport(WorkerDll, CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetFileVersion")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool GetFileVersion([MarshalAs(UnmanagedType.LPTStr)][In]
            string strFilename, ref int major, ref int minor);

        [DllImport(WorkerDll, CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetFileMajorVersion")]
        public static extern int GetFileMajorVersion([MarshalAs(UnmanagedType.LPTStr)][In]
           string strFilename);

        [DllImport(WorkerDll, CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl, EntryPoint = "CheckFileIsValidMastercamMCX")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool CheckFileIsValidMastercamMCX([MarshalAs(UnmanagedType.LPTStr)][In]
            string filename, [Out]
            int major, [Out]
            int minor, StringBuilder err);

        [DllImport(WorkerDll, CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetMachineAndControlFileData")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern int GetMachineAndControlFileData([MarshalAs(UnmanagedType.LPTStr)][In]
            string machFileName, [MarshalAs(UnmanagedType.LPTStr)][In]
            string xmlFileName, [Out][MarshalAs(UnmanagedType.LPTStr)]
            StringBuilder path, int bufSize);

        [DllImport(WorkerDll, CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetControlFileData")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool GetControlFileData([MarshalAs(UnmanagedType.LPTStr)][In]
            string controlFileName, [MarshalAs(UnmanagedType.LPTStr)][In]
            string xmlFileName);

        /// <summary>
        /// filePosition marshals as a 64-bit integer, while fixFileExt has no MarshalAs attribute
        /// and so travels as a four-byte BOOL.
        /// </summary>
        [DllImport(WorkerDll, CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl, EntryPoint = "UpdateFilename")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool UpdateFilename([MarshalAs(UnmanagedType.LPTStr)][In]
            string targetFileName, [MarshalAs(UnmanagedType.LPTStr)][In]
            string oldFileName, [MarshalAs(UnmanagedType.LPTStr)][In]
            string newFileName, long filePosition, int entrySize, bool fixFileExt);

        /// <summary>
        /// The caller allocates dir and passes its capacity as bufLength, so the native side knows
        /// how many characters it may write; NetHook passes a 260-character buffer.
        /// </summary>
        [DllImport(WorkerDll, CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetCHookDir")]
        public static extern int GetCHookDir([Out][MarshalAs(UnmanagedType.LPTStr)] StringBuilder dir, int bufLength);

        [DllImport(WorkerDll, CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl, EntryPoint = "UpdatePostFilenameInControl")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool UpdatePostFilenameInControl([MarshalAs(UnmanagedType.LPTStr)][In]
            string strMachineDefinitionFileName, [MarshalAs(UnmanagedType.LPTStr)][In]
            string strControlDefinitionFileName, [MarshalAs(UnmanagedType.LPTStr)][In]
            string strOldPostProcessorFileName, [MarshalAs(UnmanagedType.LPTStr)][In]
            string strNewPostProcessorFileName);

        [DllImport(WorkerDll, CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl, EntryPoint = "EnableLog")]
        public static extern void EnableLog(bool enableLogging);

        [DllImport(WorkerDll, CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl, EntryPoint = "COM_ErrorMsg")]
        public static extern int COM_ErrorMsg(int result, [MarshalAs(UnmanagedType.LPTStr)][Out]
            StringBuilder dir);

        /// <summary>
        /// In and Out together send the builder's current text to the native side and copy the
        /// rewritten text back into the same builder, limited by bufSize. TokenToPath passes its
        /// buffer the same way.
        /// </summary>
        [DllImport(WorkerDll, CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl, EntryPoint = "PathToToken")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool PathToToken([MarshalAs(UnmanagedType.LPTStr)] [In] [Out]
            StringBuilder path, int bufSize);

        [DllImport(WorkerDll, CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl, EntryPoint = "TokenToPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool TokenToPath([MarshalAs(UnmanagedType.LPTStr)] [In] [Out]
            StringBuilder path, int bufSize);

        [DllImport(WorkerDll, CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetCurrentMCDir")]
        public static extern int GetCurrentMCDir([MarshalAs(UnmanagedType.LPTStr)] [Out]
            StringBuilder dir);

        /// <summary>
        /// With no EntryPoint given, the native export is looked up by the method name itself.
        /// </summary>
        [DllImport(WorkerDll, CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl)]
        public static extern void GetDialogHelp([MarshalAs(UnmanagedType.LPTStr)][In]
            string helpFileName, int hlpId);


        /// <summary>
        /// All three builders are both sent and copied back, so the native side can change path and
        /// either tag in place.
        /// </summary>
        [DllImport(WorkerDll, CharSet = CharSet.Auto, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RenameControlTagForMDCDPSTRename")]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool RenameControlTagForMDCDPSTRename([MarshalAs(UnmanagedType.LPTStr)]        [In] [Out]
            StringBuilder        path, [MarshalAs(UnmanagedType.LPTStr)]        [In] [Out]
            StringBuilder        oldTag, [MarshalAs(UnmanagedType.LPTStr)]        [In] [Out]
            StringBuilder        newTag);


       /// <summary>
       /// Shows errString followed by the upper-cased library name, for example "load failed \n
       /// MD_CD_PST_RENAME_INTEROP.DLL", under the fatal-error title. It then always throws
       /// DllNotFoundException, so this method never returns normally.
       /// </summary>
       public static void ReportFatalChookDllProblem(string errString,
            IMessageBoxService messageBoxService)
        {
            messageBoxService.Show(string.Format("{0} \n {1}", errString, WorkerDll.ToUpper()), Resources.Strings.Strings.ErrErrorFatal);

            throw new DllNotFoundException();
        }
    }
}
