/*
 * Small static helpers over raw pointers to native container, iterator, stream and regex
 * structures. Most handle types are treated as one 64-bit word, which the helpers read, write,
 * offset or compare through a long pointer. Iterators step through memory in fixed byte strides: 8
 * for ulong slots, 40 for string records and 24 for regex records. Element copies go through a
 * guarded try/finally pattern. Other helpers return fixed capacity limits or empty tag values, or
 * pass the call on to the lca/lce/lcf stream helpers, the tree and list routines, and lkp for
 * regex nodes.
 */
using System;
using Autodesk.Revit.DB;
using Microsoft.VisualC.StlClr.Generic;
using Revit2WELROZOAddIn;
using std;

internal partial class Module1
{
	/// <summary>
	/// Returns true when the first 64-bit words of the two iterators differ. Equal words make the
	/// inner conditional 1, and 1 == 0 gives false. ResetAndReturn casts zi to abf, so a zi built
	/// by InitNode compares by its stored node pointer.
	/// </summary>
	internal static unsafe bool IsDifferent(std.zi* a, std.zi* _Right)
	{
		return ((*(long*)a == *(long*)_Right) ? 1 : 0) == 0;
	}

	/// <summary>
	/// Stores the node address in the first 8 bytes of a and returns a. Two iterators built from
	/// the same node therefore hold identical words, and IsDifferent reports false for them.
	/// </summary>
	internal static unsafe abf* InitNode(abf* a, abc._Node* _Pnode, abb* _Plist)
	{
		*(long*)a = (long)_Pnode;
		return (abf*)a;
	}

	/// <summary>
	/// The capacity limit is a fixed constant, so every caller that checks a requested count
	/// against it gets the same bound, whatever allocator is passed.
	/// </summary>
	internal static unsafe ulong MaxSize(aan* a)
	{
		return 2305843009213693951uL;
	}

	/// <summary>
	/// Tree counterpart of InitNode: the node address becomes the handle's only stored word, which
	/// ResetTreeAndReturn and ClearTreeAndReturn later operate on through the abh view.
	/// </summary>
	internal static unsafe abh* InitTreeNode(abh* a, aax._Node* _Pnode, aaw* _Plist)
	{
		*(long*)a = (long)_Pnode;
		return (abh*)a;
	}

	internal static unsafe ulong MaxCount(aap* a)
	{
		return 9223372036854775807uL;
	}

	internal static unsafe abn* ReturnAllocator(abn* a, dr _Parg)
	{
		return (abn*)a;
	}

	internal static unsafe abo* ReturnAllocatorCopy(abo* a, dr _Parg)
	{
		return (abo*)a;
	}

	/// <summary>
	/// Reinterprets the iterator as abf so kwq can work on it in place. It then returns the same
	/// pointer, so the call can be used inside a larger expression.
	/// </summary>
	internal static unsafe zi* ResetAndReturn(zi* a)
	{
		kwq((abf*)a);
		return (zi*)a;
	}

	internal static unsafe zh* ResetTreeAndReturn(zh* a)
	{
		kwr((abh*)a);
		return (zh*)a;
	}

	/// <summary>
	/// Forwards to lca with the stream viewed as abe and returns os, so insertions can be nested,
	/// e.g. ShiftInInt(ShiftInInt(os, &amp;x), &amp;y) writes x and then y. The Alt and Tagged
	/// variants make the same call but return nothing.
	/// </summary>
	internal static unsafe aac* ShiftInInt(aac* os, int* val)
	{
		lca((abe*)os, val);
		return os;
	}

	/// <summary>
	/// C# evaluates arguments left to right, so kzo runs on the value first, with a viewed as aaw.
	/// Its result then goes to kyk along with the false flag. b is returned so the caller gets the
	/// constructed record back.
	/// </summary>
	internal static unsafe OpaqueRecord11* ConstructByValue(zy* a, OpaqueRecord11* b, OpaqueRecord23* _Val)
	{
		kyk(a, b, kzo((aaw*)a, _Val), false);
		return (OpaqueRecord11*)b;
	}

	/// <summary>
	/// Same order as ConstructByValue: kzs runs first with a viewed as abb, then kym receives its
	/// result, and b is returned.
	/// </summary>
	internal static unsafe OpaqueRecord08* ConstructPairByValue(aaa* a, OpaqueRecord08* b, OpaqueRecord20* _Val)
	{
		kym(a, b, kzs((abb*)a, _Val), false);
		return (OpaqueRecord08*)b;
	}

	internal static unsafe aac* ShiftInDouble(aac* os, double* val)
	{
		lce((abe*)os, val);
		return os;
	}

	internal static unsafe aac* ShiftInShort(aac* os, short* val)
	{
		lcf((abe*)os, val);
		return os;
	}

	/// <summary>
	/// Uses a strict comparison. With eps = 1e-9, a value of -1e-9 gives Abs = 1e-9, which is not
	/// less than eps, so the result is false. An eps of 0 never yields true, and a NaN value also
	/// yields false.
	/// </summary>
	internal static unsafe bool IsNearZero(double* typeData, double eps)
	{
		return Math.Abs(*typeData) < eps;
	}

	internal static unsafe ulong* AsPointer(ulong* _Val)
	{
		return (ulong*)_Val;
	}

	/// <summary>
	/// Copies 8 bytes from _Src into _Pdest. _Src must be readable whenever _Pdest is non-null.
	/// </summary>
	internal static unsafe void ConstructLongCopy(aan* _Alval, ulong* _Pdest, ulong* _Src)
	{
		ulong* placement = _Pdest;
		bool constructed = false;
		try
		{
			// A null destination skips the write but still counts as constructed, so no cleanup
			// runs for it.
			if (_Pdest != null)
			{
				*(long*)_Pdest = *(long*)_Src;
			}
			constructed = true;
		}
		finally
		{
			// Reached with constructed still false only if the copy threw. delete then receives
			// the destination pointer and its address before the exception continues upward.
			if (!constructed)
			{
				delete(placement, (void*)_Pdest);
			}
		}
	}

	/// <summary>
	/// Same guarded 8-byte copy as ConstructLongCopy. The void address is captured before the try,
	/// so the cleanup call gets exactly the pointer the caller passed.
	/// </summary>
	internal static unsafe void ConstructLongCopyAlt(aan* _Alval, ulong* _Pdest, ulong* _Src)
	{
		ulong* placement;
		void* address = (void*)_Pdest;
		placement = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest != null)
			{
				*(long*)_Pdest = *(long*)_Src;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(placement, address);
			}
		}
	}

	internal static unsafe short* AsShortPointer(short* _Val)
	{
		return _Val;
	}

	internal static unsafe short* PassShortPointer(short* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// 16-bit version of the guarded copy. Only one short is written, and cleanup runs only if that
	/// write throws.
	/// </summary>
	internal static unsafe void ConstructShortCopy(aap* _Alval, short* _Pdest, short* _Src)
	{
		short* _Pdest2 = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest != null)
			{
				*_Pdest = *_Src;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(_Pdest2, (void*)_Pdest);
			}
		}
	}

	internal static unsafe short* PassThroughShort(short* _Val)
	{
		return _Val;
	}

	internal static unsafe void ConstructShortCopyB(aap* _Alval, short* _Pdest, short* _Src)
	{
		short* _Pdest2 = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest != null)
			{
				*_Pdest = *_Src;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(_Pdest2, (void*)_Pdest);
			}
		}
	}

	internal static unsafe void ConstructShortCopyC(aap* _Alval, short* _Pdest, short* _Src)
	{
		short* placement;
		void* address = (void*)_Pdest;
		placement = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest != null)
			{
				*_Pdest = *_Src;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(placement, address);
			}
		}
	}

	internal static unsafe double* AsDoublePointer(double* _Val)
	{
		return (double*)_Val;
	}

	internal static unsafe double* PassDoublePointer(double* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Guarded copy of a single double. A null _Pdest is skipped, and _Src is read only when the
	/// destination exists.
	/// </summary>
	internal static unsafe void ConstructDoubleCopy(NativeSlotOne* _Alval, double* _Pdest, double* _Src)
	{
		double* _Pdest2 = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest != null)
			{
				*_Pdest = *_Src;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(_Pdest2, (void*)_Pdest);
			}
		}
	}

	/// <summary>
	/// Reinterprets the record pointer as ff without touching memory. The caller must know the
	/// record really holds the ff layout at offset 0.
	/// </summary>
	internal static unsafe ff* AsCharPointer(OpaqueRecord17* _Val)
	{
		return (ff*)_Val;
	}

	internal static unsafe ff* AsCharPointerAlt(OpaqueRecord14* _Val)
	{
		return (ff*)_Val;
	}

	/// <summary>
	/// Returns whatever container object the iterator reports. The result is untyped, so callers
	/// cast it themselves.
	/// </summary>
	internal static object GetViewDetailIteratorContainer(IInputIterator<ViewDetailLevel> _Next)
	{
		return _Next.container();
	}

	internal static object GetSolidIteratorContainer(IInputIterator<Solid> _Next)
	{
		return _Next.container();
	}

	internal static unsafe void DeallocateBytes(byte* _First, byte* _Last, aal* _Al)
	{
	}

	internal static unsafe void DeallocateLongs(ulong* _First, ulong* _Last, aan* _Al)
	{
	}

	internal static unsafe void DeallocateShorts(short* _First, short* _Last, aap* _Al)
	{
	}

	internal static unsafe OpaqueRecord17* PassThroughPtr(OpaqueRecord17* _Val)
	{
		return (OpaqueRecord17*)_Val;
	}

	/// <summary>
	/// Runs lav on the element viewed as abz. Unlike DestroyAndFree, it never calls delete, so the
	/// storage stays with the caller.
	/// </summary>
	internal static unsafe void DestroyElement(aat* _Alval, OpaqueRecord17* _Pdest)
	{
		lav((abz*)_Pdest);
	}

	internal static unsafe abk* ReturnFirst(abk* a, aat* b)
	{
		return (abk*)a;
	}

	internal static unsafe OpaqueRecord14* PassThroughCharPtr(OpaqueRecord14* _Val)
	{
		return (OpaqueRecord14*)_Val;
	}

	internal static unsafe abl* ReturnFirstAlt(abl* a, aay* b)
	{
		return (abl*)a;
	}

	internal static unsafe void DestroyAt(aat* a, OpaqueRecord17* _Ptr)
	{
		lav((abz*)_Ptr);
	}

	/// <summary>
	/// Zeroes the first word, leaving a null handle, and returns the same pointer for chaining.
	/// </summary>
	internal static unsafe abe* ResetToZero(abe* a)
	{
		*(long*)a = 0L;
		return (abe*)a;
	}

	internal static unsafe abr* ResetToZeroNode(abr* a)
	{
		*(long*)a = 0L;
		return (abr*)a;
	}

	/// <summary>
	/// Stores the vector's address as the handle's single word. Later reads through the handle see
	/// the live vector, not a snapshot of it.
	/// </summary>
	internal static unsafe abt* InitFromVector(abt* a, OpaqueRecord57* vec)
	{
		*(long*)a = (long)vec;
		return (abt*)a;
	}

	/// <summary>
	/// Guarded 8-byte copy taking the allocator, pointer and value in placement-construct order.
	/// The cleanup rule is the same as in ConstructLongCopy.
	/// </summary>
	internal static unsafe void ConstructLongCopyD(aan* a, ulong* _Ptr, ulong* _Val)
	{
		ulong* placement;
		void* address = (void*)_Ptr;
		placement = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				*(long*)_Ptr = *(long*)_Val;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(placement, address);
			}
		}
	}

	internal static unsafe void ConstructShortCopyD(aap* a, short* _Ptr, short* _Val)
	{
		short* placement;
		void* address = (void*)_Ptr;
		placement = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				*_Ptr = *_Val;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(placement, address);
			}
		}
	}

	internal static unsafe void ConstructShortCopyE(aap* a, short* _Ptr, short* _Val)
	{
		short* placement = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				*_Ptr = *_Val;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(placement, (void*)_Ptr);
			}
		}
	}

	internal static unsafe void ConstructDoubleCopyB(NativeSlotOne* a, double* _Ptr, double* _Val)
	{
		double* placement = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				*_Ptr = *_Val;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(placement, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Runs kzh on the block viewed as abf and returns the original pointer. ClearBlockAndReturn
	/// makes the same call for a zi.
	/// </summary>
	internal static unsafe aab* ClearBlock(aab* a)
	{
		kzh((abf*)a);
		return (aab*)a;
	}

	internal static unsafe zz* DestroyTreeNode(zz* a)
	{
		kzi((abh*)a);
		return (zz*)a;
	}

	/// <summary>
	/// Fixed node limit, shared with MaxNodeCountAlt so the two allocator views report the same
	/// bound.
	/// </summary>
	internal static unsafe ulong MaxNodeCount(zy* a)
	{
		return 256204778801521550uL;
	}

	/// <summary>
	/// Fixed block limit, matching MaxBlockCountAlt.
	/// </summary>
	internal static unsafe ulong MaxBlockCount(aaa* a)
	{
		return 109802048057794950uL;
	}

	internal static unsafe zi* ClearBlockAndReturn(zi* a)
	{
		kzh((abf*)a);
		return (zi*)a;
	}

	internal static unsafe zh* ClearTreeAndReturn(zh* a)
	{
		kzi((abh*)a);
		return (zh*)a;
	}

	internal static unsafe ulong MaxNodeCountAlt(aat* a)
	{
		return 256204778801521550uL;
	}

	internal static unsafe ulong MaxBlockCountAlt(aay* a)
	{
		return 109802048057794950uL;
	}

	internal static unsafe void ShiftInIntAlt(aac* os, int* val)
	{
		lca((abe*)os, val);
	}

	internal static unsafe OpaqueRecord56* PassThroughAi(OpaqueRecord56* _Arg)
	{
		return _Arg;
	}

	internal static unsafe OpaqueRecord23* PassThroughZo(OpaqueRecord23* _Arg)
	{
		return (OpaqueRecord23*)_Arg;
	}

	internal static unsafe ggp.aad* PassThroughAad(ggp.aad* _Arg)
	{
		return (ggp.aad*)_Arg;
	}

	internal static unsafe OpaqueRecord20* PassThroughZp(OpaqueRecord20* _Arg)
	{
		return (OpaqueRecord20*)_Arg;
	}

	internal static unsafe void ShiftInDoubleAlt(aac* os, double* val)
	{
		lce((abe*)os, val);
	}

	internal static unsafe void ShiftInShortAlt(aac* os, short* val)
	{
		lcf((abe*)os, val);
	}

	/// <summary>
	/// The default nonscalar tag chooses which lbi overload handles the copy. The return value is
	/// lbi's result, not something computed here.
	/// </summary>
	internal static unsafe ulong* CopyRangeToLongs(zg _First, zg _Last, ulong* _Dest, aan* _Al)
	{
		_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
		return lbi(_First, _Last, _Dest, _Al, tag);
	}

	internal static unsafe ulong* PassThroughLongPtr(ulong* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ConstructLongCopyE(aan* a, ulong* _Ptr, ulong* _Val)
	{
		ulong* placement = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				*(long*)_Ptr = *(long*)_Val;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(placement, (void*)_Ptr);
			}
		}
	}

	internal static unsafe ulong* PassThroughLongPtrAlt(ulong* _Arg)
	{
		return _Arg;
	}

	internal static unsafe short* PassThroughShortPtr(short* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ConstructShortCopyF(aap* a, short* _Ptr, short* _Val)
	{
		short* placement = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				*_Ptr = *_Val;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(placement, (void*)_Ptr);
			}
		}
	}

	internal static unsafe short* PassThroughShortPtrAlt(short* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns an empty tag whose only role is choosing an overload. The pointer values do not
	/// change it.
	/// </summary>
	internal static unsafe _Scalar_ptr_iterator_tag MakeScalarTagBytes(byte* a, byte* b)
	{
		return default(_Scalar_ptr_iterator_tag);
	}

	internal static unsafe void DeallocateBytes(byte* _First, byte* _Last, aal* _Al, _Scalar_ptr_iterator_tag __unnamed003)
	{
	}

	internal static unsafe _Scalar_ptr_iterator_tag MakeScalarTagLongs(ulong* a, ulong* b)
	{
		return default(_Scalar_ptr_iterator_tag);
	}

	internal static unsafe void DeallocateLongs(ulong* _First, ulong* _Last, aan* _Al, _Scalar_ptr_iterator_tag __unnamed003)
	{
	}

	internal static unsafe _Scalar_ptr_iterator_tag MakeScalarTagShorts(short* a, short* b)
	{
		return default(_Scalar_ptr_iterator_tag);
	}

	internal static unsafe void DeallocateShorts(short* _First, short* _Last, aap* _Al, _Scalar_ptr_iterator_tag __unnamed003)
	{
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag MakeNonscalarTag(OpaqueRecord37* a, OpaqueRecord37* b)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Runs lav on the element in place. This is the same call DestroyElement and DestroyAt make.
	/// </summary>
	internal static unsafe void DestroyPtr(OpaqueRecord17* _Ptr)
	{
		lav((abz*)_Ptr);
	}

	/// <summary>
	/// Allocator-free form of the guarded 8-byte copy. A null _Ptr is skipped, and delete runs only
	/// if the copy throws.
	/// </summary>
	internal static unsafe void ConstructLongAssign(ulong* _Ptr, ulong* _Val)
	{
		ulong* placement;
		void* address = (void*)_Ptr;
		placement = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				*(long*)_Ptr = *(long*)_Val;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(placement, address);
			}
		}
	}

	internal static unsafe void ConstructShortAssign(short* _Ptr, short* _Val)
	{
		short* placement;
		void* address = (void*)_Ptr;
		placement = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				*_Ptr = *_Val;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(placement, address);
			}
		}
	}

	internal static unsafe zz* PassThroughTreeNode(zz* _Arg)
	{
		return (zz*)_Arg;
	}

	internal static unsafe aab* PassThroughBlock(aab* _Arg)
	{
		return (aab*)_Arg;
	}

	/// <summary>
	/// Always runs lav first. Bit 0 of b then decides whether the memory is freed: b = 1 or 3 calls
	/// delete, while b = 0 or 2 only runs lav. Either way the original pointer value is returned.
	/// </summary>
	internal static unsafe void* DestroyAndFree(OpaqueRecord17* a, uint b)
	{
		lav((abz*)a);
		if ((b & 1) != 0)
		{
			delete(a);
		}
		return (void*)a;
	}

	internal static unsafe void DestroyOnly(OpaqueRecord17* a)
	{
		lav((abz*)a);
	}

	internal static unsafe void ShiftInIntTagged(aac* os, int* val, zj P_2)
	{
		lca((abe*)os, val);
	}

	internal static unsafe void CopyPairTo(aay* _Alval, OpaqueRecord14* _Pdest, OpaqueRecord20* _Src)
	{
		lcd(_Alval, _Pdest, _Src);
	}

	internal static unsafe void ShiftInDoubleTagged(aac* os, double* val, zj P_2)
	{
		lce((abe*)os, val);
	}

	internal static unsafe void ShiftInShortTagged(aac* os, short* val, zj P_2)
	{
		lcf((abe*)os, val);
	}

	/// <summary>
	/// Returns an empty nonscalar tag for overload selection, whatever a and b point to.
	/// </summary>
	internal static unsafe _Nonscalar_ptr_iterator_tag MakeTagFromPointer(zg* a, ulong** b)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Returns null whatever the argument is.
	/// </summary>
	internal static unsafe ulong* NullLongPtr(ulong* a)
	{
		return null;
	}

	internal static unsafe short* NullShortPtr(short* a)
	{
		return null;
	}

	internal static unsafe double* NullDoublePtr(double* a)
	{
		return null;
	}

	internal static unsafe zz* PassThroughTreeNodeAlt(zz* _Arg)
	{
		return (zz*)_Arg;
	}

	internal static unsafe aab* PassThroughBlockAlt(aab* _Arg)
	{
		return (aab*)_Arg;
	}

	/// <summary>
	/// Returns the address held in the iterator's word as a ulong pointer.
	/// </summary>
	internal static unsafe ulong* DerefIterator(zg* a)
	{
		return (ulong*)(*(long*)a);
	}

	/// <summary>
	/// Moves the stored address forward by 8 bytes, one ulong. An iterator holding p then holds p +
	/// 8, and comparing it against an end iterator tells when the range is done.
	/// </summary>
	internal static unsafe zg* AdvanceIterator(zg* a)
	{
		*(long*)a = *(long*)a + 8;
		return (zg*)a;
	}

	/// <summary>
	/// True when the stored addresses differ, so a loop that advances one iterator stops once it
	/// reaches the other.
	/// </summary>
	internal static unsafe bool IsDifferentIterator(zg* a, zg* _Right)
	{
		return ((*(long*)a != *(long*)_Right) ? 1 : 0) != 0;
	}

	internal static unsafe bool IsEqualIterator(zg* a, zg* _Right)
	{
		return *(long*)a == *(long*)_Right;
	}

	internal static unsafe void NoOpAssign(zg* a, zg* b)
	{
	}

	internal static unsafe void NoOpDeallocate(aan* _Alval, ulong* _Pdest)
	{
	}

	/// <summary>
	/// Reports ulong.MaxValue as the limit, so no count check against it can fail.
	/// </summary>
	internal static unsafe ulong MaxPointCount(aac* a)
	{
		return ulong.MaxValue;
	}

	internal static unsafe aac* AsSourceStream(abe* a)
	{
		return (aac*)a;
	}

	internal static unsafe void NoOpRelease(aan* a, ulong* _Ptr)
	{
	}

	internal static unsafe void NoOpReset(acb* a)
	{
	}

	internal static unsafe ulong MaxTreeCount(abt* a)
	{
		return ulong.MaxValue;
	}

	internal static unsafe void NoOpDestroyPointRange(OpaqueRecord37* a, Pt3D* _First, Pt3D* _Last)
	{
	}

	/// <summary>
	/// Frees the point block through delete.
	/// </summary>
	internal static unsafe void DeallocatePoint(AccAllocator* a, Pt3D* _Ptr, ulong P_2)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Copies the vector's first word into b, giving b the same handle value, and returns b.
	/// </summary>
	internal static unsafe zk* CopyVectorHandle(OpaqueRecord57* a, zk* b)
	{
		*(long*)b = *(long*)a;
		return (zk*)b;
	}

	internal static unsafe ulong MaxVectorCount(OpaqueRecord57* a)
	{
		return ulong.MaxValue;
	}

	internal static unsafe ulong MaxByteCount(aal* a)
	{
		return ulong.MaxValue;
	}

	/// <summary>
	/// Stores the byte address as the iterator's word.
	/// </summary>
	internal static unsafe zk* MakeByteIterator(zk* a, byte* _Parg, _Container_base0* _Pvector)
	{
		*(long*)a = (long)_Parg;
		return (zk*)a;
	}

	/// <summary>
	/// Adds _Off bytes to the stored address. A negative _Off moves back, e.g. _Off = -3 turns p
	/// into p - 3.
	/// </summary>
	internal static unsafe zk* OffsetByteIterator(zk* a, long _Off)
	{
		*(long*)a = *(long*)a + _Off;
		return (zk*)a;
	}

	internal static unsafe zl* MakeByteIteratorAlt(zl* a, byte* _Parg, _Container_base0* _Pvector)
	{
		*(long*)a = (long)_Parg;
		return (zl*)a;
	}

	internal static unsafe zl* OffsetByteIteratorAlt(zl* a, long _Off)
	{
		*(long*)a = *(long*)a + _Off;
		return (zl*)a;
	}

	/// <summary>
	/// True when the two byte iterators hold different addresses.
	/// </summary>
	internal static unsafe bool IsDifferentByteIterator(zl* a, zl* _Right)
	{
		return ((*(long*)a != *(long*)_Right) ? 1 : 0) != 0;
	}

	internal static unsafe bool IsEqualByteIterator(zl* a, zl* _Right)
	{
		return *(long*)a == *(long*)_Right;
	}

	internal static unsafe void NoOpAssignByte(zl* a, zl* b)
	{
	}

	internal static unsafe void NoOpDestroyLong(ulong* _Ptr)
	{
	}

	internal static unsafe void NoOpDestroyPoints(Pt3D* _First, Pt3D* _Last, AccAllocator* _Al)
	{
	}

	internal static unsafe OpaqueRecord56* PassThroughAiAlt(OpaqueRecord56* _Arg)
	{
		return _Arg;
	}

	internal static unsafe ggp.aad* PassThroughAadAlt(ggp.aad* _Arg)
	{
		return (ggp.aad*)_Arg;
	}

	internal static unsafe byte* PassThroughBytePtr(byte* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Overwrites the iterator's address with _Right and returns the iterator.
	/// </summary>
	internal static unsafe zk* AssignByteIterator(zk* _Iter, byte* _Right)
	{
		*(long*)_Iter = (long)_Right;
		return (zk*)_Iter;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag MakePointTag(Pt3D* a, Pt3D* b)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	internal static unsafe void NoOpDestroyPoints(Pt3D* _First, Pt3D* _Last, AccAllocator* _Al, _Nonscalar_ptr_iterator_tag __unnamed003)
	{
	}

	internal static unsafe byte* NullBytePtr(byte* a)
	{
		return null;
	}

	internal static unsafe zk* AssignByteIteratorAlt(zk* a, byte* _Right)
	{
		*(long*)a = (long)_Right;
		return (zk*)a;
	}

	/// <summary>
	/// Returns the stored address as a byte pointer.
	/// </summary>
	internal static unsafe byte* DerefByteIterator(zk* a)
	{
		return (byte*)(*(long*)a);
	}

	/// <summary>
	/// Copies the first word of a into b and returns b.
	/// </summary>
	internal static unsafe ace* CopyNodeHandle(OpaqueRecord56* a, ace* b)
	{
		*(long*)b = *(long*)a;
		return (ace*)b;
	}

	internal static unsafe aan* ReturnTarget(OpaqueRecord56* a, aan* b)
	{
		return (aan*)b;
	}

	internal static unsafe ulong* DerefLongIterator(ace* a)
	{
		return (ulong*)(*(long*)a);
	}

	/// <summary>
	/// Steps forward by 8 bytes, one ulong slot, like AdvanceIterator.
	/// </summary>
	internal static unsafe ace* AdvanceLongIterator(ace* a)
	{
		*(long*)a = *(long*)a + 8;
		return (ace*)a;
	}

	/// <summary>
	/// Stores the ulong address as the iterator's word.
	/// </summary>
	internal static unsafe ace* MakeLongIterator(ace* a, ulong* _Parg, _Container_base0* _Pvector)
	{
		*(long*)a = (long)_Parg;
		return (ace*)a;
	}

	internal static unsafe _Scalar_ptr_iterator_tag MakeScalarTagBytesAlt(byte* a, byte* b)
	{
		return default(_Scalar_ptr_iterator_tag);
	}

	internal static unsafe void NoOpAssignPoint(AccAllocator* _Alval, Pt3D* _Pdest)
	{
	}

	/// <summary>
	/// Reports two allocators as unequal whatever is passed. AlwaysEqual, further down, does the
	/// opposite.
	/// </summary>
	internal static unsafe bool NeverEqual(aan* _Left, aan* _Right)
	{
		return false;
	}

	internal static unsafe ulong* PassThroughLongArg(ulong* _Arg)
	{
		return _Arg;
	}

	internal static unsafe ulong* PassThroughLongVal(ulong* _Val)
	{
		return (ulong*)_Val;
	}

	internal static unsafe void ConstructLongCopyF(aan* _Alval, ulong* _Pdest, ulong* _Src)
	{
		ulong* placement = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest != null)
			{
				*(long*)_Pdest = *(long*)_Src;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(placement, (void*)_Pdest);
			}
		}
	}

	internal static unsafe void NoOpDestroyPoint(AccAllocator* a, Pt3D* _Ptr)
	{
	}

	internal static unsafe void ConstructLongCopyG(aan* a, ulong* _Ptr, ulong* _Val)
	{
		ulong* placement = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				*(long*)_Ptr = *(long*)_Val;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(placement, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Reports two allocators as equal whatever is passed.
	/// </summary>
	internal static unsafe bool AlwaysEqual(aan* a, aan* b)
	{
		return true;
	}

	internal static unsafe void NoOpDestroyPointPtr(Pt3D* _Ptr)
	{
	}

	/// <summary>
	/// Passes the error object to ooa viewed as its exception base. ThrowOutOfRange makes the same
	/// call.
	/// </summary>
	internal static unsafe void ThrowLogicError(logic_error* a)
	{
		ooa((exception*)a);
	}

	internal static unsafe void ThrowOutOfRange(out_of_range* a)
	{
		ooa((exception*)a);
	}

	internal static double AbsoluteValue(double _X)
	{
		return Math.Abs(_X);
	}

	/// <summary>
	/// Forwards to the Win32 CompareStringW. Its result is 1, 2 or 3 for less, equal or greater,
	/// and 0 if the call fails.
	/// </summary>
	internal static unsafe int CompareString(uint Locale, uint dwCmpFlags, char* lpString1, int cchCount1, char* lpString2, int cchCount2)
	{
		return (int)CompareStringW(Locale, dwCmpFlags, lpString1, cchCount1, lpString2, cchCount2);
	}

	/// <summary>
	/// Negates lfy, so a true result from lfy gives false here.
	/// </summary>
	internal static unsafe bool IsNotMatch(ff* s, ff* match)
	{
		return ((!lfy(s, match)) ? 1 : 0) != 0;
	}

	internal static unsafe void NoOpAssignString(OpaqueRecord48* a, ff* b, ff* d)
	{
	}

	internal static unsafe NativeSlotTwo* PassThroughStringTree(NativeSlotTwo* a)
	{
		return (NativeSlotTwo*)a;
	}

	/// <summary>
	/// Copies the first word of a into b and returns b.
	/// </summary>
	internal static unsafe acy* CopyIteratorHandle(OpaqueRecord48* a, acy* b)
	{
		*(long*)b = *(long*)a;
		return (acy*)b;
	}

	internal static unsafe NativeSlotTwo* ReturnHandle(OpaqueRecord48* a, NativeSlotTwo* b)
	{
		return (NativeSlotTwo*)b;
	}

	internal static unsafe ff* DerefStringPtr(acy* a)
	{
		return (ff*)(*(long*)a);
	}

	/// <summary>
	/// Steps 40 bytes, one record. Two steps from p reach p + 80.
	/// </summary>
	internal static unsafe acy* AdvanceRecord(acy* a)
	{
		*(long*)a = *(long*)a + 40;
		return (acy*)a;
	}

	/// <summary>
	/// Stores the record address as the iterator's word.
	/// </summary>
	internal static unsafe acy* MakeRecordIterator(acy* a, ff* _Parg, _Container_base0* _Pvector)
	{
		*(long*)a = (long)_Parg;
		return (acy*)a;
	}

	/// <summary>
	/// Passes 512 as the buffer size to vsnprintf_s and _MaxCount as the count limit. The
	/// destination must hold at least 512 bytes, and the return value is vsnprintf_s's own.
	/// </summary>
	internal static unsafe int FormatToBuffer(c.acz* _Dest, ulong _MaxCount, sbyte* _Format, sbyte* _Args)
	{
		return vsnprintf_s((sbyte*)_Dest, 512uL, _MaxCount, _Format, _Args);
	}

	internal static unsafe OpaqueRecord48* PassThroughXn(OpaqueRecord48* _Arg)
	{
		return (OpaqueRecord48*)_Arg;
	}

	internal static unsafe ff* PassThroughFf(ff* _Val)
	{
		return (ff*)_Val;
	}

	internal static unsafe bool NeverEqualHandle(NativeSlotTwo* _Left, NativeSlotTwo* _Right)
	{
		return false;
	}

	internal static unsafe ff* PassThroughFfAlt(ff* _Val)
	{
		return (ff*)_Val;
	}

	internal static unsafe bool AlwaysEqualHandle(NativeSlotTwo* a, NativeSlotTwo* b)
	{
		return true;
	}

	/// <summary>
	/// Passes a zero and the default nonscalar tag to lja, which picks the overload that does the
	/// copy. lja's result, not anything computed here, is what comes back.
	/// </summary>
	internal static unsafe ff* CopyStringRange(ff* _First, ff* _Last, ff* _Dest, NativeSlotTwo* _Al)
	{
		_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
		return lja(_First, _Last, _Dest, _Al, 0L, tag);
	}

	/// <summary>
	/// Reads the first word as the root node pointer.
	/// </summary>
	internal static unsafe std.tr1._Root_node* GetRootNode(std.tr1.acv* a)
	{
		return (std.tr1._Root_node*)(*(long*)a);
	}

	/// <summary>
	/// True only when the first word is zero, which is the state ResetTreeHandle leaves.
	/// </summary>
	internal static unsafe bool IsEmptyTree(std.tr1.acv* a)
	{
		return ((*(long*)a == 0) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Zeroes the handle so IsEmptyTree reports true for the same layout.
	/// </summary>
	internal static unsafe std.tr1.TrOpaqueRecord01* ResetTreeHandle(std.tr1.TrOpaqueRecord01* a)
	{
		*(long*)a = 0L;
		return (std.tr1.TrOpaqueRecord01*)a;
	}

	/// <summary>
	/// Forwards only the error code to opn.
	/// </summary>
	internal static unsafe void ThrowRegexError(std.tr1.TrOpaqueRecord12* a, std.tr1.regex_constants.error_type b)
	{
		opn(b);
	}

	/// <summary>
	/// Calls lkp with _N_end before reading the first word, so the root pointer returned reflects
	/// any update lkp makes to that word.
	/// </summary>
	internal static unsafe std.tr1._Root_node* GetRootNodeAlt(std.tr1.TrOpaqueRecord03* a)
	{
		lkp(a, std.tr1._Node_type._N_end);
		return (std.tr1._Root_node*)(*(long*)a);
	}

	internal static unsafe ff* NullStringPtr(ff* a)
	{
		return null;
	}

	/// <summary>
	/// Indexes 24-byte records from the stored base: _Pos = 2 gives base + 48.
	/// </summary>
	internal static unsafe std.tr1.adh* OffsetRecordPointer(OpaqueRecord52* a, ulong _Pos)
	{
		return (std.tr1.adh*)((long)(_Pos * 24) + (*(long*)a));
	}

	internal static unsafe adj* CopyRecordHandle(OpaqueRecord52* a, adj* b)
	{
		*(long*)b = *(long*)a;
		return (adj*)b;
	}

	/// <summary>
	/// Fixed record limit, matching MaxRecordAllocCount.
	/// </summary>
	internal static unsafe ulong MaxRecordCount(OpaqueRecord52* a)
	{
		return 768614336404564650uL;
	}

	internal static unsafe void NoOpDestroyRecords(OpaqueRecord52* a, std.tr1.adh* _First, std.tr1.adh* _Last)
	{
	}

	internal static unsafe adj* MakeRecordIteratorAlt(adj* a, std.tr1.adh* _Parg, _Container_base0* _Pvector)
	{
		*(long*)a = (long)_Parg;
		return (adj*)a;
	}

	/// <summary>
	/// Scales _Off by 24 bytes per record: _Off = -1 moves back one record, 24 bytes.
	/// </summary>
	internal static unsafe adj* OffsetRecordIterator(adj* a, long _Off)
	{
		*(long*)a = *(long*)a + _Off * 24;
		return (adj*)a;
	}

	internal static unsafe bool IsDifferentRecordIterator(acn* a, acn* _Right)
	{
		return ((*(long*)a != *(long*)_Right) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Frees the record block through delete.
	/// </summary>
	internal static unsafe void DeallocateRecord(adk* a, std.tr1.adh* _Ptr, ulong P_2)
	{
		delete(_Ptr);
	}

	internal static unsafe ulong MaxRecordAllocCount(adk* a)
	{
		return 768614336404564650uL;
	}

	internal static unsafe acn* MakeRecordIteratorB(acn* a, std.tr1.adh* _Parg, _Container_base0* _Pvector)
	{
		*(long*)a = (long)_Parg;
		return (acn*)a;
	}

	/// <summary>
	/// Same 24-byte scaling as OffsetRecordIterator, for the acn iterator.
	/// </summary>
	internal static unsafe acn* OffsetRecordIteratorAlt(acn* a, long _Off)
	{
		*(long*)a = *(long*)a + _Off * 24;
		return (acn*)a;
	}

	/// <summary>
	/// True when both record iterators hold the same address.
	/// </summary>
	internal static unsafe bool IsEqualRecordIterator(acn* a, acn* _Right)
	{
		return *(long*)a == *(long*)_Right;
	}

	internal static unsafe void NoOpAssignRecordIterator(acn* a, acn* b)
	{
	}

	/// <summary>
	/// Returns the node lkp produces for _N_group.
	/// </summary>
	internal static unsafe std.tr1._Node_base* GetNodeBase(std.tr1.TrOpaqueRecord03* a)
	{
		return lkp(a, std.tr1._Node_type._N_group);
	}

	/// <summary>
	/// Passes a zero and the default nonscalar tag to llt, which fills _Count records starting at
	/// _First from _Pval.
	/// </summary>
	internal static unsafe void FillRecords(std.tr1.adh* _First, ulong _Count, std.tr1.adh* _Pval, adk* _Al)
	{
		_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
		llt(_First, _Count, _Pval, _Al, 0L, tag);
	}

	internal static unsafe void DestroyRecordRange(std.tr1.adh* _First, std.tr1.adh* _Last, adk* _Al)
	{
	}

	/// <summary>
	/// Subtracts 1 from the stored 64-bit count, so 1 becomes 0 and 0 becomes -1.
	/// </summary>
	internal static unsafe dh* DecrementCounter(dh* a)
	{
		*(long*)a = *(long*)a - 1;
		return (dh*)a;
	}

	/// <summary>
	/// Calls lkp for _N_bol and discards the returned node. The three methods after it do the same
	/// for _N_eol, _N_wbound and _N_dot.
	/// </summary>
	internal static unsafe void MarkNodeKindTwo(std.tr1.TrOpaqueRecord03* a)
	{
		lkp(a, std.tr1._Node_type._N_bol);
	}

	internal static unsafe void MarkNodeKindThree(std.tr1.TrOpaqueRecord03* a)
	{
		lkp(a, std.tr1._Node_type._N_eol);
	}

	internal static unsafe void MarkNodeKindFour(std.tr1.TrOpaqueRecord03* a)
	{
		lkp(a, std.tr1._Node_type._N_wbound);
	}

	internal static unsafe void MarkNodeKindFive(std.tr1.TrOpaqueRecord03* a)
	{
		lkp(a, std.tr1._Node_type._N_dot);
	}

	internal static unsafe std.tr1.adh* NullRecordPtr(std.tr1.adh* a)
	{
		return null;
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag MakeRecordTag(std.tr1.adh* a, std.tr1.adh* b)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Hands the range and the default nonscalar tag to lnt, which selects the copy overload, and
	/// returns lnt's result.
	/// </summary>
	internal static unsafe std.tr1.adh* CopyRecordRange(std.tr1.adh* _First, std.tr1.adh* _Last, std.tr1.adh* _Dest, adk* _Al)
	{
		_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
		return lnt(_First, _Last, _Dest, _Al, 0L, tag);
	}

	internal static unsafe void DestroyRecordRange(std.tr1.adh* _First, std.tr1.adh* _Last, adk* _Al, _Nonscalar_ptr_iterator_tag __unnamed003)
	{
	}

	/// <summary>
	/// Fetches the traits object with lmj and passes the character to ooz, returning ooz's result.
	/// </summary>
	internal static unsafe sbyte TransformChar(std.tr1.TrOpaqueRecord13* a, sbyte _Ch)
	{
		return ooz(lmj(a), _Ch);
	}

	/// <summary>
	/// Tests the character against a class through opk on the traits object that lmj returns.
	/// </summary>
	internal static unsafe bool MatchCharClass(std.tr1.TrOpaqueRecord13* a, sbyte _Ch, short _Fx)
	{
		// Any _Fx other than -1 is passed straight to opk as the class to test.
		if (_Fx != -1)
		{
			return (opk(lmj(a), _Fx, _Ch) ? 1 : 0) != 0;
		}
		// With _Fx = -1, code 95 matches at once. Any other character is tested by opk against
		// class 263.
		return _Ch == 95 || opk(lmj(a), 263, _Ch);
	}

	/// <summary>
	/// Stores the traits address as the object's single word and returns it. AssignTraitsAlt does
	/// the same for the TrOpaqueRecord08 layout.
	/// </summary>
	internal static unsafe std.tr1.TrOpaqueRecord06* AssignTraits(std.tr1.TrOpaqueRecord06* a, std.tr1.acw* _Tr)
	{
		*(long*)a = (long)_Tr;
		return (std.tr1.TrOpaqueRecord06*)a;
	}

	internal static unsafe std.tr1.TrOpaqueRecord08* AssignTraitsAlt(std.tr1.TrOpaqueRecord08* a, std.tr1.acw* _Tr)
	{
		*(long*)a = (long)_Tr;
		return (std.tr1.TrOpaqueRecord08*)a;
	}
}
