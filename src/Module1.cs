/*
 * Static helpers that work on raw pointers into native memory shaped like standard-library
 * iterators, list nodes and vectors, plus managed comparisons of doubles with a tolerance. Most
 * pointer helpers treat the first 8 bytes of a handle as an address. They read it, overwrite it,
 * compare it, or step it by a fixed element size: 4 bytes for int, 8 for pointer-sized entries and
 * 48 for one record type. Many others cast a pointer and forward it to another Module1 method,
 * then return the first argument so calls can be chained. Three extern methods bind to exports of
 * the add-in's native library. Only jnw and joo check a pointer for null, so every other
 * dereferenced pointer must be valid.
 */
using std;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Native binding that takes an exception object's address; jxq, jxt and jxw route their
	/// exception-derived objects through it after casting to the base pointer type.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="?_Orphan_all@@YAXPEAVexception@std@@@Z", SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void ooa(std.exception* p0);

	/// <summary>
	/// Native one-argument delete that releases memory at the given address. The managed
	/// two-argument overload further down has an empty body and frees nothing.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="??3@YAXPEAX@Z", SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void delete(void* p0);

	/// <summary>
	/// Native binding used by InitLocale right after it copies a facet pointer into a second
	/// locale.
	/// </summary>
	[DllImport("Revit2WELROZOAddIn.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="?_Incref@facet@locale@std@@QEAAXXZ", SetLastError=true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void IncrefFacet(std.locale.facet* p0);

	internal static unsafe void jmv(std.no* a, Revit2WELROZOAddIn.intersangle* _Ptr, Revit2WELROZOAddIn.intersangle* _Val) => Module1.jou(_Ptr, _Val);

	internal static unsafe void jmw(std.nq* a, Revit2WELROZOAddIn.inters* _Ptr, Revit2WELROZOAddIn.inters* _Val) => Module1.jov(_Ptr, _Val);

	/// <summary>
	/// Runs jnl on the same address viewed as another type, then returns the argument so the call
	/// can be chained.
	/// </summary>
	internal static unsafe std.mj* jmz(std.mj* a)
	{
		Module1.jnl((std.ou*)a);
		return a;
	}

	internal static unsafe std.mk* jna(std.mk* a)
	{
		Module1.jnm((std.fm*)a);
		return a;
	}

	/// <summary>
	/// Returns the same fixed constant whatever the argument; the pointer is never read.
	/// </summary>
	internal static unsafe ulong jnd(std.mi* a) => 384307168202282325UL;

	internal static unsafe ulong jne(std.fh* a) => 230584300921369395UL;

	internal static unsafe std.dq* jnf(std.dq* a)
	{
		Module1.jnl((std.ou*)a);
		return a;
	}

	internal static unsafe std.ds* jng(std.ds* a)
	{
		Module1.jnm((std.fm*)a);
		return a;
	}

	internal static unsafe ulong jnj(std.pz* a) => 384307168202282325UL;

	internal static unsafe ulong jnk(std.qc* a) => 230584300921369395UL;

	internal static unsafe std.ff* jnn(std.ff* _Arg) => _Arg;

	internal static unsafe std.ff* jno(std.ff* _Arg) => _Arg;

	internal static unsafe OpaqueRecord22* jnq(OpaqueRecord22* _Arg) => _Arg;

	internal static unsafe OpaqueRecord21* jnt(OpaqueRecord21* _Arg) => _Arg;

	internal static unsafe int* jnv(int* _Arg) => _Arg;

	/// <summary>
	/// If _Ptr is non-null, the int at _Val is copied into it; a null _Ptr writes nothing and still
	/// counts as success. The flag becomes true only after that step, so the finally block's
	/// cleanup call runs only when the copy throws, and that call reaches the empty two-argument
	/// delete.
	/// </summary>
	internal static unsafe void jnw(std.nd* a, int* _Ptr, int* _Val)
	{
		int* num = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*_Ptr = *_Val;
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				Module1.delete(num, _Ptr);
			}
		}
	}

	internal static unsafe int* jnx(int* _Arg) => _Arg;

	internal static unsafe Revit2WELROZOAddIn.intersangle* jny(Revit2WELROZOAddIn.intersangle* _Arg) => _Arg;

	internal static unsafe Revit2WELROZOAddIn.intersangle* joa(Revit2WELROZOAddIn.intersangle* _Arg) => _Arg;

	internal static unsafe Revit2WELROZOAddIn.inters* job(Revit2WELROZOAddIn.inters* _Arg) => _Arg;

	internal static unsafe Revit2WELROZOAddIn.inters* jod(Revit2WELROZOAddIn.inters* _Arg) => _Arg;

	internal static unsafe std._Nonscalar_ptr_iterator_tag joe(Revit2WELROZOAddIn.inters* a, Revit2WELROZOAddIn.inters* b) => default(std._Nonscalar_ptr_iterator_tag);

	internal static unsafe std._Scalar_ptr_iterator_tag jof(int* a, int* b) => default(std._Scalar_ptr_iterator_tag);

	internal static unsafe std._Nonscalar_ptr_iterator_tag jog(Revit2WELROZOAddIn.intersangle* a, Revit2WELROZOAddIn.intersangle* b) => default(std._Nonscalar_ptr_iterator_tag);

	internal static unsafe void jlq(int* _First, int* _Last, std.nd* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
	{
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag joi(std.ow* a, std.ow* b) => default(std._Nonscalar_ptr_iterator_tag);

	internal static unsafe void jlr(std.ow* _First, std.ow* _Last, std.ng* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
	{
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag joj(std.pc* a, std.pc* b) => default(std._Nonscalar_ptr_iterator_tag);

	internal static unsafe void jls(std.pc* _First, std.pc* _Last, std.ni* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
	{
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag jok(Revit2WELROZOAddIn.CPolarAxisGridExporter.axisdataitem* a, Revit2WELROZOAddIn.CPolarAxisGridExporter.axisdataitem* b) => default(std._Nonscalar_ptr_iterator_tag);

	internal static unsafe std._Nonscalar_ptr_iterator_tag jol(Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* a, Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* b) => default(std._Nonscalar_ptr_iterator_tag);

	/// <summary>
	/// Builds a default tag value and forwards to jpp with a zero offset; the result is whatever
	/// jpp returns for the range [_First, _Last) copied to _Dest.
	/// </summary>
	internal static unsafe Revit2WELROZOAddIn.intersangle* jom(Revit2WELROZOAddIn.intersangle* _First, Revit2WELROZOAddIn.intersangle* _Last, Revit2WELROZOAddIn.intersangle* _Dest, std.no* _Al)
	{
		std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		return Module1.jpp(_First, _Last, _Dest, _Al, 0L, nonscalar_ptr_iterator_tag);
	}

	internal static unsafe Revit2WELROZOAddIn.inters* jon(Revit2WELROZOAddIn.inters* _First, Revit2WELROZOAddIn.inters* _Last, Revit2WELROZOAddIn.inters* _Dest, std.nq* _Al)
	{
		std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		return Module1.jps(_First, _Last, _Dest, _Al, 0L, nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Same guarded copy as jnw without the allocator argument: writes *_Val into a non-null _Ptr,
	/// and the cleanup in finally runs only if the write throws.
	/// </summary>
	internal static unsafe void joo(int* _Ptr, int* _Val)
	{
		int* num = _Ptr;
		void* deleter = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr != null)
			{
				*_Ptr = *_Val;
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				Module1.delete(num, deleter);
			}
		}
	}

	internal static unsafe void jop(int* _Ptr)
	{
	}

	internal static unsafe void jos(std.na* _Ptr)
	{
	}

	internal static unsafe void jot(std.ph* _Ptr)
	{
	}

	internal static unsafe std.mk* jow(std.mk* _Arg) => _Arg;

	internal static unsafe bool* jox(bool* _Arg) => _Arg;

	internal static unsafe std.mj* joy(std.mj* _Arg) => _Arg;

	internal static unsafe void jpe(std.pz* _Alval, OpaqueRecord15* _Pdest, OpaqueRecord21* _Src)
	{
		Module1.jqf(_Alval, _Pdest, _Src);
	}

	internal static unsafe Revit2WELROZOAddIn.inters* jpf(Revit2WELROZOAddIn.inters* _Arg) => _Arg;

	internal static unsafe Revit2WELROZOAddIn.intersangle* jpg(Revit2WELROZOAddIn.intersangle* _Arg) => _Arg;

	internal static unsafe int* jpi(int* a) => null;

	internal static unsafe void jpk(std.ng* _Alval, std.ow* _Pdest)
	{
	}

	internal static unsafe void jpl(std.ni* _Alval, std.pc* _Pdest)
	{
	}

	internal static unsafe Revit2WELROZOAddIn.intersangle* jpo(Revit2WELROZOAddIn.intersangle* a) => null;

	internal static unsafe Revit2WELROZOAddIn.inters* jpr(Revit2WELROZOAddIn.inters* a) => null;

	internal static unsafe std.mj* jpt(std.mj* _Arg) => _Arg;

	internal static unsafe bool* jpu(bool* _Arg) => _Arg;

	internal static unsafe std.mk* jpw(std.mk* _Arg) => _Arg;

	internal static unsafe void jpy(std.ng* a, std.ow* _Ptr)
	{
	}

	internal static unsafe void jpz(std.ni* a, std.pc* _Ptr)
	{
	}

	internal static unsafe void jqg(std.no* _Alval, Revit2WELROZOAddIn.intersangle* _Pdest, Revit2WELROZOAddIn.intersangle* _Src)
	{
		Module1.prg(_Alval, _Pdest, _Src);
	}

	internal static unsafe void jqh(std.nq* _Alval, Revit2WELROZOAddIn.inters* _Pdest, Revit2WELROZOAddIn.inters* _Src)
	{
		Module1.prh(_Alval, _Pdest, _Src);
	}

	internal static unsafe void jqi(std.ow* _Ptr)
	{
	}

	internal static unsafe void jqj(std.pc* _Ptr)
	{
	}

	internal static unsafe Revit2WELROZOAddIn.intersangle* jqw(Revit2WELROZOAddIn.intersangle* _Arg) => _Arg;

	internal static unsafe Revit2WELROZOAddIn.inters* jqx(Revit2WELROZOAddIn.inters* _Arg) => _Arg;

	internal static unsafe void delete(void* a, void* b)
	{
	}

	/// <summary>
	/// Placement-style allocation: the size is ignored and _Where is returned unchanged, so no
	/// memory is allocated here.
	/// </summary>
	internal static unsafe void* @new(ulong __unnamed000, void* _Where)
	{
		return _Where;
	}

	/// <summary>
	/// Forwards to the four-argument jbw overload, passing ulong.MinValue and ulong.MaxValue as its
	/// last two arguments.
	/// </summary>
	internal static unsafe std.ff* jbw(std.ff* a, std.ff* _Right) => Module1.jbw(a, _Right, ulong.MinValue, ulong.MaxValue);

	internal static unsafe std.ff* izy(std.ff* a, std.ff* _Right) => Module1.jbw(a, _Right, ulong.MinValue, ulong.MaxValue);

	/// <summary>
	/// Strict less-than with an absolute tolerance: true only when d2 exceeds d1 by more than
	/// 1E-06. Example: IsLess(1.0, 1.0000005) gives a difference of 5E-07, which is not over 1E-06,
	/// so the result is false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsLess(double d1, double d2)
	{
		return d2 - d1 > 1E-06;
	}

	/// <summary>
	/// Less-or-equal: true when d1 is clearly less, and otherwise when the two values are equal
	/// within a relative tolerance.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsLessOrEqual(double d1, double d2)
	{
		// When d1 is not clearly less, d1 <= d2 falls back to an equality test.
		if (!(d2 - d1 > 1E-06))
		{
			// The tolerance scales with the magnitudes. For d1 = 1000.0005 and d2 = 1000, the sum
			// is about 2000 and the allowed gap is about 0.002, so the gap of 0.0005 counts as
			// equal. Sums below 1E-06 count as equal outright, so two values near zero compare
			// equal.
			double num = Math.Abs(d1) + Math.Abs(d2);
			if (num < 1E-06 || Math.Abs(d1 - d2) <= num * 1E-06)
			{
				return true;
			}
			return false;
		}
		return true;
	}

	internal static unsafe std.pr* jre(std.pr* a, std.dr _Parg) => a;

	internal static unsafe std.qi* jrf(std.qi* a, std.pz* b) => a;

	internal static unsafe std.nv* jrg(std.nv* a, std.dr* _Parg, std.pz* _Al)
	{
		std.dr dr = *_Parg;
		return a;
	}

	[SpecialName]
	internal static unsafe std.pz* jrk(std.pz* a, std.pz* b) => a;

	internal static unsafe std.pz* jrk(std.pz* a) => a;

	internal static unsafe std.ps* jrn(std.ps* a, std.dr _Parg) => a;

	internal static unsafe std.qj* jro(std.qj* a, std.qc* b) => a;

	internal static unsafe std.fl* jrp(std.fl* a, std.dr* _Parg, std.qc* _Al)
	{
		std.dr dr = *_Parg;
		return a;
	}

	[SpecialName]
	internal static unsafe std.qc* jrt(std.qc* a, std.qc* b) => a;

	internal static unsafe std.qc* jrt(std.qc* a) => a;

	/// <summary>
	/// Equality by CompareTo returning 0. A null _Left throws NullReferenceException, while a null
	/// _Right is left to the _Left type's CompareTo.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AreEqual(IComparable _Left, IComparable _Right) => _Left.CompareTo(_Right) == 0;

	internal static unsafe std.ff* pqz(std.ff* a, std.ff* _Right) => Module1.pqy(a, _Right);

	/// <summary>
	/// Relative equality with a caller-chosen epsilon, the same shape as the fallback in
	/// IsLessOrEqual. Example: d1 = 0.1, d2 = 0.1000001, dEps = 1E-06 gives an allowed gap of about
	/// 2E-07 against an actual gap of 1E-07, so the values are equal. Two values whose magnitudes
	/// sum below dEps are always equal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAlmostEqual(double d1, double d2, double dEps)
	{
		double num = Math.Abs(d1) + Math.Abs(d2);
		if (!(num < dEps))
		{
			return Math.Abs(d1 - d2) <= num * dEps;
		}
		return true;
	}

	/// <summary>
	/// Reads the first 8 bytes of the handle as the node pointer it holds.
	/// </summary>
	internal static unsafe std.fl._Node* jsc(std.fm* a) => *(std.fl._Node**)a;

	/// <summary>
	/// Runs iyg on the object, then frees it with the native delete only when bit 0 of b is set. It
	/// returns a either way, so after a free the returned address must not be dereferenced.
	/// </summary>
	internal static unsafe void* jsj(OpaqueRecord16* a, uint b)
	{
		Module1.iyg((std.fi*)a);
		if ((b & 1U) != 0U)
		{
			Module1.delete(a);
		}
		return a;
	}

	internal static unsafe void jsk(OpaqueRecord16* _Ptr)
	{
		Module1.iyg((std.fi*)_Ptr);
	}

	internal static unsafe void jsl(std.qc* a, OpaqueRecord16* _Ptr)
	{
		Module1.iyg((std.fi*)_Ptr);
	}

	internal static unsafe void jsm(std.qc* _Alval, OpaqueRecord16* _Pdest)
	{
		Module1.iyg((std.fi*)_Pdest);
	}

	internal static unsafe OpaqueRecord16* jsn(OpaqueRecord16* _Val) => _Val;

	/// <summary>
	/// Frees the node through the native one-argument delete; the size argument plays no part.
	/// </summary>
	internal static unsafe void jso(std.qj* a, std.fl._Node* _Ptr, ulong __unnamed001)
	{
		Module1.delete(_Ptr);
	}

	/// <summary>
	/// Stores the node pointer in the iterator's first slot and returns the iterator for chaining.
	/// </summary>
	internal static unsafe std.mk* jal(std.mk* a, std.fl._Node* _Pnode, std.fk* _Plist)
	{
		*(std.fl._Node**)a = _Pnode;
		return a;
	}

	internal static unsafe void jss(std.fq* a)
	{
		Module1.jsr((std.fh*)a);
	}

	/// <summary>
	/// Two iterators are equal exactly when their first 8 bytes hold the same address; jsx is the
	/// negation.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool jsw(std.dq* a, std.dq* _Right) => *(ulong*)a == *(ulong*)_Right;

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool jsx(std.dq* a, std.dq* _Right) => *(ulong*)a != *(ulong*)_Right;

	internal static unsafe std.nv._Node* jsy(std.ou* a) => *(std.nv._Node**)a;

	internal static unsafe sbyte* jtb(sbyte* _Arg) => _Arg;

	/// <summary>
	/// Swaps two bytes through a temporary.
	/// </summary>
	internal static unsafe void jtc(sbyte* _Left, sbyte* _Right)
	{
		sbyte b = *_Left;
		*_Left = *_Right;
		*_Right = b;
	}

	internal static unsafe OpaqueRecord15* jtn(OpaqueRecord15* _Val) => _Val;

	internal static unsafe void jtp(std.qi* a, std.nv._Node* _Ptr, ulong __unnamed001)
	{
		Module1.delete(_Ptr);
	}

	internal static unsafe std.dq* jtw(std.dq* a)
	{
		Module1.jtv((std.ou*)a);
		return a;
	}

	internal static unsafe std.ou* jfg(std.ou* a, std.nv._Node* _Pnode, std.nu* _Plist)
	{
		*(std.nv._Node**)a = _Pnode;
		return a;
	}

	internal static unsafe std.dq* jcn(std.dq* a, std.nv._Node* _Pnode, std.nu* _Plist)
	{
		*(std.nv._Node**)a = _Pnode;
		return a;
	}

	internal static unsafe std.mj* jai(std.mj* a, std.nv._Node* _Pnode, std.nu* _Plist)
	{
		*(std.nv._Node**)a = _Pnode;
		return a;
	}

	/// <summary>
	/// Reinterprets the node address as a pointer to its first pointer-sized field.
	/// </summary>
	internal static unsafe std.nv._Node** jty(std.nv._Node* _Pnode) => (std.nv._Node**)_Pnode;

	internal static unsafe void jud(std.qh* a)
	{
		Module1.juc((std.mi*)a);
	}

	/// <summary>
	/// Ordinal order is not used. string.CompareTo compares by the current culture, and a null
	/// _Left throws NullReferenceException.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsStringLess(string _Left, string _Right)
	{
		return _Left.CompareTo(_Right) < 0;
	}

	/// <summary>
	/// Indexes a contiguous block of 48-byte records whose base address is stored in the first 8
	/// bytes of a. Example: _Pos = 2 yields base + 96. There is no bounds check, so _Pos must be
	/// below the element count.
	/// </summary>
	internal static unsafe Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* jun(OpaqueRecord31* a, ulong _Pos) => (Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem*)((long)(_Pos * 48UL) + *(long*)a);

	/// <summary>
	/// Copies the 8-byte address held by a into b and returns b, producing an iterator at the same
	/// position.
	/// </summary>
	internal static unsafe std.rn* jvc(OpaqueRecord31* a, std.rn* b)
	{
		*(ulong*)b = *(ulong*)a;
		return b;
	}

	internal static unsafe void jvh(OpaqueRecord31* a, Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* b, Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* d)
	{
	}

	/// <summary>
	/// Advances an int iterator by _Off elements; each element is 4 bytes, so _Off = 3 moves the
	/// address by 12 bytes. A negative _Off moves backward.
	/// </summary>
	internal static unsafe IntIterator* jvl(IntIterator* a, long _Off)
	{
		*(long*)a += _Off * 4L;
		return a;
	}

	internal static unsafe ulong jvp(OpaqueRecord31* a) => 384307168202282325UL;

	/// <summary>
	/// Maps bits of _Mode onto a different bit set. Bit 1 clear starts the result at 4, otherwise
	/// at 0. Bit 2 clear adds 2, bit 8 adds 8, and bit 4 adds 16. Examples: _Mode = 1 gives 2,
	/// _Mode = 2 gives 4, _Mode = 3 gives 0, and _Mode = 12 gives 4 | 2 | 8 | 16 = 30.
	/// </summary>
	internal static unsafe int jvt(std.rh* a, int _Mode)
	{
		int num = 0;
		int num2;
		if ((_Mode & 1) != 0)
		{
			num2 = num;
		}
		else
		{
			num2 = 4;
		}
		num = num2;
		if ((_Mode & 2) == 0)
		{
			num |= 2;
		}
		if ((_Mode & 8) != 0)
		{
			num |= 8;
		}
		if ((_Mode & 4) != 0)
		{
			num |= 16;
		}
		return num;
	}

	internal static unsafe std.lq* jvu(std.lq* a, long _Off)
	{
		*(long*)a += _Off * 4L;
		return a;
	}

	/// <summary>
	/// Points the iterator at _Parg by writing the address into its first slot; jvz, jzv and kaw do
	/// the same for their types.
	/// </summary>
	internal static unsafe std.rn* jvv(std.rn* a, Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* _Parg, std._Container_base0* _Pvector)
	{
		*(Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem**)a = _Parg;
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool jvw(std.re* a, std.re* _Right) => *(ulong*)a != *(ulong*)_Right;

	internal static unsafe ulong jvy(std.nm* a) => 384307168202282325UL;

	internal static unsafe std.re* jvz(std.re* a, Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* _Parg, std._Container_base0* _Pvector)
	{
		*(Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem**)a = _Parg;
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool jwa(std.re* a, std.re* _Right) => *(ulong*)a == *(ulong*)_Right;

	internal static unsafe void jwb(std.re* a, std.re* b)
	{
	}

	/// <summary>
	/// Delegates the insertion of *_Val at _Where to jwl, which fills b. It returns b, not a, so
	/// the caller receives the resulting iterator.
	/// </summary>
	internal static unsafe IntIterator* jwc(OpaqueRecord46* a, IntIterator* b, std.lq _Where, int* _Val)
	{
		Module1.jwl(a, b, _Where, _Val);
		return b;
	}

	internal static unsafe Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* jwd(Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* _Val) => _Val;

	internal static unsafe void jwe(std.nm* _Alval, Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* _Pdest, Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* _Src)
	{
		Module1.jwn(_Alval, _Pdest, _Src);
	}

	internal static unsafe void jwf(std.nm* _Alval, Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* _Pdest, Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* _Src)
	{
		Module1.jwq(_Pdest, _Src);
	}

	/// <summary>
	/// This three-argument overload builds a default tag and forwards to the four-argument jwg
	/// overload, which does the copying.
	/// </summary>
	internal static unsafe Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* jwg(Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* _First, Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* _Last, Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* _Dest)
	{
		std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		return Module1.jwg(_First, _Last, _Dest, nonscalar_ptr_iterator_tag);
	}

	internal static unsafe void jwk(std.nm* a, Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* _Ptr, Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* _Val)
	{
		Module1.jwq(_Ptr, _Val);
	}

	internal static unsafe Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* jwm(Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* _Arg) => _Arg;

	internal static unsafe Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* jwo(Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* _Arg) => _Arg;

	internal static unsafe Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* jwp(Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* _First, Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* _Last, Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* _Dest, std.nm* _Al)
	{
		std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		return Module1.jwy(_First, _Last, _Dest, _Al, 0L, nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Moves an int iterator backward by _Off elements, subtracting 4 bytes per element.
	/// </summary>
	internal static unsafe IntIterator* jwt(IntIterator* a, long _Off)
	{
		*(long*)a += _Off * -4L;
		return a;
	}

	internal static unsafe Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* jww(Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* _Arg) => _Arg;

	internal static unsafe Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* jwx(Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* a) => null;

	internal static unsafe std.random_access_iterator_tag* jxa(std.random_access_iterator_tag* a, IntIterator* b) => a;

	/// <summary>
	/// The tag only selects this overload; the work goes to jxh with both extra arguments set to
	/// zero.
	/// </summary>
	internal static unsafe void jxb(int* _First, int* _Mid, int* _Last, std.random_access_iterator_tag __unnamed003)
	{
		Module1.jxh(_First, _Mid, _Last, 0L, 0L);
	}

	/// <summary>
	/// Steps the stored int address in place by _Off elements of 4 bytes, returning nothing; jxj
	/// does the same and ignores its tag.
	/// </summary>
	internal static unsafe void jxd(IntIterator* _Where, long _Off)
	{
		*(long*)_Where += _Off * 4L;
	}

	internal static unsafe void jxe(std.nm* _Alval, Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* _Pdest, Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* _Src)
	{
		Module1.prk(_Alval, _Pdest, _Src);
	}

	internal static unsafe int* jxf(IntIterator* a) => *(int**)a;

	internal static unsafe long* jxg(int* a) => null;

	internal static unsafe void jxj(IntIterator* _Where, long _Off, std.random_access_iterator_tag __unnamed002)
	{
		*(long*)_Where += _Off * 4L;
	}

	internal static unsafe Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* jxk(Revit2WELROZOAddIn.CCartesianAxisGridExporter.axisdataitem* _Arg) => _Arg;

	/// <summary>
	/// Distance in elements between two int iterators: the byte difference is shifted right by 2,
	/// which divides by 4. Example: addresses 40 bytes apart give 10. Both must point into the same
	/// block for the count to mean anything.
	/// </summary>
	internal static unsafe long jws(IntIterator* a, std.lq* _Right) => (*(long*)a - *(long*)_Right) >> 2;

	internal static unsafe long jxl(std.lq* a, std.lq* _Right) => (*(long*)a - *(long*)_Right) >> 2;

	/// <summary>
	/// Swaps two ints through a temporary; jxo is identical.
	/// </summary>
	internal static unsafe void jxm(int* _Left, int* _Right)
	{
		int num = *_Left;
		*_Left = *_Right;
		*_Right = num;
	}

	internal static unsafe int* jxn(int* _Arg) => _Arg;

	internal static unsafe void jxo(int* _Left, int* _Right)
	{
		int num = *_Left;
		*_Left = *_Right;
		*_Right = num;
	}

	/// <summary>
	/// Copies the 8-byte facet pointer from _Right into a, then passes that pointer to IncrefFacet.
	/// The copy must come first so the native call sees the pointer that both locales now share.
	/// </summary>
	[SpecialName]
	internal static unsafe locale* InitLocale(locale* a, locale* _Right)
	{
		long num = *(long*)_Right;
		*(long*)a = num;
		Module1.IncrefFacet((locale.facet*)num);
		return a;
	}

	internal static unsafe void jxq(std.ios_base.failure* a)
	{
		Module1.ooa((std.exception*)a);
	}

	internal static unsafe void jxt(std.system_error* a)
	{
		Module1.ooa((std.exception*)a);
	}

	internal static unsafe void jxw(std.runtime_error* a)
	{
		Module1.ooa((std.exception*)a);
	}

	/// <summary>
	/// Strict greater-than with an absolute tolerance: true only when d1 exceeds d2 by more than
	/// 1E-06.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsGreater(double d1, double d2)
	{
		return d1 - d2 > 1E-06;
	}

	/// <summary>
	/// Mirror of IsLessOrEqual. It returns true when d1 is clearly greater, and otherwise applies
	/// the same relative equality, with equality treated as a pass.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsGreaterOrEqual(double d1, double d2)
	{
		double num = d1 - d2;
		if (!(num > 1E-06))
		{
			double num2 = Math.Abs(d1) + Math.Abs(d2);
			if (num2 < 1E-06 || Math.Abs(num) <= num2 * 1E-06)
			{
				return true;
			}
			return false;
		}
		return true;
	}

	internal static unsafe void jyb(std.st* a)
	{
	}

	internal static unsafe void jyd(std.sv* a, char* _Ptr, ulong __unnamed001)
	{
		Module1.delete(_Ptr);
	}

	/// <summary>
	/// Copies one UTF-16 code unit from _Right to _Left as a 16-bit value.
	/// </summary>
	internal static unsafe void jye(char* _Left, char* _Right)
	{
		*(ushort*)_Left = *(ushort*)_Right;
	}

	/// <summary>
	/// Unlike the relative tests above, this uses a fixed absolute bound. Values up to and
	/// including 1E-06 in magnitude count as zero, so IsZero(-1E-06) is true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsZero(double dd)
	{
		return Math.Abs(dd) <= 1E-06;
	}

	/// <summary>
	/// Inequality by CompareTo; a null _Left throws NullReferenceException.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AreNotEqual(IComparable _Left, IComparable _Right)
	{
		return _Left.CompareTo(_Right) != 0;
	}

	internal static unsafe void jyp(std.mc* a)
	{
		Module1.jzf((std.mw*)a);
	}

	/// <summary>
	/// Copies the 8-byte address held by a into b and returns b.
	/// </summary>
	internal static unsafe std.uk* jyr(OpaqueRecord51* a, std.uk* b)
	{
		*(ulong*)b = *(ulong*)a;
		return b;
	}

	/// <summary>
	/// Copies _Right into a through jda on the same addresses viewed as another type, and returns a
	/// so assignments can be chained.
	/// </summary>
	[SpecialName]
	internal static unsafe std.ma* jat(std.ma* a, std.ma* _Right)
	{
		Module1.jda((std.mt*)a, (std.mt*)_Right);
		return a;
	}

	internal static unsafe std.ow* jyx(std.uk* a) => *(std.ow**)a;

	internal static unsafe std.ow* jyy(std.uk* a) => *(std.ow**)a;

	/// <summary>
	/// Advances an iterator over pointer-sized entries by one element, which is 8 bytes.
	/// </summary>
	internal static unsafe std.uk* jyz(std.uk* a)
	{
		*(ulong*)a += 8L;
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool jza(std.uj* a, std.uj* _Right) => *(ulong*)a != *(ulong*)_Right;

	/// <summary>
	/// Returns an address 24 bytes past the node pointer stored in the handle, that is, a field at
	/// a fixed offset inside the node.
	/// </summary>
	internal static unsafe std.ph* jzb(std.ox* a) => (std.ph*)(*(long*)a + 24L);

	internal static unsafe std.ox* jzc(std.ox* a)
	{
		Module1.jke((std.pk*)a);
		return a;
	}

	internal static unsafe std.pj* jzi(std.pd* a) => (std.pj*)(*(long*)a + 24L);

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool jzj(std.lv* a, std.lv* _Right) => *(ulong*)a != *(ulong*)_Right;

	internal static unsafe int* jzk(IntIterator* a) => *(int**)a;

	/// <summary>
	/// Pre-increment for an int iterator: adds 4 bytes in place and returns the same iterator.
	/// </summary>
	internal static unsafe IntIterator* jzl(IntIterator* a)
	{
		*(ulong*)a += 4L;
		return a;
	}

	internal static unsafe std.lq* jbx(OpaqueRecord46* a, std.lq* b)
	{
		*(ulong*)b = *(ulong*)a;
		return b;
	}

	internal static unsafe void jzs(OpaqueRecord51* a, std.ow* b, std.ow* d)
	{
	}

	/// <summary>
	/// Stores the node address found by kav for *_Keyval into b's first slot and returns b.
	/// </summary>
	internal static unsafe std.ox* jzt(std.mt* a, std.ox* b, int* _Keyval)
	{
		*(long*)b = (long)Module1.kav(a, _Keyval);
		return b;
	}

	internal static unsafe std.uk* jzv(std.uk* a, std.ow* _Parg, std._Container_base0* _Pvector)
	{
		*(std.ow**)a = _Parg;
		return a;
	}

	internal static unsafe std.ow* jzw(std.uj* a) => *(std.ow**)a;

	internal static unsafe std.uj* jzx(std.uj* a)
	{
		*(ulong*)a += 8L;
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool jzy(std.uj* a, std.uj* _Right) => *(ulong*)a == *(ulong*)_Right;

	internal static unsafe std.ph* jzz(std.ox* a) => (std.ph*)(*(long*)a + 24L);

	/// <summary>
	/// Same pattern as jzt for another tree type, using kbb for the lookup.
	/// </summary>
	internal static unsafe std.pd* kab(std.mw* a, std.pd* b, int* _Keyval)
	{
		*(long*)b = (long)Module1.kbb(a, _Keyval);
		return b;
	}

	internal static unsafe std.pu* kaf(std.pu* a) => a;

	/// <summary>
	/// Points the iterator at _Pnode by writing the node address into its first 8 bytes.
	/// </summary>
	internal static unsafe std.pd* kag(std.pd* a, std.pf._Node* _Pnode, std.oj* _Plist)
	{
		*(std.pf._Node**)a = _Pnode;
		return a;
	}

	internal static unsafe std.pj* kah(std.pd* a) => (std.pj*)(*(long*)a + 24L);

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool kai(std.lv* a, std.lv* _Right) => *(ulong*)a == *(ulong*)_Right;

	internal static unsafe std.pf._Node* kaj(std.pl* a) => *(std.pf._Node**)a;

	internal static unsafe int* kal(std.lq* a) => *(int**)a;

	internal static unsafe std.lq* kam(std.lq* a)
	{
		*(ulong*)a += 4L;
		return a;
	}

	/// <summary>
	/// Returns a fixed constant independent of the argument, which differs from the one returned by
	/// jnd and similar helpers.
	/// </summary>
	internal static unsafe ulong kaq(OpaqueRecord51* a) => 2305843009213693951UL;

	internal static unsafe std.lw* kat(std.mt* a, std.lw* b) => b;

	internal static unsafe std.uj* kaw(std.uj* a, std.ow* _Parg, std._Container_base0* _Pvector)
	{
		*(std.ow**)a = _Parg;
		return a;
	}

	internal static unsafe void kax(std.uj* a, std.uj* b)
	{
	}

	/// <summary>
	/// Like jzb, gives the address 24 bytes past the node pointer held in the handle.
	/// </summary>
	internal static unsafe std.ph* kay(std.lt* a) => (std.ph*)(*(long*)a + 24L);

	[SpecialName]
	internal static unsafe std.pu* kaf(std.pu* a, std.pu* b) => a;
}
