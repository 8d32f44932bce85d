internal unsafe partial class Module1 {
    internal static void* @new(ulong size, void* _Where, g.__clr_placement_new_t tag) {
        return _Where;
    }

    internal static void* @new(ulong _Size, void* _Where) {
        return _Where;
    }

    internal static long LongLongMax() {
        return long.MaxValue;
    }

    internal static void DestroyExceptionPtr(std.exception_ptr* self) {
        __ExceptionPtrDestroy(self);
    }

    /// <summary>
    /// Delegates the copy to __ExceptionPtrCopy and then returns self, so the call can be used like
    /// an assignment whose result is chained.
    /// </summary>
    internal static std.exception_ptr* CopyExceptionPtr(std.exception_ptr* self, std.exception_ptr* _Rhs) {
        __ExceptionPtrCopy(self, _Rhs);
        return self;
    }

    internal static void* AllocateBytes(ulong _Bytes) {
        return @new(_Bytes);
    }

    /// <summary>
    /// ContainerOrphanAll, ContainerSwapProxy and ContainerAllocProxy take their arguments and
    /// return without reading or writing them. Callers can invoke them unconditionally and no state
    /// changes.
    /// </summary>
    internal static void ContainerOrphanAll(std._Container_base0* self) {
    }

    internal static void ContainerSwapProxy(std._Container_base0* self, std._Container_base0* other) {
    }

    internal static void ContainerAllocProxy(std._Container_base0* self, std._Fake_allocator* allocator) {
    }

    /// <summary>
    /// Makes the iterator point at the same container proxy as _Parent by copying the first 8-byte
    /// word of _Parent into the first word of self. A null parent writes 0, which leaves the
    /// iterator detached rather than holding a stale value.
    /// </summary>
    internal static void IteratorAdopt(std._Iterator_base12* self, std._Container_base12* _Parent) {
        if (_Parent != null) {
            *(long*)self = *(long*)_Parent;
        } else {
            *(long*)self = 0L;
        }
    }

    /// <summary>
    /// Leaves self untouched and returns it; the allocator and container are never read.
    /// FakeProxyRelease below is its no-op counterpart.
    /// </summary>
    internal static std._Fake_proxy_ptr_impl* FakeProxyConstruct(std._Fake_proxy_ptr_impl* self, std._Fake_allocator* allocator, std._Container_base0* container) {
        return self;
    }

    internal static void FakeProxyRelease(std._Fake_proxy_ptr_impl* self) {
    }

    /// <summary>
    /// Copies nothing: other is never read, and self is returned exactly as it came in.
    /// </summary>
    internal static Diagnostic.TestEvent* TestEventCopy(Diagnostic.TestEvent* self, Diagnostic.TestEvent* other) {
        return self;
    }

    /// <summary>
    /// Computes the number of wide characters needed for _count bytes of multibyte text, plus one
    /// slot for a terminator. The count must fit in an int because the conversion API takes an int
    /// length. For example, _count = 2147483648 throws ArgumentOutOfRangeException before any
    /// conversion is tried.
    /// </summary>
    internal static ulong CountWideChars(sbyte* _str, ulong _count) {
        if (_count > int.MaxValue) {
            throw new System.ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
        }

        // A null output buffer with size 0 asks MultiByteToWideChar only for the required length,
        // so nothing is written. The first argument 3u is passed through as the code page.
        var wideChars = MultiByteToWideChar(3u, 0u, _str, (int)_count, null, 0);
        // A zero result means failure only when there was input to convert. With _count == 0, a
        // zero result is expected and the method returns 1, which is room for just the terminator.
        if (wideChars == 0 && _count != 0) {
            throw new System.ArgumentException("Conversion from MultiByte to WideChar failed.  Please check the content of the string and/or locale settings.");
        }

        // Adds one for the terminating wide character. For example, 3 input bytes that convert to
        // 3 wide characters give 4.
        return (ulong)wideChars + 1uL;
    }

    /// <summary>
    /// Runs the TestEvent destructor first and frees the memory only when bit 0 of flags is set.
    /// This lets the same entry point serve both in-place destruction (flags 0) and destruction
    /// plus delete (flags 1). The delete size is 1 byte, and self is returned in both cases.
    /// </summary>
    internal static void* TestEventDelete(Diagnostic.TestEvent* self, uint flags) {
        TestEventDestruct(self);
        if ((flags & 1u) != 0) {
            delete(self, 1uL);
        }

        return self;
    }

    /// <summary>
    /// Hands the buffer's pointer to the caller and zeroes the stored slot. After a release, a
    /// later CharBufferFree on this buffer passes a null pointer instead of the address now owned
    /// by the caller.
    /// </summary>
    internal static sbyte* CharBufferRelease(msclr.interop.details.char_buffer* self) {
        var result = *(sbyte**)self;
        *(long*)self = 0L;
        return result;
    }

    /// <summary>
    /// Returns the stored pointer without changing ownership, unlike CharBufferRelease.
    /// </summary>
    internal static sbyte* CharBufferGet(msclr.interop.details.char_buffer* self) {
        return *(sbyte**)self;
    }

    /// <summary>
    /// Passes the stored pointer to DeleteArray but does not zero the slot. The buffer still holds
    /// the old address until CharBufferAllocate or CharBufferRelease changes it.
    /// </summary>
    internal static void CharBufferFree(msclr.interop.details.char_buffer* self) {
        DeleteArray(*(void**)self);
    }

    /// <summary>
    /// Overwrites the pointer slot with a fresh array of _size bytes. Any pointer already in the
    /// slot is replaced, not freed, so free or release it first.
    /// </summary>
    internal static msclr.interop.details.char_buffer* CharBufferAllocate(msclr.interop.details.char_buffer* self, ulong _size) {
        *(void**)self = AllocateArray(_size);
        return self;
    }

    internal static char* WideBufferGet(msclr.interop.details.wchar_buffer* self) {
        return *(char**)self;
    }

    internal static void WideBufferFree(msclr.interop.details.wchar_buffer* self) {
        DeleteArray(*(void**)self);
    }

    /// <summary>
    /// Allocates room for _size wide characters at 2 bytes each. The size is saturated instead of
    /// being left to wrap around.
    /// </summary>
    internal static msclr.interop.details.wchar_buffer* WideBufferAllocate(msclr.interop.details.wchar_buffer* self, ulong _size) {
        ulong bytes;
        // Doubling is exact up to long.MaxValue: for example, 5 gives 10 bytes, and
        // 9223372036854775807 gives 18446744073709551614. From 2^63 upward, doubling would wrap
        // past 2^64 (2^63 would become 0), so ulong.MaxValue is requested instead.
        if (_size <= long.MaxValue) {
            bytes = _size * 2;
        } else {
            bytes = ulong.MaxValue;
        }

        *(void**)self = AllocateArray(bytes);
        return self;
    }

    /// <summary>
    /// StringPairDestruct, StringStorageDestruct and BxtyDestruct do nothing, so these string parts
    /// release no memory themselves. StringTidyDeallocate is the call that actually tears string
    /// contents down in this class.
    /// </summary>
    internal static void StringPairDestruct(std.StringPair* self) {
    }

    internal static void StringStorageDestruct(std._String_val* self) {
    }

    /// <summary>
    /// The allocator is taken to live at offset 0 of the string object, so the string's own address
    /// is returned retyped. StringGetAllocatorConst and the StringPair variants follow the same
    /// offset-0 rule.
    /// </summary>
    internal static std.allocator* StringGetAllocator(std.basic_string* self) {
        return (std.allocator*)self;
    }

    internal static std.allocator* StringGetAllocatorConst(std.basic_string* self) {
        return (std.allocator*)self;
    }

    internal static void BxtyDestruct(std._String_val._Bxty* self) {
    }

    /// <summary>
    /// Performs no copy: _Al is never read and self is returned unchanged.
    /// </summary>
    internal static std.allocator* AllocatorCopy(std.allocator* self, std.allocator* _Al) {
        return self;
    }

    /// <summary>
    /// Returns the pointer to the larger value, not the value itself. When the two values are
    /// equal, _Left is returned; for example, with 7 and 7 the caller gets _Left back.
    /// </summary>
    internal static ulong* MaxOfSizes(ulong* _Left, ulong* _Right) {
        ulong* result;
        if (*_Left >= *_Right) {
            result = _Left;
        } else {
            result = _Right;
        }

        return result;
    }

    internal static std.allocator* StringPairGetAllocator(std.StringPair* self) {
        return (std.allocator*)self;
    }

    internal static std.allocator* StringPairGetAllocatorConst(std.StringPair* self) {
        return (std.allocator*)self;
    }

    internal static void StringSwapProxy(std.basic_string* self, std.basic_string* _Right) {
    }

    /// <summary>
    /// Caps string length at long.MaxValue, 9223372036854775807, even though AllocatorMaxSize
    /// reports the larger ulong.MaxValue.
    /// </summary>
    internal static ulong StringMaxSize(std.basic_string* self) {
        return long.MaxValue;
    }

    internal static sbyte* AllocatorAllocate(std.allocator* self, ulong _Count) {
        void* result;
        if (_Count >= 4096) {
            result = AllocateBigBlock(_Count);
        } else {
            if (_Count != 0L) {
                result = @new(_Count);
            } else {
                result = null;
            }
        }

        return (sbyte*)result;
    }

    internal static void AssignChar(sbyte* _Left, sbyte* _Right) {
        *_Left = *_Right;
    }

    internal static ulong AllocatorMaxSize(std.allocator* allocator) {
        return ulong.MaxValue;
    }

    /// <summary>
    /// Returns the pointer to the smaller value. Ties go to _Left because the test is *_Right &gt;=
    /// *_Left; for example, with 3 and 3 the result is _Left, and with 5 and 2 the result is
    /// _Right.
    /// </summary>
    internal static ulong* MinOfSizes(ulong* _Left, ulong* _Right) {
        ulong* result;
        if (*_Right >= *_Left) {
            result = _Left;
        } else {
            result = _Right;
        }

        return result;
    }

    /// <summary>
    /// Returns its argument unchanged, as the other Forward, Move and AddressOf helpers here do, so
    /// the same address flows through to the caller.
    /// </summary>
    internal static std.allocator* ForwardAllocator(std.allocator* _Arg) {
        return _Arg;
    }

    internal static void DestroyCharPointer(sbyte** _Obj) {
    }

    /// <summary>
    /// Copies the 8-byte pointer value from value into the slot at _Obj. The target slot's old
    /// contents are overwritten without being inspected. ConstructCharPointerCopy does the same.
    /// </summary>
    internal static void ConstructCharPointer(sbyte** _Obj, sbyte** value) {
        *(long*)_Obj = *(long*)value;
    }

    internal static sbyte* UnfancyCharPointer(sbyte* _Ptr) {
        return _Ptr;
    }

    internal static void ConstructCharPointerCopy(sbyte** _Obj, sbyte** value) {
        *(long*)_Obj = *(long*)value;
    }

    internal static std._String_val* StringStorageRef(std._String_val* _Val) {
        return _Val;
    }

    internal static std._String_val* StringStorageAddress(std._String_val* _Val) {
        return _Val;
    }

    internal static ulong ConvertSize(ulong _Count) {
        return _Count;
    }

    internal static void* AllocateBlock(ulong _Bytes) {
        if (_Bytes >= 4096L) {
            return AllocateBigBlock(_Bytes);
        }

        if (_Bytes != 0L) {
            return @new(_Bytes);
        }

        return null;
    }

    internal static std.allocator* AllocatorSelf(std.allocator* self) {
        return self;
    }

    /// <summary>
    /// Zeroes the first 8 bytes of the union, so a freshly built string buffer starts with a zero
    /// word.
    /// </summary>
    internal static std._String_val._Bxty* BxtyConstruct(std._String_val._Bxty* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static std.allocator* ForwardAllocatorMove(std.allocator* _Arg) {
        return _Arg;
    }

    internal static sbyte** AddressOfCharPointer(sbyte** _Val) {
        return _Val;
    }

    internal static void* VoidifyCharPointer(sbyte** _It) {
        return _It;
    }

    internal static sbyte** ForwardCharPointer(sbyte** _Arg) {
        return _Arg;
    }

    internal static sbyte** ForwardCharPointerMove(sbyte** _Arg) {
        return _Arg;
    }

    internal static void* @new(ulong size, void* _Where, k.__clr_placement_new_t tag) {
        return _Where;
    }

    internal static ulong ConvertLength(ulong _Len) {
        return _Len;
    }

    /// <summary>
    /// Accepts a container and ignores it. Unlike IteratorAdopt, nothing is written into self.
    /// </summary>
    internal static void IteratorAdoptNoop(std._Iterator_base0* self, void* container) {
    }

    /// <summary>
    /// Passes the flag value 2048 together with the mask 3584 to IosBaseSetFlags. 2048 is the
    /// single bit 0x800 inside mask 0xE00, so the other two bits of that mask are cleared by the
    /// same call. The stream is returned so the call can be chained.
    /// </summary>
    internal static std.ios_base* SetHex(std.ios_base* _Iosbase) {
        IosBaseSetFlags(_Iosbase, 2048, 3584);
        return _Iosbase;
    }

    /// <summary>
    /// HRESULT values below zero are failures. These go to _com_issue_error, while zero and
    /// positive success codes fall through silently.
    /// </summary>
    internal static void CheckHresult(int hr) {
        if (hr < 0) {
            _com_issue_error(hr);
        }
    }

    /// <summary>
    /// Releases the shared data block once and nulls the slot. A second call sees null and does
    /// nothing, so repeated frees do not release the same block twice.
    /// </summary>
    internal static void BstrFree(_bstr_t* self) {
        var data = *(_bstr_t.Data_t**)self;
        if (data != null) {
            BstrDataRelease(data);
            *(long*)self = 0L;
        }
    }

    /// <summary>
    /// Does the same work as BstrFree: release the data if present and null the pointer slot.
    /// </summary>
    internal static void BstrDestruct(_bstr_t* self) {
        var data = *(_bstr_t.Data_t**)self;
        if (data != null) {
            BstrDataRelease(data);
            *(long*)self = 0L;
        }
    }

    /// <summary>
    /// Frees the string held by the data block and then deletes the 24-byte block only when bit 0
    /// of flags is set. flags 0 leaves the block's own memory alone.
    /// </summary>
    internal static void* BstrDataDelete(_bstr_t.Data_t* self, uint flags) {
        BstrDataFree(self);
        if ((flags & 1u) != 0) {
            delete(self, 24uL);
        }

        return self;
    }

    /// <summary>
    /// The wide-string pointer is the first field of the data block, so self is returned retyped as
    /// a pointer to that field.
    /// </summary>
    internal static char** BstrDataGetWString(_bstr_t.Data_t* self) {
        return (char**)self;
    }

    internal static void* BstrDataNew(ulong sz) {
        return @new(sz);
    }

    /// <summary>
    /// Frees the held string but never deletes the block itself; that needs BstrDataDelete with bit
    /// 0 set.
    /// </summary>
    internal static void BstrDataDestruct(_bstr_t.Data_t* self) {
        BstrDataFree(self);
    }

    /// <summary>
    /// Builds a deep copy of varSrc into self. On a negative HRESULT it raises through
    /// _com_issue_error instead of returning.
    /// </summary>
    internal static _variant_t* VariantCopyConstruct(_variant_t* self, _variant_t* varSrc) {
        // VariantInit must run first: VariantCopy clears its destination before copying, and
        // uninitialised memory would be treated as a live variant.
        VariantInit((tagVARIANT*)self);
        var hr = VariantCopy((tagVARIANT*)self, (tagVARIANT*)varSrc);
        if (hr < 0) {
            _com_issue_error(hr);
        }

        return self;
    }

    /// <summary>
    /// The layout info is taken to begin with a string at offset 0, which is set empty. The fields
    /// after it are not touched here.
    /// </summary>
    internal static PORT_LAYOUT_INFO* PortLayoutInfoConstruct(PORT_LAYOUT_INFO* self) {
        StringMakeEmpty((std.basic_string*)self);
        return self;
    }

    /// <summary>
    /// The port type is the first 32-bit int of the DockPort object. DockIDeviceGetDeviceType reads
    /// a device's type the same way.
    /// </summary>
    internal static int DockPortGetPortType(DockPort* self) {
        return *(int*)self;
    }

    /// <summary>
    /// Only module types 1, 3 and 8 report true; every other value, including negatives, reports
    /// false.
    /// </summary>
    internal static bool IsTbtPortPresent(int DockModuleType) {
        switch (DockModuleType) {
        case 1:
        case 3:
        case 8:
            return true;
        default:
            return false;
        }
    }

    /// <summary>
    /// Replaces the shared status text with a private copy of TestStatus.
    /// </summary>
    internal static void ReportTestStatus(sbyte* TestStatus) {
        var count = TextLength(TestStatus);
        var text = _testEventText;
        // count + 1 includes the terminator, so for "Done" 5 bytes are allocated and copied. The
        // copy is made before the old buffer is released, so this also works when TestStatus
        // points into the current _testEventText.
        _testEventText = (sbyte*)memmove(AllocateArray(count + 1), TestStatus, count + 1);
        // The previous text is released only after _testEventText already points to the new copy.
        DeleteArray(text);
    }

    internal static int DockIDeviceGetDeviceType(DockIDevice* self) {
        return *(int*)self;
    }

    /// <summary>
    /// Zeroes the node pointer word. Such an iterator compares equal only to other zeroed
    /// iterators, because equality looks at that word alone. The Port, Device and Unchecked
    /// iterator constructors without arguments do the same.
    /// </summary>
    internal static std.PortIterator* PortIteratorConstruct(std.PortIterator* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static std.PortConstIterator* PortConstIteratorConstruct(std.PortConstIterator* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static std.DeviceIterator* DeviceIteratorConstruct(std.DeviceIterator* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static std.DeviceConstIterator* DeviceConstIteratorConstruct(std.DeviceConstIterator* self) {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Raises the cancel flag and then busy-waits for the running test to clear _TestRunning,
    /// giving up once elapsed clock ticks divided by 1000 reach 120.
    /// </summary>
    internal static void DockCancelRunTest() {
        var start = clock();
        // The flag is set before the running check, so a test that starts just after this call can
        // still observe the cancel request.
        _CancelTestRequested = 1;
        if (_TestRunning != 0) {
            // The integer division truncates. At 119999 elapsed ticks the quotient is 119 and
            // waiting continues; at 120000 it is 120 and the loop ends even if the test is still
            // running.
            while ((clock() - start) / 1000 < 120 && _TestRunning != 0) {
            }
        }
    }

    /// <summary>
    /// An iterator holds a node address, and the stored value sits 16 bytes into each 24-byte node.
    /// Dereferencing adds 16 to the node address, so node 0x1000 yields a value slot at 0x1010. The
    /// device and port iterators use the same offset.
    /// </summary>
    internal static Dock** DockIteratorDeref(std.DockIterator* self) {
        return (Dock**)(*(long*)self + 16L);
    }

    /// <summary>
    /// Two iterators differ exactly when their node addresses differ. The list they belong to is
    /// not compared.
    /// </summary>
    internal static bool DockConstIteratorNotEqual(std.DockConstIterator* self, std.DockConstIterator* _Right) {
        return *(long*)self != *(long*)_Right;
    }

    internal static DockIDevice** DeviceIteratorDeref(std.DeviceIterator* self) {
        return (DockIDevice**)(*(long*)self + 16L);
    }

    internal static bool DeviceConstIteratorNotEqual(std.DeviceConstIterator* self, std.DeviceConstIterator* _Right) {
        return *(long*)self != *(long*)_Right;
    }

    internal static std.DeviceUncheckedIterator* DeviceUncheckedIteratorConstruct(std.DeviceUncheckedIterator* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static DockPort** PortIteratorDeref(std.PortIterator* self) {
        return (DockPort**)(*(long*)self + 16L);
    }

    internal static bool PortConstIteratorNotEqual(std.PortConstIterator* self, std.PortConstIterator* _Right) {
        return *(long*)self != *(long*)_Right;
    }

    internal static std.PortUncheckedIterator* PortUncheckedIteratorConstruct(std.PortUncheckedIterator* self) {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Inserts before the list's head node, which is read from the first word of the list object.
    /// The value is passed by pointer for DockListInsert to copy.
    /// </summary>
    internal static void DockListPushBack(std.DockList* self, Dock** _Val) {
        DockListInsert(self, *(std.DockNode**)self, _Val);
    }

    /// <summary>
    /// Reads the head node address from the list, then that node's first word, and stores it in
    /// result. That word is the node the iteration starts from.
    /// </summary>
    internal static std.DockIterator* DockListBegin(std.DockList* self, std.DockIterator* result) {
        *(long*)result = **(long**)self;
        return result;
    }

    /// <summary>
    /// Tears down all nodes through DockListTidy. The list object must not be used afterwards,
    /// because its head node is deleted too.
    /// </summary>
    internal static void DockListDestruct(std.DockList* self) {
        DockListTidy(self);
    }

    /// <summary>
    /// Same pattern as DockListPushBack: insert at the head node taken from the list's first word.
    /// </summary>
    internal static void DeviceListPushBack(std.DeviceList* self, DockIDevice** _Val) {
        DeviceListInsert(self, *(std.DeviceNode**)self, _Val);
    }

    /// <summary>
    /// Same two-step read as DockListBegin: list to head node, head node's first word to result.
    /// </summary>
    internal static std.DeviceIterator* DeviceListBegin(std.DeviceList* self, std.DeviceIterator* result) {
        *(long*)result = **(long**)self;
        return result;
    }

    internal static void DeviceListDestruct(std.DeviceList* self) {
        DeviceListTidy(self);
    }

    /// <summary>
    /// Same pattern as DockListPushBack, for ports.
    /// </summary>
    internal static void PortListPushBack(std.PortList* self, DockPort** _Val) {
        PortListInsert(self, *(std.PortNode**)self, _Val);
    }

    internal static std.PortIterator* PortListBegin(std.PortList* self, std.PortIterator* result) {
        *(long*)result = **(long**)self;
        return result;
    }

    internal static void PortListDestruct(std.PortList* self) {
        PortListTidy(self);
    }

    /// <summary>
    /// Move-style assignment: self releases its own contents and then takes over _Right's.
    /// </summary>
    internal static std.basic_string* StringAssign(std.basic_string* self, std.basic_string* _Right) {
        // Skipping self-assignment matters here. Without the check, StringTidyDeallocate would
        // free the very buffer that StringTakeContents then tries to take from the same object.
        if (self != _Right) {
            StringTidyDeallocate(self);
            StringTakeContents(self, _Right);
        }

        return self;
    }

    /// <summary>
    /// Only the node address is stored; the list pointer is accepted and dropped. Iterators built
    /// here therefore carry no link back to their list.
    /// </summary>
    internal static std.DockIterator* DockIteratorConstruct(std.DockIterator* self, std.DockNode* node, std.DockListVal* list) {
        *(std.DockNode**)self = node;
        return self;
    }

    internal static std.DeviceIterator* DeviceIteratorConstruct(std.DeviceIterator* self, std.DeviceNode* node, std.DeviceListVal* list) {
        *(std.DeviceNode**)self = node;
        return self;
    }

    internal static std.PortIterator* PortIteratorConstruct(std.PortIterator* self, std.PortNode* node, std.PortListVal* list) {
        *(std.PortNode**)self = node;
        return self;
    }

    internal static std.DockConstIterator* DockConstIteratorConstruct(std.DockConstIterator* self, std.DockNode* node, std.DockListVal* list) {
        *(std.DockNode**)self = node;
        return self;
    }

    internal static std.DeviceConstIterator* DeviceConstIteratorConstruct(std.DeviceConstIterator* self, std.DeviceNode* node, std.DeviceListVal* list) {
        *(std.DeviceNode**)self = node;
        return self;
    }

    internal static std.PortConstIterator* PortConstIteratorConstruct(std.PortConstIterator* self, std.PortNode* node, std.PortListVal* list) {
        *(std.PortNode**)self = node;
        return self;
    }

    /// <summary>
    /// Equality is node-address identity, the exact opposite of DockConstIteratorNotEqual.
    /// </summary>
    internal static bool DockConstIteratorEqual(std.DockConstIterator* self, std.DockConstIterator* _Right) {
        return *(long*)self == *(long*)_Right;
    }

    internal static Dock** DockConstIteratorDeref(std.DockConstIterator* self) {
        return (Dock**)(*(long*)self + 16L);
    }

    /// <summary>
    /// Like the checked constructors, this keeps only _Pnode and ignores _Plist.
    /// </summary>
    internal static std.DockUncheckedIterator* DockUncheckedIteratorConstruct(std.DockUncheckedIterator* self, std.DockNode* _Pnode, std.DockListVal* _Plist) {
        *(std.DockNode**)self = _Pnode;
        return self;
    }

    internal static bool DeviceConstIteratorEqual(std.DeviceConstIterator* self, std.DeviceConstIterator* _Right) {
        return *(long*)self == *(long*)_Right;
    }

    internal static DockIDevice** DeviceConstIteratorDeref(std.DeviceConstIterator* self) {
        return (DockIDevice**)(*(long*)self + 16L);
    }

    internal static std.DeviceUncheckedIterator* DeviceUncheckedIteratorConstruct(std.DeviceUncheckedIterator* self, std.DeviceNode* _Pnode, std.DeviceListVal* _Plist) {
        *(std.DeviceNode**)self = _Pnode;
        return self;
    }

    internal static bool PortConstIteratorEqual(std.PortConstIterator* self, std.PortConstIterator* _Right) {
        return *(long*)self == *(long*)_Right;
    }

    internal static DockPort** PortConstIteratorDeref(std.PortConstIterator* self) {
        return (DockPort**)(*(long*)self + 16L);
    }

    internal static std.PortUncheckedIterator* PortUncheckedIteratorConstruct(std.PortUncheckedIterator* self, std.PortNode* _Pnode, std.PortListVal* _Plist) {
        *(std.PortNode**)self = _Pnode;
        return self;
    }

    /// <summary>
    /// Frees every node except the head, then deletes the head itself as one 24-byte node.
    /// </summary>
    internal static void DockListTidy(std.DockList* self) {
        // The list object is passed as the allocator because the allocator is taken to sit at the
        // list's start. The head address is read from the list's first word.
        DockListFreeNonHead((std.DockAllocator*)self, *(std.DockNode**)self);
        // The head is freed last, since DockListFreeNonHead needs it to find the other nodes.
        delete(*(void**)self, 24uL);
    }

    internal static std.DeviceAllocator* DeviceListGetAllocator(std.DeviceList* self) {
        return (std.DeviceAllocator*)self;
    }

    internal static void DeviceListTidy(std.DeviceList* self) {
        DeviceListFreeNonHead((std.DeviceAllocator*)self, *(std.DeviceNode**)self);
        delete(*(void**)self, 24uL);
    }

    /// <summary>
    /// Wraps a raw node address in an iterator by storing it in result's first word; self is not
    /// read.
    /// </summary>
    internal static std.DeviceIterator* DeviceListMakeIterator(std.DeviceList* self, std.DeviceIterator* result, std.DeviceNode* _Where) {
        *(std.DeviceNode**)result = _Where;
        return result;
    }

    internal static std.PortAllocator* PortListGetAllocator(std.PortList* self) {
        return (std.PortAllocator*)self;
    }

    internal static void PortListTidy(std.PortList* self) {
        PortListFreeNonHead((std.PortAllocator*)self, *(std.PortNode**)self);
        delete(*(void**)self, 24uL);
    }

    internal static std.PortIterator* PortListMakeIterator(std.PortList* self, std.PortIterator* result, std.PortNode* _Where) {
        *(std.PortNode**)result = _Where;
        return result;
    }

    /// <summary>
    /// Unlike StringAssign, there is no self check, so passing the same string as self and _Right
    /// frees it before taking contents from it. The tag argument is not used.
    /// </summary>
    internal static void StringMoveAssign(std.basic_string* self, std.basic_string* _Right, std._Equal_allocators tag) {
        StringTidyDeallocate(self);
        StringTakeContents(self, _Right);
    }

    /// <summary>
    /// -1 is the end-of-file marker value; CharTraitsEqIntType compares such int values directly.
    /// </summary>
    internal static int CharTraitsEof() {
        return -1;
    }

    internal static bool CharTraitsEqIntType(int* _Left, int* _Right) {
        return *_Left == *_Right;
    }

    /// <summary>
    /// Does nothing with the node; DeviceListOrphanNode and PortListOrphanNode are no-ops as well.
    /// </summary>
    internal static void DockListOrphanNode(std.DockListVal* self, std.DockNode* _Ptr) {
    }

    internal static std.DockAllocator* DockListGetAllocator(std.DockList* self) {
        return (std.DockAllocator*)self;
    }

    /// <summary>
    /// Allocates room for _Count 24-byte nodes, using the same size routing as AllocateBlock.
    /// </summary>
    internal static std.DockNode* DockNodeAllocate(std.DockAllocator* self, ulong _Count) {
        // 768614336404564650 is the largest count whose product with 24 fits in 64 bits:
        // 768614336404564650 × 24 = 18446744073709551600, while one more node would pass
        // ulong.MaxValue. Larger counts are rejected through ThrowBadArrayNewLength instead of
        // being allowed to wrap.
        if (_Count > 768614336404564650uL) {
            ThrowBadArrayNewLength();
        }

        // Cannot overflow after the check above; a count of 2 gives 48 bytes.
        var bytes = _Count * 24uL;
        void* result;
        // 170 nodes (4080 bytes) still go through @new, while 171 nodes (4104 bytes) take the
        // big-block path. A zero count returns null.
        if (bytes >= 4096L) {
            result = AllocateBigBlock(bytes);
        } else {
            if (bytes != 0L) {
                result = @new(bytes);
            } else {
                result = null;
            }
        }

        return (std.DockNode*)result;
    }

    internal static std.DeviceAllocator* DeviceAllocatorFromPair(std.DeviceListPair* self) {
        return (std.DeviceAllocator*)self;
    }

    internal static void DeviceListOrphanNode(std.DeviceListVal* self, std.DeviceNode* _Ptr) {
    }

    /// <summary>
    /// Same count limit and size routing as DockNodeAllocate, for device nodes.
    /// </summary>
    internal static std.DeviceNode* DeviceNodeAllocate(std.DeviceAllocator* self, ulong _Count) {
        if (_Count > 768614336404564650uL) {
            ThrowBadArrayNewLength();
        }

        var bytes = _Count * 24uL;
        void* result;
        if (bytes >= 4096L) {
            result = AllocateBigBlock(bytes);
        } else {
            if (bytes != 0L) {
                result = @new(bytes);
            } else {
                result = null;
            }
        }

        return (std.DeviceNode*)result;
    }

    internal static std.PortAllocator* PortAllocatorFromPair(std.PortListPair* self) {
        return (std.PortAllocator*)self;
    }

    internal static void PortListOrphanNode(std.PortListVal* self, std.PortNode* _Ptr) {
    }

    /// <summary>
    /// Same count limit and size routing as DockNodeAllocate, for port nodes.
    /// </summary>
    internal static std.PortNode* PortNodeAllocate(std.PortAllocator* self, ulong _Count) {
        if (_Count > 768614336404564650uL) {
            ThrowBadArrayNewLength();
        }

        var bytes = _Count * 24uL;
        void* result;
        if (bytes >= 4096L) {
            result = AllocateBigBlock(bytes);
        } else {
            if (bytes != 0L) {
                result = @new(bytes);
            } else {
                result = null;
            }
        }

        return (std.PortNode*)result;
    }

    /// <summary>
    /// memmove copies correctly even when the two ranges overlap; for example, shifting "abcd" one
    /// byte left within the same buffer works. The destination is returned.
    /// </summary>
    internal static sbyte* CharTraitsMove(sbyte* _First1, sbyte* _First2, ulong _Count) {
        memmove(_First1, _First2, _Count);
        return _First1;
    }

    internal static std.DockAllocator* DockAllocatorFromPair(std.DockListPair* self) {
        return (std.DockAllocator*)self;
    }

    internal static void DestroyCharRange(sbyte** _First, sbyte** _Last) {
    }

    /// <summary>
    /// Both overloads defer to StringContentsEqual, so comparing with a C string and comparing with
    /// another string follow the same rule.
    /// </summary>
    internal static bool StringEquals(std.basic_string* _Left, sbyte* _Right) {
        return StringContentsEqual(_Left, _Right);
    }

    internal static bool StringEquals(std.basic_string* _Left, std.basic_string* _Right) {
        return StringContentsEqual(_Left, _Right);
    }

    /// <summary>
    /// The negation of StringEquals for a C string.
    /// </summary>
    internal static bool StringNotEquals(std.basic_string* _Left, sbyte* _Right) {
        return StringContentsEqual(_Left, _Right) == false;
    }

    internal static std.DockListVal* ForwardDockListVal(std.DockListVal* _Val) {
        return _Val;
    }

    /// <summary>
    /// Frees exactly 24 bytes, one node. The allocator argument is unused, and a block obtained for
    /// several nodes would not match this size.
    /// </summary>
    internal static void DeviceNodeDeallocate(std.DeviceAllocator* _Al, std.DeviceNode* _Ptr) {
        delete(_Ptr, 24uL);
    }

    internal static std.DeviceListVal* ForwardDeviceListVal(std.DeviceListVal* _Val) {
        return _Val;
    }

    internal static void PortNodeDeallocate(std.PortAllocator* _Al, std.PortNode* _Ptr) {
        delete(_Ptr, 24uL);
    }

    internal static std.PortListVal* ForwardPortListVal(std.PortListVal* _Val) {
        return _Val;
    }

    internal static std.basic_string* ForwardString(std.basic_string* _Arg) {
        return _Arg;
    }

    internal static std.basic_string* MoveString(std.basic_string* _Val) {
        return _Val;
    }

    internal static std.basic_string* AddressOfString(std.basic_string* _Val) {
        return _Val;
    }

    /// <summary>
    /// Copies the node pointer word from value into _Obj; the Device and Port versions are
    /// identical apart from the type.
    /// </summary>
    internal static void ConstructDockNodePointer(std.DockNode** _Obj, std.DockNode** value) {
        *(long*)_Obj = *(long*)value;
    }

    internal static void DockNodeDeallocate(std.DockAllocator* _Al, std.DockNode* _Ptr) {
        delete(_Ptr, 24uL);
    }

    /// <summary>
    /// Same effect as DockNodeDeallocate: one 24-byte delete, allocator ignored.
    /// </summary>
    internal static void DockNodeFree(std.DockAllocator* _Al, std.DockNode* _Ptr) {
        delete(_Ptr, 24uL);
    }

    internal static void ConstructDeviceNodePointer(std.DeviceNode** _Obj, std.DeviceNode** value) {
        *(long*)_Obj = *(long*)value;
    }

    internal static void DeviceNodeFree(std.DeviceAllocator* _Al, std.DeviceNode* _Ptr) {
        delete(_Ptr, 24uL);
    }

    internal static std.DeviceListVal* AddressOfDeviceListVal(std.DeviceListVal* _Val) {
        return _Val;
    }

    internal static void ConstructPortNodePointer(std.PortNode** _Obj, std.PortNode** value) {
        *(long*)_Obj = *(long*)value;
    }

    internal static void PortNodeFree(std.PortAllocator* _Al, std.PortNode* _Ptr) {
        delete(_Ptr, 24uL);
    }

    internal static std.PortListVal* AddressOfPortListVal(std.PortListVal* _Val) {
        return _Val;
    }

    internal static void PropagateAllocatorOnCopy(std.allocator* _Left, std.allocator* _Right) {
    }

    internal static void PropagateAllocatorOnMove(std.allocator* _Left, std.allocator* _Right) {
    }

    /// <summary>
    /// Applies the same overflow guard as the node allocators but only reports the byte count. For
    /// example, 3 nodes give 72.
    /// </summary>
    internal static ulong NodeBytesForCount(ulong _Count) {
        if (_Count > 768614336404564650uL) {
            ThrowBadArrayNewLength();
        }

        return _Count * 24uL;
    }

    /// <summary>
    /// The emplace operation is taken to begin with its node holder, so the same address is handed
    /// to the holder's destructor. The Device and Port forms below do the same.
    /// </summary>
    internal static void DockNodeEmplaceOpDestruct(std.DockNodeEmplaceOp* self) {
        DockNodeHolderDestruct((std.DockNodeHolder*)self);
    }

    internal static void DeviceNodeEmplaceOpDestruct(std.DeviceNodeEmplaceOp* self) {
        DeviceNodeHolderDestruct((std.DeviceNodeHolder*)self);
    }

    internal static void PortNodeEmplaceOpDestruct(std.PortNodeEmplaceOp* self) {
        PortNodeHolderDestruct((std.PortNodeHolder*)self);
    }

    /// <summary>
    /// Matches the overflow limit in DockNodeAllocate, so a list never claims a size that could not
    /// be allocated. The Device, Port and allocator MaxSize methods report the same value.
    /// </summary>
    internal static ulong DockListMaxSize(std.DockList* self) {
        return 768614336404564650uL;
    }

    internal static std.DockAllocator* DockAllocatorSelf(std.DockAllocator* self) {
        return self;
    }

    internal static ulong DeviceListMaxSize(std.DeviceList* self) {
        return 768614336404564650uL;
    }

    internal static std.DeviceAllocator* DeviceAllocatorSelf(std.DeviceAllocator* self) {
        return self;
    }

    internal static ulong PortListMaxSize(std.PortList* self) {
        return 768614336404564650uL;
    }

    internal static std.PortAllocator* PortAllocatorSelf(std.PortAllocator* self) {
        return self;
    }

    internal static std.DockAllocator* DockListGetAllocatorConst(std.DockList* self) {
        return (std.DockAllocator*)self;
    }

    internal static ulong DockAllocatorMaxSize(std.DockAllocator* allocator) {
        return 768614336404564650uL;
    }

    internal static std.DeviceAllocator* DeviceListGetAllocatorConst(std.DeviceList* self) {
        return (std.DeviceAllocator*)self;
    }

    internal static ulong DeviceAllocatorMaxSize(std.DeviceAllocator* allocator) {
        return 768614336404564650uL;
    }

    internal static std.PortAllocator* PortListGetAllocatorConst(std.PortList* self) {
        return (std.PortAllocator*)self;
    }

    internal static ulong PortAllocatorMaxSize(std.PortAllocator* allocator) {
        return 768614336404564650uL;
    }

    internal static std.DockAllocator* DockAllocatorFromPairConst(std.DockListPair* self) {
        return (std.DockAllocator*)self;
    }

    internal static std.DeviceAllocator* DeviceAllocatorFromPairConst(std.DeviceListPair* self) {
        return (std.DeviceAllocator*)self;
    }

    internal static std.PortAllocator* PortAllocatorFromPairConst(std.PortListPair* self) {
        return (std.PortAllocator*)self;
    }

    /// <summary>
    /// Reads the char pointer stored at _It.
    /// </summary>
    internal static sbyte* DerefCharPointer(sbyte** _It) {
        return *(sbyte**)_It;
    }

    internal static Dock** ForwardDockPointer(Dock** _Arg) {
        return _Arg;
    }

    internal static DockIDevice** AddressOfDevicePointer(DockIDevice** _Val) {
        return _Val;
    }

    /// <summary>
    /// Destroying a stored device pointer does nothing, because the pointer owns nothing here. The
    /// matching Port, Dock and node-pointer destroy helpers are empty as well.
    /// </summary>
    internal static void DestroyDevicePointer(std.DeviceAllocator* allocator, DockIDevice** _Ptr) {
    }

    internal static DockIDevice** ForwardDevicePointer(DockIDevice** _Arg) {
        return _Arg;
    }

    internal static DockPort** AddressOfPortPointer(DockPort** _Val) {
        return _Val;
    }

    internal static void DestroyPortPointer(std.PortAllocator* allocator, DockPort** _Ptr) {
    }

    internal static DockPort** ForwardPortPointer(DockPort** _Arg) {
        return _Arg;
    }

    internal static std.DockNode** AddressOfDockNodePointer(std.DockNode** _Val) {
        return _Val;
    }

    internal static void* VoidifyDockNodePointer(std.DockNode** _It) {
        return _It;
    }

    internal static std.DockNode** ForwardDockNodePointer(std.DockNode** _Arg) {
        return _Arg;
    }

    internal static void DestroyDockNodePointer(std.DockNode** _Obj) {
    }

    internal static Dock** AddressOfDockPointer(Dock** _Val) {
        return _Val;
    }

    internal static void DestroyDockPointer(std.DockAllocator* allocator, Dock** _Ptr) {
    }

    internal static std.DeviceNode** AddressOfDeviceNodePointer(std.DeviceNode** _Val) {
        return _Val;
    }

    internal static void* VoidifyDeviceNodePointer(std.DeviceNode** _It) {
        return _It;
    }

    internal static std.DeviceNode** ForwardDeviceNodePointer(std.DeviceNode** _Arg) {
        return _Arg;
    }

    internal static void DestroyDeviceNodePointer(std.DeviceNode** _Obj) {
    }

    internal static std.PortNode** AddressOfPortNodePointer(std.PortNode** _Val) {
        return _Val;
    }

    internal static void* VoidifyPortNodePointer(std.PortNode** _It) {
        return _It;
    }

    internal static std.PortNode** ForwardPortNodePointer(std.PortNode** _Arg) {
        return _Arg;
    }

    internal static void DestroyPortNodePointer(std.PortNode** _Obj) {
    }

    internal static void CopyPortNodePointer(std.PortNode** _Obj, std.PortNode** value) {
        *(long*)_Obj = *(long*)value;
    }

    internal static void CopyDeviceNodePointer(std.DeviceNode** _Obj, std.DeviceNode** value) {
        *(long*)_Obj = *(long*)value;
    }

    internal static void CopyDockNodePointer(std.DockNode** _Obj, std.DockNode** value) {
        *(long*)_Obj = *(long*)value;
    }

    /// <summary>
    /// Copies the 8-byte Dock pointer into the node's value slot; the allocator argument is not
    /// used. The Device and Port constructors work the same way.
    /// </summary>
    internal static void ConstructDockPointer(std.DockAllocator* allocator, Dock** _Ptr, Dock** value) {
        *(long*)_Ptr = *(long*)value;
    }

    internal static void ConstructDevicePointer(std.DeviceAllocator* allocator, DockIDevice** _Ptr, DockIDevice** value) {
        *(long*)_Ptr = *(long*)value;
    }

    internal static void ConstructPortPointer(std.PortAllocator* allocator, DockPort** _Ptr, DockPort** value) {
        *(long*)_Ptr = *(long*)value;
    }

    internal static std.PortNode** MovePortNodePointer(std.PortNode** _Arg) {
        return _Arg;
    }

    internal static std.DeviceNode** MoveDeviceNodePointer(std.DeviceNode** _Arg) {
        return _Arg;
    }

    internal static std.DockNode** MoveDockNodePointer(std.DockNode** _Arg) {
        return _Arg;
    }

    internal static std.allocator* MoveAllocator(std.allocator* _Arg) {
        return _Arg;
    }

    internal static void* VoidifyDockPointer(Dock** _It) {
        return _It;
    }

    internal static void* VoidifyDevicePointer(DockIDevice** _It) {
        return _It;
    }

    internal static void* VoidifyPortPointer(DockPort** _It) {
        return _It;
    }

    internal static void* @new(ulong size, void* _Where, l.__clr_placement_new_t tag) {
        return _Where;
    }

    /// <summary>
    /// Builds nothing: self comes back unchanged. TestEventDestruct below is likewise empty, so
    /// TestEventDelete's destructor step has no effect.
    /// </summary>
    internal static Diagnostic.TestEvent* TestEventConstruct(Diagnostic.TestEvent* self) {
        return self;
    }

    internal static void TestEventDestruct(Diagnostic.TestEvent* self) {
    }

    /// <summary>
    /// Returns the shared status buffer. ReportTestStatus passes the previous buffer to DeleteArray
    /// when it installs a new one, so a pointer obtained here should not be kept across the next
    /// ReportTestStatus call.
    /// </summary>
    internal static sbyte* GetTestEventText() {
        return _testEventText;
    }

    /// <summary>
    /// Writes a static field and ignores self, so the cancel setting is shared by every TestEvent
    /// instance rather than held per object.
    /// </summary>
    internal static void TestEventSetCancel(Diagnostic.TestEvent* self, bool cancel) {
        _cancel = cancel;
    }

    /// <summary>
    /// Wraps both failures so neither is lost: innerException is the failure that stopped the
    /// module loading, and nestedException is what then went wrong during cleanup.
    /// </summary>
    internal static void ThrowNestedModuleLoadException(System.Exception innerException, System.Exception nestedException) {
        throw new CrtImplementationDetails.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    /// <summary>
    /// ThrowModuleLoadException always throws, so code after a call to it is never reached.
    /// </summary>
    internal static void ThrowModuleLoadException(string errorMessage) {
        throw new CrtImplementationDetails.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadException(string errorMessage, System.Exception innerException) {
        throw new CrtImplementationDetails.ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// Registers the handler with the module uninitializer; RegisterUnloadEvents uses this to hook
    /// DomainUnload.
    /// </summary>
    internal static void RegisterModuleUninitializer(System.EventHandler handler) {
        CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    /// <summary>
    /// Returns false only when __scrt_native_dllmain_reason is 0 or 1, and true for every other
    /// value.
    /// </summary>
    internal static bool __scrt_is_safe_for_managed_code() {
        switch (__scrt_native_dllmain_reason) {
        case 0u:
        case 1u:
            return false;
        }

        return true;
    }

    /// <summary>
    /// Shares the int-returning, void*-cookie shape of UninitializeDefaultDomain. It ignores the
    /// cookie, and its only outcome is the return value 0.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe int DefaultDomainCallback(void* cookie) {
        System.GC.KeepAlive(2147483647);
        return 0;
    }

    /// <summary>
    /// &amp;&amp; binds tighter than ||, so initialization is needed when either group is pending.
    /// The first group is per-process initializers present and not yet run. The second is native
    /// initializers present, not yet run, and native startup still uninitialized. For example, an
    /// unrun per-process initializer alone is enough to return true.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static bool IsInitializationNeeded() {
        return HasPerProcessInitializers() && _perProcessInitialized == false || HasNativeInitializers() && _nativeInitialized == false && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized;
    }

    /// <summary>
    /// Reports _isDefaultDomain; none of the Reset helpers below clear that field.
    /// </summary>
    internal static bool GetInitializedFlag() {
        return _isDefaultDomain;
    }

    /// <summary>
    /// Each Reset helper returns one shared startup field to its starting value (0, false, or
    /// Progress.NotStarted). Nothing here enforces an order between them.
    /// </summary>
    internal static void ResetInitialized() {
        _initialized = 0;
    }

    internal static void ResetUninitialized() {
        _uninitialized = 0;
    }

    internal static void ResetEntered() {
        _entered = false;
    }

    internal static void ResetVtableProgress() {
        _vtableInitProgress = CrtImplementationDetails.Progress.NotStarted;
    }

    internal static void ResetNativeProgress() {
        _nativeInitProgress = CrtImplementationDetails.Progress.NotStarted;
    }

    internal static void ResetAppDomainProgress() {
        _appDomainInitProgress = CrtImplementationDetails.Progress.NotStarted;
    }

    internal static void ResetProcessProgress() {
        _processInitProgress = CrtImplementationDetails.Progress.NotStarted;
    }

    /// <summary>
    /// Stores the error text first. If DoCallBackInDefaultDomain throws,
    /// LanguageSupportInitialize's handlers read this message back from the gcroot and put it into
    /// the ModuleLoadException.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe void InitializeDefaultAppDomain(CrtImplementationDetails.LanguageSupport* self) {
        GcRootSetString((gcroot*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        DoCallBackInDefaultDomain();
    }

    /// <summary>
    /// Same message-then-act pattern as InitializeDefaultAppDomain: the text describes the step
    /// about to run, and then DomainUnload is registered to run at module uninitialization.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void RegisterUnloadEvents(CrtImplementationDetails.LanguageSupport* self) {
        GcRootSetString((gcroot*)self, "The C++ module failed to load during registration for the unload events.\n");
        RegisterModuleUninitializer(new System.EventHandler(DomainUnload));
    }

    [System.Security.SecurityCritical]
    internal static void RunAppExitCallback() {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs the exit callback and clears the per-process flag. The C runtime is shut down with
    /// _cexit only when native startup happened from the static constructor. In that case native
    /// startup state is also reset so it can run again. _nativeInitialized is cleared in every
    /// case, and 0 is returned.
    /// </summary>
    [System.Security.SecurityCritical]
    internal static unsafe int UninitializeDefaultDomain(void* cookie) {
        _exit_callback();
        _perProcessInitialized = false;
        if (_nativeInitializedFromCctor) {
            _cexit();
            __scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
            _nativeInitializedFromCctor = false;
        }

        _nativeInitialized = false;
        return 0;
    }

    /// <summary>
    /// Unload handler that runs its body at most once per module and only after initialization.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState,
                      System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static void DomainUnload(object sender, System.EventArgs e) {
        // Interlocked.Exchange sets _uninitialized to 1 and returns the old value, so only the
        // first caller sees 0 and proceeds. A second unload event returns early even if it races
        // the first one.
        if (_initialized != 0 && System.Threading.Interlocked.Exchange(ref _uninitialized, 1) == 0) {
            // The domain counter is shared with LanguageSupportInitialize and Cleanup. With two
            // domains loaded, the first unload takes it from 2 to 1 and is not last, while the
            // second takes it to 0 and also runs default-domain teardown.
            var lastDomain = System.Threading.Interlocked.Decrement(ref _domainCount) == 0;
            RunAppExitCallback();
            if (lastDomain) {
                UninitializeDefaultDomainIfEntered();
            }
        }
    }

    /// <summary>
    /// Undoes the domain count taken by LanguageSupportInitialize after a failed load, using the
    /// same decrement-then-exit-callback sequence as DomainUnload but without its once-only guard.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState,
                      System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void Cleanup(CrtImplementationDetails.LanguageSupport* self, System.Exception innerException) {
        try {
            var lastDomain = System.Threading.Interlocked.Decrement(ref _domainCount) == 0;
            RunAppExitCallback();
            if (lastDomain) {
                UninitializeDefaultDomainIfEntered();
            }
        } catch (System.Exception ex) {
            // A failure during cleanup is rethrown as a nested module load exception, which
            // carries both the load failure and the cleanup failure. The caller's own
            // ThrowModuleLoadException is then never reached.
            ThrowNestedModuleLoadException(innerException, ex);
        } catch {
            ThrowNestedModuleLoadException(innerException, null);
        }
    }

    /// <summary>
    /// Allocates the gcroot that holds the current load-failure message. It must run before any
    /// GcRootSetString or GcRootGetString on self, and LanguageSupportDestruct frees it.
    /// </summary>
    [System.Security.SecurityCritical]
    internal static unsafe CrtImplementationDetails.LanguageSupport* LanguageSupportConstruct(CrtImplementationDetails.LanguageSupport* self) {
        GcRootConstruct((gcroot*)self);
        return self;
    }

    [System.Security.SecurityCritical]
    internal static unsafe void LanguageSupportDestruct(CrtImplementationDetails.LanguageSupport* self) {
        GcRootFree((gcroot*)self);
    }

    /// <summary>
    /// Counts this domain and runs the core initialization. On any failure it undoes the count and
    /// throws a ModuleLoadException carrying the message stored most recently in the gcroot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState,
                      System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void LanguageSupportInitialize(CrtImplementationDetails.LanguageSupport* self) {
        var domainCounted = false;
        // The increment sits in the finally of an empty try inside a constrained region. That way
        // the counter update and the domainCounted flag are both done or both not done, even if
        // the thread is interrupted at this point.
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try {
            GcRootSetString((gcroot*)self, "The C++ module failed to load.\n");
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try {
            } finally {
                System.Threading.Interlocked.Increment(ref _domainCount);
                domainCounted = true;
            }

            // Steps inside the core initialization overwrite the gcroot message as they go, as
            // InitializeDefaultAppDomain and RegisterUnloadEvents do. The message in place when
            // something throws identifies the failing step.
            LanguageSupportInitializeCore(self);
        } catch (System.Exception ex) {
            // Cleanup decrements _domainCount, so it may only run when the increment above really
            // happened. Otherwise the counter would drop below the number of loaded domains.
            if (domainCounted) {
                Cleanup(self, ex);
            }

            // Reaching this line means Cleanup, if it ran, succeeded. The reported text is
            // whatever message was last stored before the failure.
            ThrowModuleLoadException(GcRootGetString((gcroot*)self), ex);
        } catch {
            if (domainCounted) {
                Cleanup(self, null);
            }

            ThrowModuleLoadException(GcRootGetString((gcroot*)self), null);
        }
    }

    /// <summary>
    /// The gcroot's first 8 bytes hold a GCHandle value; its target is read back and cast to
    /// string. A non-string target would make the cast throw.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe string GcRootGetString(gcroot* self) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)self);
        var gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        return (string)gcHandle.Target;
    }

    /// <summary>
    /// Replaces the handle's target in place; the handle value stored in the gcroot does not
    /// change.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe gcroot* GcRootSetString(gcroot* self, string t) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)self);
        var gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gcHandle.Target = t;
        return self;
    }

    /// <summary>
    /// Frees the GCHandle and zeroes the stored word. The gcroot must be rebuilt with
    /// GcRootConstruct before it is used again.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void GcRootFree(gcroot* self) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)self);
        var gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gcHandle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Allocates a handle with no target and stores its raw value in the gcroot's first word.
    /// GcRootSetString fills in the target later.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe gcroot* GcRootConstruct(gcroot* self) {
        var intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(void**)self = intPtr.ToPointer();
        return self;
    }

    /// <summary>
    /// Widens the int count to ulong for the four-argument overload that does the work. Count is
    /// expected to be non-negative: in the default unchecked context, -1 would widen to
    /// ulong.MaxValue.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState,
                      System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void __ehvec_dtor(void* ptr, ulong size, int count, delegate*<void*, void> destructor) {
        __ehvec_dtor(ptr, size, (ulong)count, destructor);
    }

    /// <summary>
    /// Turns the stored raw handle pointer back into a GCHandle, boxed as ValueType. Returns null
    /// when no handle has been stored.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe System.ValueType GetLockHandle() {
        if (_lockHandle != null) {
            System.IntPtr intPtr = new System.IntPtr(_lockHandle);
            return System.Runtime.InteropServices.GCHandle.FromIntPtr(intPtr);
        }

        return null;
    }

    /// <summary>
    /// Clears the stored handle pointer before AllocLockHandle stores a new one for value.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void SetLockObject(object value) {
        _lockHandle = null;
        AllocLockHandle(value);
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static bool IsLockInitialized() {
        return GetLockObject() != null;
    }

    /// <summary>
    /// Creates the lock object lazily on first use and counts references to it.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void AddLockRef() {
        if (IsLockInitialized() == false) {
            SetLockObject(new object());
            // The count is reset to 0 just before the increment, so the reference that creates the
            // lock ends at 1. For example, two AddLockRef calls from scratch leave the count at 2.
            _lockRefCount = 0;
        }

        _lockRefCount++;
    }

    /// <summary>
    /// Frees the lock handle when the last reference goes: after two AddLockRef calls, the second
    /// RemoveLockRef brings the count to 0 and frees it.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void RemoveLockRef() {
        _lockRefCount--;
        if (_lockRefCount == 0) {
            FreeLockHandle();
        }
    }

    /// <summary>
    /// EnterLock and ExitLock require an existing lock object; the Try versions check first.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void EnterLock() {
        System.Threading.Monitor.Enter(GetLockObject());
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void ExitLock() {
        System.Threading.Monitor.Exit(GetLockObject());
    }

    /// <summary>
    /// Returns false without blocking when no lock object exists; otherwise it enters the monitor
    /// and returns true. TryExitLock mirrors this.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static bool TryEnterLock() {
        var result = false;
        if (IsLockInitialized()) {
            EnterLock();
            result = true;
        }

        return result;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static bool TryExitLock() {
        var result = false;
        if (IsLockInitialized()) {
            ExitLock();
            result = true;
        }

        return result;
    }

    /// <summary>
    /// Takes one reference, creating the lock if needed, and reports whether a lock object now
    /// exists. Each successful call should be paired with ReleaseLock.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static bool InitializeLock() {
        AddLockRef();
        return IsLockInitialized();
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void ReleaseLock() {
        RemoveLockRef();
    }

    /// <summary>
    /// Sets up an empty managed exit list, returning 1 on success and 0 when the lock could not be
    /// set up.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_m() {
        var result = 0;
        if (InitializeLock()) {
            // 256 bytes hold 32 eight-byte entries, matching the __exit_list_size of 32 set below.
            var intPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
            // The begin pointer is stored encoded, and end starts equal to it, which marks the
            // list as empty.
            __onexitbegin_m = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
            __onexitend_m = __onexitbegin_m;
            __exit_list_size = 32uL;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Same setup as _initatexit_m for the app-domain exit list, but it returns 1 even when the
    /// lock could not be initialized, in which case the list is left as it was.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain() {
        if (InitializeLock()) {
            var intPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32uL;
        }

        return 1;
    }

    /// <summary>
    /// Widens count to ulong and forwards to the five-argument overload. As with __ehvec_dtor, a
    /// negative count would widen to a very large value.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState,
                      System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void __ehvec_ctor(void* ptr, ulong size, int count, delegate*<void*, void> constructor, delegate*<void*, void> destructor) {
        __ehvec_ctor(ptr, size, (ulong)count, constructor, destructor);
    }

    /// <summary>
    /// Uses the module that defines CrtImplementationDetails.ThisModule, which resolves tokens
    /// against this module's own metadata.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static System.ModuleHandle GetThisModuleHandle() {
        return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Treats the incoming pointer's numeric value as a method metadata token, resolves it in this
    /// module, and returns the native entry point of that method.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken) {
        // The pointer value is narrowed to int first, so only its low 32 bits are used as the
        // token.
        var functionPointer = GetThisModuleHandle().ResolveMethodHandle((int)(nint)methodToken).GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }

    /// <summary>
    /// Once-only guard for DomainUnload: 0 until the first unload swaps in 1. FixedAddressValueType
    /// keeps each of these static fields at one address for its lifetime, so a raw pointer to it
    /// stays valid.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int _uninitialized;

    /// <summary>
    /// Native, process, vtable and app-domain progress each start at Progress.NotStarted, and the
    /// matching Reset helper returns them there.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress _nativeInitProgress;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress _processInitProgress;

    /// <summary>
    /// DomainUnload runs its teardown only when this is nonzero. ResetInitialized sets it back to
    /// 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int _initialized;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool _entered;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress _vtableInitProgress;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static CrtImplementationDetails.Progress _appDomainInitProgress;

    // The exit lists are void*, not delegate*<void>*: Mono cannot load a pointer to a function pointer type.
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static void* __onexitend_app_domain;

    /// <summary>
    /// Raw GCHandle value for the lock object; null means no lock exists, and GetLockHandle then
    /// returns null.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static void* _lockHandle;

    /// <summary>
    /// Number of outstanding lock references; AddLockRef and RemoveLockRef keep it in step with the
    /// handle's lifetime.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int _lockRefCount;

    /// <summary>
    /// Capacity, in entries, of the app-domain exit list; _initatexit_app_domain sets it to 32.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    /// <summary>
    /// Holds the app-domain exit list start in encoded form, as stored by _initatexit_app_domain.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static void* __onexitbegin_app_domain;

    /// <summary>
    /// Every DllImport here sets SetLastError, so the native error code of each call can be read
    /// afterwards with Marshal.GetLastWin32Error.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("ucrtbase.dll", EntryPoint = "_invalid_parameter_noinfo_noreturn", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _invalid_parameter_noinfo_noreturn();

    /// <summary>
    /// Native conversion from wide to multibyte text, the reverse direction of the
    /// MultiByteToWideChar call in CountWideChars.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "WideCharToMultiByte", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("VCRUNTIME140.dll", EntryPoint = "_CxxThrowException", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("VCRUNTIME140.dll", EntryPoint = "__std_exception_copy", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("DockDiagNative.dll", EntryPoint = "ThrowNativeError", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void ThrowNativeError(sbyte* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void DeleteArray(void* p0, ulong p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("VCRUNTIME140.dll", EntryPoint = "__std_exception_destroy", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void __std_exception_destroy(__std_exception_data* p0);

    /// <summary>
    /// UnmanagedType.U1 marshals the native return as a one-byte bool rather than the default
    /// four-byte form; the other bool-returning imports below do the same.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "IosBaseCheck", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern bool IosBaseCheck(std.ios_base* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "IosBaseGetFlags", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int IosBaseGetFlags(std.ios_base* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "IosBaseWidth", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern long IosBaseWidth(std.ios_base* p0);

    /// <summary>
    /// Both IosBaseWidth imports bind the same entry point and differ only in whether a new width
    /// is passed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "IosBaseWidth", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern long IosBaseWidth(std.ios_base* p0, long p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "OstreamWriteInt", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern std.basic_ostream* OstreamWriteInt(std.basic_ostream* p0, int p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "IosFill", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern sbyte IosFill(std.basic_ios* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "IosRdbuf", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern std.basic_streambuf* IosRdbuf(std.basic_ios* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "IosSetState", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void IosSetState(std.basic_ios* p0, int p1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "OstreamFlush", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern std.basic_ostream* OstreamFlush(std.basic_ostream* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "OstreamFinishWrite", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void OstreamFinishWrite(std.basic_ostream* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "IosTie", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern std.basic_ostream* IosTie(std.basic_ios* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "StreambufPutChar", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int StreambufPutChar(std.basic_streambuf* p0, sbyte p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "OstreamPut", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern std.basic_ostream* OstreamPut(std.basic_ostream* p0, sbyte p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "IosWiden", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern sbyte IosWiden(std.basic_ios* p0, sbyte p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "StreambufPutChars", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern long StreambufPutChars(std.basic_streambuf* p0, sbyte* p1, long p2);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("ucrtbase.dll", EntryPoint = "malloc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void* malloc(ulong p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("ole32.dll", EntryPoint = "CoInitializeEx", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int CoInitializeEx(void* p0, uint p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("ucrtbase.dll", EntryPoint = "free", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void free(void* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("VCRUNTIME140.dll", EntryPoint = "__CxxQueryExceptionSize", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "LocalFree", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void* LocalFree(void* p0);

    /// <summary>
    /// Every CybebexDiag import takes the CCybebexDiagDll pointer as its first argument. The read,
    /// write and id calls return an int status, while GetVersion, Close and Destruct return
    /// nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("DockDiagNative.dll", EntryPoint = "CybebexDiagConstruct", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern CCybebexDiagDll* CybebexDiagConstruct(CCybebexDiagDll* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("DockDiagNative.dll", EntryPoint = "CybebexDiagDestruct", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void CybebexDiagDestruct(CCybebexDiagDll* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("DockDiagNative.dll", EntryPoint = "CybebexDiagReadInfo", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int CybebexDiagReadInfo(CCybebexDiagDll* p0, sbyte* p1, byte* p2);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("DockDiagNative.dll", EntryPoint = "CybebexDiagReadStatus", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int CybebexDiagReadStatus(CCybebexDiagDll* p0, sbyte* p1, byte* p2);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("DockDiagNative.dll", EntryPoint = "CybebexDiagGetVersion", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void CybebexDiagGetVersion(CCybebexDiagDll* p0, sbyte** p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("DockDiagNative.dll", EntryPoint = "CybebexDiagReadRegister", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int CybebexDiagReadRegister(CCybebexDiagDll* p0, sbyte* p1, byte p2, byte* p3);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("DockDiagNative.dll", EntryPoint = "CybebexDiagReadBlock", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int CybebexDiagReadBlock(CCybebexDiagDll* p0, sbyte* p1, byte p2, byte* p3, uint p4);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("DockDiagNative.dll", EntryPoint = "CybebexDiagReadById", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int CybebexDiagReadById(CCybebexDiagDll* p0, byte p1, byte* p2);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("DockDiagNative.dll", EntryPoint = "CybebexDiagReadBlockById", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int CybebexDiagReadBlockById(CCybebexDiagDll* p0, byte p1, byte* p2, uint p3);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("DockDiagNative.dll", EntryPoint = "CybebexDiagGetIds", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int CybebexDiagGetIds(CCybebexDiagDll* p0, ushort* p1, ushort* p2);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("DockDiagNative.dll", EntryPoint = "CybebexDiagGetPortIds", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int CybebexDiagGetPortIds(CCybebexDiagDll* p0, ushort* p1, ushort* p2);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("DockDiagNative.dll", EntryPoint = "CybebexDiagWriteInfo", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int CybebexDiagWriteInfo(CCybebexDiagDll* p0, sbyte* p1, byte* p2);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("DockDiagNative.dll", EntryPoint = "CybebexDiagWriteStatus", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int CybebexDiagWriteStatus(CCybebexDiagDll* p0, sbyte* p1, byte* p2);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("DockDiagNative.dll", EntryPoint = "CybebexDiagClose", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void CybebexDiagClose(CCybebexDiagDll* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("VCRUNTIME140.dll", EntryPoint = "__CxxDetectRethrow", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxDetectRethrow(void* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("VCRUNTIME140.dll", EntryPoint = "__CxxUnregisterExceptionObject", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("VCRUNTIME140.dll", EntryPoint = "__CxxExceptionFilter", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("ucrtbase.dll", EntryPoint = "strncpy", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern sbyte* strncpy(sbyte* p0, sbyte* p1, ulong p2);

    /// <summary>
    /// Takes two ushort values and an output byte buffer and reports success as a one-byte bool;
    /// GetAudioConnectionInfo has the same shape with an extra leading int.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("DockDiagNative.dll", EntryPoint = "GetConnectionInfoNetwork", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern bool GetConnectionInfoNetwork(ushort p0, ushort p1, sbyte* p2);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("ole32.dll", EntryPoint = "CoInitializeSecurity", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int CoInitializeSecurity(void* p0, int p1, tagSOLE_AUTHENTICATION_SERVICE* p2, void* p3, uint p4, uint p5, void* p6, uint p7, void* p8);

    /// <summary>
    /// Returns a newly allocated wide string; VariantClear and the _bstr_t helpers above deal with
    /// such strings after they are created.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("OLEAUT32.dll", EntryPoint = "SysAllocString", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern char* SysAllocString(char* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "Sleep", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern char* ConvertStringToBstr(sbyte* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("DockDiagNative.dll", EntryPoint = "DockMstDiagConstruct", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern CDockMstDiag* DockMstDiagConstruct(CDockMstDiag* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("DockDiagNative.dll", EntryPoint = "DockMstDiagDestruct", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void DockMstDiagDestruct(CDockMstDiag* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("ole32.dll", EntryPoint = "CoSetProxyBlanket", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int CoSetProxyBlanket(IUnknown* p0, uint p1, uint p2, char* p3, uint p4, uint p5, void* p6, uint p7);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("DockDiagNative.dll", EntryPoint = "CheckDockReady", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern bool CheckDockReady();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("DockDiagNative.dll", EntryPoint = "GetAudioConnectionInfo", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern bool GetAudioConnectionInfo(int p0, ushort p1, ushort p2, sbyte* p3);

    /// <summary>
    /// Returns an HRESULT, which CheckHresult can turn into a raised error when it is negative.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("ole32.dll", EntryPoint = "CoCreateInstance", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int CoCreateInstance(_GUID* p0, IUnknown* p1, uint p2, _GUID* p3, void** p4);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("ole32.dll", EntryPoint = "CoUninitialize", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void CoUninitialize();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("VCRUNTIME140.dll", EntryPoint = "__CxxRegisterExceptionObject", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("OLEAUT32.dll", EntryPoint = "VariantClear", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int VariantClear(tagVARIANT* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void* _getFiberPtrId();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("ucrtbase.dll", EntryPoint = "_cexit", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("ucrtbase.dll", EntryPoint = "abort", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void abort();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("VCRUNTIME140.dll", EntryPoint = "__FrameUnwindFilter", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("VCRUNTIME140.dll", EntryPoint = "__current_exception_context", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void** __current_exception_context();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("ucrtbase.dll", EntryPoint = "terminate", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("VCRUNTIME140.dll", EntryPoint = "__current_exception", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void** __current_exception();
}
