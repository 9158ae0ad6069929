// Stand-in for the host application's native functions and the C++ runtime that 042's Module1
// declares (their DLL name was lost in decompilation). The host is not here: allocation really
// allocates and frees; licence and product queries report no licence; the rest answers the
// host's defaults (zero, false, null).
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	internal static unsafe partial char* CStringGetString(ATL.cs* p0)
	{
		return default;
	}

	internal static unsafe partial void CStringDestroy(ATL.cr* p0)
	{
	}

	/// <summary>
	/// Frees with FreeHGlobal and ignores the size in p1, so it only pairs with blocks from this
	/// stub's own allocators.
	/// </summary>
	internal static unsafe partial void DeleteArray(void* p0, ulong p1)
	{
		Marshal.FreeHGlobal((IntPtr)p0);
	}

	internal static unsafe partial void* LocalFree(void* p0)
	{
		Marshal.FreeHGlobal((IntPtr)p0);
		return null;
	}

	internal static unsafe partial void delete(void* p0, ulong p1)
	{
		Marshal.FreeHGlobal((IntPtr)p0);
	}

	internal static unsafe partial uint FormatMessageW(uint p0, void* p1, uint p2, uint p3, char* p4, uint p5, sbyte** p6)
	{
		return default;
	}

	internal static unsafe partial void* LocalAlloc(uint p0, ulong p1)
	{
		// The flags in p0 are ignored, so memory is never zeroed, unlike Windows LocalAlloc with
		// LMEM_ZEROINIT. A failed allocation throws OutOfMemoryException here, where LocalAlloc
		// returns null.
		return (void*)Marshal.AllocHGlobal((IntPtr)(long)p1);
	}

	internal static unsafe partial ATL.cr* CStringConstruct(ATL.cr* p0, char* p1)
	{
		return default;
	}

	internal static unsafe partial double _wtof(char* p0)
	{
		// Returns 0 whatever the text, where the CRT parses the number in p0; _wtol and _wtoi
		// below do the same.
		return default;
	}

	internal static unsafe partial int VariantClear(tagVARIANT* p0)
	{
		// Reports S_OK without clearing the variant, unlike Windows VariantClear.
		return default;
	}

	internal static unsafe partial ATL.cr* CStringMid(ATL.cr* p0, ATL.cr* p1, int p2, int p3)
	{
		return default;
	}

	internal static unsafe partial int _wtol(char* p0)
	{
		return default;
	}

	internal static unsafe partial ATL.cr* CStringAssign(ATL.cr* p0, ATL.cs* p1)
	{
		return default;
	}

	internal static unsafe partial ATL.cr* CStringLeft(ATL.cr* p0, ATL.cr* p1, int p2)
	{
		return default;
	}

	internal static unsafe partial ATL.cr* CStringAppend(ATL.cr* p0, ATL.cr* p1)
	{
		return default;
	}

	internal static unsafe partial int CStringFind(ATL.cr* p0, char p1, int p2)
	{
		return default;
	}

	internal static unsafe partial char* AnsiToWide(sbyte* p0)
	{
		return default;
	}

	internal static unsafe partial int CoSetProxyBlanket(IUnknown* p0, uint p1, uint p2, char* p3, uint p4, uint p5, void* p6, uint p7)
	{
		return default;
	}

	internal static unsafe partial void SysFreeString(char* p0)
	{
		Marshal.FreeBSTR((IntPtr)p0);
	}

	internal static unsafe partial char* SysAllocString(char* p0)
	{
		return (char*)Marshal.StringToBSTR(new string(p0));
	}

	/// <summary>
	/// Returns, where the COM support library throws a _com_error for the HRESULT in p0.
	/// </summary>
	internal static partial void _com_issue_error(int p0)
	{
	}

	internal static unsafe partial ATL.cr* CStringConstruct(ATL.cr* p0, ATL.cr* p1)
	{
		return default;
	}

	internal static unsafe partial int CoCreateInstance(_GUID* p0, IUnknown* p1, uint p2, _GUID* p3, void** p4)
	{
		// Returns S_OK but never stores an interface pointer through p4, unlike COM
		// CoCreateInstance, which sets it on success.
		return default;
	}

	internal static unsafe partial ATL.cr* CStringAppend(ATL.cr* p0, char* p1)
	{
		return default;
	}

	internal static unsafe partial ATL.cr* CStringConstruct(ATL.cr* p0)
	{
		return default;
	}

	internal static unsafe partial void DeleteArray(void* p0)
	{
		Marshal.FreeHGlobal((IntPtr)p0);
	}

	internal static unsafe partial void* @new(ulong p0)
	{
		return (void*)Marshal.AllocHGlobal((IntPtr)(long)p0);
	}

	/// <summary>
	/// Returns, where the CRT ends the process.
	/// </summary>
	internal static partial void _invalid_parameter_noinfo_noreturn()
	{
	}

	/// <summary>
	/// Returns instead of raising the C++ exception, so the caller's code after a throw keeps
	/// running.
	/// </summary>
	internal static unsafe partial void _CxxThrowException(void* p0, _s__ThrowInfo* p1)
	{
	}

	internal static unsafe partial void __std_exception_destroy(__std_exception_data* p0)
	{
	}

	internal static unsafe partial void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1)
	{
	}

	internal static unsafe partial ATL.cr* CStringAssign(ATL.cr* p0, char* p1)
	{
		return default;
	}

	internal static unsafe partial int fclose(_iobuf* p0)
	{
		return default;
	}

	internal static partial bool chk_fiveaxis_ok(bool p0)
	{
		return default;
	}

	internal static unsafe partial int _localtime64_s(tm* p0, long* p1)
	{
		return default;
	}

	internal static unsafe partial long _time64(long* p0)
	{
		// Returns 0 and leaves p0 unwritten, where the CRT returns the current time and also
		// stores it when p0 is not null.
		return default;
	}

	internal static unsafe partial int _wfopen_s(_iobuf** p0, char* p1, char* p2)
	{
		return default;
	}

	internal static unsafe partial uint GetTempPathW(uint p0, char* p1)
	{
		// Writes no path and returns 0, which Windows GetTempPathW uses to report failure.
		return default;
	}

	internal static partial int GetProdEnableBits()
	{
		return default;
	}

	internal static unsafe partial bool GetSimIsTimed(int* p0)
	{
		return default;
	}

	internal static partial LicenseUserType GetUserType()
	{
		return default;
	}

	internal static partial short GetLegacyUserType()
	{
		return default;
	}

	internal static partial int GetLegacySimType()
	{
		return default;
	}

	internal static partial uint GetLicenseNumber()
	{
		return default;
	}

	internal static unsafe partial void GetLicenseInfo(MCLicenseInfo* p0, bool p1, bool p2, LicenseType p3, bool p4)
	{
	}

	internal static partial LicenseType GetLicenseType()
	{
		return default;
	}

	internal static unsafe partial int wcsncpy_s(char* p0, ulong p1, char* p2, ulong p3)
	{
		// Returns 0 (success) without copying anything, unlike the CRT, which copies into p0;
		// wcscpy_s below behaves the same way.
		return default;
	}

	internal static unsafe partial bool GetMaintDate(std.fh* p0, int* p1, char* p2)
	{
		return default;
	}

	internal static unsafe partial ulong wcsftime(char* p0, ulong p1, char* p2, tm* p3)
	{
		return default;
	}

	internal static unsafe partial int _wtoi(char* p0)
	{
		return default;
	}

	internal static partial ProductLevel get_mt_level()
	{
		return default;
	}

	internal static partial bool get_mt_on_sim()
	{
		return default;
	}

	internal static partial ProductLevel get_mcisw_lathe_level()
	{
		return default;
	}

	internal static partial ProductLevel get_mcisw_mill_level()
	{
		return default;
	}

	internal static partial ushort get_mcisw_version()
	{
		return default;
	}

	internal static partial bool get_mcisw_product_on_sim(int p0)
	{
		return default;
	}

	internal static partial ProductLevel get_art_level()
	{
		return default;
	}

	internal static partial ushort get_art_version()
	{
		return default;
	}

	internal static partial bool get_art_on_sim()
	{
		return default;
	}

	internal static partial ProductLevel get_wire_level()
	{
		return default;
	}

	internal static partial ushort get_wire_version()
	{
		return default;
	}

	internal static partial bool get_wire_on_sim()
	{
		return default;
	}

	internal static partial ProductLevel get_lathe_level()
	{
		return default;
	}

	internal static partial ushort get_lathe_version()
	{
		return default;
	}

	internal static partial bool get_lathe_on_sim()
	{
		return default;
	}

	internal static partial ProductLevel get_router_level()
	{
		return default;
	}

	internal static partial ushort get_router_version()
	{
		return default;
	}

	internal static partial bool get_router_on_sim()
	{
		return default;
	}

	internal static partial ProductLevel get_mill_level()
	{
		return default;
	}

	internal static partial ushort get_mill_version()
	{
		return default;
	}

	internal static partial bool get_mill_on_sim()
	{
		return default;
	}

	internal static partial ushort get_design_version()
	{
		return default;
	}

	internal static partial bool get_design_on_sim()
	{
		return default;
	}

	/// <summary>
	/// Returns, where MFC throws a CMemoryException. The other AfxThrow functions here also return
	/// instead of throwing.
	/// </summary>
	internal static partial void AfxThrowMemoryException()
	{
	}

	internal static partial void AfxThrowOleException(int p0)
	{
	}

	internal static unsafe partial void Matrix33Construct(Matrix33* p0)
	{
	}

	internal static unsafe partial operation* OperationAt(ld* p0, long p1)
	{
		return default;
	}

	internal static unsafe partial long OperationCount(ld* p0)
	{
		return default;
	}

	internal static unsafe partial ATL.cr* CStringTrim(ATL.cr* p0)
	{
		return default;
	}

	internal static unsafe partial char* CStringGetBuffer(ATL.cs* p0)
	{
		return default;
	}

	internal static unsafe partial void CStringSetString(ATL.cs* p0, char* p1)
	{
	}

	internal static unsafe partial TokenRequest* TokenRequestCopy(TokenRequest* p0, TokenRequest* p1)
	{
		return default;
	}

	internal static unsafe partial void add_prefix_suffix_s(char* p0, ulong p1, char* p2, char* p3)
	{
	}

	internal static unsafe partial void LogMessage(sbyte* p0)
	{
	}

	internal static unsafe partial int CStringCompare(ATL.cr* p0, char* p1)
	{
		return default;
	}

	internal static unsafe partial void __CxxUnregisterExceptionObject(void* p0, int p1)
	{
	}

	internal static partial int __CxxQueryExceptionSize()
	{
		return default;
	}

	internal static unsafe partial int __CxxDetectRethrow(void* p0)
	{
		return default;
	}

	internal static unsafe partial int __CxxRegisterExceptionObject(void* p0, void* p1)
	{
		return default;
	}

	internal static unsafe partial int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3)
	{
		return default;
	}

	internal static partial void UpdateMainFrameTitleBar()
	{
	}

	internal static unsafe partial void get_dialog_help(char* p0, int p1)
	{
	}

	internal static partial bool IsMetric()
	{
		return default;
	}

	internal static partial bool IsEnglish()
	{
		return default;
	}

	internal static unsafe partial uint GetModuleFileNameW(HINSTANCE__* p0, char* p1, uint p2)
	{
		return default;
	}

	internal static unsafe partial HINSTANCE__* GetChookResourceHandle()
	{
		return default;
	}

	internal static unsafe partial void CStringReleaseBuffer(ATL.cs* p0, int p1)
	{
	}

	internal static unsafe partial bool TokenToPath(ATL.cr* p0, char* p1, char* p2, AppDirID p3)
	{
		return default;
	}

	internal static unsafe partial TpOpMgr* GetTpOpMgr()
	{
		return default;
	}

	internal static unsafe partial Cnc.Tool.TpPartOpList* GetPartOpList(TpOpMgr* p0)
	{
		return default;
	}

	internal static unsafe partial std.ky* GetAllTpEntities(std.ky* p0, int p1, ent* p2, bool p3)
	{
		return default;
	}

	internal static unsafe partial Cnc.Tool.LATHETOOL GetLatheTool(Cnc.Tool.TlToolLathe* p0)
	{
		return default;
	}

	internal static unsafe partial Cnc.Tool.IInternalToolSystem* GetToolSystem()
	{
		return default;
	}

	internal static partial bool op_is_lathe(short p0)
	{
		return default;
	}

	internal static partial bool op_is_router(short p0)
	{
		return default;
	}

	internal static partial bool op_is_milling(short p0)
	{
		return default;
	}

	internal static partial bool op_is_fbm(short p0)
	{
		return default;
	}

	internal static partial bool op_is_wire(short p0)
	{
		return default;
	}

	internal static unsafe partial void op_make_description(operation* p0, bool p1, char* p2, ulong p3)
	{
	}

	internal static unsafe partial op_group* GetOpGroup(int p0)
	{
		return default;
	}

	internal static unsafe partial void DeleteCNCMachine(CCNCMachine** p0, bool p1, bool p2)
	{
	}

	internal static unsafe partial char* OMgetGrpOperationLibrary(int p0)
	{
		return default;
	}

	internal static unsafe partial char* OMgetGrpDefaultsFile(int p0)
	{
		return default;
	}

	internal static unsafe partial char* OMgetGrpMaterialName(int p0)
	{
		return default;
	}

	internal static unsafe partial char* MachineGetName(CCNCMachine* p0)
	{
		return default;
	}

	internal static unsafe partial char* MachineGetComponentName(CCNCMachine* p0, int p1)
	{
		return default;
	}

	internal static unsafe partial ATL.cr* MachineGetControlFile(CCNCMachine* p0, int p1, bool p2)
	{
		return default;
	}

	internal static unsafe partial ATL.cr* MachineGetPostFile(CCNCMachine* p0, bool p1)
	{
		return default;
	}

	internal static unsafe partial char* MachineGetDescription(CCNCMachine* p0)
	{
		return default;
	}

	internal static unsafe partial char* MachineGetFileName(CCNCMachine* p0)
	{
		return default;
	}

	internal static unsafe partial char* OMgetGrpMachineName(int p0)
	{
		return default;
	}

	internal static unsafe partial ATL.cr* MachineGetControlName(CCNCMachine* p0, bool p1)
	{
		return default;
	}

	internal static unsafe partial ATL.cr* MachineGetPostName(CCNCMachine* p0, bool p1)
	{
		return default;
	}

	internal static unsafe partial CCNCMachine* NewCNCMachineFromTpGroup(op_group* p0, bool p1, byte p2, bool p3)
	{
		return default;
	}

	internal static unsafe partial op_group* OMgetOpMachineGroup(int p0, bool p1)
	{
		return default;
	}

	internal static unsafe partial void add_prefix_suffix(char* p0, char* p1, char* p2)
	{
	}

	internal static unsafe partial ATL.cr* GetCurrentCfgFilename(ATL.cr* p0)
	{
		return default;
	}

	internal static unsafe partial ATL.cr* CStringConstruct(ATL.cr* p0, ATL.IAtlStringMgr* p1)
	{
		return default;
	}

	internal static unsafe partial ATL.IAtlStringMgr* CStringGetManager(ATL.cr* p0)
	{
		return default;
	}

	internal static unsafe partial void CStringConcatenate(ATL.cs* p0, char* p1, int p2, char* p3, int p4)
	{
	}

	internal static partial bool has_db_changed()
	{
		return default;
	}

	internal static unsafe partial bool GetWelrivikDllDocumentName(char* p0, int p1)
	{
		return default;
	}

	internal static partial int GetSWMinorVersionNumber()
	{
		return default;
	}

	internal static partial int GetSWMajorVersionNumber()
	{
		return default;
	}

	internal static unsafe partial int MessageBoxW(HWND__* p0, char* p1, char* p2, uint p3)
	{
		// Shows nothing and returns 0, which Windows MessageBoxW uses to report failure.
		return default;
	}

	internal static unsafe partial version_header* GetVersionHeader()
	{
		return default;
	}

	internal static unsafe partial bool file_exists(char* p0, bool p1)
	{
		return default;
	}

	internal static unsafe partial CDorririaInterface* GetApp()
	{
		return default;
	}

	internal static unsafe partial bool CStringIsEmpty(ATL.cs* p0)
	{
		return default;
	}

	internal static partial bool GetRunningDorririaInSolidWorks()
	{
		return default;
	}

	internal static unsafe partial int wcscpy_s(char* p0, ulong p1, char* p2)
	{
		return default;
	}

	internal static unsafe partial int WideStringLength(char* p0)
	{
		return default;
	}

	internal static unsafe partial int CStringGetLength(ATL.cs* p0)
	{
		return default;
	}

	internal static unsafe partial P3D* P3DCopy(P3D* p0, P3D* p1)
	{
		return default;
	}

	internal static unsafe partial PlaneID* PlaneIDConstruct(PlaneID* p0, PlaneClass p1)
	{
		return default;
	}

	internal static unsafe partial void PlaneIDDestroy(PlaneID* p0)
	{
	}

	internal static unsafe partial Matrix33* Matrix33Copy(Matrix33* p0, Matrix33* p1)
	{
		return default;
	}

	internal static unsafe partial void P3DDestroy(P3D* p0)
	{
	}

	internal static unsafe partial int DoFileDialog(bool p0, tagOFNW* p1, char* p2)
	{
		return default;
	}

	internal static unsafe partial int _wsplitpath_s(char* p0, char* p1, ulong p2, char* p3, ulong p4, char* p5, ulong p6, char* p7, ulong p8)
	{
		return default;
	}

	internal static unsafe partial int wcsncmp(char* p0, char* p1, ulong p2)
	{
		return default;
	}

	internal static unsafe partial int InitializeCriticalSectionEx(_RTL_CRITICAL_SECTION* p0, uint p1, uint p2)
	{
		// Initialises nothing and returns 0, which Windows uses to report failure.
		return default;
	}

	internal static unsafe partial ATL.CAtlComModule* AtlComModuleConstruct(ATL.CAtlComModule* p0)
	{
		return default;
	}

	internal static unsafe partial void AtlComModuleDestroy(ATL.CAtlComModule* p0)
	{
	}

	internal static unsafe partial void AtlComModuleTerm(ATL.CAtlComModule* p0)
	{
	}

	internal static unsafe partial CBCGPPoint* BCGPPointConstruct(CBCGPPoint* p0)
	{
		return default;
	}

	internal static unsafe partial void BCGPPointSet(CBCGPPoint* p0, double p1, double p2, double p3)
	{
	}

	internal static unsafe partial CBCGPRect* BCGPRectConstruct(CBCGPRect* p0)
	{
		return default;
	}

	internal static unsafe partial CBCGPRect* BCGPRectCopy(CBCGPRect* p0, CBCGPRect* p1)
	{
		return default;
	}

	internal static unsafe partial CBCGPPointsArray* BCGPPointsArrayConstruct(CBCGPPointsArray* p0)
	{
		return default;
	}

	internal static unsafe partial void BCGPPointsArrayDestroy(CBCGPPointsArray* p0)
	{
	}

	internal static unsafe partial void BCGPBrushDestroy(CBCGPBrush* p0)
	{
	}

	internal static unsafe partial CBCGPBrush* BCGPBrushCopy(CBCGPBrush* p0, CBCGPBrush* p1)
	{
		return default;
	}

	internal static unsafe partial CBCGPGaugeColors* BCGPGaugeColorsConstruct(CBCGPGaugeColors* p0)
	{
		return default;
	}

	internal static unsafe partial CBCGPChartValue* BCGPChartValueConstruct(CBCGPChartValue* p0)
	{
		return default;
	}

	internal static unsafe partial CBCGPChartValue* BCGPChartValueConstruct(CBCGPChartValue* p0, CBCGPChartValue* p1)
	{
		return default;
	}

	internal static unsafe partial CBCGPDiagramItemID* BCGPDiagramItemIDConstruct(CBCGPDiagramItemID* p0, int p1, int p2)
	{
		return default;
	}

	internal static unsafe partial void BCGPGaugeScaleColorsDestroy(CBCGPGaugeScaleColors* p0)
	{
	}

	internal static unsafe partial void BCGPGaugeColorsDestroy(CBCGPGaugeColors* p0)
	{
	}

	internal static unsafe partial void BCGPGaugeRangeColorsDestroy(CBCGPGaugeRangeColors* p0)
	{
	}

	internal static unsafe partial void BCGPGaugeLevelBarColorsDestroy(CBCGPGaugeLevelBarColors* p0)
	{
	}

	internal static unsafe partial CBCGPGaugeScaleColors* BCGPGaugeScaleColorsConstruct(CBCGPGaugeScaleColors* p0)
	{
		return default;
	}

	internal static unsafe partial CBCGPGaugeRangeColors* BCGPGaugeRangeColorsConstruct(CBCGPGaugeRangeColors* p0)
	{
		return default;
	}

	internal static unsafe partial CBCGPGaugeLevelBarColors* BCGPGaugeLevelBarColorsConstruct(CBCGPGaugeLevelBarColors* p0)
	{
		return default;
	}

	internal static unsafe partial void VariantInit(tagVARIANT* p0)
	{
	}

	internal static unsafe partial void* GetProcessHeap()
	{
		// Returns null, where Windows returns the process heap's handle.
		return default;
	}

	internal static unsafe partial void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0)
	{
	}

	internal static unsafe partial void free(void* p0)
	{
		Marshal.FreeHGlobal((IntPtr)p0);
	}

	internal static unsafe partial int UnregisterClassW(char* p0, HINSTANCE__* p1)
	{
		return default;
	}

	internal static unsafe partial int HeapDestroy(void* p0)
	{
		return default;
	}

	internal static unsafe partial void* NativeAlloc(ulong p0)
	{
		return (void*)Marshal.AllocHGlobal((IntPtr)(long)p0);
	}

	internal static unsafe partial void* HeapAlloc(void* p0, uint p1, ulong p2)
	{
		// The heap handle and flags are ignored. Memory comes from AllocHGlobal and is not zeroed
		// for HEAP_ZERO_MEMORY, and a failure throws instead of returning null as plain Windows
		// HeapAlloc does.
		return (void*)Marshal.AllocHGlobal((IntPtr)(long)p2);
	}

	internal static unsafe partial void AfxThrowArchiveException(int p0, char* p1)
	{
	}

	/// <summary>
	/// Returns without raising anything, where Windows RaiseException starts exception dispatch.
	/// </summary>
	internal static unsafe partial void RaiseException(uint p0, uint p1, uint p2, ulong* p3)
	{
	}

	internal static unsafe partial void* HeapReAlloc(void* p0, uint p1, void* p2, ulong p3)
	{
		// The heap handle and flags are ignored, and the block is resized with ReAllocHGlobal, so
		// it only pairs with this stub's HeapAlloc.
		return (void*)Marshal.ReAllocHGlobal((IntPtr)p2, (IntPtr)(long)p3);
	}

	internal static unsafe partial int* _errno()
	{
		// Returns null, where the CRT returns the address of the calling thread's errno.
		return default;
	}

	internal static unsafe partial uint SysStringByteLen(char* p0)
	{
		// Returns 0 whatever the BSTR's length, where Windows gives its length in bytes.
		return default;
	}

	internal static unsafe partial char* SysAllocStringByteLen(sbyte* p0, uint p1)
	{
		// Allocates nothing and returns null, where Windows returns a new BSTR.
		return default;
	}

	internal static partial void AfxThrowInvalidArgException()
	{
	}

	/// <summary>
	/// Returns 0 whatever happened before.
	/// </summary>
	internal static partial uint GetLastError()
	{
		return default;
	}

	internal static unsafe partial void __ExceptionPtrDestroy(void* p0)
	{
	}

	internal static unsafe partial int VariantCopy(tagVARIANT* p0, tagVARIANT* p1)
	{
		return default;
	}

	internal static unsafe partial void delete(void* p0)
	{
		Marshal.FreeHGlobal((IntPtr)p0);
	}

	internal static partial void _invalid_parameter_noinfo()
	{
	}

	internal static unsafe partial ulong HeapSize(void* p0, uint p1, void* p2)
	{
		// Returns 0, where Windows HeapSize returns the block's size in bytes.
		return default;
	}

	internal static unsafe partial uint ArchiveRead(CArchive* p0, void* p1, uint p2)
	{
		return default;
	}

	internal static unsafe partial void ArchiveWrite(CArchive* p0, void* p1, uint p2)
	{
	}

	internal static unsafe partial ulong ArchiveReadCount(CArchive* p0)
	{
		return default;
	}

	internal static unsafe partial void ArchiveWriteCount(CArchive* p0, ulong p1)
	{
	}

	internal static unsafe partial void CopyExceptionData(awf* p0, awf* p1)
	{
	}

	internal static unsafe partial void __ExceptionPtrCopy(void* p0, void* p1)
	{
	}

	internal static unsafe partial CBCGPBrush* BCGPBrushConstruct(CBCGPBrush* p0)
	{
		return default;
	}

	internal static unsafe partial CPlex* PlexCreate(CPlex** p0, ulong p1, ulong p2)
	{
		return default;
	}

	internal static unsafe partial void PlexFreeDataChain(CPlex* p0)
	{
	}

	internal static unsafe partial int HeapFree(void* p0, uint p1, void* p2)
	{
		Marshal.FreeHGlobal((IntPtr)p2);
		return 1;
	}

	internal static unsafe partial int LoadStringW(HINSTANCE__* p0, uint p1, char* p2, int p3)
	{
		return default;
	}

	internal static unsafe partial HRSRC__* FindResourceW(HINSTANCE__* p0, char* p1, char* p2)
	{
		return default;
	}

	internal static unsafe partial ATL.cr* CStringMakeLower(ATL.cr* p0)
	{
		return default;
	}

	internal static unsafe partial int CStringFind(ATL.cr* p0, char* p1, int p2)
	{
		return default;
	}

	internal static unsafe partial int CStringReplace(ATL.cr* p0, char* p1, char* p2)
	{
		return default;
	}

	internal static unsafe partial ATL.cr* CStringConstruct(ATL.cr* p0, char p1, int p2)
	{
		return default;
	}

	internal static unsafe partial void AtlObjectDestroy(ATL.azm* p0)
	{
	}

	internal static unsafe partial ATL.azm* AtlObjectConstruct(ATL.azm* p0)
	{
		return default;
	}

	internal static unsafe partial void TempBufferInit(ATL.azu* p0, int p1)
	{
	}

	internal static unsafe partial sbyte* TempBufferAllocate(ATL.azu* p0, int p1)
	{
		return default;
	}

	internal static unsafe partial int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7)
	{
		return default;
	}

	internal static unsafe partial void* memmove(void* p0, void* p1, ulong p2)
	{
		// Copies nothing and returns null, unlike C memmove, which copies p2 bytes and returns p0.
		return default;
	}

	internal static unsafe partial void ExceptionDelete(CException* p0)
	{
	}

	internal static unsafe partial int AfxMessageBox(char* p0, uint p1, uint p2)
	{
		return default;
	}

	internal static unsafe partial void StdioFileDestroy(CStdioFile* p0)
	{
	}

	internal static unsafe partial CStdioFile* StdioFileConstruct(CStdioFile* p0)
	{
		return default;
	}

	internal static unsafe partial void CoTaskMemFree(void* p0)
	{
		Marshal.FreeCoTaskMem((IntPtr)p0);
	}

	internal static unsafe partial int SHBindToParent(_ITEMIDLIST* p0, _GUID* p1, void** p2, _ITEMIDLIST** p3)
	{
		return default;
	}

	internal static unsafe partial char* _wcsdup(char* p0)
	{
		return default;
	}

	internal static unsafe partial int SHGetDesktopFolder(IShellFolder** p0)
	{
		return default;
	}

	internal static unsafe partial int GetFileAttributesExW(char* p0, _GET_FILEEX_INFO_LEVELS p1, void* p2)
	{
		return default;
	}

	internal static unsafe partial int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0)
	{
		return default;
	}

	internal static unsafe partial void** __current_exception_context()
	{
		return default;
	}

	/// <summary>
	/// Returns, where the C++ runtime ends the process; abort below also returns.
	/// </summary>
	internal static partial void terminate()
	{
	}

	internal static unsafe partial void** __current_exception()
	{
		return default;
	}

	internal static unsafe partial void* _getFiberPtrId()
	{
		return default;
	}

	internal static partial void _cexit()
	{
	}

	/// <summary>
	/// Returns at once without waiting.
	/// </summary>
	internal static partial void Sleep(uint p0)
	{
	}

	internal static partial void abort()
	{
	}

	internal static partial void __security_init_cookie()
	{
	}

	internal static partial void _Init_thread_wait(uint p0)
	{
	}

	internal static partial void _Init_thread_notify()
	{
	}

	internal static partial void _Init_thread_unlock()
	{
	}

	internal static partial void _Init_thread_lock()
	{
	}
}
