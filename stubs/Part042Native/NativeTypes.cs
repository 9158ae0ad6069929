// Stand-in for the native types of the host application and its C++ runtime that 042's Module1 names.
// They are opaque here: the code only passes pointers to them to the host's native functions.

using System.Runtime.InteropServices;

namespace ATL.ATLImplementationDetails
{
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAtlStringMgrStaticInitializer { }
}

namespace ATL
{
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAtlComModule { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAtlReleaseManagedClassFactories { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct CAtlStringMgr { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct CComBSTR { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct CComCriticalSection { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct CComTypeInfoHolder
	{
		[StructLayout(LayoutKind.Sequential)]
		internal struct stringdispid { }
	}
	[StructLayout(LayoutKind.Sequential)]
	internal struct CComVariant { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct CFileTimeSpan { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct CHandle { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct CNilStringData { }
	/// <summary>
	/// Empty, so sizeof is 1 byte in C#, where ATL's CTime holds a 64-bit time value.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct CTime { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct IAtlStringMgr { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct acb { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct acv { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct acx { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct acz { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct adb { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct ade { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct adg { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct adi { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct adk { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct adm { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct ado { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct adq { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct ads { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct adu { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct adw { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct ady { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct aea { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct aec { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct aee { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct aeg { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct aei { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct aek { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct aem { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct aeo { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct azm { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct azu { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct baf { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct bah { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct bai { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct baj { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct bak { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct bal { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct bam { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct cr { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct cs { }
}

[StructLayout(LayoutKind.Sequential)]
internal struct AppDirID { }
[StructLayout(LayoutKind.Sequential)]
internal struct CArchive { }
[StructLayout(LayoutKind.Sequential)]
internal struct CBCGPBrush { }
[StructLayout(LayoutKind.Sequential)]
internal struct CBCGPChartValue { }
[StructLayout(LayoutKind.Sequential)]
internal struct CBCGPDiagramItemID { }
[StructLayout(LayoutKind.Sequential)]
internal struct CBCGPGaugeColors { }
[StructLayout(LayoutKind.Sequential)]
internal struct CBCGPGaugeLevelBarColors { }
[StructLayout(LayoutKind.Sequential)]
internal struct CBCGPGaugeRangeColors { }
[StructLayout(LayoutKind.Sequential)]
internal struct CBCGPGaugeScaleColors { }
[StructLayout(LayoutKind.Sequential)]
internal struct CBCGPPoint { }
[StructLayout(LayoutKind.Sequential)]
internal struct CBCGPPointsArray { }
[StructLayout(LayoutKind.Sequential)]
internal struct CBCGPRect { }
[StructLayout(LayoutKind.Sequential)]
internal struct CBCGPRestoredTabInfo { }
[StructLayout(LayoutKind.Sequential)]
internal struct CCNCMachine { }
[StructLayout(LayoutKind.Sequential)]
internal struct CDorririaInterface { }
[StructLayout(LayoutKind.Sequential)]
internal struct CDumpContext { }
[StructLayout(LayoutKind.Sequential)]
internal struct CException { }
[StructLayout(LayoutKind.Sequential)]
internal struct CObject { }
[StructLayout(LayoutKind.Sequential)]
internal struct CPlex { }
[StructLayout(LayoutKind.Sequential)]
internal struct CStdioFile { }
[StructLayout(LayoutKind.Sequential)]
internal struct CStringResources { }
[StructLayout(LayoutKind.Sequential)]
internal struct HASPdata { }
[StructLayout(LayoutKind.Sequential)]
internal struct HINSTANCE__ { }
[StructLayout(LayoutKind.Sequential)]
internal struct HRSRC__ { }
[StructLayout(LayoutKind.Sequential)]
internal struct HWND__ { }
[StructLayout(LayoutKind.Sequential)]
internal struct IDataObject { }
[StructLayout(LayoutKind.Sequential)]
internal struct IDropTarget { }
[StructLayout(LayoutKind.Sequential)]
internal struct IShellFolder { }
[StructLayout(LayoutKind.Sequential)]
internal struct LicenseType { }
[StructLayout(LayoutKind.Sequential)]
internal struct LicenseUserType { }
[StructLayout(LayoutKind.Sequential)]
internal struct MCLicenseInfo { }
[StructLayout(LayoutKind.Sequential)]
internal struct Matrix33 { }
[StructLayout(LayoutKind.Sequential)]
internal struct NCI_GCODE { }
[StructLayout(LayoutKind.Sequential)]
internal struct P3D { }
[StructLayout(LayoutKind.Sequential)]
internal struct Plane
{
	[StructLayout(LayoutKind.Sequential)]
	internal struct Link { }
}
[StructLayout(LayoutKind.Sequential)]
internal struct PlaneClass { }
[StructLayout(LayoutKind.Sequential)]
internal struct PlaneID { }
[StructLayout(LayoutKind.Sequential)]
internal struct ProductLevel { }
[StructLayout(LayoutKind.Sequential)]
internal struct SldHoleCustomSegmentParams { }
[StructLayout(LayoutKind.Sequential)]
internal struct TokenRequest { }
[StructLayout(LayoutKind.Sequential)]
internal struct TpOpMgr { }
[StructLayout(LayoutKind.Sequential)]
internal struct XmlWriter { }
/// <summary>
/// A struct here, while in Windows it is an enum passed by value, so default gives an empty struct
/// rather than the enum's zero member.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct _GET_FILEEX_INFO_LEVELS { }
[StructLayout(LayoutKind.Sequential)]
internal struct _ITEMIDLIST { }
/// <summary>
/// Empty and 1 byte long, where the Windows CRITICAL_SECTION takes 40 bytes on 64-bit, so it cannot
/// serve as real storage for one.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct _RTL_CRITICAL_SECTION { }
[StructLayout(LayoutKind.Sequential)]
internal struct __std_exception_data { }
[StructLayout(LayoutKind.Sequential)]
internal struct _bstr_t
{
	[StructLayout(LayoutKind.Sequential)]
	internal struct Data_t { }
}
[StructLayout(LayoutKind.Sequential)]
internal struct _iobuf { }
[StructLayout(LayoutKind.Sequential)]
internal struct _s__ThrowInfo { }
[StructLayout(LayoutKind.Sequential)]
internal struct _variant_t { }
[StructLayout(LayoutKind.Sequential)]
internal struct awf { }
[StructLayout(LayoutKind.Sequential)]
internal struct bas { }
[StructLayout(LayoutKind.Sequential)]
internal struct ent { }
[StructLayout(LayoutKind.Sequential)]
internal struct ent_tp { }
[StructLayout(LayoutKind.Sequential)]
internal struct ld { }
[StructLayout(LayoutKind.Sequential)]
internal struct op_group { }
[StructLayout(LayoutKind.Sequential)]
internal struct operation { }
[StructLayout(LayoutKind.Sequential)]
internal struct tagOFNW { }
/// <summary>
/// Empty and 1 byte long, where a Windows VARIANT takes 16 bytes on 32-bit and 24 bytes on 64-bit.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct tagVARIANT { }
/// <summary>
/// Empty, where the C tm holds nine int fields (36 bytes) for the broken-down time.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct tm { }
[StructLayout(LayoutKind.Sequential)]
internal struct type_info { }
[StructLayout(LayoutKind.Sequential)]
internal struct version_header { }
/// <summary>
/// Empty and 1 byte long, where a Windows GUID takes 16 bytes; no identifier can be read or written
/// through it.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct _GUID { }
/// <summary>
/// Empty, with no vtable pointer as its first field, unlike COM's IUnknown, so no interface method
/// can be reached through it.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct IUnknown { }
[StructLayout(LayoutKind.Sequential)]
internal struct _EXCEPTION_POINTERS { }

namespace Cnc.Tool
{
	[StructLayout(LayoutKind.Sequential)]
	internal struct IInternalToolSystem { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct LATHETOOL { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct TlToolLathe { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct TpPartOpList { }
}

namespace a
{
	[StructLayout(LayoutKind.Sequential)]
	internal struct je { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct wo { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct xf { }
}

namespace b
{
	[StructLayout(LayoutKind.Sequential)]
	internal struct LanguageSupport { }
}

namespace i
{
	[StructLayout(LayoutKind.Sequential)]
	internal struct __clr_placement_new_t { }
}

namespace l
{
	[StructLayout(LayoutKind.Sequential)]
	internal struct __clr_placement_new_t { }
}

namespace std
{
	[StructLayout(LayoutKind.Sequential)]
	internal struct _Container_base0 { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct _Container_base12 { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct _Container_proxy { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct _Fake_allocator { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct _Fake_proxy_ptr_impl { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct _Iterator_base0 { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct _Iterator_base12 { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct _One_then_variadic_args_t { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct _Ref_count_base { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct _Zero_then_variadic_args_t { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct azs { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct azt { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct azx { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct azy { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct azz { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct baa { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct bac { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct ed { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct en { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct eo { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct exception_ptr { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct fh { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct fv
	{
		[StructLayout(LayoutKind.Sequential)]
		internal struct _Bxty { }
	}
	[StructLayout(LayoutKind.Sequential)]
	internal struct fx { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct ga
	{
		[StructLayout(LayoutKind.Sequential)]
		internal struct _Bxty { }
	}
	[StructLayout(LayoutKind.Sequential)]
	internal struct gc { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct gf { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct gg { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct iw { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct ix { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct jp { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct jq
	{
		[StructLayout(LayoutKind.Sequential)]
		internal struct _Copy_tag { }
	}
	[StructLayout(LayoutKind.Sequential)]
	internal struct jz { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct ki { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct kv { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct kw { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct kx { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct ky { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct kz { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct la { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct ls { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct lt { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct lz { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct mk { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct mt { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct mz { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct na { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct nb { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct ne { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct nq { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct nr { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct ns { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct nt { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct oa { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct ob { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct oc { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct od { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct ol { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct ow { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct ox { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct oy { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct oz { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct ph { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct pj { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct pk { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct qc { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct qu { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct qv { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct rj { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct sh { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct si { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct sj { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct sk { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct to { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct tx { }
	[StructLayout(LayoutKind.Sequential)]
	internal struct bab { }
}

namespace u
{
	[StructLayout(LayoutKind.Sequential)]
	internal struct __clr_placement_new_t { }
}

namespace y
{
	[StructLayout(LayoutKind.Sequential)]
	internal struct __clr_placement_new_t { }
}

