// Types that the module's code names and no file holds. Those used only behind a pointer are
// opaque; the others carry just the members that the code uses.

namespace ATL
{
  namespace ATLImplementationDetails
  {
    internal struct CAtlStringMgrStaticInitializer { }
  }
  internal struct CAtlReleaseManagedClassFactories { }
  internal struct CAtlStringMgr { }
  internal struct CComBSTR { }
  internal struct CComCriticalSection { }
  internal struct CComTypeInfoHolder
  {
    internal struct stringdispid { }
  }
  internal struct CComVariant { }
  internal struct CFileTimeSpan { }
  internal struct CHandle { }
  internal struct CNilStringData { }
  internal struct IAtlStringMgr { }
  internal struct ayo { }
  internal struct ayq { }
  internal struct ays { }
  internal struct ayu { }
  internal struct ayw { }
  internal struct ayy { }
  internal struct aza { }
  internal struct azc { }
  internal struct aze { }
  internal struct azg { }
  internal struct azi { }
  internal struct azk { }
  internal struct azm { }
  internal struct azo { }
  internal struct azq { }
  internal struct azs { }
  internal struct azu { }
  internal struct azw { }
  internal struct azy { }
  internal struct baa { }
  internal struct bac { }
  internal struct bae { }
  internal struct bag { }
}
internal struct AcCmEntityColor { }
internal struct AcCmTransparency { }
/// <summary>
/// Four UTF-16 string pointers describe the property. subProperties is held by value as a bdd,
/// whose data points back at AcDMMEPlotProperty values, so a property can carry nested properties
/// of its own type to any depth.
/// </summary>
internal unsafe struct AcDMMEPlotProperty { public char* name, value, type, unit, nameSpace; public bdd subProperties; }
internal struct AcDMMNode { }
internal struct AcDMMWideString { }
/// <summary>
/// Holds four UTF-16 string pointers and nothing else, so whatever they address must outlive the
/// struct.
/// </summary>
internal unsafe struct AcDMMXMLAttribute { public char* name, value, nameSpace, nameSpaceUrl; }
namespace AcDb
{
  /// <summary>
  /// ForRead is 0 and ForWrite is 1 by declared order, and reordering the members swaps those
  /// numbers.
  /// </summary>
  internal enum OpenMode { ForRead, ForWrite }
}
internal struct AcDbBlockTable { }
internal struct AcDbBlockTableRecord { }
internal struct AcDbDatabase { }
internal struct AcDbDimData { }
internal struct AcDbDimension { }
internal struct AcDbEntity { }
internal struct AcDbIdMapping { }
internal struct AcDbLayerTable { }
internal struct AcDbLayerTableRecord { }
internal struct AcDbLinetypeTable { }
internal struct AcDbObject { }
/// <summary>
/// An id is a single pointer wide, and a default id has a null stub.
/// </summary>
internal unsafe struct AcDbObjectId { public AcDbStub* stub; }
internal struct AcDbObjectReactor { }
internal struct AcDbStub { }
internal struct AcDbSymbolTable { }
internal struct AcDbSymbolTableRecord { }
internal struct AcDbText { }
internal struct AcDbViewportTable { }
internal struct AcEditorReactor { }
internal struct AcGeMatrix3d { }
internal struct AcGePoint3d { }
namespace AcRx
{
  /// <summary>
  /// kRetOK is the only member and has the value 0.
  /// </summary>
  internal enum AppRetCode { kRetOK }
}
internal struct AcRxClass { }
internal struct AcRxDbxApp { }
internal struct AcRxEventReactor { }
internal struct AcRxObject { }
/// <summary>
/// Only the buffer pointer is declared, so copying the struct copies the pointer and not the
/// characters.
/// </summary>
internal unsafe struct AcString { public char* buffer; }
internal struct AcXrefSubCommand { }
namespace Acad
{
  /// <summary>
  /// Values run from 0 to 4 in declared order, so eOk is 0 and eDuplicateName is 4, and inserting a
  /// member renumbers every later one.
  /// </summary>
  internal enum ErrorStatus { eOk, eNullId, eErased, eNotFound, eDuplicateName }
}
/// <summary>
/// The camera engine takes location minus target as the view direction. When the two points are
/// equal in x, y and z, the direction is zero and the view is left unset.
/// </summary>
internal struct AnimationCamera { public sPoint location, target; }
internal struct AnimationPath { }
namespace Autodesk
{
  namespace ADPDesktopSDK
  {
    internal struct ADPLibraryManager
    {
      internal struct ADPLibraryEntry { }
    }
    internal struct ADPString { }
    internal struct ADPStringImpl { }
    internal struct AdpLock { }
    internal struct Facet
    {
      internal struct Base { }
      internal struct Browser { }
      internal struct Component { }
      internal struct Content { }
      internal struct Core { }
      internal struct Device { }
      internal struct Entitlement { }
      internal struct Geo { }
      internal struct Http { }
      internal struct Operation { }
      internal struct Product { }
      internal struct User { }
    }
    internal struct FindData { }
    internal struct Finder { }
    internal struct JsonValue { }
    internal struct JsonValueImpl
    {
      internal struct ValueType
      {
        /// <summary>
        /// Null is 0 and the values rise in declared order to Object at 5.
        /// </summary>
        internal enum Type { Null, Number, Bool, String, Array, Object }
      }
    }
    internal struct LibraryMessageSender { }
    internal struct LibraryMessageSenderADPSDKWrapper { }
    internal struct LibraryPathManager { }
    internal struct MessageSender { }
    internal struct Path { }
    namespace STLUtils
    {
      internal struct ta
      {
        internal struct FuntionPtr { }
      }
      internal struct tu
      {
        internal struct FuntionPtr { }
      }
    }
    internal struct StdMutex { }
    namespace WinSecurity
    {
      /// <summary>
      /// SecurityDescriptorSID is the only member and has the value 0.
      /// </summary>
      internal enum SIDType { SecurityDescriptorSID }
    }
    namespace gu
    {
      namespace __l2
      {
        internal struct Data { }
      }
    }
    namespace gv
    {
      namespace __l2
      {
        internal struct nt { }
      }
    }
    namespace gw
    {
      namespace __l2
      {
        internal struct nu { }
      }
    }
  }
}
/// <summary>
/// The identifier is a single 64-bit integer, so it copies and compares as a plain number.
/// </summary>
internal struct CADObjectIdentifier { public long id; }
internal struct CAcExtensionModule { }
internal struct CAdUiPathname { }
internal struct CC3d181_ARXApp { }
internal struct CDumpContext { }
internal struct CEdReactor { }
internal struct COleObjectFactory { }
internal struct CRuntimeClass { }
internal struct CSavXml
{
  internal struct XmlItem { }
}
internal struct CSimpleList { }
internal struct CSurfaceEdgeReactor { }
internal struct CVTCriticalSection { }
internal struct Cad3dObjectData { }
internal struct DrawingSettings { }
/// <summary>
/// The polyline is held by value, so the entity's vertex chain starts at pline.vertices.
/// </summary>
internal struct DwgEntityPLine { public sPLine pline; }
internal struct HINSTANCE__ { }
internal struct HWND__ { }
/// <summary>
/// The arms list is held by value. Its head is the first arm seen as a StructHeader, which works
/// because JunctionArm begins with its next link.
/// </summary>
internal struct Junction { public LinkedList arms; }
/// <summary>
/// next comes first so that an arm lines up with StructHeader and can be walked as a generic list
/// entry, and a null next ends the arms.
/// </summary>
internal unsafe struct JunctionArm { public JunctionArm* next; }
internal struct JunctionArmSideValues { }
internal struct JunctionRoundabout { }
internal struct JunctionSurfaceLineConfig { }
/// <summary>
/// head points at the first entry, or is null when the list is empty. Each entry must start with a
/// StructHeader so that the links can be followed without knowing the entry type, as the example
/// does when it casts entries while walking the list.
/// </summary>
internal unsafe struct LinkedList { public StructHeader* head; }
/// <summary>
/// The drive engine refuses an entry whose name is null and copies at most 63 characters from it.
/// </summary>
internal unsafe struct ObjectMapEntry { public char* name; }
internal struct Path3DAnimateFuncData { }
/// <summary>
/// vehicle is an inline field of 64 chars, 128 bytes. For a header made by the drive engine, the
/// header is zeroed first and at most 63 chars are written, so vehicle[63] stays zero and the name
/// is terminated. command holds the last sub-command applied, set first by positioning and then by
/// each drag.
/// </summary>
internal unsafe struct PathHeader { public fixed char vehicle[64]; public int command; }
/// <summary>
/// When a camera stays fixed, the camera engine copies point into the camera's target.
/// </summary>
internal struct PathPoint { public sPoint point; }
internal struct SavoyHeader { }
/// <summary>
/// Only the link is declared. Any struct that begins with a pointer to the next entry can be
/// chained through it, and a null next marks the last entry.
/// </summary>
internal unsafe struct StructHeader { public StructHeader* next; }
internal struct WaypointAttribute { }
internal struct _Collvec { }
internal struct _RTL_CRITICAL_SECTION { }
/// <summary>
/// _Placeholder is pointer-sized, so the struct takes exactly one pointer.
/// </summary>
internal struct _iobuf { internal nint _Placeholder; }
internal enum adlsdkStatus { NoStatus, Refused }
internal struct bbz { }
internal struct bcb { }
/// <summary>
/// Like bdd, this is a data pointer followed by three int lengths, but its elements are
/// AcDMMWideString values, which stay opaque.
/// </summary>
internal unsafe struct bcc { public AcDMMWideString* data; public int physicalLength, logicalLength, growLength; }
/// <summary>
/// A data pointer to AcDMMEPlotProperty values followed by three int lengths. Because a bdd is
/// embedded in AcDMMEPlotProperty, the two types nest inside each other.
/// </summary>
internal unsafe struct bdd { public AcDMMEPlotProperty* data; public int physicalLength, logicalLength, growLength; }
internal struct bmn { }
internal struct boi { }
internal struct boj { }
internal struct bqu { }
internal struct brl { }
internal struct brm { }
internal struct bt
{
  internal struct __clr_placement_new_t { }
}
/// <summary>
/// Size fixes the struct at 352 bytes, though the declared fields need only 40: 8 for id, 4 for
/// type plus 4 of padding, 16 for start and end, and 8 for the vertex pointer inside alignment. The
/// undeclared tail keeps sizeof, and the offset of anything placed after the struct, at the full
/// size.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 352)] internal struct cBaseLine { public CADObjectIdentifier id; public int type; public double start, end; public DwgEntityPLine alignment; }
/// <summary>
/// Size fixes the struct at 1104 bytes. baseLine fills offsets 0 to 351, data sits at offset 352,
/// and the remaining bytes are undeclared space.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1104)] internal unsafe struct cCorridorAlignment { public cBaseLine baseLine; public cCorridorData* data; }
internal struct cCorridorData { }
/// <summary>
/// Pairs a pointer to sPLine values with an unsigned count, so the count can't be negative.
/// </summary>
internal unsafe struct cFeatureLineArray { public sPLine* lines; public uint count; }
/// <summary>
/// path is 260 UTF-16 units held inline, 520 bytes, so the text travels with each copy of the
/// struct, unlike the pointer-only strings elsewhere.
/// </summary>
internal unsafe struct cFilePath { public fixed char path[260]; }
internal struct cKrxBase { }
internal struct cSpline { public int dimensions; }
internal struct cq
{
  internal struct __clr_placement_new_t { }
}
internal struct dk
{
  internal struct __clr_placement_new_t { }
}
internal struct ey
{
  internal struct __clr_placement_new_t { }
}
namespace gd
{
  namespace __l2
  {
    internal struct bot { }
    internal struct bov { }
    internal struct bow { }
  }
}
namespace gj
{
  namespace __l2
  {
    namespace _Ext
    {
    }
    internal struct bqt { }
  }
}
namespace k
{
  internal struct bls { }
  internal struct bma { }
  internal struct hx { }
  internal struct ie { }
  internal struct jp { }
  internal struct ju { }
  internal struct jv { }
  internal struct ka { }
  internal struct kj { }
  internal struct km { }
  internal struct lb { }
  internal struct lx { }
  internal struct mb { }
  internal struct vi { }
}
namespace nlohmann
{
  namespace json_abi_v3_12_0
  {
    namespace detail
    {
      internal struct acv { }
      internal struct agl { }
      internal struct from_json_fn { }
      internal struct json_default_base { }
      internal struct oc { }
      internal struct position_t { }
      internal struct primitive_iterator_t { }
      /// <summary>
      /// byte is the underlying type and no member is named, so each value is a plain number from 0
      /// to 255.
      /// </summary>
      internal enum value_t : byte { }
      internal struct ve { }
      internal struct zg { }
      internal struct zi { }
    }
    internal struct su
    {
      internal struct data { }
    }
  }
}
internal struct resbuf { }
/// <summary>
/// For example, row 2, column 1 is m[9], and because points are columns, a point is multiplied on
/// the right of the matrix.
/// </summary>
internal unsafe struct sMatrix { public fixed double m[16]; } // row r, column c at m[r * 4 + c]; points are columns
/// <summary>
/// The chain ends at a vertex whose next is null, and a null vertices pointer means the polyline
/// has no vertices.
/// </summary>
internal unsafe struct sPLine { public sPLineVertex* vertices; } // a list: a vertex starts with its link, as every list entry
/// <summary>
/// next sits at offset 0 so that the vertex matches StructHeader. point starts at offset 8 and
/// bulge at 32, for 40 bytes in all.
/// </summary>
internal unsafe struct sPLineVertex { public sPLineVertex* next; public sPoint point; public double bulge; }
/// <summary>
/// Three doubles with no padding between them, 24 bytes.
/// </summary>
internal struct sPoint { public double x, y, z; }
namespace std
{
  internal struct _Container_base0 { }
  internal struct _Facet_base { }
  internal struct _Fake_allocator { }
  internal struct _Fake_proxy_ptr_impl { }
  internal struct _Generic_error_category { }
  internal struct _Iterator_base0 { }
  internal struct _Iterator_base12 { }
  internal struct _Node_assert { }
  internal enum _Node_flags { }
  internal struct _Node_type { }
  internal struct _One_then_variadic_args_t { }
  internal struct _Ref_count_base { }
  internal struct _Root_node { }
  internal struct _System_error_category { }
  internal struct _System_error_message { }
  internal struct _Zero_then_variadic_args_t { }
  internal struct aad { }
  internal struct aae { }
  internal struct aaf { }
  internal struct aah { }
  internal struct aai { }
  internal struct aaj { }
  internal struct aak { }
  internal struct aal { }
  internal struct aam { }
  internal struct aan { }
  internal struct aao { }
  internal struct aap { }
  internal struct aaq { }
  internal struct aas { }
  internal struct aat { }
  internal struct aav { }
  internal struct aaw { }
  internal struct aax { }
  internal struct aaz { }
  internal struct aba { }
  internal struct abb { }
  internal struct abc { }
  internal struct abd { }
  internal struct abe { }
  internal struct abf { }
  internal struct abn { }
  internal struct abo { }
  internal struct abq { }
  internal struct abr { }
  internal struct aby
  {
    internal struct _Bxty { }
  }
  internal struct acd { }
  internal struct acf { }
  internal struct acg { }
  internal struct ach { }
  internal struct aci { }
  internal struct acj { }
  internal struct acm { }
  internal struct acq { }
  internal struct acr { }
  internal struct adb
  {
    internal struct _Bxty { }
  }
  internal struct adi { }
  internal struct adj { }
  internal struct adt { }
  internal struct adv { }
  internal struct adw { }
  internal struct adx
  {
    internal struct _Grp_t { }
  }
  internal struct ady
  {
    internal struct _Grp_t { }
  }
  internal struct adz
  {
    internal struct _Grp_t { }
  }
  internal struct aea
  {
    internal struct _Grp_t { }
  }
  internal struct aeu { }
  internal struct aev { }
  internal struct aex { }
  internal struct aez { }
  internal struct afc { }
  internal struct afy { }
  internal struct aga { }
  internal struct agc { }
  internal struct agf { }
  internal struct agh { }
  internal struct agk { }
  internal struct agr { }
  internal struct ags { }
  internal struct agt { }
  internal struct agu { }
  internal struct agv { }
  internal struct agw { }
  internal struct agx { }
  internal struct agy { }
  internal struct agz { }
  internal struct aha { }
  internal struct ahb { }
  internal struct ahc { }
  internal struct ahe { }
  internal struct ahg { }
  internal struct ahy { }
  internal struct aia { }
  internal struct aic { }
  internal struct aif { }
  internal struct aii { }
  internal struct ain { }
  internal struct air { }
  internal struct aiu { }
  internal struct aiv { }
  internal struct aiw { }
  internal struct aix { }
  internal struct aiy { }
  internal struct aiz { }
  internal struct ajh { }
  internal struct akq { }
  internal struct akr { }
  internal struct alj { }
  internal struct aly { }
  internal struct ami { }
  internal struct amp { }
  internal struct amq { }
  internal struct amu { }
  internal struct amv { }
  internal struct amw { }
  internal struct amx { }
  internal struct amy { }
  internal struct ana { }
  internal struct anb { }
  internal struct anc { }
  internal struct anf { }
  internal struct ang { }
  internal struct anh { }
  internal struct anj { }
  internal struct ank { }
  internal struct anl { }
  internal struct any { }
  internal struct aqt { }
  internal struct aqv { }
  internal struct ara { }
  internal struct arb { }
  internal struct arc { }
  internal struct ard { }
  internal struct are { }
  internal struct arf { }
  internal struct arh { }
  internal struct auw { }
  internal struct bom { }
  internal struct bon { }
  internal struct boq { }
  internal struct bos { }
  internal struct bou { }
  internal struct box { }
  internal struct boy { }
  internal struct boz { }
  internal struct bpa { }
  internal struct bpb { }
  internal struct bpc { }
  internal struct bpf { }
  internal struct bqo { }
  internal struct bqp { internal long _Ptr; }
  internal struct bqx { }
  internal struct bqy { }
  internal struct bra { }
  internal struct brc { }
  internal struct brd { }
  internal struct error_category
  {
    internal struct _Addr_storage { }
  }
  internal struct error_code { }
  internal struct error_condition { }
  internal struct exception_ptr { }
  namespace filesystem
  {
    internal struct path { }
  }
  internal struct ios_base { internal int _Fmtfl; }
  internal struct memory_order { }
  internal struct mm { }
  internal struct mo { }
  internal struct mp { }
  internal struct mq { }
  internal struct ms { }
  internal struct nq { internal long _Ptr; }
  internal struct nr { }
  internal struct od { }
  internal struct of { }
  internal struct pg { }
  internal struct ph { }
  internal struct piecewise_construct_t { }
  internal struct pr { }
  internal struct px { }
  internal struct qr { }
  internal struct qs { }
  internal struct rd { }
  namespace regex_constants
  {
    internal enum match_flag_type { }
    internal enum syntax_option_type { }
  }
  internal struct rf { }
  internal struct rp { }
  internal struct rr { }
  internal struct sc { }
  internal struct si { }
  internal struct sn { }
  internal struct so { }
  internal struct sp { }
  internal struct sr { }
  internal struct st { }
  internal struct sw { }
  internal struct tb { }
  internal struct tf { }
  internal struct tg { }
  internal struct th { }
  internal struct tj { }
  internal struct tl { }
  internal struct tp { }
  internal struct tw { }
  internal struct tz { }
  internal struct ur { }
  internal struct uu { }
  internal struct uz { }
  internal struct va { }
  internal struct vf { }
  internal struct vh { }
  internal struct vj { }
  internal struct vp { }
  internal struct vq { }
  internal struct vr { }
  internal struct vs { }
  internal struct vt { }
  internal struct vu { }
  internal struct vv { }
  internal struct vw { }
  internal struct vx { }
  internal struct vy { }
  internal struct vz { }
  internal struct wa { }
  internal struct wb { }
  internal struct wc { }
  internal struct wd { }
  internal struct we { }
  internal struct wf { }
  internal struct wg { }
  internal struct wh { }
  internal struct wj { }
  internal struct wk { }
  internal struct wl { }
  internal struct wm { }
  internal struct wn { }
  internal struct wo { }
  internal struct wq { }
  internal struct xs { }
  internal struct yr { }
  internal struct ys { }
  internal struct yt { }
  internal struct yv { }
  internal struct yw { }
  internal struct yx { }
  internal struct yy { }
  internal struct yz { }
  internal struct za { }
  internal struct zb { }
  internal struct zc { }
  internal struct zd { }
  internal struct ze { }
  internal struct zh { }
  internal struct zr { }
  internal struct zs { }
  internal struct zt { }
  internal struct zx { }
}
internal struct tagMSG { }
internal struct tagVARIANT { }
internal struct type_info { }
internal struct vspaFeatureLineSelectJig { }
