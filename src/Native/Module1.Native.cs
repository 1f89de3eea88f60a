// The native C++ half of Revit2WELROZOAddIn.dll is not rebuilt here: these are the
// functions that the managed half calls with native arguments, declared the way Module1.cs declares
// the add-in's native imports. Nothing in these sources runs them.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using std;

internal partial class Module1
{
	/// <summary>
	/// All imports in this file carry the same set of attributes. Cdecl makes the caller pop the
	/// arguments on 32-bit x86 and has no effect on x64, which has a single convention.
	/// SetLastError=true makes the runtime save the thread's Win32 error code right after the call.
	/// Marshal.GetLastWin32Error returns that code, and a later call with the same setting replaces
	/// it, so read it straight after the call. jou takes two intersangle pointers, passed as raw
	/// addresses with nothing copied.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void jou(Revit2WELROZOAddIn.intersangle* _Ptr, Revit2WELROZOAddIn.intersangle* _Val);

	/// <summary>
	/// Same shape as jou, with inters in place of intersangle. A pointer taken from a field of a
	/// managed object must stay inside a fixed block for the whole call, since the collector may
	/// otherwise move the object.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void jov(Revit2WELROZOAddIn.inters* _Ptr, Revit2WELROZOAddIn.inters* _Val);

	/// <summary>
	/// SuppressUnmanagedCodeSecurity makes the .NET Framework skip the stack walk for
	/// unmanaged-code permission on each call, and MethodImplOptions.Unmanaged marks the
	/// implementation as native. jnl takes a std.ou pointer, the same type jtv takes, so one
	/// pointer serves both without a cast.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void jnl(std.ou* a);

	/// <summary>
	/// Takes a single std.fm pointer and returns nothing, so any effect of the call shows only
	/// through the memory behind that pointer and the saved error code.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void jnm(std.fm* a);

	/// <summary>
	/// Returns a pointer of the same type as its three pointer arguments. b is a C# long, always 64
	/// bits whatever the process bitness, and c is an empty struct passed by value.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe Revit2WELROZOAddIn.intersangle* jpp(Revit2WELROZOAddIn.intersangle* _First, Revit2WELROZOAddIn.intersangle* _Last, Revit2WELROZOAddIn.intersangle* _Dest, std.no* _Al, long b, std._Nonscalar_ptr_iterator_tag c);

	/// <summary>
	/// The inters counterpart of jpp, with std.nq where jpp has std.no. The returned value is a
	/// plain address that the garbage collector neither tracks nor updates.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe Revit2WELROZOAddIn.inters* jps(Revit2WELROZOAddIn.inters* _First, Revit2WELROZOAddIn.inters* _Last, Revit2WELROZOAddIn.inters* _Dest, std.nq* _Al, long b, std._Nonscalar_ptr_iterator_tag c);

	/// <summary>
	/// OpaqueRecord15 and OpaqueRecord21 here are the global structs, not members of namespace std.
	/// The OpaqueRecord numbers declared in std and those declared globally do not overlap, so each
	/// number names exactly one type.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void jqf(std.pz* _Alval, OpaqueRecord15* _Pdest, OpaqueRecord21* _Src);

	/// <summary>
	/// Shares std.no and intersangle with jpp. prh below repeats this shape with std.nq and inters,
	/// as jps does for jpp.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void prg(std.no* _Alval, Revit2WELROZOAddIn.intersangle* _Pdest, Revit2WELROZOAddIn.intersangle* _Src);

	/// <summary>
	/// All of these structs are empty, yet C# treats each one as its own pointer type. Passing an
	/// intersangle pointer where an inters pointer is expected therefore fails to compile unless it
	/// is cast.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void prh(std.nq* _Alval, Revit2WELROZOAddIn.inters* _Pdest, Revit2WELROZOAddIn.inters* _Src);

	/// <summary>
	/// Two std.ff pointers and two 64-bit unsigned counts. A negative value reaches the native side
	/// only through an unchecked cast, which turns -1 into 18446744073709551615.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.ff* jbw(std.ff* a, std.ff* _Right, ulong _Roff, ulong _Count);

	/// <summary>
	/// Nine imports take std.ff pointers: jbw, pqy, prt, kjx, kmx, ktl, ktr, lfy and lja. pqy
	/// returns the same type as its two arguments.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.ff* pqy(std.ff* a, std.ff* _Right);

	/// <summary>
	/// iyg takes std.fi and jsr below takes std.fh. The compiler rejects one in place of the other,
	/// but a cast through void* removes that check.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void iyg(std.fi* a);

	/// <summary>
	/// Single pointer and no result, like iyg; std.fh appears in no other import here.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void jsr(std.fh* a);

	/// <summary>
	/// Takes std.ou, as jnl does.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void jtv(std.ou* a);

	/// <summary>
	/// std.mi appears only in this import.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void juc(std.mi* a);

	/// <summary>
	/// OpaqueRecord46 is written without a namespace and resolves through the using std directive,
	/// because only std declares that number. IntIterator is global, the std.lq value is copied
	/// into the call, and the int is passed by address.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void jwl(OpaqueRecord46* a, IntIterator* b, std.lq _Where, int* _Val);

	/// <summary>
	/// Uses the axisdataitem nested in CCartesianAxisGridExporter. CPolarAxisGridExporter nests its
	/// own type of the same name, and no import here uses that one. std.nm also appears in jwy and
	/// prk.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void jwn(std.nm* _Alval, Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* _Pdest, Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* _Src);

	/// <summary>
	/// Same two-pointer shape as jou and jov, here for the Cartesian axisdataitem.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void jwq(Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* _Ptr, Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* _Val);

	/// <summary>
	/// Unlike jwy, jwg takes no std.nm pointer and no 64-bit count, only the three item pointers
	/// and the empty tag struct.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* jwg(Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* _First, Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* _Last, Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* _Dest, std._Nonscalar_ptr_iterator_tag c);

	/// <summary>
	/// Returns an axisdataitem pointer. Because the managed struct is empty, pointer arithmetic on
	/// the result steps one byte per item.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* jwy(Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* _First, Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* _Last, Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* _Dest, std.nm* _Al, long b, std._Nonscalar_ptr_iterator_tag c);

	/// <summary>
	/// Three int pointers and two 64-bit counts. C# int is 32 bits, so _First + 1 moves four bytes,
	/// unlike pointers to the empty structs.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void jxh(int* _First, int* _Mid, int* _Last, long b, long c);

	/// <summary>
	/// Same shape as prg and prh, here with std.nm and the Cartesian axisdataitem.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void prk(std.nm* _Alval, Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* _Pdest, Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* _Src);

	/// <summary>
	/// std.mw is shared with kbb and kdf.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void jzf(std.mw* a);

	/// <summary>
	/// Both arguments are std.mt, the type kav and kdd also take as their first argument.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void jda(std.mt* a, std.mt* _Right);

	/// <summary>
	/// std.pk is taken by jke and kdv alone.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void jke(std.pk* a);

	/// <summary>
	/// Returns an untyped void*. C# allows neither indexing nor arithmetic on void*, so the caller
	/// casts it to a typed pointer first.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* kav(std.mt* a, int* _Keyval);

	/// <summary>
	/// The int key is passed by address. A local's address can be taken with &amp; directly, but a
	/// field of a class object needs a fixed block.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* kbb(std.mw* a, int* _Keyval);

	/// <summary>
	/// std.pl is shared with kds only.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void kcf(std.pl* a);

	/// <summary>
	/// c is a bool with no MarshalAs attribute, so the default rule passes it as a four-byte Win32
	/// BOOL, 1 for true and 0 for false. This differs from the one-byte results of iwAddElementEDO,
	/// lfy and opk.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void kdd(std.mt* a, std.OpaqueRecord04* b, void* _Node, bool c);

	/// <summary>
	/// kez also works on std.ow pointers.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* kdz(std.of* a, std.ow* _Val);

	/// <summary>
	/// The std.lv argument is copied by value. _Node is an untyped pointer, so any pointer type
	/// converts to it implicitly.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void kdf(std.mw* a, std.pd* b, std.lv _Where, void* _Node);

	/// <summary>
	/// std.pj also appears as the source and destination types of kfg.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* kee(std.oj* a, std.pj* _Val);

	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void kds(std.pl* a);

	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void kdv(std.pk* a);

	/// <summary>
	/// Both iterator arguments are std.lq values copied into the call, as in jwl. The result is a
	/// typed int pointer, not void*.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int* kev(std.lq _First, std.lq _Last, int* _Dest, std.nd* _Al, std._Nonscalar_ptr_iterator_tag c);

	/// <summary>
	/// Like jpp and jps, this takes three pointers with a 64-bit count and a tag, here over std.ow
	/// with std.ng.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.ow* kez(std.ow* _First, std.ow* _Last, std.ow* _Dest, std.ng* _Al, long b, std._Nonscalar_ptr_iterator_tag c);

	/// <summary>
	/// std.pu appears only in this import.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void kfg(std.pu* _Alval, std.pj* _Pdest, std.pj* _Src);

	/// <summary>
	/// GVariant is a global struct. kgx takes two pointers to it and kgs one, and its nested Type
	/// enum appears in no import here.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void kgx(GVariant* a, GVariant* b);

	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void kgs(GVariant* a);

	/// <summary>
	/// std.xp is the first argument of kid, prt, kjx and klw.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void kid(std.xp* a);

	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void kir(std.xy* a);

	/// <summary>
	/// prt and kjx below have identical parameter and return types, so one can replace the other in
	/// a call with no compiler error.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* prt(std.xp* a, std.ff* _Keyval);

	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* kjx(std.xp* a, std.ff* _Keyval);

	/// <summary>
	/// std.xr is taken by kkn and kmb.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void kkn(std.xr* a);

	/// <summary>
	/// std.xi is passed by value; the other three arguments are pointers.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void klw(std.xp* a, std.xq* b, std.xi _Where, void* _Node);

	/// <summary>
	/// std.OpaqueRecord18 appears here and as the source type of knu.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* kmh(std.yd* a, std.OpaqueRecord18* _Val);

	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void kmr(std.yk* a);

	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void kmb(std.xr* a);

	/// <summary>
	/// The result is a double pointer, so each step moves eight bytes. std.xj is copied by value.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe double* kmv(std.xj _First, std.xj _Last, double* _Dest, std.NativeSlotOne* _Al, std._Nonscalar_ptr_iterator_tag c);

	/// <summary>
	/// Takes a std.ff destination pointer; std.NativeSlotTwo is also taken by lja.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.ff* kmx(std.xk _First, std.xk _Last, std.ff* _Dest, std.NativeSlotTwo* _Al, std._Nonscalar_ptr_iterator_tag c);

	/// <summary>
	/// Both record types here belong to namespace std.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void knu(std.OpaqueRecord12* _Pdest, std.OpaqueRecord18* _Src);

	/// <summary>
	/// std.zy is the first argument of kpm, ktl and kyk.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void kpm(std.zy* a);

	/// <summary>
	/// std.aaa is the first argument of kpq, ktr and kym.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void kpq(std.aaa* a);

	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void kos(std.zq* a);

	/// <summary>
	/// The U1 return reads the native result as one byte, so 0 is false and any other byte value is
	/// true. Without the attribute, the default would read a four-byte BOOL and pick up whatever
	/// the native code left in the upper three bytes. _IW_STRUCT is the only public struct declared
	/// outside a namespace.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool iwAddElementEDO(_IW_STRUCT* hElement, _IW_STRUCT* hEdo);

	/// <summary>
	/// Same shape as ktr below, except for the std.zy first argument.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* ktl(std.zy* a, std.ff* _Keyval);

	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* ktr(std.aaa* a, std.ff* _Keyval);

	/// <summary>
	/// ggp.aad is nested in the global struct ggp, and kty returns the same type it takes.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe ggp.aad* kty(ggp.aad* a, ggp.aad* b);

	/// <summary>
	/// CTransforDataSet is one of three public structs in namespace Revit2WELROZOAddIn; the others
	/// there are internal.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void DestroyTransforDataSet(Revit2WELROZOAddIn.CTransforDataSet* a);

	/// <summary>
	/// std.abf is taken by kwq and kzh, and std.abh by kwr and kzi.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void kwq(std.abf* a);

	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void kwr(std.abh* a);

	/// <summary>
	/// lca, lce and lcf share the global abe pointer. They differ only in the value passed by
	/// address: a 32-bit int, a 64-bit double and a 16-bit short.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void lca(abe* os, int* val);

	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void lce(abe* os, double* val);

	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void lcf(abe* os, short* val);

	/// <summary>
	/// kyk and kym share a shape: a std first pointer, a global OpaqueRecord, an untyped _Node and
	/// a bool that is marshalled by default as four bytes.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void kyk(std.zy* a, OpaqueRecord11* b, void* _Node, bool c);

	/// <summary>
	/// std.aaw appears only in this import.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* kzo(std.aaw* a, std.OpaqueRecord23* _Val);

	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void kym(std.aaa* a, OpaqueRecord08* b, void* _Node, bool c);

	/// <summary>
	/// The global OpaqueRecord20 is also the source type of lcd.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* kzs(std.abb* a, OpaqueRecord20* _Val);

	/// <summary>
	/// abz is a global struct, not one from std.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void lav(abz* a);

	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void kzh(std.abf* a);

	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void kzi(std.abh* a);

	/// <summary>
	/// Returns a ulong pointer, which steps eight bytes per element; std.zg is copied by value.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe ulong* lbi(std.zg _First, std.zg _Last, ulong* _Dest, std.aan* _Al, std._Nonscalar_ptr_iterator_tag c);

	/// <summary>
	/// One signature mixes namespaces: std.aay and std.OpaqueRecord14, then the global
	/// OpaqueRecord20.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void lcd(std.aay* _Alval, std.OpaqueRecord14* _Pdest, OpaqueRecord20* _Src);

	/// <summary>
	/// Its DllImport binds it to the add-in's library with Cdecl. C# char is a 16-bit UTF-16 unit,
	/// so both strings travel as UTF-16. fixed on a string gives a pointer to its first char and
	/// keeps the string pinned for the block. Locale and dwCmpFlags are 32-bit unsigned, and the
	/// counts are 32-bit signed.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int CompareStringW(uint Locale, uint dwCmpFlags, char* lpString1, int cchCount1, char* lpString2, int cchCount2);

	/// <summary>
	/// Returns a one-byte bool, as iwAddElementEDO does; both arguments are std.ff pointers.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool lfy(std.ff* s, std.ff* match);

	/// <summary>
	/// Text travels as sbyte, which is 8-bit and signed, so a C# string must first be converted to
	/// bytes and held in a pinned or native buffer. Both sizes are 64-bit ulong, and _Args is a
	/// single pointer rather than a C# params list.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int vsnprintf_s(sbyte* _Dest, ulong _SizeInBytes, ulong _MaxCount, sbyte* _Format, sbyte* _Args);

	/// <summary>
	/// A std.ff range with std.NativeSlotTwo and a 64-bit count, in the same shape as jpp.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.ff* lja(std.ff* _First, std.ff* _Last, std.ff* _Dest, std.NativeSlotTwo* _Al, long b, std._Nonscalar_ptr_iterator_tag c);

	/// <summary>
	/// error_type has no named members, so any argument is a cast integer such as
	/// (std.tr1.regex_constants.error_type)3. With the default int base, it is passed as a 32-bit
	/// value.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void opn(std.tr1.regex_constants.error_type a);

	/// <summary>
	/// _Node_type values follow declaration order from 0, so _N_group is passed as 4. Reordering
	/// the enum's members changes the numbers the native side receives.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.tr1._Node_base* lkp(std.tr1.TrOpaqueRecord03* a, std.tr1._Node_type b);

	/// <summary>
	/// Takes std.tr1.adh with the global adk; _Count is 64-bit unsigned and b is a 64-bit signed
	/// count.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void llt(std.tr1.adh* _First, ulong _Count, std.tr1.adh* _Pval, adk* _Al, long b, std._Nonscalar_ptr_iterator_tag c);

	/// <summary>
	/// Same types as llt, returning an adh pointer.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe std.tr1.adh* lnt(std.tr1.adh* _First, std.tr1.adh* _Last, std.tr1.adh* _Dest, adk* _Al, long b, std._Nonscalar_ptr_iterator_tag c);

	/// <summary>
	/// Returns void* from a single tr1 record pointer.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* lmj(std.tr1.TrOpaqueRecord13* a);

	/// <summary>
	/// sbyte is signed, so the byte 233 is passed as -23, and a result of -23 cast back to byte
	/// gives 233.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe sbyte ooz(void* a, sbyte _Ch);

	/// <summary>
	/// _Fx is a 16-bit short, and the result is read as a one-byte bool.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool opk(void* a, short _Fx, sbyte _Ch);

	/// <summary>
	/// This is the only import in this file that takes Revit API types. PlanarFace and Transform go
	/// by ref, the loops go as a raw OpaqueRecord54 pointer, and needReverse, which has no
	/// MarshalAs, follows the default four-byte BOOL rule.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void ProcessFaceLoops(ref Autodesk.Revit.DB.PlanarFace face, OpaqueRecord54* loops, ref Autodesk.Revit.DB.Transform transform, bool needReverse);
}
