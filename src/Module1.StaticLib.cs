internal partial class Module1
{
    /// <summary>
    /// Frees the node with delete. The count argument is not read, so each call releases exactly
    /// one node whatever value is passed.
    /// </summary>
    internal static unsafe void DeallocateNode(std.pe* self, std.pf._Node* _Ptr, ulong count) { delete((void*) _Ptr); }
    /// <summary>
    /// Stores the node address in the iterator's first 8 bytes. _Plist is ignored, so the iterator
    /// keeps no link back to its list.
    /// </summary>
    internal static unsafe std.lv* InitIterator(std.lv* self, std.pf._Node* _Pnode, std.oj* _Plist) { *((long*) self) = (long) _Pnode; return self; }
    /// <summary>
    /// Reads the node address held in the iterator and steps 24 bytes past it, where the node's
    /// stored value begins.
    /// </summary>
    internal static unsafe std.pj* GetHeadPointer(std.lv* self) { return (std.pj*) (*((long*) self) + 24L); }
    /// <summary>
    /// A constant that does not read self. It equals 2^61 − 1, so that count times 8 bytes still
    /// fits in a ulong.
    /// </summary>
    internal static unsafe ulong MaxSize(std.ng* self) { return 2305843009213693951ul; }
    /// <summary>
    /// Treats the node as a pointer to its first field, which is itself a node pointer, so callers
    /// can read or rewrite that link in place.
    /// </summary>
    internal static unsafe std.pf._Node** ToNodePointer(std.pf._Node* _Pnode) { return (std.pf._Node**) _Pnode; }
    /// <summary>
    /// Returns self unchanged. Neither _Parg nor _Al is read, so nothing is built here.
    /// </summary>
    internal static unsafe std.pf* ConstructFromArg(std.pf* self, std.lw* _Parg, std.pu* _Al) { return self; }
    internal static unsafe std.pl* InitListIterator(std.pl* self, std.pf._Node* _Pnode, std.oj* _Plist) { *((long*) self) = (long) _Pnode; return self; }
    internal static unsafe std.ul* IdentityCopy(std.ul* self, std.lw _Parg) { return self; }
    /// <summary>
    /// Runs kcf on the same memory viewed as the std.pl iterator type, then returns self so calls
    /// can be chained.
    /// </summary>
    internal static unsafe std.lv* ResetIterator(std.lv* self) { kcf((std.pl*) self); return self; }
    internal static unsafe std.nd* SelectSecond(std.OpaqueRecord46* owner, std.nd* value) { return value; }
    /// <summary>
    /// kdz first builds a node from _Val for this container, and then kdd places that node and
    /// fills result. The node must exist before kdd can take it, so the order of the two calls
    /// cannot be swapped.
    /// </summary>
    internal static unsafe std.OpaqueRecord04* InsertValue(std.mt* self, std.OpaqueRecord04* result, std.ow* _Val) { kdd(self, result, kdz((std.of*) self, _Val), false); return result; }
    internal static unsafe std.ow* ForwardValue(std.ow* _Val) { return _Val; }
    internal static unsafe std.ow* ForwardArg(std.ow* _Arg) { return _Arg; }
    /// <summary>
    /// kee builds the node from _Val, and then kdf inserts it at _Where and writes the outcome into
    /// result.
    /// </summary>
    internal static unsafe std.pd* InsertAtHint(std.mw* self, std.pd* result, std.lv _Where, std.pj* _Val) { kdf(self, result, _Where, kee((std.oj*) self, _Val)); return result; }
    /// <summary>
    /// Hands back the iterator's container boxed as a plain object. The other GetContainer
    /// overloads below do the same for other element types.
    /// </summary>
    internal static object GetContainer(Microsoft.VisualC.StlClr.Generic.IInputIterator<Autodesk.Revit.DB.Document>  _Next) { return _Next.container(); }
    /// <summary>
    /// Reinterprets the value's address as int*, so reads through it see the value's leading 4
    /// bytes.
    /// </summary>
    internal static unsafe int* AsIntPointer(std.ph* _Val) { return (int*) _Val; }
    internal static unsafe int* AsIntPointer(std.pj* _Val) { return (int*) _Val; }
    internal static unsafe std.OpaqueRecord46* PassIterator(std.OpaqueRecord46* _Arg) { return _Arg; }
    internal static object GetContainer(Microsoft.VisualC.StlClr.Generic.IInputIterator<Microsoft.VisualC.StlClr.GenericPair<string, System.Windows.Forms.TreeNode>>  _Next) { return _Next.container(); }
    internal static unsafe std.OpaqueRecord46* PassIteratorAgain(std.OpaqueRecord46* _Arg) { return _Arg; }
    internal static unsafe std.pj* ForwardPointer(std.pj* _Val) { return _Val; }
    internal static unsafe std.pe* ReturnAllocator(std.pe* self, std.pu* allocator) { return self; }
    /// <summary>
    /// Always returns false. Neither pointer is read.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CompareFalse(std.nd* _Left, std.nd* _Right) { return false; }
    /// <summary>
    /// Runs kdv on self viewed as std.pk. The std.lt overload further down makes the same call.
    /// </summary>
    internal static unsafe std.ox* ResetContainer(std.ox* self) { kdv((std.pk*) self); return self; }
    /// <summary>
    /// Zeroes the stored node address, which leaves an iterator that points at no node.
    /// </summary>
    internal static unsafe std.lv* ClearIterator(std.lv* self) { *((long*) self) = 0L; return self; }
    internal static unsafe std.lv* ResetIteratorList(std.lv* self) { kds((std.pl*) self); return self; }
    /// <summary>
    /// The same 2^61 − 1 constant as MaxSize. self is not read.
    /// </summary>
    internal static unsafe ulong MaxSizeMt(std.mt* self) { return 2305843009213693951ul; }
    internal static unsafe std.lt* ResetContainer(std.lt* self) { kdv((std.pk*) self); return self; }
    /// <summary>
    /// Equals ulong.MaxValue / 40 rounded down, so this count times 40 bytes stays within a ulong.
    /// </summary>
    internal static unsafe ulong MaxSizeMw(std.mw* self) { return 461168601842738790ul; }
    internal static unsafe std.pd* ResetNodeIterator(std.pd* self) { kds((std.pl*) self); return self; }
    internal static unsafe std.pl* ClearListIterator(std.pl* self) { *((long*) self) = 0L; return self; }
    internal static unsafe ulong MaxSizeOc(std.oc* self) { return 2305843009213693951ul; }
    /// <summary>
    /// The same bound as MaxSizeMw, ulong.MaxValue / 40.
    /// </summary>
    internal static unsafe ulong MaxSizePu(std.pu* self) { return 461168601842738790ul; }
    internal static unsafe std.ow* ForwardArgument(std.ow* _Arg) { return _Arg; }
    /// <summary>
    /// Passing a default _Nonscalar_ptr_iterator_tag selects the kev overload that copies element
    /// by element into _Dest. The return value is whatever kev gives back.
    /// </summary>
    internal static unsafe int* CopyRange(std.lq _First, std.lq _Last, int* _Dest, std.nd* _Al) { std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag); return kev(_First, _Last, _Dest, _Al, tag); }
    internal static unsafe std.pj* ForwardNode(std.pj* _Arg) { return _Arg; }
    /// <summary>
    /// Makes the same tag choice for kez. The extra 0L argument is passed through unchanged.
    /// </summary>
    internal static unsafe std.ow* CopyRange(std.ow* _First, std.ow* _Last, std.ow* _Dest, std.ng* _Al) { std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag); return kez(_First, _Last, _Dest, _Al, 0L, tag); }
    internal static unsafe std.ph* ForwardPhPointer(std.ph* _Arg) { return _Arg; }
    /// <summary>
    /// Always returns true. Neither argument is read.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CompareTrue(std.nd* left, std.nd* right) { return true; }
    internal static unsafe std.ox* ForwardOx(std.ox* _Arg) { return _Arg; }
    internal static unsafe std.pd* ForwardPd(std.pd* _Arg) { return _Arg; }
    /// <summary>
    /// Returns a fresh nonscalar tag. The two arguments only select this overload and are never
    /// read.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag ScalarIteratorTag(std.lq* iterator, int** dest) { std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag); return tag; }
    /// <summary>
    /// Leaves the construction of *_Pdest from *_Src entirely to kfg, passing the allocator along.
    /// </summary>
    internal static unsafe void ConstructElement(std.pu* _Alval, std.pj* _Pdest, std.pj* _Src) { kfg(_Alval, _Pdest, _Src); }
    internal static unsafe std.ow* ForwardOw(std.ow* _Arg) { return _Arg; }
    /// <summary>
    /// Always returns null. self is not read.
    /// </summary>
    internal static unsafe std.ow* NullValue(std.ow* self) { return null; }
    internal static unsafe std.ox* ForwardOxAgain(std.ox* _Arg) { return _Arg; }
    internal static unsafe std.pd* ForwardPdAgain(std.pd* _Arg) { return _Arg; }
    internal static unsafe int* ForwardIntPointer(int* _Arg) { return _Arg; }
    internal static unsafe int* ForwardIntPointerAgain(int* _Arg) { return _Arg; }
    internal static unsafe int* ForwardIntPointerMore(int* _Arg) { return _Arg; }
    /// <summary>
    /// True only when _Left.CompareTo(_Right) is negative; for example, 3 against 5 gives true and
    /// 5 against 5 gives false. A null _Left throws NullReferenceException before any comparison
    /// takes place.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool CompareLess(System.IComparable _Left, System.IComparable _Right) { return _Left.CompareTo(_Right) < 0; }
    internal static object GetContainer(Microsoft.VisualC.StlClr.Generic.IInputIterator<Microsoft.VisualC.StlClr.GenericPair<string, cliext.ElementIdSet>>  _Next) { return _Next.container(); }
    internal static object GetContainer(Microsoft.VisualC.StlClr.Generic.IInputIterator<Microsoft.VisualC.StlClr.GenericPair<string, cliext.StringSet>>  _Next) { return _Next.container(); }
    internal static object GetContainer(Microsoft.VisualC.StlClr.Generic.IInputIterator<Microsoft.VisualC.StlClr.GenericPair<int, string>>  _Next) { return _Next.container(); }
    /// <summary>
    /// Zeroes only the leading int type tag before kgx copies rhs. Unlike SetValue, it makes no kgs
    /// call, so whatever self held before is not passed to kgs.
    /// </summary>
    internal static unsafe GVariant* Assign(GVariant* self, GVariant* rhs)
    {
        *((int*) self) = 0;
        kgx(self, rhs);
        return self;
    }
    /// <summary>
    /// Calls kgs on self, the same call SetValue makes before it copies.
    /// </summary>
    internal static unsafe void ClearValue(GVariant* self) { kgs(self); }
    /// <summary>
    /// Reads the type tag from the variant's first 4 bytes and casts it to GVariant.Type.
    /// </summary>
    internal static unsafe GVariant.Type GetVariantType(GVariant* self) { return (GVariant.Type) (*((int*) self)); }
    /// <summary>
    /// kgs runs on the old contents first and kgx then copies val. Reversing the order would make
    /// kgs act on the newly copied value.
    /// </summary>
    internal static unsafe GVariant* SetValue(GVariant* self, GVariant* val)
    {
        kgs(self);
        kgx(self, val);
        return self;
    }
    /// <summary>
    /// Runs kid on self viewed as std.xp.
    /// </summary>
    internal static unsafe void ResetTree(std.xo* self) { kid((std.xp*) self); }
    /// <summary>
    /// Equal when both hold the same node address. The nodes' contents are never compared.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSameAs(std.xi* self, std.xi* _Right) { return *((long*) self) == *((long*) _Right); }
    /// <summary>
    /// The logical negation of the address comparison in IsSameAs.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotSameAs(std.xi* self, std.xi* _Right) { return (*((long*) self) != *((long*) _Right) ? 1 : 0) != 0; }
    /// <summary>
    /// Adds 24 bytes to the node address held in self, where the node's value field starts. This
    /// matches the other GetFirstPointer overloads.
    /// </summary>
    internal static unsafe std.OpaqueRecord12* GetFirstPointer(std.xr* self) { return (std.OpaqueRecord12*) (*((long*) self) + 24L); }
    internal static unsafe void ResetTreeNode(std.OpaqueRecord18* self) { kir((std.xy*) self); }
    /// <summary>
    /// prt looks up _Keyval, and the node address it returns is written into result's first 8
    /// bytes. The xi overload below does the same through kjx.
    /// </summary>
    internal static unsafe std.xq* MakeFromKey(std.xp* self, std.xq* result, std.ff* _Keyval) { *((long*) result) = (long) prt(self, _Keyval); return result; }
    internal static unsafe std.xi* MakeFromKey(std.xp* self, std.xi* result, std.ff* _Keyval) { *((long*) result) = (long) kjx(self, _Keyval); return result; }
    internal static unsafe std.NativeSlotThree* ForwardXz(std.NativeSlotThree* self) { return self; }
    /// <summary>
    /// Copies the 8-byte address at the start of self into result, producing an iterator at that
    /// same position.
    /// </summary>
    internal static unsafe std.xj* CopyFrom(std.OpaqueRecord45* self, std.xj* result) { *((long*) result) = *((long*) self); return result; }
    /// <summary>
    /// Does nothing. No release step is taken for this type.
    /// </summary>
    internal static unsafe void NoOpRelease(std.ye* self) { }
    /// <summary>
    /// Returns self without reading other, so no state is copied.
    /// </summary>
    internal static unsafe std.NativeSlotOne* Assign(std.NativeSlotOne* self, std.NativeSlotOne* other) { return self; }
    internal static unsafe std.xk* CopyFrom(std.OpaqueRecord48* self, std.xk* result) { *((long*) result) = *((long*) self); return result; }
    internal static unsafe void NoOpReleaseYf(std.yf* self) { }
    internal static unsafe std.NativeSlotTwo* Assign(std.NativeSlotTwo* self, std.NativeSlotTwo* other) { return self; }
    internal static unsafe std.xi* InitTreeIterator(std.xi* self, std.yc._Node* _Pnode, std.yd* _Plist) { *((long*) self) = (long) _Pnode; return self; }
    internal static unsafe std.OpaqueRecord12* GetFirstPointer(std.xi* self) { return (std.OpaqueRecord12*) (*((long*) self) + 24L); }
    internal static unsafe std.xi* ResetTreeIterator(std.xi* self) { kkn((std.xr*) self); return self; }
    internal static unsafe std.OpaqueRecord12* GetFirstPointer2(std.xr* self) { return (std.OpaqueRecord12*) (*((long*) self) + 24L); }
    /// <summary>
    /// Returns the stored address as a node pointer with no offset, unlike GetFirstPointer, which
    /// adds 24.
    /// </summary>
    internal static unsafe std.yc._Node* GetNodePointer(std.xr* self) { return (std.yc._Node*) *((long*) self); }
    internal static unsafe std.xq* InitTreeIterator(std.xq* self, std.yc._Node* _Pnode, std.yd* _Plist) { *((long*) self) = (long) _Pnode; return self; }
    internal static unsafe std.OpaqueRecord12* GetFirstPointer(std.xq* self) { return (std.OpaqueRecord12*) (*((long*) self) + 24L); }
    internal static unsafe std.yc._Node** AsNodePointer(std.yc._Node* _Pnode) { return (std.yc._Node**) _Pnode; }
    internal static unsafe std.NativeSlotThree* Assign(std.NativeSlotThree* self, std.NativeSlotThree* other) { return self; }
    /// <summary>
    /// Frees a single node with delete. count is ignored.
    /// </summary>
    internal static unsafe void DeallocateNode(std.yg* self, std.yc._Node* _Ptr, ulong count) { delete((void*) _Ptr); }
    /// <summary>
    /// The same 2^61 − 1 constant. self is not read.
    /// </summary>
    internal static unsafe ulong MaxSizeXm(std.OpaqueRecord45* self) { return 2305843009213693951ul; }
    /// <summary>
    /// Empty. The doubles in [_First, _Last) get no per-element cleanup.
    /// </summary>
    internal static unsafe void NoOpRange(std.OpaqueRecord45* self, double* _First, double* _Last) { }
    internal static unsafe void DeallocateDouble(std.NativeSlotOne* self, double* _Ptr, ulong count) { delete((void*) _Ptr); }
    /// <summary>
    /// Equals ulong.MaxValue / 40 rounded down. Advance, further down, steps over std.ff elements
    /// 40 bytes at a time.
    /// </summary>
    internal static unsafe ulong MaxSizeXn(std.OpaqueRecord48* self) { return 461168601842738790ul; }
    /// <summary>
    /// Frees the std.ff block with a single delete. The count is not used.
    /// </summary>
    internal static unsafe void DeallocateKeyValue(std.NativeSlotTwo* self, std.ff* _Ptr, ulong count) { delete((void*) _Ptr); }
    internal static unsafe std.xr* InitTreeNode(std.xr* self, std.yc._Node* _Pnode, std.yd* _Plist) { *((long*) self) = (long) _Pnode; return self; }
    /// <summary>
    /// Stores the element address. _Pvector is not recorded.
    /// </summary>
    internal static unsafe std.xj* InitDoubleIterator(std.xj* self, double* _Parg, std._Container_base0* _Pvector) { *((long*) self) = (long) _Parg; return self; }
    internal static unsafe std.xk* InitKeyIterator(std.xk* self, std.ff* _Parg, std._Container_base0* _Pvector) { *((long*) self) = (long) _Parg; return self; }
    internal static unsafe std.yc* ConstructTree(std.yc* self, std.dr* _Parg, std.NativeSlotThree* _Al) { return self; }
    internal static unsafe ulong MaxSizeXu(std.NativeSlotOne* self) { return 2305843009213693951ul; }
    internal static unsafe ulong MaxSizeXw(std.NativeSlotTwo* self) { return 461168601842738790ul; }
    internal static unsafe std.yh* ForwardYh(std.yh* self, std.dr _Parg) { return self; }
    /// <summary>
    /// kmh builds a node from _Val, and then klw inserts it at _Where and fills result.
    /// </summary>
    internal static unsafe std.xq* InsertAtHintTree(std.xp* self, std.xq* result, std.xi _Where, std.OpaqueRecord18* _Val) { klw(self, result, _Where, kmh((std.yd*) self, _Val)); return result; }
    internal static unsafe std.ff* AsKeyValue(std.OpaqueRecord12* _Val) { return (std.ff*) _Val; }
    internal static unsafe GAttribute* ForwardGAttribute(GAttribute* _Arg) { return _Arg; }
    internal static unsafe void NoOpRangeDouble(double* _First, double* _Last, std.NativeSlotOne* _Al) { }
    internal static unsafe std.OpaqueRecord12* ForwardXs(std.OpaqueRecord12* _Val) { return _Val; }
    /// <summary>
    /// Runs kmr on _Pdest. The allocator argument is not consulted.
    /// </summary>
    internal static unsafe void ResetContainerNode(std.NativeSlotThree* _Alval, std.OpaqueRecord12* _Pdest) { kmr((std.yk*) _Pdest); }
    internal static unsafe std.yg* ForwardYg(std.yg* self, std.NativeSlotThree* allocator) { return self; }
    internal static unsafe void ResetNode(std.NativeSlotThree* self, std.OpaqueRecord12* _Ptr) { kmr((std.yk*) _Ptr); }
    internal static unsafe std.xi* ClearTreeIterator(std.xi* self) { *((long*) self) = 0L; return self; }
    internal static unsafe std.xi* ResetTreeHead(std.xi* self) { kmb((std.xr*) self); return self; }
    /// <summary>
    /// Equals ulong.MaxValue / 104 rounded down, the same constant MaxSizeXz returns.
    /// </summary>
    internal static unsafe ulong MaxSizeXp(std.xp* self) { return 177372539170284150ul; }
    internal static unsafe std.xr* ClearTreeNode(std.xr* self) { *((long*) self) = 0L; return self; }
    internal static unsafe std.xq* ResetTreeHeadQ(std.xq* self) { kmb((std.xr*) self); return self; }
    internal static unsafe ulong MaxSizeXz(std.NativeSlotThree* self) { return 177372539170284150ul; }
    internal static unsafe std.OpaqueRecord18* ForwardXt(std.OpaqueRecord18* _Arg) { return _Arg; }
    /// <summary>
    /// The nonscalar tag routes the copy through kmv element by element. The pointer kmv returns is
    /// passed back.
    /// </summary>
    internal static unsafe double* CopyRangeDouble(std.xj _First, std.xj _Last, double* _Dest, std.NativeSlotOne* _Al) { std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag); return kmv(_First, _Last, _Dest, _Al, tag); }
    internal static unsafe std.ff* CopyRangeKey(std.xk _First, std.xk _Last, std.ff* _Dest, std.NativeSlotTwo* _Al) { std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag); return kmx(_First, _Last, _Dest, _Al, tag); }
    /// <summary>
    /// Returns the scalar tag for double ranges, whereas the std.ff and iterator overloads return
    /// the nonscalar tag.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag ScalarIteratorTagDouble(double* first, double* last) { std._Scalar_ptr_iterator_tag tag = default(std._Scalar_ptr_iterator_tag); return tag; }
    /// <summary>
    /// Empty. This is the scalar-tag path, where no destruction is needed.
    /// </summary>
    internal static unsafe void NoOpRangeDouble(double* _First, double* _Last, std.NativeSlotOne* _Al, std._Scalar_ptr_iterator_tag tag) { }
    internal static unsafe std._Nonscalar_ptr_iterator_tag NonscalarIteratorTag(std.ff* first, std.ff* last) { std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag); return tag; }
    internal static unsafe void ResetNodeMemory(std.OpaqueRecord12* _Ptr) { kmr((std.yk*) _Ptr); }
    internal static unsafe std.xq* ForwardXq(std.xq* _Arg) { return _Arg; }
    /// <summary>
    /// kmr runs first on every call. The storage is then freed only when bit 0 of flags is set:
    /// flags 1 frees it, flags 0 keeps it. The returned address is self in both cases, so after a
    /// freeing call it points to released memory and must not be read.
    /// </summary>
    internal static unsafe void* ReleaseBuffer(std.OpaqueRecord12* self, uint flags)
    {
        kmr((std.yk*) self);
        if ((flags & 1u) != 0u)
            delete((void*) self);
        return self;
    }
    internal static unsafe void ResetBuffer(std.OpaqueRecord12* self) { kmr((std.yk*) self); }
    /// <summary>
    /// If _Pdest is null the call does nothing. Otherwise knu builds *_Pdest from *_Src.
    /// </summary>
    internal static unsafe void ConstructGuarded(std.NativeSlotThree* _Alval, std.OpaqueRecord12* _Pdest, std.OpaqueRecord18* _Src)
    {
        std.OpaqueRecord12*  target = _Pdest;
        bool  constructed = false;
        try
        {
            if (_Pdest == null)
            {
                constructed = true;
                return;
            }
            knu(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            // constructed becomes true right after knu, so the two-address delete runs only when
            // knu throws. The exception still propagates after that.
            if (!constructed)
                delete((void*) target, (void*) _Pdest);
        }
    }
    internal static unsafe std._Nonscalar_ptr_iterator_tag NonscalarIteratorTagDouble(std.xj* iterator, double** dest) { std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag); return tag; }
    internal static unsafe std._Nonscalar_ptr_iterator_tag NonscalarIteratorTagKey(std.xk* iterator, std.ff** dest) { std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag); return tag; }
    internal static unsafe std.xq* ForwardXqAgain(std.xq* _Arg) { return _Arg; }
    /// <summary>
    /// Returns the stored element address as double*.
    /// </summary>
    internal static unsafe double* GetPointer(std.xj* self) { return (double*) *((long*) self); }
    /// <summary>
    /// Moves one double forward, 8 bytes; for example, address 0x1000 becomes 0x1008.
    /// </summary>
    internal static unsafe std.xj* Increment(std.xj* self) { *((long*) self) = *((long*) self) + 8L; return self; }
    /// <summary>
    /// Compares stored addresses, so two iterators at the same double are equal regardless of the
    /// value there.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualDouble(std.xj* self, std.xj* _Right) { return (*((long*) self) != *((long*) _Right) ? 1 : 0) != 0; }
    internal static unsafe std.ff* GetKeyPointer(std.xk* self) { return (std.ff*) *((long*) self); }
    /// <summary>
    /// Moves one std.ff element forward, 40 bytes; for example, 0x2000 becomes 0x2028.
    /// </summary>
    internal static unsafe std.xk* Advance(std.xk* self) { *((long*) self) = *((long*) self) + 40L; return self; }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualKey(std.xk* self, std.xk* _Right) { return (*((long*) self) != *((long*) _Right) ? 1 : 0) != 0; }
    /// <summary>
    /// Address equality, the negation of IsNotEqualDouble.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEqualDouble(std.xj* self, std.xj* _Right) { return *((long*) self) == *((long*) _Right); }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEqualKey(std.xk* self, std.xk* _Right) { return *((long*) self) == *((long*) _Right); }
    /// <summary>
    /// Empty. Neither argument is read.
    /// </summary>
    internal static unsafe void NoOpDouble(std.xj* left, std.xj* right) { }
    internal static unsafe void NoOpKey(std.xk* left, std.xk* right) { }
    /// <summary>
    /// Uses the same guard as ConstructGuarded. Nothing happens for a null _Ptr, and the delete of
    /// target runs only if knu throws before constructed is set.
    /// </summary>
    internal static unsafe void ConstructGuardedNode(std.NativeSlotThree* self, std.OpaqueRecord12* _Ptr, std.OpaqueRecord18* _Val)
    {
        std.OpaqueRecord12*  target = _Ptr;
        bool  constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            knu(_Ptr, _Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*) target, (void*) _Ptr);
        }
    }
    /// <summary>
    /// Copies the 8 bytes of *_Src through a long, a bit-for-bit copy of the double, so NaN and
    /// negative zero arrive unchanged. A null _Pdest makes the call a no-op.
    /// </summary>
    internal static unsafe void ConstructGuardedDouble(std.NativeSlotOne* _Alval, double* _Pdest, double* _Src)
    {
        double*             target;
        void*  memory = _Pdest;
        target = _Pdest;
        bool  constructed = false;
        try
        {
            if (_Pdest == null)
            {
                constructed = true;
                return;
            }
            *((long*) _Pdest) = *((long*) _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*) target, memory);
        }
    }
    internal static unsafe void NoOpDoubleDestroy(std.NativeSlotOne* _Alval, double* _Pdest) { }
    /// <summary>
    /// The same null check and 8-byte bit copy as ConstructGuardedDouble, writing *_Val into *_Ptr.
    /// </summary>
    internal static unsafe void AssignGuardedDouble(std.NativeSlotOne* self, double* _Ptr, double* _Val)
    {
        double*             target;
        void*  memory = _Ptr;
        target = _Ptr;
        bool  constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            *((long*) _Ptr) = *((long*) _Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*) target, memory);
        }
    }
    internal static unsafe void NoOpDoubleRelease(std.NativeSlotOne* self, double* _Ptr) { }
    internal static unsafe double* ForwardDouble(double* _Arg) { return _Arg; }
    internal static unsafe std.ff* ForwardKey(std.ff* _Arg) { return _Arg; }
    /// <summary>
    /// The same guarded bit copy without an allocator argument. A null _Ptr leaves everything
    /// untouched.
    /// </summary>
    internal static unsafe void AssignDoubleGuarded(double* _Ptr, double* _Val)
    {
        double*             target;
        void*  memory = _Ptr;
        target = _Ptr;
        bool  constructed = false;
        try
        {
            if (_Ptr == null)
            {
                constructed = true;
                return;
            }
            *((long*) _Ptr) = *((long*) _Val);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*) target, memory);
        }
    }
    internal static unsafe void NoOpDoubleRef(double* _Ptr) { }
    internal static unsafe GAttribute* ForwardGAttributeAgain(GAttribute* _Arg) { return _Arg; }
    internal static unsafe void ResetZm(std.zm* self) { kpm((std.zy*) self); }
    internal static unsafe void ResetZn(std.zn* self) { kpq((std.aaa*) self); }
    /// <summary>
    /// Builds a text key describing an element's identity and its length-like numeric parameters,
    /// writes it to *o_sKey, and reports success. transFI and self are never read.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool BuildElementKey(Revit2WELROZOAddIn.GIGMSFile* self, string* o_sKey, Autodesk.Revit.DB.Element revitElement, Autodesk.Revit.DB.Transform transFI)
    {
        Autodesk.Revit.DB.Parameter             param;
        Autodesk.Revit.DB.FamilyInstance                     fi;
        System.Collections.IEnumerator  _enum;
        System.IDisposable                     disp;
        Autodesk.Revit.DB.Element                     host;
        // A null element or one with no parameters returns false before *o_sKey is written, so the
        // caller's string keeps its earlier value.
        if (null == revitElement)
            return false;
        if (1 > revitElement.Parameters.Size)
            return false;
        // Every key starts with the category id, so two elements can share a key only if they also
        // share a category.
        string                     text = revitElement.Category.Id.ToString();
        // Uses exact type checks, so subclasses of these three types are not treated this way.
        // Panel and Mullion derive from FamilyInstance, so the as-cast on the next line succeeds
        // for all three.
        if ((((object) revitElement).GetType() == typeof(Autodesk.Revit.DB.FamilyInstance)) || (((object) revitElement).GetType() == typeof(Autodesk.Revit.DB.Panel)) || (((object) revitElement).GetType() == typeof(Autodesk.Revit.DB.Mullion)))
        {
            fi = (object) revitElement as Autodesk.Revit.DB.FamilyInstance;
            if ((object) fi != null)
            {
                bool                flag = fi.Mirrored;
                // Appends the symbol id and Mirrored as "True" or "False". The trailing "_" here
                // plus the leading "_" of later parts produce doubled separators; for example,
                // "-2000023_345_False__Wall 1_".
                text = text + "_" + fi.Symbol.Id.ToString() + "_" + flag.ToString() + "_";
                host = fi.Host;
                if ((object) host != null)
                    text = text + "_" + host.Name + "_";
            }
        }
        // Enumerates by hand and disposes the enumerator in finally when it is IDisposable, giving
        // the same cleanup a foreach would.
        _enum = revitElement.ParametersMap.GetEnumerator();
        try
        {
            while (_enum.MoveNext())
            {
                param = (Autodesk.Revit.DB.Parameter) _enum.Current;
                // Only parameters stored as Double contribute. Integer, string and element-id
                // parameters never change the key.
                if (param.StorageType != Autodesk.Revit.DB.StorageType.Double)
                    continue;
                // A parameter passes only when its group is one of the two values listed; every
                // other group is skipped.
                if (-5000101 != (int) param.Definition.ParameterGroup && -1 != (int) param.Definition.ParameterGroup)
                    continue;
                // Multiplying by 1000, casting to int and dividing back truncates toward zero to
                // three decimals rather than rounding. For example, 0.91666 becomes 916 and then
                // 0.916, and -1.23456 becomes -1.234.
                double      valNew = (int) (param.AsDouble() * 1000d) / 1000d;
                // Appends "_name_" followed by the value. Concatenation formats the double with
                // the current culture, so the decimal separator in the key follows that setting. A
                // full key might read "-2000023_345_False__Wall 1__Width_0.916".
                text = text + ("_" + param.Definition.Name + "_") + valNew;
            }
        }
        finally
        {
            disp = _enum as System.IDisposable;
            if ((object) disp != null)
                disp.Dispose();
        }
        *o_sKey = text;
        // Returns true only for a non-null, non-empty key. Because the category id always leads
        // the string, any key built this far is non-empty.
        return text != null && 0 < text.Length;
    }
    /// <summary>
    /// Runs kos on self viewed as std.zq.
    /// </summary>
    internal static unsafe void ResetZo(std.OpaqueRecord23* self) { kos((std.zq*) self); }
    /// <summary>
    /// Passes strLog to WriteLog. self is not used.
    /// </summary>
    internal static unsafe void LogMessage(Revit2WELROZOAddIn.GIGMSFile* self, string strLog) { WriteLog(strLog); }
    /// <summary>
    /// Always returns false and leaves o_pNorm as it was passed in.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ReturnFalse(Revit2WELROZOAddIn.GIGMSFile* self, Autodesk.Revit.DB.XYZ o_pNorm, XyzVector i_igmsTranPtNewPerLoop) { return false; }
    /// <summary>
    /// Returns iwAddElementEDO's result for the two handles unchanged.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AddElementToEdo(Revit2WELROZOAddIn.GIGMSFile* self, _IW_STRUCT* hElement, _IW_STRUCT* hEdo) { return iwAddElementEDO(hElement, hEdo); }
    /// <summary>
    /// Adds _Pos bytes to the base address stored in self; for example, base 0x1000 with _Pos 5
    /// gives 0x1005. The caller keeps _Pos within the buffer.
    /// </summary>
    internal static unsafe byte* OffsetBytes(std.OpaqueRecord57* self, ulong _Pos) { return (byte*) (*((long*) self) + (long) _Pos); }
    /// <summary>
    /// Reads self's first 8 bytes as an unsigned count.
    /// </summary>
    internal static unsafe ulong GetSizeValue(aac* self) { return (ulong) *((long*) self); }
    /// <summary>
    /// Adds 24 bytes to the stored node address, where the value field begins.
    /// </summary>
    internal static unsafe std.OpaqueRecord14* GetFirstPointer(std.aab* self) { return (std.OpaqueRecord14*) (*((long*) self) + 24L); }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSameAsZi(std.zi* self, std.zi* _Right) { return *((long*) self) == *((long*) _Right); }
    internal static unsafe std.OpaqueRecord17* GetFirstPointer(std.zz* self) { return (std.OpaqueRecord17*) (*((long*) self) + 24L); }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotSameAsZh(std.zh* self, std.zh* _Right) { return (*((long*) self) != *((long*) _Right) ? 1 : 0) != 0; }
    /// <summary>
    /// ktl looks up _Keyval, and the node address it returns becomes the result iterator.
    /// MakeFromKeyAaa does the same through ktr.
    /// </summary>
    internal static unsafe std.zz* MakeFromKeyZy(std.zy* self, std.zz* result, std.ff* _Keyval) { *((long*) result) = (long) ktl(self, _Keyval); return result; }
    internal static unsafe std.aat* ForwardAat(std.aat* self) { return self; }
    internal static unsafe std.aab* MakeFromKeyAaa(std.aaa* self, std.aab* result, std.ff* _Keyval) { *((long*) result) = (long) ktr(self, _Keyval); return result; }
    internal static unsafe std.aay* ForwardAay(std.aay* self) { return self; }
    internal static unsafe void NoOpAbd(std.abd* self) { }
    internal static unsafe std.aal* ForwardAal(std.aal* self) { return self; }
    internal static unsafe std.aal* Assign(std.aal* self, std.aal* other) { return self; }
    internal static unsafe ulong GetSizeAbe(abe* self) { return (ulong) *((long*) self); }
    /// <summary>
    /// Returns whatever kty gives for self and matrix, with nothing added here.
    /// </summary>
    internal static unsafe ggp.aad* MultiplyMatrix(ggp.aad* self, ggp.aad* matrix) { return kty(self, matrix); }
    internal static unsafe std.aab* InitTreeIteratorAab(std.aab* self, std.abc._Node* _Pnode, std.abb* _Plist) { *((long*) self) = (long) _Pnode; return self; }
    internal static unsafe std.OpaqueRecord14* GetFirstPointer2(std.aab* self) { return (std.OpaqueRecord14*) (*((long*) self) + 24L); }
    /// <summary>
    /// Returns the stored address as a node pointer, with no offset.
    /// </summary>
    internal static unsafe std.abc._Node* GetNodePointer(std.abf* self) { return (std.abc._Node*) *((long*) self); }
    /// <summary>
    /// Copies the 8-byte address from self into result.
    /// </summary>
    internal static unsafe std.zg* CopyFromAai(std.OpaqueRecord56* self, std.zg* result) { *((long*) result) = *((long*) self); return result; }
    internal static unsafe void NoOpUlongRange(std.OpaqueRecord56* self, ulong* first, ulong* last) { }
    internal static unsafe void NoOpAbg(std.abg* self) { }
    internal static unsafe std.aan* ForwardAan(std.aan* self) { return self; }
    internal static unsafe std.aan* Assign(std.aan* self, std.aan* other) { return self; }
    /// <summary>
    /// Stores the node address. _Plist is ignored.
    /// </summary>
    internal static unsafe std.zz* InitTreeIteratorZz(std.zz* self, std.aax._Node* _Pnode, std.aaw* _Plist) { *((long*) self) = (long) _Pnode; return self; }
    internal static unsafe std.OpaqueRecord17* GetFirstPointer2(std.zz* self) { return (std.OpaqueRecord17*) (*((long*) self) + 24L); }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSameAsZhRef(std.zh* self, std.zh* _Right) { return *((long*) self) == *((long*) _Right); }
    internal static unsafe std.aax._Node* GetNodePointer(std.abh* self) { return (std.aax._Node*) *((long*) self); }
    internal static unsafe void NoOpShortRange(std.OpaqueRecord47* self, short* first, short* last) { }
    internal static unsafe void NoOpAbi(std.abi* self) { }
    internal static unsafe std.aap* ForwardAap(std.aap* self) { return self; }
    internal static unsafe std.aap* Assign(std.aap* self, std.aap* other) { return self; }
    internal static unsafe void NoOpAbj(std.abj* self) { }
    internal static unsafe std.LoopAllocator* ForwardAar(std.LoopAllocator* self) { return self; }
    internal static unsafe std.LoopAllocator* Assign(std.LoopAllocator* self, std.LoopAllocator* other) { return self; }
    internal static unsafe void NoOpDoubleRangeXm(std.OpaqueRecord45* self, double* first, double* last) { }
    internal static unsafe std.NativeSlotOne* ForwardXu(std.NativeSlotOne* self) { return self; }
    internal static unsafe std.aat* Assign(std.aat* self, std.aat* other) { return self; }
    /// <summary>
    /// Frees one node with delete. count is not used.
    /// </summary>
    internal static unsafe void DeallocateNodeAbk(std.abk* self, std.aax._Node* _Ptr, ulong count) { delete((void*) _Ptr); }
    internal static unsafe std.aay* Assign(std.aay* self, std.aay* other) { return self; }
    internal static unsafe void DeallocateNodeAbl(std.abl* self, std.abc._Node* _Ptr, ulong count) { delete((void*) _Ptr); }
    internal static unsafe void NoOpByteRange(std.OpaqueRecord57* self, byte* _First, byte* _Last) { }
    /// <summary>
    /// Frees the byte block with a single delete, whatever count says.
    /// </summary>
    internal static unsafe void DeallocateByte(std.aal* self, byte* _Ptr, ulong count) { delete((void*) _Ptr); }
    internal static unsafe std.zi* InitTreeIteratorZi(std.zi* self, std.abc._Node* _Pnode, std.abb* _Plist) { *((long*) self) = (long) _Pnode; return self; }
    internal static unsafe std.OpaqueRecord14* GetFirstPointer(std.zi* self) { return (std.OpaqueRecord14*) (*((long*) self) + 24L); }
    /// <summary>
    /// The same 2^61 − 1 constant as the other 8-byte-element limits.
    /// </summary>
    internal static unsafe ulong MaxSizeAai(std.OpaqueRecord56* self) { return 2305843009213693951ul; }
    internal static unsafe void NoOpUlongRangeAai(std.OpaqueRecord56* self, ulong* _First, ulong* _Last) { }
    /// <summary>
    /// Frees the ulong block with one delete. count is ignored.
    /// </summary>
    internal static unsafe void DeallocateUlong(std.aan* self, ulong* _Ptr, ulong count) { delete((void*) _Ptr); }
    internal static unsafe std.zh* InitTreeIteratorZh(std.zh* self, std.aax._Node* _Pnode, std.aaw* _Plist) { *((long*) self) = (long) _Pnode; return self; }
    internal static unsafe std.OpaqueRecord17* GetFirstPointer(std.zh* self) { return (std.OpaqueRecord17*) (*((long*) self) + 24L); }
    /// <summary>
    /// Equals long.MaxValue, which is ulong.MaxValue / 2 rounded down, so this count times 2 bytes
    /// for short elements fits in a ulong.
    /// </summary>
    internal static unsafe ulong MaxSizeZw(std.OpaqueRecord47* self) { return 9223372036854775807ul; }
    internal static unsafe void NoOpShortRangeZw(std.OpaqueRecord47* self, short* _First, short* _Last) { }
    /// <summary>
    /// Frees the short block with one delete. count is ignored.
    /// </summary>
    internal static unsafe void DeallocateShort(std.aap* self, short* _Ptr, ulong count) { delete((void*) _Ptr); }
    internal static unsafe void DeallocateLo(std.LoopAllocator* self, std.OpaqueRecord37* _Ptr, ulong count) { delete((void*) _Ptr); }
    /// <summary>
    /// Stores the element address. _Pvector is not kept.
    /// </summary>
    internal static unsafe std.zg* InitUlongIterator(std.zg* self, ulong* _Parg, std._Container_base0* _Pvector) { *((long*) self) = (long) _Parg; return self; }
    /// <summary>
    /// Views the node as a pointer to its first field, a node link that can be read or rewritten in
    /// place.
    /// </summary>
    internal static unsafe std.aax._Node** AsNodePointer2(std.aax._Node* _Pnode) { return (std.aax._Node**) _Pnode; }
    /// <summary>
    /// Returns self unchanged. _Parg and _Al are not read.
    /// </summary>
    internal static unsafe std.aax* ConstructAax(std.aax* self, std.dr* _Parg, std.aat* _Al) { return self; }
    internal static unsafe std.abc._Node** AsNodePointerAbc(std.abc._Node* _Pnode) { return (std.abc._Node**) _Pnode; }
    /// <summary>
    /// Returns self unchanged. Neither argument is read.
    /// </summary>
    internal static unsafe std.abc* ConstructAbc(std.abc* self, std.dr* _Parg, std.aay* _Al) { return self; }
}
