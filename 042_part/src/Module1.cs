/*
 * Declares, in one partial class, the native functions the class calls, alongside small managed
 * helpers that mirror inline C++ library code: sized allocation and deallocation with count
 * limits, checked arithmetic that returns an error code instead of wrapping, HRESULT and CRT error
 * mapping, and holders whose owned pointer sits in the first machine word of the object. The later
 * methods drive module load and unload. LanguageSupportInitialize counts the domain in dks and
 * reports failures through an error string kept behind a GCHandle. DomainUnload and Cleanup undo
 * that count, and a reference-counted Monitor lock guards encoded at-exit tables set up by
 * _initatexit_m and _initatexit_app_domain. The statics marked FixedAddressValueType hold this
 * shared load state. InitializeLock must run before EnterLock or ExitLock, and the error-message
 * handle must be allocated before it is set or read.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.SymbolStore;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Threading;

internal partial class Module1
{
	/// <summary>
	/// Set to 1 by the first DomainUnload call that wins its Interlocked.Exchange, so the unload
	/// body runs at most once until ResetDomainUninitialized clears it. FixedAddressValueType keeps
	/// each static of this kind at one address for the life of the domain.
	/// </summary>
	[FixedAddressValueType]
	internal static int domainUninitialized;

	/// <summary>
	/// DomainUnload does nothing while this is 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int domainInitialized;

	/// <summary>
	/// _initatexit_app_domain sets this equal to the begin pointer, so the per-domain exit table
	/// starts empty. Both fields hold values returned by EncodePointer, not raw addresses.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitend_app_domain;

	[FixedAddressValueType]
	internal static bool isDefaultDomain;

	/// <summary>
	/// vtablesProgress, nativeProgress, perProcessProgress and perAppDomainProgress are each
	/// cleared to 0 by their own Reset method further down.
	/// </summary>
	[FixedAddressValueType]
	internal static b.Progress vtablesProgress;

	[FixedAddressValueType]
	internal static b.Progress perProcessProgress;

	/// <summary>
	/// Raw form of a GCHandle for the shared lock object. When this is null, GetLockHandle returns
	/// null instead of a boxed handle, and SetLockObject nulls it before handing the object to eyz.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe void* lockHandle;

	/// <summary>
	/// Counts the live InitializeLock references. AddLockRef restarts it at 0 when it creates a new
	/// lock object, and RemoveLockRef calls ezb when it drops back to 0, so each InitializeLock
	/// needs exactly one TerminateLock.
	/// </summary>
	[FixedAddressValueType]
	internal static int lockRefCount;

	[FixedAddressValueType]
	internal static b.Progress nativeProgress;

	/// <summary>
	/// Capacity of the per-domain exit table in entries. The table gets 256 bytes, which is 32
	/// slots of 8-byte function pointers.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;

	/// <summary>
	/// Encoded start of the per-domain exit table. Anything that reads it must pass it through
	/// DecodePointer before dereferencing.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitbegin_app_domain;

	[FixedAddressValueType]
	internal static b.Progress perAppDomainProgress;

	/// <summary>
	/// Win32 pointer decoding, which reverses EncodePointer for values encoded in the same process.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	public static extern unsafe void* DecodePointer(void* _Ptr);

	/// <summary>
	/// The at-exit table starts are stored through this, so their plain addresses never sit in the
	/// static fields.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* EncodePointer(void* _Ptr);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial char* CStringGetString(ATL.cs* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void CStringDestroy(ATL.cr* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void DeleteArray(void* p0, ulong p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void* LocalFree(void* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void delete(void* p0, ulong p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial uint FormatMessageW(uint p0, void* p1, uint p2, uint p3, char* p4, uint p5, sbyte** p6);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void* LocalAlloc(uint p0, ulong p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial ATL.cr* CStringConstruct(ATL.cr* p0, char* p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial double _wtof(char* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int VariantClear(tagVARIANT* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial ATL.cr* CStringMid(ATL.cr* p0, ATL.cr* p1, int p2, int p3);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int _wtol(char* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial ATL.cr* CStringAssign(ATL.cr* p0, ATL.cs* p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial ATL.cr* CStringLeft(ATL.cr* p0, ATL.cr* p1, int p2);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial ATL.cr* CStringAppend(ATL.cr* p0, ATL.cr* p1);

	/// <summary>
	/// The char argument is marshaled as a single 16-bit unit (U2), matching one UTF-16 character.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int CStringFind(ATL.cr* p0, [MarshalAs(UnmanagedType.U2)] char p1, int p2);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial char* AnsiToWide(sbyte* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int CoSetProxyBlanket(IUnknown* p0, uint p1, uint p2, char* p3, uint p4, uint p5, void* p6, uint p7);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void SysFreeString(char* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial char* SysAllocString(char* p0);

	/// <summary>
	/// CheckHResult and VariantCopyConstruct send negative HRESULTs here.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal static partial void _com_issue_error(int p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial ATL.cr* CStringConstruct(ATL.cr* p0, ATL.cr* p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int CoCreateInstance(_GUID* p0, IUnknown* p1, uint p2, _GUID* p3, void** p4);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial ATL.cr* CStringAppend(ATL.cr* p0, char* p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial ATL.cr* CStringConstruct(ATL.cr* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void DeleteArray(void* p0);

	/// <summary>
	/// The size-split allocation helpers below send requests of 1 to 4095 bytes to this overload.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void* @new(ulong p0);

	[SuppressUnmanagedCodeSecurity]
	internal static partial void _invalid_parameter_noinfo_noreturn();

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void __std_exception_destroy(__std_exception_data* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial ATL.cr* CStringAssign(ATL.cr* p0, char* p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int fclose(_iobuf* p0);

	/// <summary>
	/// Methods carrying the U1 marshal attribute exchange bool as one byte, not as the four-byte
	/// Win32 BOOL default.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static partial bool chk_fiveaxis_ok([MarshalAs(UnmanagedType.U1)] bool p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int _localtime64_s(tm* p0, long* p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial long _time64(long* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int _wfopen_s(_iobuf** p0, char* p1, char* p2);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial uint GetTempPathW(uint p0, char* p1);

	[SuppressUnmanagedCodeSecurity]
	internal static partial int GetProdEnableBits();

	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe partial bool GetSimIsTimed(int* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static partial LicenseUserType GetUserType();

	[SuppressUnmanagedCodeSecurity]
	internal static partial short GetLegacyUserType();

	[SuppressUnmanagedCodeSecurity]
	internal static partial int GetLegacySimType();

	[SuppressUnmanagedCodeSecurity]
	internal static partial uint GetLicenseNumber();

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void GetLicenseInfo(MCLicenseInfo* p0, [MarshalAs(UnmanagedType.U1)] bool p1, [MarshalAs(UnmanagedType.U1)] bool p2, LicenseType p3, [MarshalAs(UnmanagedType.U1)] bool p4);

	[SuppressUnmanagedCodeSecurity]
	internal static partial LicenseType GetLicenseType();

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int wcsncpy_s(char* p0, ulong p1, char* p2, ulong p3);

	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe partial bool GetMaintDate(std.fh* p0, int* p1, char* p2);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial ulong wcsftime(char* p0, ulong p1, char* p2, tm* p3);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int _wtoi(char* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static partial ProductLevel get_mt_level();

	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static partial bool get_mt_on_sim();

	[SuppressUnmanagedCodeSecurity]
	internal static partial ProductLevel get_mcisw_lathe_level();

	[SuppressUnmanagedCodeSecurity]
	internal static partial ProductLevel get_mcisw_mill_level();

	[SuppressUnmanagedCodeSecurity]
	internal static partial ushort get_mcisw_version();

	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static partial bool get_mcisw_product_on_sim(int p0);

	[SuppressUnmanagedCodeSecurity]
	internal static partial ProductLevel get_art_level();

	[SuppressUnmanagedCodeSecurity]
	internal static partial ushort get_art_version();

	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static partial bool get_art_on_sim();

	[SuppressUnmanagedCodeSecurity]
	internal static partial ProductLevel get_wire_level();

	[SuppressUnmanagedCodeSecurity]
	internal static partial ushort get_wire_version();

	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static partial bool get_wire_on_sim();

	[SuppressUnmanagedCodeSecurity]
	internal static partial ProductLevel get_lathe_level();

	[SuppressUnmanagedCodeSecurity]
	internal static partial ushort get_lathe_version();

	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static partial bool get_lathe_on_sim();

	[SuppressUnmanagedCodeSecurity]
	internal static partial ProductLevel get_router_level();

	[SuppressUnmanagedCodeSecurity]
	internal static partial ushort get_router_version();

	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static partial bool get_router_on_sim();

	[SuppressUnmanagedCodeSecurity]
	internal static partial ProductLevel get_mill_level();

	[SuppressUnmanagedCodeSecurity]
	internal static partial ushort get_mill_version();

	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static partial bool get_mill_on_sim();

	[SuppressUnmanagedCodeSecurity]
	internal static partial ushort get_design_version();

	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static partial bool get_design_on_sim();

	/// <summary>
	/// ThrowHResult, AfxCrtErrorCheck and CheckedMemcpy route their out-of-memory cases here.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	internal static partial void AfxThrowMemoryException();

	[SuppressUnmanagedCodeSecurity]
	internal static partial void AfxThrowOleException(int p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void Matrix33Construct(Matrix33* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial operation* OperationAt(ld* p0, long p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial long OperationCount(ld* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial ATL.cr* CStringTrim(ATL.cr* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial char* CStringGetBuffer(ATL.cs* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void CStringSetString(ATL.cs* p0, char* p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial TokenRequest* TokenRequestCopy(TokenRequest* p0, TokenRequest* p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void add_prefix_suffix_s(char* p0, ulong p1, char* p2, char* p3);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void LogMessage(sbyte* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int CStringCompare(ATL.cr* p0, char* p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void __CxxUnregisterExceptionObject(void* p0, int p1);

	[SuppressUnmanagedCodeSecurity]
	internal static partial int __CxxQueryExceptionSize();

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int __CxxDetectRethrow(void* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int __CxxRegisterExceptionObject(void* p0, void* p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	[SuppressUnmanagedCodeSecurity]
	internal static partial void UpdateMainFrameTitleBar();

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void get_dialog_help(char* p0, int p1);

	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static partial bool IsMetric();

	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static partial bool IsEnglish();

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial uint GetModuleFileNameW(HINSTANCE__* p0, char* p1, uint p2);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial HINSTANCE__* GetChookResourceHandle();

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void CStringReleaseBuffer(ATL.cs* p0, int p1);

	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe partial bool TokenToPath(ATL.cr* p0, char* p1, char* p2, AppDirID p3);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial TpOpMgr* GetTpOpMgr();

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial Cnc.Tool.TpPartOpList* GetPartOpList(TpOpMgr* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial std.ky* GetAllTpEntities(std.ky* p0, int p1, ent* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial Cnc.Tool.LATHETOOL GetLatheTool(Cnc.Tool.TlToolLathe* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial Cnc.Tool.IInternalToolSystem* GetToolSystem();

	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static partial bool op_is_lathe(short p0);

	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static partial bool op_is_router(short p0);

	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static partial bool op_is_milling(short p0);

	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static partial bool op_is_fbm(short p0);

	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static partial bool op_is_wire(short p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void op_make_description(operation* p0, [MarshalAs(UnmanagedType.U1)] bool p1, char* p2, ulong p3);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial op_group* GetOpGroup(int p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void DeleteCNCMachine(CCNCMachine** p0, [MarshalAs(UnmanagedType.U1)] bool p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial char* OMgetGrpOperationLibrary(int p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial char* OMgetGrpDefaultsFile(int p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial char* OMgetGrpMaterialName(int p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial char* MachineGetName(CCNCMachine* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial char* MachineGetComponentName(CCNCMachine* p0, int p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial ATL.cr* MachineGetControlFile(CCNCMachine* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial ATL.cr* MachineGetPostFile(CCNCMachine* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial char* MachineGetDescription(CCNCMachine* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial char* MachineGetFileName(CCNCMachine* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial char* OMgetGrpMachineName(int p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial ATL.cr* MachineGetControlName(CCNCMachine* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial ATL.cr* MachineGetPostName(CCNCMachine* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial CCNCMachine* NewCNCMachineFromTpGroup(op_group* p0, [MarshalAs(UnmanagedType.U1)] bool p1, byte p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial op_group* OMgetOpMachineGroup(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void add_prefix_suffix(char* p0, char* p1, char* p2);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial ATL.cr* GetCurrentCfgFilename(ATL.cr* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial ATL.cr* CStringConstruct(ATL.cr* p0, ATL.IAtlStringMgr* p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial ATL.IAtlStringMgr* CStringGetManager(ATL.cr* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void CStringConcatenate(ATL.cs* p0, char* p1, int p2, char* p3, int p4);

	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static partial bool has_db_changed();

	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe partial bool GetWelrivikDllDocumentName(char* p0, int p1);

	[SuppressUnmanagedCodeSecurity]
	internal static partial int GetSWMinorVersionNumber();

	[SuppressUnmanagedCodeSecurity]
	internal static partial int GetSWMajorVersionNumber();

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int MessageBoxW(HWND__* p0, char* p1, char* p2, uint p3);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial version_header* GetVersionHeader();

	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe partial bool file_exists(char* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial CDorririaInterface* GetApp();

	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe partial bool CStringIsEmpty(ATL.cs* p0);

	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static partial bool GetRunningDorririaInSolidWorks();

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int wcscpy_s(char* p0, ulong p1, char* p2);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int WideStringLength(char* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int CStringGetLength(ATL.cs* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial P3D* P3DCopy(P3D* p0, P3D* p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial PlaneID* PlaneIDConstruct(PlaneID* p0, PlaneClass p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void PlaneIDDestroy(PlaneID* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial Matrix33* Matrix33Copy(Matrix33* p0, Matrix33* p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void P3DDestroy(P3D* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int DoFileDialog([MarshalAs(UnmanagedType.U1)] bool p0, tagOFNW* p1, char* p2);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int _wsplitpath_s(char* p0, char* p1, ulong p2, char* p3, ulong p4, char* p5, ulong p6, char* p7, ulong p8);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int wcsncmp(char* p0, char* p1, ulong p2);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int InitializeCriticalSectionEx(_RTL_CRITICAL_SECTION* p0, uint p1, uint p2);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial ATL.CAtlComModule* AtlComModuleConstruct(ATL.CAtlComModule* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void AtlComModuleDestroy(ATL.CAtlComModule* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void AtlComModuleTerm(ATL.CAtlComModule* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial CBCGPPoint* BCGPPointConstruct(CBCGPPoint* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void BCGPPointSet(CBCGPPoint* p0, double p1, double p2, double p3);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial CBCGPRect* BCGPRectConstruct(CBCGPRect* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial CBCGPRect* BCGPRectCopy(CBCGPRect* p0, CBCGPRect* p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial CBCGPPointsArray* BCGPPointsArrayConstruct(CBCGPPointsArray* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void BCGPPointsArrayDestroy(CBCGPPointsArray* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void BCGPBrushDestroy(CBCGPBrush* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial CBCGPBrush* BCGPBrushCopy(CBCGPBrush* p0, CBCGPBrush* p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial CBCGPGaugeColors* BCGPGaugeColorsConstruct(CBCGPGaugeColors* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial CBCGPChartValue* BCGPChartValueConstruct(CBCGPChartValue* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial CBCGPChartValue* BCGPChartValueConstruct(CBCGPChartValue* p0, CBCGPChartValue* p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial CBCGPDiagramItemID* BCGPDiagramItemIDConstruct(CBCGPDiagramItemID* p0, int p1, int p2);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void BCGPGaugeScaleColorsDestroy(CBCGPGaugeScaleColors* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void BCGPGaugeColorsDestroy(CBCGPGaugeColors* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void BCGPGaugeRangeColorsDestroy(CBCGPGaugeRangeColors* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void BCGPGaugeLevelBarColorsDestroy(CBCGPGaugeLevelBarColors* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial CBCGPGaugeScaleColors* BCGPGaugeScaleColorsConstruct(CBCGPGaugeScaleColors* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial CBCGPGaugeRangeColors* BCGPGaugeRangeColorsConstruct(CBCGPGaugeRangeColors* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial CBCGPGaugeLevelBarColors* BCGPGaugeLevelBarColorsConstruct(CBCGPGaugeLevelBarColors* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void VariantInit(tagVARIANT* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void* GetProcessHeap();

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void free(void* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int UnregisterClassW(char* p0, HINSTANCE__* p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int HeapDestroy(void* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void* NativeAlloc(ulong p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void* HeapAlloc(void* p0, uint p1, ulong p2);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void AfxThrowArchiveException(int p0, char* p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void RaiseException(uint p0, uint p1, uint p2, ulong* p3);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void* HeapReAlloc(void* p0, uint p1, void* p2, ulong p3);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int* _errno();

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial uint SysStringByteLen(char* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial char* SysAllocStringByteLen(sbyte* p0, uint p1);

	[SuppressUnmanagedCodeSecurity]
	internal static partial void AfxThrowInvalidArgException();

	[SuppressUnmanagedCodeSecurity]
	internal static partial uint GetLastError();

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void __ExceptionPtrDestroy(void* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int VariantCopy(tagVARIANT* p0, tagVARIANT* p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void delete(void* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static partial void _invalid_parameter_noinfo();

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial ulong HeapSize(void* p0, uint p1, void* p2);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial uint ArchiveRead(CArchive* p0, void* p1, uint p2);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void ArchiveWrite(CArchive* p0, void* p1, uint p2);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial ulong ArchiveReadCount(CArchive* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void ArchiveWriteCount(CArchive* p0, ulong p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void CopyExceptionData(awf* p0, awf* p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void __ExceptionPtrCopy(void* p0, void* p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial CBCGPBrush* BCGPBrushConstruct(CBCGPBrush* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial CPlex* PlexCreate(CPlex** p0, ulong p1, ulong p2);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void PlexFreeDataChain(CPlex* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int HeapFree(void* p0, uint p1, void* p2);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int LoadStringW(HINSTANCE__* p0, uint p1, char* p2, int p3);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial HRSRC__* FindResourceW(HINSTANCE__* p0, char* p1, char* p2);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial ATL.cr* CStringMakeLower(ATL.cr* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int CStringFind(ATL.cr* p0, char* p1, int p2);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int CStringReplace(ATL.cr* p0, char* p1, char* p2);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial ATL.cr* CStringConstruct(ATL.cr* p0, [MarshalAs(UnmanagedType.U2)] char p1, int p2);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void AtlObjectDestroy(ATL.azm* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial ATL.azm* AtlObjectConstruct(ATL.azm* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void TempBufferInit(ATL.azu* p0, int p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial sbyte* TempBufferAllocate(ATL.azu* p0, int p1);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void* memmove(void* p0, void* p1, ulong p2);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void ExceptionDelete(CException* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int AfxMessageBox(char* p0, uint p1, uint p2);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void StdioFileDestroy(CStdioFile* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial CStdioFile* StdioFileConstruct(CStdioFile* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void CoTaskMemFree(void* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int SHBindToParent(_ITEMIDLIST* p0, _GUID* p1, void** p2, _ITEMIDLIST** p3);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial char* _wcsdup(char* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int SHGetDesktopFolder(IShellFolder** p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int GetFileAttributesExW(char* p0, _GET_FILEEX_INFO_LEVELS p1, void* p2);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void** __current_exception_context();

	[SuppressUnmanagedCodeSecurity]
	internal static partial void terminate();

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void** __current_exception();

	[SuppressUnmanagedCodeSecurity]
	internal static unsafe partial void* _getFiberPtrId();

	[SuppressUnmanagedCodeSecurity]
	internal static partial void _cexit();

	[SuppressUnmanagedCodeSecurity]
	internal static partial void Sleep(uint p0);

	[SuppressUnmanagedCodeSecurity]
	internal static partial void abort();

	[SuppressUnmanagedCodeSecurity]
	internal static partial void __security_init_cookie();

	[SuppressUnmanagedCodeSecurity]
	internal static partial void _Init_thread_wait(uint p0);

	[SuppressUnmanagedCodeSecurity]
	internal static partial void _Init_thread_notify();

	[SuppressUnmanagedCodeSecurity]
	internal static partial void _Init_thread_unlock();

	[SuppressUnmanagedCodeSecurity]
	internal static partial void _Init_thread_lock();

	/// <summary>
	/// Passes all seven arguments to FormatMessageW unchanged and returns its character count.
	/// </summary>
	internal static unsafe uint FormatMessage(uint dwFlags, void* lpSource, uint dwMessageId, uint dwLanguageId, char* lpBuffer, uint nSize, sbyte** Arguments)
	{
		return FormatMessageW(dwFlags, lpSource, dwMessageId, dwLanguageId, lpBuffer, nSize, Arguments);
	}

	/// <summary>
	/// Shifts hr so that -2147220992 maps to 0, then compares the offset as unsigned, so any hr
	/// below that base wraps to a huge value and falls out of range. For example, hr = -2147220990
	/// gives offset 2 and returns 2. hr = 0 gives offset 2147220992, which is above 65023, so it
	/// returns 0.
	/// </summary>
	internal static ushort HResultToWCode(int hr)
	{
		int offset = hr + 2147220992;
		int wCode;
		if ((uint)offset <= 65023u)
		{
			wCode = (ushort)offset;
		}
		else
		{
			wCode = 0;
		}
		return (ushort)wCode;
	}

	/// <summary>
	/// This and the other forward, move, address, copy and unfancy helpers return one of their
	/// arguments and touch no memory. When tracing callers, treat them as identity functions.
	/// </summary>
	internal static unsafe std.fx* FxCopy(std.fx* h, std.fx* _Al)
	{
		return h;
	}

	internal static unsafe std.fx* FxForward(std.fx* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.fv* FvAddress(std.fv* _Val)
	{
		return _Val;
	}

	internal static unsafe std.fv* FvForward(std.fv* _Val)
	{
		return _Val;
	}

	internal static unsafe std.fx* FxMove(std.fx* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Helpers with empty bodies, such as the proxy, orphan, verify and most Destroy members, do no
	/// work, so objects released through them need no teardown here.
	/// </summary>
	internal static unsafe void ContainerAllocProxy(std._Container_base0* h, std._Fake_allocator* A_0)
	{
	}

	/// <summary>
	/// All destruction is delegated to dpv.
	/// </summary>
	internal static unsafe void BstrDataDestroy(_bstr_t.Data_t* h)
	{
		dpv(h);
	}

	/// <summary>
	/// Deleting-destructor shape: bit 0 of flags asks for the storage to be freed as well as
	/// destroyed. The size 24 passed to the sized delete must match the allocation size of the
	/// object.
	/// </summary>
	internal static unsafe void* BstrDataDelete(_bstr_t.Data_t* h, uint flags)
	{
		dpv(h);
		if ((flags & 1) != 0)
		{
			delete(h, 24uL);
		}
		return h;
	}

	/// <summary>
	/// The first word of h is the data pointer. When it is nonzero it goes to dpy and the word is
	/// zeroed, so a second call finds 0 and does nothing. BstrDestroy below repeats the same steps.
	/// </summary>
	internal static unsafe void BstrRelease(_bstr_t* h)
	{
		ulong data = (ulong)(*(long*)h);
		if (data != 0)
		{
			dpy(data);
			*(long*)h = 0L;
		}
	}

	internal static unsafe void BstrDestroy(_bstr_t* h)
	{
		ulong data = (ulong)(*(long*)h);
		if (data != 0)
		{
			dpy(data);
			*(long*)h = 0L;
		}
	}

	internal static unsafe void* AllocateData(ulong sz)
	{
		return @new(sz);
	}

	/// <summary>
	/// The wide-string pointer is at offset 0 of the data block, so the block address doubles as
	/// the address of that pointer.
	/// </summary>
	internal static unsafe char** BstrDataGetWString(_bstr_t.Data_t* h)
	{
		return (char**)h;
	}

	internal static unsafe std.fv._Bxty* BxtyConstruct(std.fv._Bxty* h)
	{
		return h;
	}

	internal static unsafe std._Fake_proxy_ptr_impl* FakeProxyConstruct(std._Fake_proxy_ptr_impl* h, std._Fake_allocator* A_0, std._Container_base0* A_1)
	{
		return h;
	}

	/// <summary>
	/// Reports ulong.MaxValue, whereas EoMaxSize and GfMaxSize report long.MaxValue.
	/// </summary>
	internal static unsafe ulong FxMaxSize(std.fx* A_0)
	{
		return ulong.MaxValue;
	}

	/// <summary>
	/// The allocator is taken to sit at offset 0 of its container, so these GetAllocator helpers
	/// reinterpret the container pointer instead of adding an offset.
	/// </summary>
	internal static unsafe std.fx* GcGetAllocator(std.gc* h)
	{
		return (std.fx*)h;
	}

	internal static unsafe std.fx* EoGetAllocator(std.eo* h)
	{
		return (std.fx*)h;
	}

	/// <summary>
	/// Compares the two pointed-to values as unsigned 64-bit numbers and returns a pointer, not a
	/// value. A tie returns _Left: with *_Left = 5 and *_Right = 5, the result is _Left.
	/// </summary>
	internal static unsafe ulong* MaxOf(ulong* _Left, ulong* _Right)
	{
		ulong* result;
		if ((ulong)(*(long*)_Left) >= (ulong)(*(long*)_Right))
		{
			result = _Left;
		}
		else
		{
			result = _Right;
		}
		return result;
	}

	/// <summary>
	/// Returns _Right only when *_Right is strictly smaller, so a tie also returns _Left. A caller
	/// that needs to know which operand won must compare pointers, not values.
	/// </summary>
	internal static unsafe ulong* MinOf(ulong* _Left, ulong* _Right)
	{
		ulong* result;
		if ((ulong)(*(long*)_Right) >= (ulong)(*(long*)_Left))
		{
			result = _Left;
		}
		else
		{
			result = _Right;
		}
		return result;
	}

	internal static long MaxDifference()
	{
		return long.MaxValue;
	}

	internal static unsafe ulong EoMaxSize(std.eo* h)
	{
		return long.MaxValue;
	}

	internal static unsafe void* AllocateBytes(ulong _Bytes)
	{
		return @new(_Bytes);
	}

	internal static unsafe void* AllocateAligned(ulong _Bytes)
	{
		void* result;
		if (_Bytes >= 4096)
		{
			result = dqx(_Bytes);
		}
		else if (_Bytes != 0)
		{
			result = @new(_Bytes);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// The element size is one byte, so the count is already the byte count and no overflow check
	/// is needed.
	/// </summary>
	internal static ulong ByteCount(ulong _Count)
	{
		return _Count;
	}

	/// <summary>
	/// Uses the same split as AllocateAligned with one byte per element, so _Count is passed
	/// straight through as the byte count.
	/// </summary>
	internal static unsafe sbyte* FxAllocate(std.fx* h, ulong _Count)
	{
		void* result;
		if (_Count >= 4096)
		{
			result = dqx(_Count);
		}
		else if (_Count != 0)
		{
			result = @new(_Count);
		}
		else
		{
			result = null;
		}
		return (sbyte*)result;
	}

	internal static unsafe sbyte* CharUnfancy(sbyte* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe void* @new(ulong _Size, void* _Where)
	{
		return _Where;
	}

	internal static unsafe sbyte** CharPtrAddress(sbyte** _Val)
	{
		return _Val;
	}

	internal static unsafe sbyte** CharPtrForward(sbyte** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies the 8-byte pointer value from h into _Obj.
	/// </summary>
	internal static unsafe void CharPtrConstruct(sbyte** _Obj, sbyte** h)
	{
		*(long*)_Obj = *(long*)h;
	}

	internal static unsafe void FakeProxyRelease(std._Fake_proxy_ptr_impl* h)
	{
	}

	internal static unsafe void* @new(ulong __unnamed000, void* _Where, i.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	internal static unsafe void BxtyDestroy(std.fv._Bxty* h)
	{
	}

	internal static unsafe void FvDestroy(std.fv* h)
	{
	}

	internal static unsafe void GcDestroy(std.gc* h)
	{
	}

	internal static unsafe void ContainerOrphanAll(std._Container_base0* h)
	{
	}

	internal static unsafe std.fx* GcAllocator(std.gc* h)
	{
		return (std.fx*)h;
	}

	internal static unsafe std.fx* EoAllocator(std.eo* h)
	{
		return (std.fx*)h;
	}

	internal static unsafe void CharPtrDestroy(sbyte** _Obj)
	{
	}

	internal static unsafe void CharAssign(sbyte* _Left, sbyte* _Right)
	{
		*_Left = *_Right;
	}

	/// <summary>
	/// Leaves the storage untouched, and HaspDataDestroy is empty too, so a HASPdata needs no setup
	/// or teardown here beyond freeing its storage.
	/// </summary>
	internal static unsafe HASPdata* HaspDataConstruct(HASPdata* h)
	{
		return h;
	}

	internal static unsafe void HaspDataDestroy(HASPdata* h)
	{
	}

	/// <summary>
	/// Reads the owned pointer from the first word and leaves the holder unchanged.
	/// XmlWriterHolderGet reads the same word of a different holder type.
	/// </summary>
	internal static unsafe XmlWriter* XmlWriterPtrGet(std.iw* h)
	{
		return *(XmlWriter**)h;
	}

	internal static unsafe XmlWriter* XmlWriterHolderGet(std.ix* h)
	{
		return *(XmlWriter**)h;
	}

	internal static unsafe XmlWriter* XmlWriterForward(XmlWriter* _Val)
	{
		return _Val;
	}

	internal static unsafe std.iw* XmlWriterPtrForward(std.iw* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Deletion is delegated entirely to erm.
	/// </summary>
	internal static unsafe void XmlWriterDelete(XmlWriter* _Obj)
	{
		erm(_Obj);
	}

	/// <summary>
	/// Reports no deleter: the type_info argument is ignored and null comes back for every type.
	/// </summary>
	internal static unsafe void* RefCountGetDeleter(std._Ref_count_base* h, type_info* A_0)
	{
		return null;
	}

	internal static unsafe void RefCountDestroy(std._Ref_count_base* h)
	{
	}

	internal static unsafe std.gf* GfConstruct(std.gf* h)
	{
		return h;
	}

	internal static unsafe std.ga._Bxty* GaBxtyConstruct(std.ga._Bxty* h)
	{
		return h;
	}

	internal static unsafe char* WideCharForward(char* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// A CTime here is a single 64-bit time value stored at offset 0.
	/// </summary>
	internal static unsafe ATL.CTime* CTimeConstruct(ATL.CTime* h, long time)
	{
		*(long*)h = time;
		return h;
	}

	/// <summary>
	/// Passing null to _time64 means the current time arrives only as the return value, which is
	/// then written into h.
	/// </summary>
	internal static unsafe ATL.CTime* CTimeGetCurrent(ATL.CTime* h)
	{
		*(long*)h = _time64(null);
		return h;
	}

	internal static unsafe void delete(void* A_0, void* A_1, y.__clr_placement_new_t A_2)
	{
	}

	internal static unsafe void* @new(ulong __unnamed000, void* _Where, y.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	/// <summary>
	/// The one value -2147024882 is sent to AfxThrowMemoryException first. Every other hr goes
	/// straight to AfxThrowOleException with the code unchanged.
	/// </summary>
	internal static void ThrowHResult(int hr)
	{
		if (hr == -2147024882)
		{
			AfxThrowMemoryException();
		}
		AfxThrowOleException(hr);
	}

	internal static unsafe void GaBxtyDestroy(std.ga._Bxty* h)
	{
	}

	internal static unsafe void GaDestroy(std.ga* h)
	{
	}

	internal static unsafe void GgDestroy(std.gg* h)
	{
	}

	internal static unsafe std.gf* GgGetAllocator(std.gg* h)
	{
		return (std.gf*)h;
	}

	internal static unsafe std.gf* FhGetAllocator(std.fh* h)
	{
		return (std.gf*)h;
	}

	internal static unsafe void WideCharPtrDestroy(char** _Obj)
	{
	}

	/// <summary>
	/// Copies one 16-bit code unit, not a whole string.
	/// </summary>
	internal static unsafe void WideCharAssign(char* _Left, char* _Right)
	{
		*(ushort*)_Left = *(ushort*)_Right;
	}

	/// <summary>
	/// Passes the same address as both the pair view and the allocator view, because both sit at
	/// offset 0. JqDestroy does the same with eab, and KiDestroy and JpDestroy do it with dzz.
	/// </summary>
	internal static unsafe void JzDestroy(std.jz* h)
	{
		eab((std.ob*)h, (std.oc*)h);
	}

	internal static unsafe void KiDestroy(std.ki* h)
	{
		dzz((std.nr*)h, (std.ns*)h);
	}

	/// <summary>
	/// Only the PlaneID at the start of the link is destroyed.
	/// </summary>
	internal static unsafe void PlaneLinkDestroy(Plane.Link* h)
	{
		PlaneIDDestroy((PlaneID*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool RunningDorririaInSolidWorks()
	{
		return GetRunningDorririaInSolidWorks();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsFileDirty()
	{
		return has_db_changed() == true;
	}

	internal static void FreeResDLL()
	{
		// ReleaseResourceModule has an empty body, so this call has no effect.
		ReleaseResourceModule();
	}

	/// <summary>
	/// pFilePath must hold at least 260 wide characters, the size passed to GetModuleFileNameW. A
	/// null resource handle returns 0 without writing the buffer. Otherwise the result is the
	/// character count that GetModuleFileNameW reports.
	/// </summary>
	internal static unsafe int GetResourceFilePath(char* pFilePath)
	{
		HINSTANCE__* chookResourceHandle = GetChookResourceHandle();
		int result = 0;
		if (chookResourceHandle != null)
		{
			result = (int)GetModuleFileNameW(chookResourceHandle, pFilePath, 260u);
		}
		return result;
	}

	/// <summary>
	/// The unsigned license number is cast to int, so values above int.MaxValue come back negative.
	/// </summary>
	internal static int GetHASPnumber()
	{
		return (int)GetLicenseNumber();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsFileEnglish()
	{
		return IsEnglish();
	}

	/// <summary>
	/// Converts the bool into an int flag: 1 for metric, 0 otherwise.
	/// </summary>
	internal static int IsMetricUnits()
	{
		int result;
		if (!IsMetric())
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return result;
	}

	internal static unsafe void GetDialogHelp(char* pHelpFileName, int hlpID)
	{
		get_dialog_help(pHelpFileName, hlpID);
	}

	/// <summary>
	/// Converts the bool from MailZ2G into 1 for true and 0 for false.
	/// </summary>
	internal static unsafe int MailArchive(char* pFilename)
	{
		return MailZ2G(pFilename) ? 1 : 0;
	}

	internal static void UpdateDorririaTitleBar()
	{
		UpdateMainFrameTitleBar();
	}

	/// <summary>
	/// Integer division by 10 chooses the outcome: only 250 through 259 pass through, and any other
	/// value becomes 2500. For example, 253 / 10 = 25, so 253 is returned. 2500 / 10 = 250, so 2500
	/// is returned. 249 gives 24 and becomes 2500. Negative inputs also give 2500.
	/// </summary>
	internal static int m_version(int version)
	{
		int result;
		if (version / 10 != 25)
		{
			result = 2500;
		}
		else
		{
			result = version;
		}
		return result;
	}

	/// <summary>
	/// The entity list keeps its data pointer in the first word.
	/// </summary>
	internal static unsafe ent_tp* EntityListData(std.ky* h)
	{
		return *(ent_tp**)h;
	}

	internal static unsafe void EntityListDestroy(std.ky* h)
	{
		dxk(h);
	}

	internal static unsafe ent* EntityPtrGet(std.kz* h)
	{
		return *(ent**)h;
	}

	/// <summary>
	/// A zero pointer is skipped. Otherwise the storage is released with a sized delete of 12208
	/// bytes, the same size EntityDelete uses. The holder word keeps its old value.
	/// </summary>
	internal static unsafe void EntityPtrDestroy(std.kz* h)
	{
		ulong entity = (ulong)(*(long*)h);
		if (entity != 0)
		{
			delete((void*)entity, 12208uL);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StringIteratorNotEqual(std.la* h, std.la* _Right)
	{
		// Compares the raw element pointers held by the two iterators.
		return *(long*)h != *(long*)_Right;
	}

	/// <summary>
	/// The iterator holds the element address, so dereferencing returns that address itself.
	/// </summary>
	internal static unsafe ATL.cr* StringIteratorDeref(std.la* h)
	{
		return *(ATL.cr**)h;
	}

	/// <summary>
	/// Copies the vector's first word, its first-element pointer, into the iterator n and returns
	/// n.
	/// </summary>
	internal static unsafe std.lt* StringVectorBegin(std.ls* h, std.lt* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	internal static unsafe void StringVectorPushBack(std.ls* h, ATL.cr* _Val)
	{
		dwp(h, _Val);
	}

	internal static unsafe void StringVectorDestroy(std.ls* h)
	{
		dxt(h);
	}

	internal static unsafe void JpDestroy(std.jp* h)
	{
		dzz((std.nr*)h, (std.ns*)h);
	}

	internal static unsafe void LzDestroy(std.lz* h)
	{
		dxx(h);
	}

	internal static unsafe void JqDestroy(std.jq* h)
	{
		eab((std.ob*)h, (std.oc*)h);
	}

	/// <summary>
	/// Any nonzero CStringCompare result, positive or negative, counts as not equal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CStringNotEqual(ATL.cr* str1, char* psz2)
	{
		int notEqual;
		if (CStringCompare(str1, psz2) == 0)
		{
			notEqual = 0;
		}
		else
		{
			notEqual = 1;
		}
		return (byte)notEqual != 0;
	}

	/// <summary>
	/// Reads str2's character data through CStringGetString, so both overloads go through the same
	/// comparison.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CStringNotEqual(ATL.cr* str1, ATL.cr* str2)
	{
		int notEqual;
		if (CStringCompare(str1, CStringGetString((ATL.cs*)str2)) == 0)
		{
			notEqual = 0;
		}
		else
		{
			notEqual = 1;
		}
		return (byte)notEqual != 0;
	}

	internal static unsafe std.lt* StringConstIteratorConstruct(std.lt* h, ATL.cr* A_0, std._Container_base0* A_1)
	{
		*(ATL.cr**)h = A_0;
		return h;
	}

	/// <summary>
	/// Calls dyf only when the first word is nonzero, and does not clear the word.
	/// </summary>
	internal static unsafe void MtDestroy(std.mt* h)
	{
		ulong data = (ulong)(*(long*)h);
		if (data != 0)
		{
			dyf(data);
		}
	}

	internal static unsafe std.nb* NaGetDeleter(std.na* h)
	{
		return (std.nb*)h;
	}

	/// <summary>
	/// h is not used. The entity is freed with the same 12208-byte sized delete as
	/// EntityPtrDestroy, so both paths must agree with the allocation size.
	/// </summary>
	internal static unsafe void EntityDelete(std.nb* h, ent* _Ptr)
	{
		delete(_Ptr, 12208uL);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StringIteratorEqual(std.la* h, std.la* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	/// <summary>
	/// Advances by 8 bytes, one element, because each element is an 8-byte ATL.cr; CStringDelete
	/// frees the same 8 bytes. For example, an iterator at 0x1000 moves to 0x1008.
	/// </summary>
	internal static unsafe std.la* StringIteratorIncrement(std.la* h)
	{
		*(long*)h = *(long*)h + 8L;
		return h;
	}

	/// <summary>
	/// Stores the element address. _Pvector is ignored, so the iterator keeps no link back to its
	/// vector.
	/// </summary>
	internal static unsafe std.la* StringIteratorConstruct(std.la* h, ATL.cr* _Parg, std._Container_base0* _Pvector)
	{
		*(ATL.cr**)h = _Parg;
		return h;
	}

	internal static unsafe std.nq* StringVectorGetAllocator(std.ls* h)
	{
		return (std.nq*)h;
	}

	internal static unsafe void StringVectorOrphanRange(std.ls* h, ATL.cr* _First, ATL.cr* _Last)
	{
	}

	internal static unsafe std.nr* JpGetPair(std.jp* h)
	{
		return (std.nr*)h;
	}

	internal static unsafe std.ns* JpGetAllocator(std.jp* h)
	{
		return (std.ns*)h;
	}

	internal static unsafe std.ob* JqGetPair(std.jq* h)
	{
		return (std.ob*)h;
	}

	internal static unsafe std.ob* JqPair(std.jq* h)
	{
		return (std.ob*)h;
	}

	internal static unsafe std.oc* JqGetAllocator(std.jq* h)
	{
		return (std.oc*)h;
	}

	internal static unsafe std.od* SegmentVectorGetAllocator(std.mk* h)
	{
		return (std.od*)h;
	}

	internal static unsafe std.od* SegmentAllocatorCopy(std.od* h, std.od* _Al)
	{
		return h;
	}

	internal static unsafe std.gf* GfCopy(std.gf* h, std.gf* _Al)
	{
		return h;
	}

	internal static unsafe std.ol* EntityListGetAllocator(std.ky* h)
	{
		return (std.ol*)h;
	}

	internal static unsafe void EntityListOrphanRange(std.ky* h, ent_tp* _First, ent_tp* _Last)
	{
	}

	internal static unsafe void StringIteratorCompat(std.la* h, std.la* _Right)
	{
	}

	internal static unsafe std.nq* OwGetAllocator(std.ow* h)
	{
		return (std.nq*)h;
	}

	internal static unsafe std.ns* OxGetAllocator(std.ox* h)
	{
		return (std.ns*)h;
	}

	/// <summary>
	/// Stores eam's result in the first word of h. The allocator view passed to eam is the same
	/// address.
	/// </summary>
	internal static unsafe void JpConstruct(std.jp* h)
	{
		*(long*)h = eam((std.ns*)h);
	}

	internal static unsafe std.oy* LzGetAllocator(std.lz* h)
	{
		return (std.oy*)h;
	}

	internal static unsafe std.oc* PhGetAllocator(std.ph* h)
	{
		return (std.oc*)h;
	}

	/// <summary>
	/// Same shape as JpConstruct, but uses eao and the oc allocator view.
	/// </summary>
	internal static unsafe void JqConstruct(std.jq* h)
	{
		*(long*)h = eao((std.oc*)h);
	}

	internal static unsafe std.od* PjGetAllocator(std.pj* h)
	{
		return (std.od*)h;
	}

	internal static unsafe std.od* SegmentVectorAllocator(std.mk* h)
	{
		return (std.od*)h;
	}

	internal static unsafe void SegmentVectorOrphanRange(std.mk* h, SldHoleCustomSegmentParams* _First, SldHoleCustomSegmentParams* _Last)
	{
	}

	internal static unsafe SldHoleCustomSegmentParams* SegmentAllocate(std.od* h, ulong _Count)
	{
		if (_Count > 461168601842738790uL)
		{
			dqw();
		}
		ulong byteCount = _Count * 40;
		void* result;
		if (byteCount >= 4096)
		{
			result = dqx(byteCount);
		}
		else if (byteCount != 0)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (SldHoleCustomSegmentParams*)result;
	}

	internal static unsafe std.ol* PkGetAllocator(std.pk* h)
	{
		return (std.ol*)h;
	}

	internal static unsafe std.oy* QcGetAllocator(std.qc* h)
	{
		return (std.oy*)h;
	}

	internal static unsafe std.oc* JqAllocator(std.jq* h)
	{
		return (std.oc*)h;
	}

	internal static unsafe std.ne* JqGetNe(std.jq* h)
	{
		return (std.ne*)h;
	}

	internal static unsafe std.od* PjAllocator(std.pj* h)
	{
		return (std.od*)h;
	}

	internal static unsafe std.ne* QvGetNe(std.qv* h)
	{
		return (std.ne*)h;
	}

	internal static unsafe std.oc* PhAllocator(std.ph* h)
	{
		return (std.oc*)h;
	}

	internal static unsafe void ObOrphan(std.ob* h, std.oa* _Ptr)
	{
	}

	/// <summary>
	/// The destination must hold 260 wide characters. The wcscpy_s result, 0 on success, is
	/// returned unchanged.
	/// </summary>
	internal static unsafe int PathCopy(a.je* _Destination, char* _Source)
	{
		return wcscpy_s((char*)_Destination, 260uL, _Source);
	}

	/// <summary>
	/// The filename buffer is treated as 260 wide characters, so the prefixed and suffixed name
	/// must fit in that space.
	/// </summary>
	internal static unsafe void PathAddPrefixSuffix(a.je* filename, char* prefix, char* suffix)
	{
		add_prefix_suffix_s((char*)filename, 260uL, prefix, suffix);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool XmlWriterPtrIsNull(std.iw* _Left, void* __unnamed001)
	{
		// True when the held pointer is zero. The second argument is never read.
		return (byte)(unchecked((uint)((*(long*)_Left == 0L) ? 1 : 0)) & 1u) != 0;
	}

	internal static unsafe Cnc.Tool.TlToolLathe* LatheToolPtrGet(std.kv* h)
	{
		return *(Cnc.Tool.TlToolLathe**)h;
	}

	internal static unsafe HASPdata* HaspDataPtrGet(std.kx* h)
	{
		return *(HASPdata**)h;
	}

	internal static unsafe std.rj* RjForward(std.rj* _Val)
	{
		return _Val;
	}

	internal static unsafe ATL.cr* CStringForward(ATL.cr* _Arg)
	{
		return _Arg;
	}

	internal static unsafe ATL.cr* CStringMove(ATL.cr* _Arg)
	{
		return _Arg;
	}

	internal static unsafe ATL.cr* CStringUnfancy(ATL.cr* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Copy-constructs a new CString at _Ptr from h; the allocator argument plays no part.
	/// </summary>
	internal static unsafe void StringAllocatorConstruct(std.nq* __unnamed000, ATL.cr* _Ptr, ATL.cr* h)
	{
		CStringConstruct(_Ptr, h);
	}

	internal static unsafe SldHoleCustomSegmentParams* SegmentVectorMove(std.mk* h, SldHoleCustomSegmentParams* _First, SldHoleCustomSegmentParams* _Last, SldHoleCustomSegmentParams* _Dest)
	{
		return ecs(_First, _Last, _Dest, (std.od*)h);
	}

	internal static unsafe std.nr* NrForward(std.nr* _Val)
	{
		return _Val;
	}

	internal static unsafe std.ob* ObForward(std.ob* _Val)
	{
		return _Val;
	}

	internal static unsafe std.ob* ObMove(std.ob* _Val)
	{
		return _Val;
	}

	internal static unsafe void EntityRangeDestroy(ent_tp* _First, ent_tp* _Last, std.ol* _Al)
	{
	}

	internal static unsafe void SegmentRangeDestroy(SldHoleCustomSegmentParams* _First, SldHoleCustomSegmentParams* _Last, std.od* _Al)
	{
	}

	/// <summary>
	/// Applies the same 40-byte limit as SegmentAllocate but only returns the byte count.
	/// </summary>
	internal static ulong SegmentByteCount(ulong _Count)
	{
		if (_Count > 461168601842738790uL)
		{
			dqw();
		}
		return _Count * 40;
	}

	/// <summary>
	/// 2305843009213693951 * 8 = 18446744073709551608 is the largest multiple of 8 that fits in a
	/// ulong, so larger counts are sent to dqw before the multiply.
	/// </summary>
	internal static ulong PointerByteCount(ulong _Count)
	{
		if (_Count > 2305843009213693951uL)
		{
			dqw();
		}
		return _Count * 8;
	}

	/// <summary>
	/// Null is skipped. HaspDataDestroy runs before the 1-byte sized delete, so teardown happens
	/// while the storage is still valid. The holder word is not cleared.
	/// </summary>
	internal static unsafe void HaspDataPtrDestroy(std.si* h)
	{
		HASPdata* ptr = *(HASPdata**)h;
		if (ptr != null)
		{
			HaspDataDestroy(ptr);
			delete(ptr, 1uL);
		}
	}

	/// <summary>
	/// Stores the pointer in the first word, and the holder takes it over; HaspDataPtrDestroy later
	/// releases it.
	/// </summary>
	internal static unsafe std.si* HaspDataPtrConstruct(std.si* h, HASPdata* _Ptr_)
	{
		*(HASPdata**)h = _Ptr_;
		return h;
	}

	internal static unsafe std.sk* XmlWriterPtrConstruct(std.sk* h, XmlWriter* _Ptr_)
	{
		*(XmlWriter**)h = _Ptr_;
		return h;
	}

	internal static unsafe HASPdata* HaspDataHolderGet(std.mz* h)
	{
		return *(HASPdata**)h;
	}

	internal static unsafe Cnc.Tool.TlToolLathe* LatheToolHolderGet(std.kw* h)
	{
		return *(Cnc.Tool.TlToolLathe**)h;
	}

	internal static unsafe void StringVectorMoveRange(std.ls* h, ATL.cr* _First, ATL.cr* _Last, ATL.cr* _Dest)
	{
		edl(_First, _Last, _Dest, (std.nq*)h);
	}

	/// <summary>
	/// Forwards the range and the allocator view to edi and returns whatever edi returns.
	/// </summary>
	internal static unsafe ATL.cr* StringVectorCopyRange(std.ls* h, ATL.cr* _First, ATL.cr* _Last, ATL.cr* _Dest)
	{
		return edi(_First, _Last, _Dest, (std.nq*)h);
	}

	/// <summary>
	/// This is the same limit that StringAllocate accepts, so the vector never reports a size that
	/// allocation would refuse.
	/// </summary>
	internal static unsafe ulong StringVectorMaxSize(std.ls* h)
	{
		return 2305843009213693951uL;
	}

	internal static unsafe ATL.cr* StringAllocate(std.nq* h, ulong _Count)
	{
		if (_Count > 2305843009213693951uL)
		{
			dqw();
		}
		ulong byteCount = _Count * 8;
		void* result;
		if (byteCount >= 4096)
		{
			result = dqx(byteCount);
		}
		else if (byteCount != 0)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (ATL.cr*)result;
	}

	internal static unsafe std.nq* StringAllocatorInit(std.nq* h)
	{
		return h;
	}

	internal static unsafe std.qu* QuAllocate(std.ns* h, ulong _Count)
	{
		if (_Count > 576460752303423487uL)
		{
			dqw();
		}
		ulong byteCount = _Count * 32;
		void* result;
		if (byteCount >= 4096)
		{
			result = dqx(byteCount);
		}
		else if (byteCount != 0)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (std.qu*)result;
	}

	internal static unsafe std.oy* OyConstruct(std.oy* h)
	{
		return h;
	}

	/// <summary>
	/// Same limit, element size and size split as QuAllocate, typed for the oc allocator.
	/// </summary>
	internal static unsafe std.oa* OaAllocate(std.oc* h, ulong _Count)
	{
		if (_Count > 576460752303423487uL)
		{
			dqw();
		}
		ulong byteCount = _Count * 32;
		void* result;
		if (byteCount >= 4096)
		{
			result = dqx(byteCount);
		}
		else if (byteCount != 0)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (std.oa*)result;
	}

	/// <summary>
	/// Bit 0 of flags selects freeing after destruction. HASPdata is released with a 1-byte sized
	/// delete, which must match its allocation.
	/// </summary>
	internal static unsafe void* HaspDataDelete(HASPdata* h, uint flags)
	{
		// HaspDataDestroy is empty, so bit 0 of flags alone decides whether anything happens.
		HaspDataDestroy(h);
		if ((flags & 1) != 0)
		{
			delete(h, 1uL);
		}
		return h;
	}

	internal static unsafe void ShDestroy(std.sh* h)
	{
	}

	internal static unsafe void SjDestroy(std.sj* h)
	{
	}

	internal static unsafe std.nq* StringVectorAllocator(std.ls* h)
	{
		return (std.nq*)h;
	}

	internal static unsafe void StringVectorMoveRangeTagged(std.ls* h, ATL.cr* _First, ATL.cr* _Last, ATL.cr* _Dest, std.en __unnamed003)
	{
		edl(_First, _Last, _Dest, (std.nq*)h);
	}

	internal static unsafe ulong StringAllocatorMaxSize(std.nq* A_0)
	{
		return 2305843009213693951uL;
	}

	internal static unsafe std.nq* OwAllocator(std.ow* h)
	{
		return (std.nq*)h;
	}

	internal static unsafe std.kz* EntityPtrConstruct(std.kz* h, ent* _Ptr)
	{
		*(ent**)h = _Ptr;
		return h;
	}

	/// <summary>
	/// Frees exactly 32 bytes whatever the node count, so it only matches a QuAllocate of one
	/// element. OaDeallocate, QuFree and OaFree use the same fixed size.
	/// </summary>
	internal static unsafe void QuDeallocate(std.ns* _Al, std.qu* _Ptr)
	{
		delete(_Ptr, 32uL);
	}

	internal static unsafe void OaDeallocate(std.oc* _Al, std.oa* _Ptr)
	{
		delete(_Ptr, 32uL);
	}

	internal static unsafe std.od* SegmentAllocatorForward(std.od* _Arg)
	{
		return _Arg;
	}

	internal static unsafe SldHoleCustomSegmentParams* SegmentPtrGet(SldHoleCustomSegmentParams** _It)
	{
		return *_It;
	}

	internal static unsafe std.gf* GfForward(std.gf* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.ne* NeForward(std.ne* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std._Zero_then_variadic_args_t* ZeroArgsForward(std._Zero_then_variadic_args_t* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.nt* NtForward(std.nt* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void StringAllocatorDestroy(std.nq* __unnamed000, ATL.cr* _Ptr)
	{
		CStringDestroy(_Ptr);
	}

	internal static unsafe void QuPtrConstruct(std.qu** _Obj, std.qu** h)
	{
		*(long*)_Obj = *(long*)h;
	}

	internal static unsafe std.oz* OzUnfancy(std.oz* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe void OaPtrConstruct(std.oa** _Obj, std.oa** h)
	{
		*(long*)_Obj = *(long*)h;
	}

	/// <summary>
	/// Returns the old pointer after storing the new one. The old node is not freed here, so the
	/// caller now owns it.
	/// </summary>
	internal static unsafe std.qu* QuPtrExchange(std.qu** _Val, std.qu** _New_val)
	{
		std.qu* result = *_Val;
		*(long*)_Val = *(long*)_New_val;
		return result;
	}

	internal static unsafe void QuFree(std.ns* _Al, std.qu* _Ptr)
	{
		delete(_Ptr, 32uL);
	}

	internal static unsafe std.oa* OaPtrExchange(std.oa** _Val, std.oa** _New_val)
	{
		std.oa* result = *_Val;
		*(long*)_Val = *(long*)_New_val;
		return result;
	}

	internal static unsafe void OaFree(std.oc* _Al, std.oa* _Ptr)
	{
		delete(_Ptr, 32uL);
	}

	internal static unsafe ATL.cr* CStringPtrGet(ATL.cr** _It)
	{
		return *_It;
	}

	internal static ulong QuByteCount(ulong _Count)
	{
		if (_Count > 576460752303423487uL)
		{
			dqw();
		}
		return _Count * 32;
	}

	/// <summary>
	/// Destroys the string first, then, when bit 0 of flags is set, frees 8 bytes, the size of one
	/// ATL.cr. h is returned in both cases.
	/// </summary>
	internal static unsafe void* CStringDelete(ATL.cr* h, uint flags)
	{
		CStringDestroy(h);
		if ((flags & 1) != 0)
		{
			delete(h, 8uL);
		}
		return h;
	}

	internal static unsafe void TxDestroy(std.tx* h)
	{
	}

	internal static unsafe std.ns* NsConstruct(std.ns* h)
	{
		return h;
	}

	internal static unsafe std.oc* OcConstruct(std.oc* h)
	{
		return h;
	}

	internal static unsafe int* IntForward(int* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies the entity pointer from n into the first word of h. The tag argument only selects
	/// this overload.
	/// </summary>
	internal static unsafe std.na* NaConstruct(std.na* h, std._Zero_then_variadic_args_t __unnamed000, ent** n)
	{
		*(long*)h = *(long*)n;
		return h;
	}

	internal static unsafe void QuPtrDestroy(std.qu** _Obj)
	{
	}

	internal static unsafe void OaPtrDestroy(std.oa** _Obj)
	{
	}

	internal static unsafe SldHoleCustomSegmentParams* SegmentUnfancy(SldHoleCustomSegmentParams* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe std.qu** QuPtrAddress(std.qu** _Val)
	{
		return _Val;
	}

	internal static unsafe std.qu** QuPtrForward(std.qu** _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.oa** OaPtrAddress(std.oa** _Val)
	{
		return _Val;
	}

	internal static unsafe std.oa** OaPtrForward(std.oa** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Reads the head pointer from the first word and passes it with the value to efg. The tag
	/// arguments only select the overload, so JqBuyNode does the same work.
	/// </summary>
	internal static unsafe std.oa* JqCopyNode(std.jq* h, int* _Val, std.jq._Copy_tag __unnamed001, std.ed __unnamed002)
	{
		long head = *(long*)h;
		return efg((std.oc*)h, head, _Val);
	}

	internal static unsafe NCI_GCODE* GcodeAddress(NCI_GCODE* _Val)
	{
		return _Val;
	}

	internal static unsafe void GcodeDestroy(std.ns* __unnamed000, NCI_GCODE* _Ptr)
	{
	}

	internal static unsafe int* IntAddress(int* _Val)
	{
		return _Val;
	}

	internal static unsafe void IntDestroy(std.oc* __unnamed000, int* _Ptr)
	{
	}

	internal static unsafe ent** EntityPtrForward(ent** _Arg)
	{
		return _Arg;
	}

	internal static unsafe SldHoleCustomSegmentParams* SegmentForward(SldHoleCustomSegmentParams* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.oa* JqBuyNode(std.jq* h, int* n)
	{
		long head = *(long*)h;
		return efg((std.oc*)h, head, n);
	}

	internal static unsafe ATL.cr* CStringAddress(ATL.cr* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void StringAllocatorCopyConstruct(std.nq* __unnamed000, ATL.cr* _Ptr, ATL.cr* h)
	{
		CStringConstruct(_Ptr, h);
	}

	internal static unsafe void IntConstruct(std.oc* __unnamed000, int* _Ptr, int* h)
	{
		*_Ptr = *h;
	}

	internal static unsafe void OaPtrAssign(std.oa** _Obj, std.oa** h)
	{
		*(long*)_Obj = *(long*)h;
	}

	internal static unsafe std.oa* OaPtrExchangeRaw(std.oa** _Val, void** _New_val)
	{
		std.oa* result = *_Val;
		*(long*)_Val = *(long*)_New_val;
		return result;
	}

	internal static unsafe std.oc* OcCopy(std.oc* h, std.oc* _Al)
	{
		return h;
	}

	internal static unsafe std.oa** OaPtrMove(std.oa** _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.ne* JqPassNe(std.jq* h, std.ne* n)
	{
		return n;
	}

	internal static unsafe std.oc* OcForward(std.oc* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.ne* NeMove(std.ne* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std._One_then_variadic_args_t* OneArgsForward(std._One_then_variadic_args_t* _Arg)
	{
		return _Arg;
	}

	[SpecialName]
	internal static unsafe std.to* ToAssign(std.to* h, std.to* A_0)
	{
		return h;
	}

	internal static unsafe ulong GfMaxSize(std.gf* A_0)
	{
		return long.MaxValue;
	}

	/// <summary>
	/// One less than long.MaxValue.
	/// </summary>
	internal static unsafe ulong WStringMaxSize(std.fh* h)
	{
		return 9223372036854775806uL;
	}

	/// <summary>
	/// Two bytes per wide character. long.MaxValue * 2 = 18446744073709551614 still fits in a
	/// ulong, so only counts above long.MaxValue go to dqw.
	/// </summary>
	internal static ulong WideByteCount(ulong _Count)
	{
		if (_Count > long.MaxValue)
		{
			dqw();
		}
		return _Count * 2;
	}

	internal static unsafe char* WideAllocate(std.gf* h, ulong _Count)
	{
		if (_Count > long.MaxValue)
		{
			dqw();
		}
		ulong byteCount = _Count * 2;
		void* result;
		if (byteCount >= 4096)
		{
			result = dqx(byteCount);
		}
		else if (byteCount != 0)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (char*)result;
	}

	internal static unsafe char** WideCharPtrAddress(char** _Val)
	{
		return _Val;
	}

	internal static unsafe char** WideCharPtrForward(char** _Arg)
	{
		return _Arg;
	}

	internal static unsafe void WideCharPtrConstruct(char** _Obj, char** h)
	{
		*(long*)_Obj = *(long*)h;
	}

	internal static unsafe void IteratorAdopt(std._Iterator_base0* h, void* A_0)
	{
	}

	internal static unsafe std.gf* GgAllocator(std.gg* h)
	{
		return (std.gf*)h;
	}

	internal static unsafe std.gf* FhAllocator(std.fh* h)
	{
		return (std.gf*)h;
	}

	internal static unsafe void* @new(ulong __unnamed000, void* _Where, l.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	/// <summary>
	/// Passes all arguments to MessageBoxW and returns its result.
	/// </summary>
	internal static unsafe int MessageBox(HWND__* hWnd, char* lpText, char* lpCaption, uint uType)
	{
		return MessageBoxW(hWnd, lpText, lpCaption, uType);
	}

	internal static unsafe CObject* CObjectConstruct(CObject* h)
	{
		return h;
	}

	internal static unsafe void CObjectDestroy(CObject* h)
	{
	}

	/// <summary>
	/// The destination is taken as 260 wide characters, and at most _Count source characters are
	/// copied. The wcsncpy_s result, 0 on success, is returned.
	/// </summary>
	internal static unsafe int PathCopyCount(a.je* _Destination, char* _Source, ulong _Count)
	{
		return wcsncpy_s((char*)_Destination, 260uL, _Source, _Count);
	}

	/// <summary>
	/// The buffer sizes are fixed: _Drive must hold 3 wide characters, and _Dir, _Name and _Ext 256
	/// each. The _wsplitpath_s result, 0 on success, is returned.
	/// </summary>
	internal static unsafe int SplitPath(char* _Path, a.xf* _Drive, a.wo* _Dir, a.wo* _Name, a.wo* _Ext)
	{
		return _wsplitpath_s(_Path, (char*)_Drive, 3uL, (char*)_Dir, 256uL, (char*)_Name, 256uL, (char*)_Ext, 256uL);
	}

	internal static unsafe void* @new(ulong __unnamed000, void* _Where, u.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	internal static unsafe void delete(void* A_0, void* A_1, u.__clr_placement_new_t A_2)
	{
	}

	/// <summary>
	/// Values that are zero or negative as an int pass through, so 0 stays 0 and an existing
	/// HRESULT is not wrapped again. Positive codes keep their low 16 bits and gain the 0x80070000
	/// prefix. For example, x = 5 gives 0x80070005, which is -2147024891 as an int.
	/// </summary>
	internal static int HRESULT_FROM_WIN32(uint x)
	{
		uint hr;
		if ((int)x <= 0)
		{
			hr = x;
		}
		else
		{
			hr = ((x & 0xFFFFu) | 0x80070000u);
		}
		return (int)hr;
	}

	/// <summary>
	/// Maps a CRT error number to an MFC exception. 0 and 80 return normally, 12 goes to
	/// AfxThrowMemoryException, and 22, 34 and every other value go to AfxThrowInvalidArgException.
	/// The input is returned unchanged if control comes back.
	/// </summary>
	internal static int AfxCrtErrorCheck(int error)
	{
		switch (error)
		{
		case 0:
			break;
		case 12:
			AfxThrowMemoryException();
			break;
		case 22:
		case 34:
			AfxThrowInvalidArgException();
			break;
		case 80:
			break;
		default:
			AfxThrowInvalidArgException();
			break;
		}
		return error;
	}

	/// <summary>
	/// The product is formed in 64 bits, which cannot overflow for two 32-bit inputs, and then
	/// checked against uint.MaxValue. For example, 65536 * 65536 = 4294967296 is too large, so
	/// -2147024362 is returned and *piResult is not written. 65535 * 65537 = 4294967295 fits, so
	/// the method returns 0.
	/// </summary>
	internal static unsafe int UIntMultiply(uint* piResult, uint iLeft, uint iRight)
	{
		ulong product = (ulong)iLeft * (ulong)iRight;
		if (product > uint.MaxValue)
		{
			return -2147024362;
		}
		*piResult = (uint)product;
		return 0;
	}

	/// <summary>
	/// Raises the exception with no arguments: the argument count is 0 and the array is null.
	/// </summary>
	internal static unsafe void RaiseSimpleException(uint dwExceptionCode, uint dwExceptionFlags)
	{
		RaiseException(dwExceptionCode, dwExceptionFlags, 0u, null);
	}

	/// <summary>
	/// Maps egu's result with the same table as AfxCrtErrorCheck: 0 and 80 return, 12 goes to the
	/// memory exception, and every other value goes to the invalid-argument exception.
	/// </summary>
	internal static unsafe void CheckedMemcpy(void* _S1, ulong _S1max, void* _S2, ulong _N)
	{
		switch (egu(_S1, _S1max, _S2, _N))
		{
		case 0:
			break;
		case 12:
			AfxThrowMemoryException();
			break;
		case 22:
		case 34:
			AfxThrowInvalidArgException();
			break;
		case 80:
			break;
		default:
			AfxThrowInvalidArgException();
			break;
		}
	}

	internal static unsafe void CriticalSectionConstruct(ATL.CComCriticalSection* h)
	{
	}

	/// <summary>
	/// Returns 0 on success. InitializeCriticalSectionEx returns zero on failure, and GetLastError
	/// is then converted by the same rule as HRESULT_FROM_WIN32. For example, an error of 8 comes
	/// back as 0x80070008.
	/// </summary>
	internal static unsafe int CriticalSectionInit(ATL.CComCriticalSection* h)
	{
		int result = 0;
		if (InitializeCriticalSectionEx((_RTL_CRITICAL_SECTION*)h, 0u, 0u) == 0)
		{
			uint lastError = GetLastError();
			uint hr;
			if ((int)lastError <= 0)
			{
				hr = lastError;
			}
			else
			{
				hr = ((lastError & 0xFFFFu) | 0x80070000u);
			}
			result = (int)hr;
		}
		return result;
	}

	/// <summary>
	/// DeleteCriticalSection reports nothing, so 0 is returned in every case.
	/// </summary>
	internal static unsafe int CriticalSectionTerm(ATL.CComCriticalSection* h)
	{
		DeleteCriticalSection((_RTL_CRITICAL_SECTION*)h);
		return 0;
	}

	/// <summary>
	/// A null BSTR yields null rather than an empty string. Otherwise a new BSTR with the same byte
	/// length is built from the original's bytes, and the caller owns the copy.
	/// </summary>
	internal static unsafe char* BstrCopy(ATL.CComBSTR* h)
	{
		ulong bstr = (ulong)(*(long*)h);
		if (bstr == 0L)
		{
			return null;
		}
		if (bstr != 0)
		{
			uint byteLength = SysStringByteLen((char*)bstr);
			return SysAllocStringByteLen(*(sbyte**)h, byteLength);
		}
		return SysAllocStringByteLen(null, 0u);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool BstrIsEmpty(ATL.CComBSTR* h)
	{
		// Only a null pointer counts as empty; an allocated zero-length BSTR does not.
		return *(long*)h == 0L;
	}

	/// <summary>
	/// The pointer in h is not cleared, so h must not be freed again or read after this call.
	/// </summary>
	internal static unsafe void BstrFree(ATL.CComBSTR* h)
	{
		SysFreeString(*(char**)h);
	}

	internal static unsafe int VariantCopyFrom(ATL.CComVariant* h, tagVARIANT* pSrc)
	{
		return VariantCopy((tagVARIANT*)h, pSrc);
	}

	/// <summary>
	/// The manager pointer lives in the first word of the nil-string data.
	/// </summary>
	internal static unsafe void NilStringSetManager(ATL.CNilStringData* h, ATL.IAtlStringMgr* pMgr)
	{
		*(ATL.IAtlStringMgr**)h = pMgr;
	}

	[SpecialName]
	internal static unsafe ATL.CFileTimeSpan* FileTimeSpanAssign(ATL.CFileTimeSpan* h, ATL.CFileTimeSpan* span)
	{
		*(long*)h = *(long*)span;
		return h;
	}

	internal static int _AfxInitManaged()
	{
		return 0;
	}

	internal static unsafe void CObjectSerialize(CObject* h, CArchive* ar)
	{
	}

	internal static unsafe void CObjectDeleteMemory(void* p)
	{
		delete(p);
	}

	internal static unsafe void CObjectAssertValid(CObject* h)
	{
	}

	internal static unsafe void CObjectDump(CObject* h, CDumpContext* dc)
	{
	}

	/// <summary>
	/// A short read, where fewer than nCount bytes come back, raises an archive exception with
	/// cause 3 and no file name.
	/// </summary>
	internal static unsafe void ArchiveEnsureRead(CArchive* h, void* lpBuf, uint nCount)
	{
		if (ArchiveRead(h, lpBuf, nCount) != nCount)
		{
			AfxThrowArchiveException(3, null);
		}
	}

	[SpecialName]
	internal static unsafe CDumpContext* DumpContextAssign(CDumpContext* h, CDumpContext* dcSrc)
	{
		return h;
	}

	/// <summary>
	/// Transfers ownership from h to n: h's value is read, h is zeroed, and the value is stored in
	/// n. Note that the destination is the first parameter here.
	/// </summary>
	[SpecialName]
	internal static unsafe ATL.CHandle* HandleAssign(ATL.CHandle* n, ATL.CHandle* h)
	{
		void* result = *(void**)h;
		*(long*)h = 0L;
		*(void**)n = result;
		return n;
	}

	internal static unsafe void HandleAttach(ATL.CHandle* n, void* h)
	{
		*(void**)n = h;
	}

	/// <summary>
	/// Returns the handle and zeroes h, so the holder no longer owns it.
	/// </summary>
	internal static unsafe void* HandleDetach(ATL.CHandle* h)
	{
		void* result = *(void**)h;
		*(long*)h = 0L;
		return result;
	}

	internal static unsafe ATL.CAtlReleaseManagedClassFactories* ReleaseClassFactoriesConstruct(ATL.CAtlReleaseManagedClassFactories* h)
	{
		return h;
	}

	internal static unsafe void RegisterReleaseClassFactories()
	{
		// Passes the address of ekc to _atexit_m.
		_atexit_m(&ekc);
	}

	internal static unsafe ATL.IAtlStringMgr* StringMgrInterface(ATL.CAtlStringMgr* h)
	{
		return (ATL.IAtlStringMgr*)h;
	}

	internal static void StringMgrInitialize()
	{
	}

	internal static unsafe void StringMgrDestroy(ATL.CAtlStringMgr* h)
	{
	}

	/// <summary>
	/// Runs ekj while constructing. StringMgrStaticInitialize makes the same call without an
	/// object.
	/// </summary>
	internal static unsafe ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* StringMgrStaticInitializerConstruct(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* h)
	{
		ekj();
		return h;
	}

	internal static void StringMgrStaticInitialize()
	{
		ekj();
	}

	/// <summary>
	/// Only negative values, the HRESULT failure codes, reach _com_issue_error; 0 and positive
	/// success codes return quietly.
	/// </summary>
	internal static void CheckHResult(int hr)
	{
		if (hr < 0)
		{
			_com_issue_error(hr);
		}
	}

	[SpecialName]
	internal static unsafe _variant_t* VariantCopyConstruct(_variant_t* h, _variant_t* varSrc)
	{
		// VariantInit must come first, because VariantCopy clears the destination before copying
		// into it; on uninitialized memory it would try to free whatever bytes were there.
		VariantInit((tagVARIANT*)h);
		int hr = VariantCopy((tagVARIANT*)h, (tagVARIANT*)varSrc);
		if (hr < 0)
		{
			_com_issue_error(hr);
		}
		return h;
	}

	internal static unsafe void StringDispIdDestroy(ATL.CComTypeInfoHolder.stringdispid* h)
	{
		SysFreeString(*(char**)h);
	}

	internal static unsafe void ExceptionPtrDestroy(std.exception_ptr* h)
	{
		__ExceptionPtrDestroy(h);
	}

	[SpecialName]
	internal static unsafe std.exception_ptr* ExceptionPtrAssign(std.exception_ptr* h, std.exception_ptr* _Rhs)
	{
		// Copying goes through __ExceptionPtrCopy, and h is returned for chaining.
		__ExceptionPtrCopy(h, _Rhs);
		return h;
	}

	/// <summary>
	/// Copies the container's first word, its proxy pointer, into the iterator, or stores 0 when
	/// there is no container.
	/// </summary>
	internal static unsafe void IteratorAdoptContainer(std._Iterator_base12* h, std._Container_base12* _Parent)
	{
		if (_Parent != null)
		{
			*(long*)h = *(long*)_Parent;
		}
		else
		{
			*(long*)h = 0L;
		}
	}

	/// <summary>
	/// Checks the headroom before adding, so the sum never wraps. For example, tLeft =
	/// ulong.MaxValue - 1 with tRight = 2 leaves headroom 1, which is less than 2, so -2147024362
	/// is returned and *ptResult is left unchanged.
	/// </summary>
	internal static unsafe int ULongAdd(ulong* ptResult, ulong tLeft, ulong tRight)
	{
		if (ulong.MaxValue - tLeft < tRight)
		{
			return -2147024362;
		}
		*(long*)ptResult = (long)(tLeft + tRight);
		return 0;
	}

	/// <summary>
	/// This overload and each one that follows ignore pszCategoryName and return h without writing
	/// to it.
	/// </summary>
	internal static unsafe ATL.acv* TraceCategoryConstruct(ATL.acv* h, char* pszCategoryName)
	{
		return h;
	}

	internal static unsafe ATL.acx* TraceCategoryConstruct(ATL.acx* h, char* pszCategoryName)
	{
		return h;
	}

	internal static unsafe ATL.acz* TraceCategoryConstruct(ATL.acz* h, char* pszCategoryName)
	{
		return h;
	}

	internal static unsafe ATL.adb* TraceCategoryConstruct(ATL.adb* h, char* pszCategoryName)
	{
		return h;
	}

	internal static unsafe ATL.ade* TraceCategoryConstruct(ATL.ade* h, char* pszCategoryName)
	{
		return h;
	}

	internal static unsafe ATL.adg* TraceCategoryConstruct(ATL.adg* h, char* pszCategoryName)
	{
		return h;
	}

	internal static unsafe ATL.adi* TraceCategoryConstruct(ATL.adi* h, char* pszCategoryName)
	{
		return h;
	}

	internal static unsafe ATL.adk* TraceCategoryConstruct(ATL.adk* h, char* pszCategoryName)
	{
		return h;
	}

	internal static unsafe ATL.adm* TraceCategoryConstruct(ATL.adm* h, char* pszCategoryName)
	{
		return h;
	}

	internal static unsafe ATL.ado* TraceCategoryConstruct(ATL.ado* h, char* pszCategoryName)
	{
		return h;
	}

	internal static unsafe ATL.adq* TraceCategoryConstruct(ATL.adq* h, char* pszCategoryName)
	{
		return h;
	}

	internal static unsafe ATL.ads* TraceCategoryConstruct(ATL.ads* h, char* pszCategoryName)
	{
		return h;
	}

	internal static unsafe ATL.adu* TraceCategoryConstruct(ATL.adu* h, char* pszCategoryName)
	{
		return h;
	}

	internal static unsafe ATL.adw* TraceCategoryConstruct(ATL.adw* h, char* pszCategoryName)
	{
		return h;
	}

	internal static unsafe ATL.ady* TraceCategoryConstruct(ATL.ady* h, char* pszCategoryName)
	{
		return h;
	}

	internal static unsafe ATL.aea* TraceCategoryConstruct(ATL.aea* h, char* pszCategoryName)
	{
		return h;
	}

	internal static unsafe ATL.aec* TraceCategoryConstruct(ATL.aec* h, char* pszCategoryName)
	{
		return h;
	}

	internal static unsafe ATL.aee* TraceCategoryConstruct(ATL.aee* h, char* pszCategoryName)
	{
		return h;
	}

	internal static unsafe ATL.aeg* TraceCategoryConstruct(ATL.aeg* h, char* pszCategoryName)
	{
		return h;
	}

	internal static unsafe ATL.aei* TraceCategoryConstruct(ATL.aei* h, char* pszCategoryName)
	{
		return h;
	}

	internal static unsafe ATL.aek* TraceCategoryConstruct(ATL.aek* h, char* pszCategoryName)
	{
		return h;
	}

	internal static unsafe ATL.aem* TraceCategoryConstruct(ATL.aem* h, char* pszCategoryName)
	{
		return h;
	}

	internal static unsafe ATL.aeo* TraceCategoryConstruct(ATL.aeo* h, char* pszCategoryName)
	{
		return h;
	}

	/// <summary>
	/// A zero left operand is handled first and gives 0, because the overflow test divides by
	/// tLeft. Otherwise, ulong.MaxValue / tLeft &lt; tRight means the product would not fit. For
	/// example, tLeft = 4294967296 gives a quotient of 4294967295, so tRight = 4294967296 fails
	/// while 4294967295 passes.
	/// </summary>
	internal static unsafe int ULongMultiply(ulong* ptResult, ulong tLeft, ulong tRight)
	{
		if (tLeft == 0L)
		{
			*(long*)ptResult = 0L;
			return 0;
		}
		if (ulong.MaxValue / tLeft < tRight)
		{
			return -2147024362;
		}
		*(long*)ptResult = (long)(tLeft * tRight);
		return 0;
	}

	/// <summary>
	/// Checks the headroom before adding. For example, tLeft = 2147483600 leaves 47, so tRight =
	/// 100 returns -2147024362 and *ptResult is not written, while tRight = 47 gives int.MaxValue.
	/// </summary>
	internal static unsafe int IntAdd(int* ptResult, int tLeft, int tRight)
	{
		if (int.MaxValue - tLeft < tRight)
		{
			return -2147024362;
		}
		*ptResult = tLeft + tRight;
		return 0;
	}

	internal static unsafe void AcbDestroy(ATL.acb* h)
	{
		// Destruction is delegated to emr.
		emr(h);
	}

	/// <summary>
	/// Adds nAlign - 1 and masks off the low bits. Because + binds tighter than &amp;, the whole
	/// sum is masked. The mask only rounds correctly when nAlign is a power of two. For example, n
	/// = 13 with nAlign = 8 gives (13 + 7) &amp; ~7 = 16, and n = 16 stays 16.
	/// </summary>
	internal static int AlignUp(int n, uint nAlign)
	{
		return n + ((int)nAlign - 1) & ~((int)nAlign - 1);
	}

	/// <summary>
	/// Same headroom test as ULongAdd for 32-bit values. For example, tLeft = 4294967295 with
	/// tRight = 1 returns -2147024362.
	/// </summary>
	internal static unsafe int UIntAdd(uint* ptResult, uint tLeft, uint tRight)
	{
		if (uint.MaxValue - tLeft < tRight)
		{
			return -2147024362;
		}
		*(int*)ptResult = (int)(tLeft + tRight);
		return 0;
	}

	/// <summary>
	/// Only the CString at offset 0 of the tab info is destroyed.
	/// </summary>
	internal static unsafe void RestoredTabInfoDestroy(CBCGPRestoredTabInfo* h)
	{
		CStringDestroy((ATL.cr*)h);
	}

	/// <summary>
	/// Destroys the object, then frees it only when bit 0 of flags is set. The sizes in this group
	/// (3472, 992, 2480 and 1488) must each equal the size the object was allocated with.
	/// </summary>
	internal static unsafe void* GaugeScaleColorsDelete(CBCGPGaugeScaleColors* h, uint flags)
	{
		BCGPGaugeScaleColorsDestroy(h);
		if ((flags & 1) != 0)
		{
			delete(h, 3472uL);
		}
		return h;
	}

	internal static unsafe void* GaugeColorsDelete(CBCGPGaugeColors* h, uint flags)
	{
		BCGPGaugeColorsDestroy(h);
		if ((flags & 1) != 0)
		{
			delete(h, 992uL);
		}
		return h;
	}

	internal static unsafe void* GaugeRangeColorsDelete(CBCGPGaugeRangeColors* h, uint flags)
	{
		BCGPGaugeRangeColorsDestroy(h);
		if ((flags & 1) != 0)
		{
			delete(h, 2480uL);
		}
		return h;
	}

	internal static unsafe void* GaugeLevelBarColorsDelete(CBCGPGaugeLevelBarColors* h, uint flags)
	{
		BCGPGaugeLevelBarColorsDestroy(h);
		if ((flags & 1) != 0)
		{
			delete(h, 1488uL);
		}
		return h;
	}

	internal static unsafe CStringResources* StringResourcesConstruct(CStringResources* h)
	{
		return h;
	}

	internal static unsafe void StringResourcesDestroy(CStringResources* h)
	{
	}

	internal static void ReleaseResourceModule()
	{
	}

	/// <summary>
	/// Builds the list through euj on the base view at the same address, and returns h.
	/// </summary>
	internal static unsafe std.azs* StringListConstruct(std.azs* h)
	{
		euj((std.azt*)h);
		return h;
	}

	internal static unsafe void StringListDestroy(std.azs* h)
	{
		ListBaseDestroy((std.azt*)h);
	}

	internal static unsafe void StringListClear(std.azs* h)
	{
		eun((std.azt*)h);
	}

	internal static unsafe void StringListPushBack(std.azs* h, ATL.cr* _Val)
	{
		evp((std.azt*)h, _Val);
	}

	internal static unsafe ATL.cr* StringListBack(std.azs* h)
	{
		return euo((std.azt*)h);
	}

	/// <summary>
	/// eum runs first, while the proxy is still attached. The proxy pointer is then read from the
	/// first word, the word is zeroed, and the 16-byte proxy is freed, matching the 16 bytes
	/// ProxyAllocate uses per proxy.
	/// </summary>
	internal static unsafe void ListBaseDestroy(std.azt* h)
	{
		eum(h);
		std._Container_proxy* ptr = *(std._Container_proxy**)h;
		*(long*)h = 0L;
		delete(ptr, 16uL);
	}

	internal static unsafe std.azx* ListBaseGetPair(std.azt* h)
	{
		return (std.azx*)h;
	}

	internal static unsafe std.nq* ListBaseGetAllocator(std.azt* h)
	{
		return (std.nq*)h;
	}

	internal static unsafe void ListBasePushBack(std.azt* h, ATL.cr* _Val)
	{
		evp(h, _Val);
	}

	internal static unsafe ATL.cr* AzyBack(std.azy* h)
	{
		return eve((std.bab*)h);
	}

	internal static unsafe std.nq* AzzGetAllocator(std.azz* h)
	{
		return (std.nq*)h;
	}

	internal static unsafe void ListBaseOrphanAll(std.azt* h)
	{
	}

	internal static unsafe std.azx* ListBasePair(std.azt* h)
	{
		return (std.azx*)h;
	}

	internal static unsafe std.bac* ProxyAllocatorConstruct(std.bac* h, std.nq* A_0)
	{
		return h;
	}

	/// <summary>
	/// Returns the old proxy pointer after storing the new one, so the caller becomes responsible
	/// for freeing the old proxy.
	/// </summary>
	internal static unsafe std._Container_proxy* ProxyPtrExchange(std._Container_proxy** _Val, void** _New_val)
	{
		std._Container_proxy* result = *_Val;
		*(long*)_Val = *(long*)_New_val;
		return result;
	}

	internal static unsafe void ProxyDeallocate(std.bac* _Al, std._Container_proxy* _Ptr)
	{
		delete(_Ptr, 16uL);
	}

	internal static unsafe std.baa* MapAllocatorConstruct(std.baa* h, std.nq* A_0)
	{
		return h;
	}

	internal static unsafe void CStringPtrDestroy(ATL.cr** _Obj)
	{
	}

	internal static unsafe std.azx* AzxForward(std.azx* _Val)
	{
		return _Val;
	}

	internal static unsafe std._Container_proxy* ProxyAllocate(std.bac* h, ulong _Count)
	{
		if (_Count > 1152921504606846975uL)
		{
			dqw();
		}
		ulong byteCount = _Count * 16;
		void* result;
		if (byteCount >= 4096)
		{
			result = dqx(byteCount);
		}
		else if (byteCount != 0)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (std._Container_proxy*)result;
	}

	internal static unsafe ulong ListBaseMaxSize(std.azt* h)
	{
		return 2305843009213693951uL;
	}

	/// <summary>
	/// 8 bytes per CString pointer, with the same limit and split as StringAllocate.
	/// </summary>
	internal static unsafe ATL.cr** MapAllocate(std.baa* h, ulong _Count)
	{
		if (_Count > 2305843009213693951uL)
		{
			dqw();
		}
		ulong byteCount = _Count * 8;
		void* result;
		if (byteCount >= 4096)
		{
			result = dqx(byteCount);
		}
		else if (byteCount != 0)
		{
			result = @new(byteCount);
		}
		else
		{
			result = null;
		}
		return (ATL.cr**)result;
	}

	internal static unsafe std.nq* ListBaseAllocator(std.azt* h)
	{
		return (std.nq*)h;
	}

	internal static unsafe std.nq* AzzAllocator(std.azz* h)
	{
		return (std.nq*)h;
	}

	internal static unsafe void ProxyFree(std.bac* _Al, std._Container_proxy* _Ptr)
	{
		delete(_Ptr, 16uL);
	}

	internal static unsafe std._Container_proxy* ProxyUnfancy(std._Container_proxy* _Ptr)
	{
		return _Ptr;
	}

	internal static ulong ProxyByteCount(ulong _Count)
	{
		if (_Count > 1152921504606846975uL)
		{
			dqw();
		}
		return _Count * 16;
	}

	internal static unsafe ATL.cr** CStringPtrPtrGet(ATL.cr*** _It)
	{
		return *_It;
	}

	/// <summary>
	/// Subtracts the held pointers and shifts right by 3 to count 8-byte pointers. For example,
	/// 0x1040 - 0x1000 = 64 bytes gives 8.
	/// </summary>
	internal static unsafe long PointerDistance(ATL.cr*** _First, ATL.cr*** _Last)
	{
		return *(long*)_Last - *(long*)_First >> 3;
	}

	internal static unsafe ATL.cr** CStringPtrPtrAdvance(ATL.cr*** _It, long _Off)
	{
		return *_It;
	}

	internal static unsafe void CStringPtrRangeVerify(ATL.cr** _First, ATL.cr** _Last)
	{
	}

	internal static unsafe std._Container_proxy* ProxyForward(std._Container_proxy* _Val)
	{
		return _Val;
	}

	internal static unsafe std._Container_base12** ContainerPtrForward(std._Container_base12** _Arg)
	{
		return _Arg;
	}

	internal static unsafe void CStringPtrPtrVerify(ATL.cr*** _First, ATL.cr*** _Last)
	{
	}

	/// <summary>
	/// Copies the raw pointer from _UIt back into _It.
	/// </summary>
	internal static unsafe void CStringPtrPtrSeek(ATL.cr*** _It, ATL.cr*** _UIt)
	{
		*(long*)_It = *(long*)_UIt;
	}

	/// <summary>
	/// Zeroes the proxy word, so the container starts with no proxy attached.
	/// </summary>
	internal static unsafe std._Container_base12* ContainerBaseConstruct(std._Container_base12* h)
	{
		*(long*)h = 0L;
		return h;
	}

	internal static unsafe void ContainerBaseDestroy(std._Container_base12* h)
	{
	}

	/// <summary>
	/// Zeroes the held interface pointer, so the holder starts empty. BafConstruct,
	/// DropTargetPtrConstruct and ShellFolderPtrConstruct do the same for their holders.
	/// </summary>
	internal static unsafe ATL.bah* BahConstruct(ATL.bah* h)
	{
		*(long*)h = 0L;
		return h;
	}

	internal static unsafe ATL.baj* DropTargetPtrGet(ATL.bai* h)
	{
		return *(ATL.baj**)h;
	}

	/// <summary>
	/// The interface pointer sits at offset 0, so the holder's own address serves as the out
	/// parameter of type IDropTarget**. ShellFolderPtrAddress works the same way.
	/// </summary>
	internal static unsafe IDropTarget** DropTargetPtrAddress(ATL.bai* h)
	{
		return (IDropTarget**)h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DataObjectPtrIsNull(ATL.bak* h)
	{
		return *(long*)h == 0L;
	}

	internal static unsafe IDataObject* DataObjectPtrGet(ATL.bak* h)
	{
		return *(IDataObject**)h;
	}

	internal static unsafe ATL.baf* BafConstruct(ATL.baf* h)
	{
		*(long*)h = 0L;
		return h;
	}

	internal static unsafe ATL.bam* ShellFolderPtrGet(ATL.bal* h)
	{
		return *(ATL.bam**)h;
	}

	internal static unsafe IShellFolder** ShellFolderPtrAddress(ATL.bal* h)
	{
		return (IShellFolder**)h;
	}

	internal static unsafe ATL.bai* DropTargetPtrConstruct(ATL.bai* h)
	{
		*(long*)h = 0L;
		return h;
	}

	internal static unsafe ATL.bal* ShellFolderPtrConstruct(ATL.bal* h)
	{
		*(long*)h = 0L;
		return h;
	}

	internal static unsafe void** DropTargetAsVoid(IDropTarget** pp)
	{
		return (void**)pp;
	}

	/// <summary>
	/// Widens count to ulong and forwards to the overload that takes a ulong count. count must not
	/// be negative, since -1 would widen to ulong.MaxValue.
	/// </summary>
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static unsafe void __ehvec_dtor(void* ptr, ulong size, int count, delegate*<void*, void> destructor)
	{
		__ehvec_dtor(ptr, size, (ulong)count, destructor);
	}

	/// <summary>
	/// Wraps both the original failure and the one raised during cleanup, under a fixed message.
	/// </summary>
	internal static void ThrowNestedModuleLoadException(global::System.Exception innerException, global::System.Exception nestedException)
	{
		throw new b.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	internal static void ThrowModuleLoadException(string errorMessage)
	{
		throw new b.ModuleLoadException(errorMessage);
	}

	internal static void ThrowModuleLoadException(string errorMessage, global::System.Exception innerException)
	{
		throw new b.ModuleLoadException(errorMessage, innerException);
	}

	/// <summary>
	/// Adds the handler to b.ModuleUninitializer._ModuleUninitializer; InitializeUninitializer
	/// registers DomainUnload this way.
	/// </summary>
	internal static void RegisterModuleUninitializer(EventHandler handler)
	{
		b.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	/// <summary>
	/// Reason values 0 and 1 return false, and any larger value returns true. In DllMain terms, 0
	/// and 1 are process detach and process attach.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool __scrt_is_safe_for_managed_code()
	{
		int result;
		if (__scrt_native_dllmain_reason > 1u)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result != 0;
	}

	/// <summary>
	/// cookie is not read. The method keeps a boxed int alive and returns 0.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static int KeepAliveCallback(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	/// <summary>
	/// True in two cases: exs() holds and dkr is false, or ext() holds, dkx is false and the native
	/// startup state is 0. UninitializeDefaultDomainCallback clears dkr and dkx, after which this
	/// can report true again.
	/// </summary>
	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool NeedsInitialization()
	{
		return (exs() && !dkr) || (ext() && !dkx && (int)__scrt_current_native_startup_state == 0);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool NeedsUninitialization()
	{
		return dkp;
	}

	/// <summary>
	/// Each Reset method writes the cleared value into a single load-state field and does nothing
	/// else.
	/// </summary>
	internal static void ResetDomainInitialized()
	{
		domainInitialized = 0;
	}

	internal static void ResetDomainUninitialized()
	{
		domainUninitialized = 0;
	}

	internal static void ResetIsDefaultDomain()
	{
		isDefaultDomain = false;
	}

	internal static void ResetVtablesProgress()
	{
		vtablesProgress = 0;
	}

	internal static void ResetNativeProgress()
	{
		nativeProgress = 0;
	}

	internal static void ResetPerProcessProgress()
	{
		perProcessProgress = 0;
	}

	internal static void ResetPerAppDomainProgress()
	{
		perAppDomainProgress = 0;
	}

	/// <summary>
	/// The error message is set before exw runs, so a GetErrorMessage after a failure inside exw
	/// returns this stage's text.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static void InitializeDefaultAppDomain(b.LanguageSupport* h)
	{
		SetErrorMessage((bas*)h, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		exw();
	}

	/// <summary>
	/// Same pattern: the message is set first, then DomainUnload is registered as the unload
	/// handler.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void InitializeUninitializer(b.LanguageSupport* h)
	{
		SetErrorMessage((bas*)h, "The C++ module failed to load during registration for the unload events.\n");
		RegisterModuleUninitializer(DomainUnload);
	}

	[SecurityCritical]
	internal static void UninitializeAppDomain()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// Order matters. _exit_callback runs first, then dkr is cleared. _cexit and the reset of the
	/// native startup state to 0 happen only when dku is set, and dku is cleared afterwards so a
	/// second call skips them. dkx is cleared last, and the method returns 0.
	/// </summary>
	[SecurityCritical]
	internal unsafe static int UninitializeDefaultDomainCallback(void* cookie)
	{
		_exit_callback();
		dkr = false;
		if (dku)
		{
			_cexit();
			__scrt_current_native_startup_state = (__scrt_native_startup_state)0;
			dku = false;
		}
		dkx = false;
		return 0;
	}

	[PrePrepareMethod]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void DomainUnload(object sender, EventArgs e)
	{
		// Runs at most once per domain: domainInitialized must be nonzero, and
		// Interlocked.Exchange lets only the first caller see the old value 0. dks is decremented
		// before UninitializeAppDomain, and eyn runs only when that decrement reaches 0. For
		// example, with two counted domains, the first unload takes dks to 1 and skips eyn, and
		// the second takes it to 0 and calls eyn.
		if (domainInitialized != 0 && Interlocked.Exchange(ref domainUninitialized, 1) == 0)
		{
			bool lastDomain = Interlocked.Decrement(ref dks) == 0;
			UninitializeAppDomain();
			if (lastDomain)
			{
				eyn();
			}
		}
	}

	/// <summary>
	/// Undoes the dks increment the same way DomainUnload does. An exception thrown while cleaning
	/// up is wrapped with innerException into a nested module-load exception. The second catch
	/// handles throws that are not System.Exception, passing null as the nested one.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void Cleanup(b.LanguageSupport* h, global::System.Exception innerException)
	{
		try
		{
			bool lastDomain = Interlocked.Decrement(ref dks) == 0;
			UninitializeAppDomain();
			if (lastDomain)
			{
				eyn();
			}
		}
		catch (global::System.Exception nestedException)
		{
			ThrowNestedModuleLoadException(innerException, nestedException);
		}
		catch
		{
			ThrowNestedModuleLoadException(innerException, null);
		}
	}

	/// <summary>
	/// The error-message handle is allocated here, so construction must precede any SetErrorMessage
	/// or GetErrorMessage on h.
	/// </summary>
	[SecurityCritical]
	internal unsafe static b.LanguageSupport* LanguageSupportConstruct(b.LanguageSupport* h)
	{
		AllocateErrorMessageHandle((bas*)h);
		return h;
	}

	/// <summary>
	/// Frees the error-message handle; no message can be read from h afterwards.
	/// </summary>
	[SecurityCritical]
	internal unsafe static void LanguageSupportDestroy(b.LanguageSupport* h)
	{
		FreeErrorMessageHandle((bas*)h);
	}

	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	internal unsafe static void LanguageSupportInitialize(b.LanguageSupport* h)
	{
		// domainCounted records whether the domain counter was incremented. Cleanup must decrement only in
		// that case, or the count would drift.
		bool domainCounted = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			// A later SetErrorMessage before a failure replaces this text, and the catch blocks
			// report whichever text is current.
			SetErrorMessage((bas*)h, "The C++ module failed to load.\n");
			// The increment sits in the finally block of a constrained region so a thread abort
			// cannot interrupt it between the increment and setting domainCounted.
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref dks);
				domainCounted = true;
			}
			// Runs only after the domain has been counted, so any failure inside it is followed by
			// Cleanup.
			eyk(h);
		}
		catch (global::System.Exception innerException)
		{
			// Cleanup restores the domain count before the rethrow, and the ModuleLoadException
			// carries the current error message together with the original exception.
			if (domainCounted)
			{
				Cleanup(h, innerException);
			}
			ThrowModuleLoadException(GetErrorMessage((bas*)h), innerException);
		}
		catch
		{
			if (domainCounted)
			{
				Cleanup(h, null);
			}
			ThrowModuleLoadException(GetErrorMessage((bas*)h), (global::System.Exception)null);
		}
	}

	/// <summary>
	/// The first word of h is the IntPtr form of a GCHandle; it is turned back into the handle, and
	/// its target is read as a string. AllocateErrorMessageHandle must have run and
	/// FreeErrorMessageHandle must not have, or the handle is invalid.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static string GetErrorMessage(bas* h)
	{
		IntPtr intPtr = new IntPtr(*(long*)h);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (string)gCHandle.Target;
	}

	/// <summary>
	/// Replaces the handle's target; the handle value stored in h stays the same.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static bas* SetErrorMessage(bas* h, string t)
	{
		IntPtr intPtr = new IntPtr(*(long*)h);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = t;
		return h;
	}

	/// <summary>
	/// Frees the handle, then zeroes the word so the stale handle value does not remain in h.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeErrorMessageHandle(bas* h)
	{
		IntPtr intPtr = new IntPtr(*(long*)h);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(long*)h = 0L;
	}

	/// <summary>
	/// Allocates a normal GCHandle with a null target and stores its IntPtr in the first word of h.
	/// Until SetErrorMessage runs, GetErrorMessage returns null.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static bas* AllocateErrorMessageHandle(bas* h)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(void**)h = intPtr.ToPointer();
		return h;
	}

	/// <summary>
	/// Rebuilds a GCHandle from lockHandle and returns it boxed as a ValueType, or returns null
	/// when lockHandle is null.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static ValueType GetLockHandle()
	{
		if (lockHandle != null)
		{
			IntPtr intPtr = new IntPtr(lockHandle);
			return (ValueType)GCHandle.FromIntPtr(intPtr);
		}
		return null;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void SetLockObject(object value)
	{
		lockHandle = null;
		eyz(value);
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsLockInitialized()
	{
		return eza() != null;
	}

	/// <summary>
	/// The first reference creates a fresh object and restarts the count at 0 before incrementing,
	/// so after that call the count is 1. For example, three InitializeLock calls leave
	/// lockRefCount at 3, and three TerminateLock calls bring it back to 0 and call ezb.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void AddLockRef()
	{
		if (!IsLockInitialized())
		{
			SetLockObject(new object());
			lockRefCount = 0;
		}
		lockRefCount++;
	}

	/// <summary>
	/// ezb runs only when the count reaches exactly 0. A call made while the count is already 0
	/// takes it to -1 and does not call ezb.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void RemoveLockRef()
	{
		lockRefCount--;
		if (lockRefCount == 0)
		{
			ezb();
		}
	}

	/// <summary>
	/// eza() must return the lock object. TryEnterLock checks this through IsLockInitialized;
	/// EnterLock and ExitLock do not.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void EnterLock()
	{
		Monitor.Enter(eza());
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ExitLock()
	{
		Monitor.Exit(eza());
	}

	/// <summary>
	/// Returns false without locking when no lock object exists. A true result must be matched by
	/// ExitLock or TryExitLock.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryEnterLock()
	{
		bool result = false;
		if (IsLockInitialized())
		{
			EnterLock();
			result = true;
		}
		return result;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryExitLock()
	{
		bool result = false;
		if (IsLockInitialized())
		{
			ExitLock();
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Adds a reference even when the lock already exists, so each call needs its own
	/// TerminateLock.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool InitializeLock()
	{
		AddLockRef();
		return IsLockInitialized();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void TerminateLock()
	{
		RemoveLockRef();
	}

	/// <summary>
	/// The table starts as 256 unmanaged bytes, 32 slots of 8 bytes, with dmu and dmy both set to
	/// the encoded start so it begins empty. Returns 1 only when the lock was set up; otherwise no
	/// table is allocated and 0 comes back.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static int _initatexit_m()
	{
		int result = 0;
		if (InitializeLock())
		{
			IntPtr intPtr = Marshal.AllocHGlobal(256);
			dmu = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
			dmy = dmu;
			dmv = 32uL;
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Uses the same table layout as _initatexit_m but stores it in the per-domain fields, and
	/// returns 1 whether or not the lock was set up.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_app_domain()
	{
		if (InitializeLock())
		{
			IntPtr intPtr = Marshal.AllocHGlobal(256);
			__onexitbegin_app_domain = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32uL;
		}
		return 1;
	}

	/// <summary>
	/// Uses the module that defines b.ThisModule, so the handle refers to this module.
	/// </summary>
	[DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		return typeof(b.ThisModule).Module.ModuleHandle;
	}

	/// <summary>
	/// The pointer value passed in is a metadata method token, not an address. It is narrowed to
	/// int, so only its low 32 bits count, then resolved against this module's handle, and the
	/// native entry point of that method is returned.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
	{
		IntPtr functionPointer = GetThisModuleHandle().ResolveMethodHandle((int)(nint)methodToken).GetFunctionPointer();
		return (delegate*<void*>)functionPointer.ToPointer();
	}
}
