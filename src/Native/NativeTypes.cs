// The native C++ half of Revit2WELROZOAddIn.dll is not rebuilt here: these are the
// structs that the managed half reaches only through pointers, declared empty so that it compiles.
namespace std
{
	/// <summary>
	/// Each struct here has no fields, so in C# sizeof gives 1 and default(T) is a single zero
	/// byte. Pointer arithmetic on these types therefore steps one byte at a time: p + 1 or p[1] on
	/// a std.ff pointer moves one byte. Being unmanaged types, they can still be pointed to.
	/// </summary>
	internal struct AdapterGroupMap { }
	/// <summary>
	/// LevelPairList is the one public struct in namespace std; the rest there are internal.
	/// </summary>
	public struct LevelPairList { }
	internal struct LoopAllocator { }
	internal struct NativeSlotOne { }
	internal struct NativeSlotThree { }
	internal struct NativeSlotTwo { }
	internal struct OpaqueRecord04 { }
	internal struct OpaqueRecord12 { }
	internal struct OpaqueRecord14 { }
	internal struct OpaqueRecord17 { }
	internal struct OpaqueRecord18 { }
	internal struct OpaqueRecord23 { }
	internal struct OpaqueRecord37 { }
	internal struct OpaqueRecord45 { }
	internal struct OpaqueRecord46 { }
	internal struct OpaqueRecord47 { }
	internal struct OpaqueRecord48 { }
	internal struct OpaqueRecord56 { }
	internal struct OpaqueRecord57 { }
	internal struct _Container_base0 { }
	/// <summary>
	/// _Nonscalar_ptr_iterator_tag is passed by value as the last argument of several native
	/// imports. _Scalar_ptr_iterator_tag and random_access_iterator_tag appear in none of them.
	/// </summary>
	internal struct _Nonscalar_ptr_iterator_tag { }
	internal struct _Scalar_ptr_iterator_tag { }
	internal struct aaa { }
	internal struct aab { }
	internal struct aal { }
	internal struct aan { }
	internal struct aap { }
	internal struct aat { }
	internal struct aaw { }
	/// <summary>
	/// aax, abc, fl, nv, pf and yc each nest their own _Node. These are six separate types, so a
	/// pointer to one converts to another only by an explicit cast.
	/// </summary>
	internal struct aax
	{
		internal struct _Node { }
	}
	internal struct aay { }
	internal struct abb { }
	internal struct abc
	{
		internal struct _Node { }
	}
	internal struct abd { }
	internal struct abf { }
	internal struct abg { }
	internal struct abh { }
	internal struct abi { }
	internal struct abj { }
	internal struct abk { }
	internal struct abl { }
	internal struct dq { }
	internal struct dr { }
	internal struct ds { }
	internal struct exception { }
	/// <summary>
	/// std.ff is taken by nine native imports, more than any other struct declared here.
	/// </summary>
	internal struct ff { }
	internal struct fh { }
	internal struct fi { }
	internal struct fk { }
	internal struct fl
	{
		internal struct _Node { }
	}
	internal struct fm { }
	internal struct fq { }
	internal struct ios_base
	{
		internal struct failure { }
	}
	internal struct locale
	{
		internal struct facet { }
	}
	internal struct logic_error { }
	internal struct lq { }
	internal struct lt { }
	internal struct lv { }
	internal struct lw { }
	internal struct ma { }
	internal struct mc { }
	internal struct mi { }
	internal struct mj { }
	internal struct mk { }
	internal struct mt { }
	internal struct mw { }
	internal struct na { }
	internal struct nd { }
	internal struct ng { }
	internal struct ni { }
	internal struct nm { }
	internal struct no { }
	internal struct nq { }
	internal struct nu { }
	internal struct nv
	{
		internal struct _Node { }
	}
	internal struct oc { }
	internal struct of { }
	internal struct oj { }
	internal struct ou { }
	internal struct out_of_range { }
	internal struct ow { }
	internal struct ox { }
	internal struct pc { }
	internal struct pd { }
	internal struct pe { }
	internal struct pf
	{
		internal struct _Node { }
	}
	internal struct ph { }
	internal struct pj { }
	internal struct pk { }
	internal struct pl { }
	internal struct pr { }
	internal struct ps { }
	internal struct pu { }
	internal struct pz { }
	internal struct qc { }
	internal struct qh { }
	internal struct qi { }
	internal struct qj { }
	internal struct random_access_iterator_tag { }
	internal struct re { }
	internal struct rh { }
	internal struct rn { }
	internal struct runtime_error { }
	internal struct st { }
	internal struct sv { }
	internal struct system_error { }
	namespace tr1
	{
		internal struct TrOpaqueRecord01 { }
		internal struct TrOpaqueRecord03 { }
		internal struct TrOpaqueRecord06 { }
		internal struct TrOpaqueRecord08 { }
		internal struct TrOpaqueRecord12 { }
		internal struct TrOpaqueRecord13 { }
		internal struct _Node_base { }
		/// <summary>
		/// The members take 0 to 5 in declaration order, from _N_bol to _N_wbound.
		/// default(_Node_type) is therefore _N_bol, and adding or moving a member changes the
		/// integers handed to native code.
		/// </summary>
		internal enum _Node_type { _N_bol, _N_dot, _N_end, _N_eol, _N_group, _N_wbound }
		internal struct _Root_node { }
		internal struct acv { }
		internal struct acw { }
		internal struct adh { }
		internal struct regex_constants
		{
			/// <summary>
			/// error_type declares no members. Its base type is int, and default(error_type) is 0
			/// with no name attached.
			/// </summary>
			internal enum error_type { }
		}
	}
	internal struct uj { }
	internal struct uk { }
	internal struct ul { }
	internal struct xi { }
	internal struct xj { }
	internal struct xk { }
	internal struct xo { }
	internal struct xp { }
	internal struct xq { }
	internal struct xr { }
	internal struct xy { }
	internal struct yc
	{
		internal struct _Node { }
	}
	internal struct yd { }
	internal struct ye { }
	internal struct yf { }
	internal struct yg { }
	internal struct yh { }
	internal struct yk { }
	internal struct zg { }
	internal struct zh { }
	internal struct zi { }
	internal struct zm { }
	internal struct zn { }
	internal struct zq { }
	internal struct zy { }
	internal struct zz { }
}

/// <summary>
/// These structs sit outside any namespace. None shares a name with a struct in std, so each
/// unqualified name used in the imports resolves to exactly one type.
/// </summary>
internal struct AakIterator { }
internal struct AccAllocator { }
internal struct BufferBlock { }
internal struct COneToOneAdapterGroups { }
internal struct CurveRecordIterator { }
internal struct CurveRecordPointer { }
internal struct EndPointIterator { }
internal struct EndPointLoopAllocator { }
internal struct GAttribute { }
internal struct IntIterator { }
internal struct LoopPointerIterator { }
internal struct MarkerBlock { }
internal struct OpaqueRecord08 { }
internal struct OpaqueRecord11 { }
internal struct OpaqueRecord15 { }
internal struct OpaqueRecord16 { }
internal struct OpaqueRecord20 { }
internal struct OpaqueRecord21 { }
internal struct OpaqueRecord22 { }
internal struct OpaqueRecord31 { }
internal struct OpaqueRecord32 { }
internal struct OpaqueRecord35 { }
internal struct OpaqueRecord36 { }
internal struct OpaqueRecord40 { }
internal struct OpaqueRecord51 { }
internal struct OpaqueRecord52 { }
internal struct OpaqueRecord53 { }
internal struct OpaqueRecord54 { }
internal struct OpaqueRecord55 { }
internal struct Point2DAllocator { }
internal struct Point3DIterator { }
internal struct PointAllocator { }
internal struct PointPositionIterator { }
internal struct PointVectorIterator { }
internal struct Pt2D { }
internal struct Pt2DIterator { }
internal struct Pt3D { }
internal struct Pt3DCursor { }
internal struct StorageBlock { }
/// <summary>
/// iwAddElementEDO takes two pointers to this struct, the only public one declared outside a
/// namespace.
/// </summary>
public struct _IW_STRUCT { }
internal struct aac { }
internal struct abe { }
internal struct abn { }
internal struct abo { }
internal struct abr { }
internal struct abt { }
internal struct abz { }
internal struct acb { }
internal struct ace { }
internal struct acn { }
internal struct acy { }
internal struct adj { }
internal struct adk { }
internal struct dh { }
internal struct zj { }
internal struct zk { }
internal struct zl { }
/// <summary>
/// GVariant and ggp each nest a type. kgx and kgs take GVariant pointers and kty takes ggp.aad
/// pointers, while GVariant.Type, an empty enum, is taken by no import.
/// </summary>
internal struct GVariant { internal enum Type { } }
internal struct ggp { internal struct aad { } }
internal struct c { internal struct acz { } }
/// <summary>
/// This is an enum with no members, and its type is unrelated to the struct COneToOneAdapterGroups
/// despite the similar name.
/// </summary>
internal enum OneToOneAdapterGroup { }

namespace Revit2WELROZOAddIn
{
	/// <summary>
	/// Both exporters nest a type named axisdataitem. The two are distinct, so a pointer to one is
	/// not accepted where the other is expected.
	/// </summary>
	internal struct CCartesianAxisGridExporter { internal struct axisdataitem { } }
	internal struct CPolarAxisGridExporter { internal struct axisdataitem { } }
	/// <summary>
	/// CElementExportOptions, CTransforDataSet and GIGMSFile are public; the rest of this namespace
	/// is internal.
	/// </summary>
	public struct CElementExportOptions { }
	internal struct CFloorRange { }
	public struct CTransforDataSet { }
	internal struct GeometryUtil
	{
		/// <summary>
		/// The members are numbered 0 to 5 in order. Unknown is 0, which is also the value of
		/// default(SolidType), and Sweep is 3.
		/// </summary>
		internal enum SolidType { Unknown, Extrusion, Blend, Sweep, SweptBlend, Revolution }
		internal struct EndPointWidthLoop { }
	}
	public struct GIGMSFile { }
	internal struct curverecord { }
	internal struct inters { }
	internal struct intersangle { }
	internal struct recorditem { }
}
