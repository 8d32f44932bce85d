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

    internal static std.exception_ptr* CopyExceptionPtr(std.exception_ptr* self, std.exception_ptr* _Rhs) {
        __ExceptionPtrCopy(self, _Rhs);
        return self;
    }

    internal static void* AllocateBytes(ulong _Bytes) {
        return @new(_Bytes);
    }

    internal static void ContainerOrphanAll(std._Container_base0* self) {
    }

    internal static void ContainerSwapProxy(std._Container_base0* self, std._Container_base0* other) {
    }

    internal static void ContainerAllocProxy(std._Container_base0* self, std._Fake_allocator* allocator) {
    }

    internal static void IteratorAdopt(std._Iterator_base12* self, std._Container_base12* _Parent) {
        if (_Parent != null) {
            *(long*)self = *(long*)_Parent;
        } else {
            *(long*)self = 0L;
        }
    }

    internal static std._Fake_proxy_ptr_impl* FakeProxyConstruct(std._Fake_proxy_ptr_impl* self, std._Fake_allocator* allocator, std._Container_base0* container) {
        return self;
    }

    internal static void FakeProxyRelease(std._Fake_proxy_ptr_impl* self) {
    }

    internal static Diagnostic.TestEvent* TestEventCopy(Diagnostic.TestEvent* self, Diagnostic.TestEvent* other) {
        return self;
    }

    internal static ulong CountWideChars(sbyte* _str, ulong _count) {
        if (_count > 2147483647) {
            throw new System.ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
        }

        var num = MultiByteToWideChar(3u, 0u, _str, (int)_count, null, 0);
        if (num == 0 && _count != 0) {
            throw new System.ArgumentException("Conversion from MultiByte to WideChar failed.  Please check the content of the string and/or locale settings.");
        }

        return (ulong)num + 1uL;
    }

    internal static void* TestEventDelete(Diagnostic.TestEvent* self, uint flags) {
        TestEventDestruct(self);
        if ((flags & 1u) != 0) {
            delete(self, 1uL);
        }

        return self;
    }

    internal static sbyte* CharBufferRelease(msclr.interop.details.eb* self) {
        var result = *(sbyte**)self;
        *(long*)self = 0L;
        return result;
    }

    internal static sbyte* CharBufferGet(msclr.interop.details.eb* self) {
        return *(sbyte**)self;
    }

    internal static void CharBufferFree(msclr.interop.details.eb* self) {
        DeleteArray(*(void**)self);
    }

    internal static msclr.interop.details.eb* CharBufferAllocate(msclr.interop.details.eb* self, ulong _size) {
        *(void**)self = AllocateArray(_size);
        return self;
    }

    internal static char* WideBufferGet(msclr.interop.details.ec* self) {
        return *(char**)self;
    }

    internal static void WideBufferFree(msclr.interop.details.ec* self) {
        DeleteArray(*(void**)self);
    }

    internal static msclr.interop.details.ec* WideBufferAllocate(msclr.interop.details.ec* self, ulong _size) {
        ulong num;
        if (_size <= 9223372036854775807uL) {
            num = _size * 2;
        } else {
            num = ulong.MaxValue;
        }

        *(void**)self = AllocateArray(num);
        return self;
    }

    internal static void StringValueDestruct(std.ei* self) {
    }

    internal static void StringStorageDestruct(std.em* self) {
    }

    internal static std.eq* StringGetAllocator(std.ct* self) {
        return (std.eq*)self;
    }

    internal static std.eq* StringGetAllocatorConst(std.ct* self) {
        return (std.eq*)self;
    }

    internal static void BxtyDestruct(std.em._Bxty* self) {
    }

    internal static std.eq* AllocatorCopy(std.eq* self, std.eq* _Al) {
        return self;
    }

    internal static ulong* MaxOfSizes(ulong* _Left, ulong* _Right) {
        ulong* result;
        if (*_Left >= *_Right) {
            result = _Left;
        } else {
            result = _Right;
        }

        return result;
    }

    internal static std.eq* StringValueGetAllocator(std.ei* self) {
        return (std.eq*)self;
    }

    internal static std.eq* StringValueGetAllocatorConst(std.ei* self) {
        return (std.eq*)self;
    }

    internal static void StringSwapProxy(std.ct* self, std.ct* _Right) {
    }

    internal static ulong StringMaxSize(std.ct* self) {
        return 9223372036854775807uL;
    }

    internal static sbyte* AllocatorAllocate(std.eq* self, ulong _Count) {
        void* result;
        if (_Count >= 4096) {
            result = auu(_Count);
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

    internal static ulong AllocatorMaxSize(std.eq* allocator) {
        return ulong.MaxValue;
    }

    internal static ulong* MinOfSizes(ulong* _Left, ulong* _Right) {
        ulong* result;
        if (*_Right >= *_Left) {
            result = _Left;
        } else {
            result = _Right;
        }

        return result;
    }

    internal static std.eq* ForwardAllocator(std.eq* _Arg) {
        return _Arg;
    }

    internal static void DestroyCharPointer(sbyte** _Obj) {
    }

    internal static void ConstructCharPointer(sbyte** _Obj, sbyte** value) {
        *(long*)_Obj = *(long*)value;
    }

    internal static sbyte* UnfancyCharPointer(sbyte* _Ptr) {
        return _Ptr;
    }

    internal static void ConstructCharPointerCopy(sbyte** _Obj, sbyte** value) {
        *(long*)_Obj = *(long*)value;
    }

    internal static std.em* StringStorageRef(std.em* _Val) {
        return _Val;
    }

    internal static std.em* StringStorageAddress(std.em* _Val) {
        return _Val;
    }

    internal static ulong ConvertSize(ulong _Count) {
        return _Count;
    }

    internal static void* AllocateBlock(ulong _Bytes) {
        if (_Bytes >= 4096L) {
            return auu(_Bytes);
        }

        if (_Bytes != 0L) {
            return @new(_Bytes);
        }

        return null;
    }

    internal static std.eq* AllocatorSelf(std.eq* self) {
        return self;
    }

    internal static std.em._Bxty* BxtyConstruct(std.em._Bxty* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static std.eq* ForwardAllocatorMove(std.eq* _Arg) {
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

    internal static void IteratorAdoptNoop(std._Iterator_base0* self, void* container) {
    }

    internal static std.ios_base* SetHex(std.ios_base* _Iosbase) {
        IosBaseSetFlags(_Iosbase, 2048, 3584);
        return _Iosbase;
    }

    internal static void CheckHresult(int hr) {
        if (hr < 0) {
            _com_issue_error(hr);
        }
    }

    internal static void BstrFree(_bstr_t* self) {
        var data = *(_bstr_t.Data_t**)self;
        if (data != null) {
            avh(data);
            *(long*)self = 0L;
        }
    }

    internal static void BstrDestruct(_bstr_t* self) {
        var data = *(_bstr_t.Data_t**)self;
        if (data != null) {
            avh(data);
            *(long*)self = 0L;
        }
    }

    internal static void* BstrDataDelete(_bstr_t.Data_t* self, uint flags) {
        avm(self);
        if ((flags & 1u) != 0) {
            delete(self, 24uL);
        }

        return self;
    }

    internal static char** BstrDataGetWString(_bstr_t.Data_t* self) {
        return (char**)self;
    }

    internal static void* BstrDataNew(ulong sz) {
        return @new(sz);
    }

    internal static void BstrDataDestruct(_bstr_t.Data_t* self) {
        avm(self);
    }

    internal static _variant_t* VariantCopyConstruct(_variant_t* self, _variant_t* varSrc) {
        VariantInit((tagVARIANT*)self);
        var hr = VariantCopy((tagVARIANT*)self, (tagVARIANT*)varSrc);
        if (hr < 0) {
            _com_issue_error(hr);
        }

        return self;
    }

    internal static PORT_LAYOUT_INFO* PortLayoutInfoConstruct(PORT_LAYOUT_INFO* self) {
        asx((std.ct*)self);
        return self;
    }

    internal static int DockPortGetPortType(DockPort* self) {
        return *(int*)self;
    }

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

    internal static void ReportTestStatus(sbyte* TestStatus) {
        var count = 0uL;
        while (TestStatus[count] != 0) {
            count++;
        }

        var text = alx;
        alx = (sbyte*)memmove(AllocateArray(count + 1), TestStatus, count + 1);
        DeleteArray(text);
    }

    internal static int DockIDeviceGetDeviceType(DockIDevice* self) {
        return *(int*)self;
    }

    internal static std.je* PortIteratorConstruct(std.je* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static std.iy* PortConstIteratorConstruct(std.iy* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static std.jf* DeviceIteratorConstruct(std.jf* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static std.iz* DeviceConstIteratorConstruct(std.iz* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static void DockCancelRunTest() {
        var num = clock();
        _CancelTestRequested = 1;
        if (_TestRunning != 0) {
            while ((clock() - num) / 1000 < 120 && _TestRunning != 0) {
            }
        }
    }

    internal static Dock** DockIteratorDeref(std.jg* self) {
        return (Dock**)(*(long*)self + 16L);
    }

    internal static bool DockConstIteratorNotEqual(std.jh* self, std.jh* _Right) {
        return (*(long*)self == *(long*)_Right) == false;
    }

    internal static DockIDevice** DeviceIteratorDeref(std.jf* self) {
        return (DockIDevice**)(*(long*)self + 16L);
    }

    internal static bool DeviceConstIteratorNotEqual(std.iz* self, std.iz* _Right) {
        return (*(long*)self == *(long*)_Right) == false;
    }

    internal static std.ji* DeviceUncheckedIteratorConstruct(std.ji* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static DockPort** PortIteratorDeref(std.je* self) {
        return (DockPort**)(*(long*)self + 16L);
    }

    internal static bool PortConstIteratorNotEqual(std.iy* self, std.iy* _Right) {
        return (*(long*)self == *(long*)_Right) == false;
    }

    internal static std.jj* PortUncheckedIteratorConstruct(std.jj* self) {
        *(long*)self = 0L;
        return self;
    }

    internal static void DockListPushBack(std.jk* self, Dock** _Val) {
        bbh(self, *(std.jn**)self, _Val);
    }

    internal static std.jg* DockListBegin(std.jk* self, std.jg* result) {
        *(long*)result = **(long**)self;
        return result;
    }

    internal static void DockListDestruct(std.jk* self) {
        DockListTidy(self);
    }

    internal static void DeviceListPushBack(std.jl* self, DockIDevice** _Val) {
        bbl(self, *(std.jp**)self, _Val);
    }

    internal static std.jf* DeviceListBegin(std.jl* self, std.jf* result) {
        *(long*)result = **(long**)self;
        return result;
    }

    internal static void DeviceListDestruct(std.jl* self) {
        DeviceListTidy(self);
    }

    internal static void PortListPushBack(std.jm* self, DockPort** _Val) {
        bbp(self, *(std.jr**)self, _Val);
    }

    internal static std.je* PortListBegin(std.jm* self, std.je* result) {
        *(long*)result = **(long**)self;
        return result;
    }

    internal static void PortListDestruct(std.jm* self) {
        PortListTidy(self);
    }

    internal static std.ct* StringAssign(std.ct* self, std.ct* _Right) {
        if (self != _Right) {
            atb(self);
            ati(self, _Right);
        }

        return self;
    }

    internal static std.jg* DockIteratorConstruct(std.jg* self, std.jn* node, std.jo* list) {
        *(std.jn**)self = node;
        return self;
    }

    internal static std.jf* DeviceIteratorConstruct(std.jf* self, std.jp* node, std.jq* list) {
        *(std.jp**)self = node;
        return self;
    }

    internal static std.je* PortIteratorConstruct(std.je* self, std.jr* node, std.js* list) {
        *(std.jr**)self = node;
        return self;
    }

    internal static std.jh* DockConstIteratorConstruct(std.jh* self, std.jn* node, std.jo* list) {
        *(std.jn**)self = node;
        return self;
    }

    internal static std.iz* DeviceConstIteratorConstruct(std.iz* self, std.jp* node, std.jq* list) {
        *(std.jp**)self = node;
        return self;
    }

    internal static std.iy* PortConstIteratorConstruct(std.iy* self, std.jr* node, std.js* list) {
        *(std.jr**)self = node;
        return self;
    }

    internal static bool DockConstIteratorEqual(std.jh* self, std.jh* _Right) {
        return *(long*)self == *(long*)_Right;
    }

    internal static Dock** DockConstIteratorDeref(std.jh* self) {
        return (Dock**)(*(long*)self + 16L);
    }

    internal static std.jt* DockUncheckedIteratorConstruct(std.jt* self, std.jn* _Pnode, std.jo* _Plist) {
        *(std.jn**)self = _Pnode;
        return self;
    }

    internal static bool DeviceConstIteratorEqual(std.iz* self, std.iz* _Right) {
        return *(long*)self == *(long*)_Right;
    }

    internal static DockIDevice** DeviceConstIteratorDeref(std.iz* self) {
        return (DockIDevice**)(*(long*)self + 16L);
    }

    internal static std.ji* DeviceUncheckedIteratorConstruct(std.ji* self, std.jp* _Pnode, std.jq* _Plist) {
        *(std.jp**)self = _Pnode;
        return self;
    }

    internal static bool PortConstIteratorEqual(std.iy* self, std.iy* _Right) {
        return *(long*)self == *(long*)_Right;
    }

    internal static DockPort** PortConstIteratorDeref(std.iy* self) {
        return (DockPort**)(*(long*)self + 16L);
    }

    internal static std.jj* PortUncheckedIteratorConstruct(std.jj* self, std.jr* _Pnode, std.js* _Plist) {
        *(std.jr**)self = _Pnode;
        return self;
    }

    internal static void DockListTidy(std.jk* self) {
        bbx((std.jw*)self, *(std.jn**)self);
        var bcountVar = 24uL;
        delete(*(void**)self, bcountVar);
    }

    internal static std.ju* DeviceListGetAllocator(std.jl* self) {
        return (std.ju*)self;
    }

    internal static void DeviceListTidy(std.jl* self) {
        bcb((std.ju*)self, *(std.jp**)self);
        var bcountVar = 24uL;
        delete(*(void**)self, bcountVar);
    }

    internal static std.jf* DeviceListMakeIterator(std.jl* self, std.jf* result, std.jp* _Where) {
        *(std.jp**)result = _Where;
        return result;
    }

    internal static std.jv* PortListGetAllocator(std.jm* self) {
        return (std.jv*)self;
    }

    internal static void PortListTidy(std.jm* self) {
        bcf((std.jv*)self, *(std.jr**)self);
        var bcountVar = 24uL;
        delete(*(void**)self, bcountVar);
    }

    internal static std.je* PortListMakeIterator(std.jm* self, std.je* result, std.jr* _Where) {
        *(std.jr**)result = _Where;
        return result;
    }

    internal static void StringMoveAssign(std.ct* self, std.ct* _Right, std._Equal_allocators tag) {
        atb(self);
        ati(self, _Right);
    }

    internal static int CharTraitsEof() {
        return -1;
    }

    internal static bool CharTraitsEqIntType(int* _Left, int* _Right) {
        return *_Left == *_Right;
    }

    internal static void DockListOrphanNode(std.jo* self, std.jn* _Ptr) {
    }

    internal static std.jw* DockListGetAllocator(std.jk* self) {
        return (std.jw*)self;
    }

    internal static std.jn* DockNodeAllocate(std.jw* self, ulong _Count) {
        if (_Count > 768614336404564650uL) {
            aqt();
        }

        var bcountVar = _Count * 24uL;
        void* result;
        if (bcountVar >= 4096L) {
            result = auu(bcountVar);
        } else {
            if (bcountVar != 0L) {
                result = @new(bcountVar);
            } else {
                result = null;
            }
        }

        return (std.jn*)result;
    }

    internal static std.ju* DeviceAllocatorFromPair(std.jx* self) {
        return (std.ju*)self;
    }

    internal static void DeviceListOrphanNode(std.jq* self, std.jp* _Ptr) {
    }

    internal static std.jp* DeviceNodeAllocate(std.ju* self, ulong _Count) {
        if (_Count > 768614336404564650uL) {
            aqt();
        }

        var bcountVar = _Count * 24uL;
        void* result;
        if (bcountVar >= 4096L) {
            result = auu(bcountVar);
        } else {
            if (bcountVar != 0L) {
                result = @new(bcountVar);
            } else {
                result = null;
            }
        }

        return (std.jp*)result;
    }

    internal static std.jv* PortAllocatorFromPair(std.jy* self) {
        return (std.jv*)self;
    }

    internal static void PortListOrphanNode(std.js* self, std.jr* _Ptr) {
    }

    internal static std.jr* PortNodeAllocate(std.jv* self, ulong _Count) {
        if (_Count > 768614336404564650uL) {
            aqt();
        }

        var bcountVar = _Count * 24uL;
        void* result;
        if (bcountVar >= 4096L) {
            result = auu(bcountVar);
        } else {
            if (bcountVar != 0L) {
                result = @new(bcountVar);
            } else {
                result = null;
            }
        }

        return (std.jr*)result;
    }

    internal static sbyte* CharTraitsMove(sbyte* _First1, sbyte* _First2, ulong _Count) {
        memmove(_First1, _First2, _Count);
        return _First1;
    }

    internal static std.jw* DockAllocatorFromPair(std.jz* self) {
        return (std.jw*)self;
    }

    internal static void DestroyCharRange(sbyte** _First, sbyte** _Last) {
    }

    internal static bool StringEquals(std.ct* _Left, sbyte* _Right) {
        return bdf(_Left, _Right);
    }

    internal static bool StringEquals(std.ct* _Left, std.ct* _Right) {
        return bdf(_Left, _Right);
    }

    internal static bool StringNotEquals(std.ct* _Left, sbyte* _Right) {
        return (bdf(_Left, _Right) == false);
    }

    internal static std.jo* ForwardDockListVal(std.jo* _Val) {
        return _Val;
    }

    internal static void DeviceNodeDeallocate(std.ju* _Al, std.jp* _Ptr) {
        delete(_Ptr, 24uL);
    }

    internal static std.jq* ForwardDeviceListVal(std.jq* _Val) {
        return _Val;
    }

    internal static void PortNodeDeallocate(std.jv* _Al, std.jr* _Ptr) {
        delete(_Ptr, 24uL);
    }

    internal static std.js* ForwardPortListVal(std.js* _Val) {
        return _Val;
    }

    internal static std.ct* ForwardString(std.ct* _Arg) {
        return _Arg;
    }

    internal static std.ct* MoveString(std.ct* _Val) {
        return _Val;
    }

    internal static std.ct* AddressOfString(std.ct* _Val) {
        return _Val;
    }

    internal static void ConstructDockNodePointer(std.jn** _Obj, std.jn** value) {
        *(long*)_Obj = *(long*)value;
    }

    internal static void DockNodeDeallocate(std.jw* _Al, std.jn* _Ptr) {
        delete(_Ptr, 24uL);
    }

    internal static void DockNodeFree(std.jw* _Al, std.jn* _Ptr) {
        delete(_Ptr, 24uL);
    }

    internal static void ConstructDeviceNodePointer(std.jp** _Obj, std.jp** value) {
        *(long*)_Obj = *(long*)value;
    }

    internal static void DeviceNodeFree(std.ju* _Al, std.jp* _Ptr) {
        delete(_Ptr, 24uL);
    }

    internal static std.jq* AddressOfDeviceListVal(std.jq* _Val) {
        return _Val;
    }

    internal static void ConstructPortNodePointer(std.jr** _Obj, std.jr** value) {
        *(long*)_Obj = *(long*)value;
    }

    internal static void PortNodeFree(std.jv* _Al, std.jr* _Ptr) {
        delete(_Ptr, 24uL);
    }

    internal static std.js* AddressOfPortListVal(std.js* _Val) {
        return _Val;
    }

    internal static void PropagateAllocatorOnCopy(std.eq* _Left, std.eq* _Right) {
    }

    internal static void PropagateAllocatorOnMove(std.eq* _Left, std.eq* _Right) {
    }

    internal static ulong NodeBytesForCount(ulong _Count) {
        if (_Count > 768614336404564650uL) {
            aqt();
        }

        return _Count * 24uL;
    }

    internal static void DockListValueRelease(std.ka* self) {
        bdi((std.kg*)self);
    }

    internal static void DeviceListValueRelease(std.kb* self) {
        bdj((std.kh*)self);
    }

    internal static void PortListValueRelease(std.kc* self) {
        bdk((std.ki*)self);
    }

    internal static ulong DockListMaxSize(std.jk* self) {
        return 768614336404564650uL;
    }

    internal static std.jw* DockAllocatorSelf(std.jw* self) {
        return self;
    }

    internal static ulong DeviceListMaxSize(std.jl* self) {
        return 768614336404564650uL;
    }

    internal static std.ju* DeviceAllocatorSelf(std.ju* self) {
        return self;
    }

    internal static ulong PortListMaxSize(std.jm* self) {
        return 768614336404564650uL;
    }

    internal static std.jv* PortAllocatorSelf(std.jv* self) {
        return self;
    }

    internal static std.jw* DockListGetAllocatorConst(std.jk* self) {
        return (std.jw*)self;
    }

    internal static ulong DockAllocatorMaxSize(std.jw* allocator) {
        return 768614336404564650uL;
    }

    internal static std.ju* DeviceListGetAllocatorConst(std.jl* self) {
        return (std.ju*)self;
    }

    internal static ulong DeviceAllocatorMaxSize(std.ju* allocator) {
        return 768614336404564650uL;
    }

    internal static std.jv* PortListGetAllocatorConst(std.jm* self) {
        return (std.jv*)self;
    }

    internal static ulong PortAllocatorMaxSize(std.jv* allocator) {
        return 768614336404564650uL;
    }

    internal static std.jw* DockAllocatorFromPairConst(std.jz* self) {
        return (std.jw*)self;
    }

    internal static std.ju* DeviceAllocatorFromPairConst(std.jx* self) {
        return (std.ju*)self;
    }

    internal static std.jv* PortAllocatorFromPairConst(std.jy* self) {
        return (std.jv*)self;
    }

    internal static sbyte* DerefCharPointer(sbyte** _It) {
        return *(sbyte**)_It;
    }

    internal static Dock** ForwardDockPointer(Dock** _Arg) {
        return _Arg;
    }

    internal static DockIDevice** AddressOfDevicePointer(DockIDevice** _Val) {
        return _Val;
    }

    internal static void DestroyDevicePointer(std.ju* allocator, DockIDevice** _Ptr) {
    }

    internal static DockIDevice** ForwardDevicePointer(DockIDevice** _Arg) {
        return _Arg;
    }

    internal static DockPort** AddressOfPortPointer(DockPort** _Val) {
        return _Val;
    }

    internal static void DestroyPortPointer(std.jv* allocator, DockPort** _Ptr) {
    }

    internal static DockPort** ForwardPortPointer(DockPort** _Arg) {
        return _Arg;
    }

    internal static std.jn** AddressOfDockNodePointer(std.jn** _Val) {
        return _Val;
    }

    internal static void* VoidifyDockNodePointer(std.jn** _It) {
        return _It;
    }

    internal static std.jn** ForwardDockNodePointer(std.jn** _Arg) {
        return _Arg;
    }

    internal static void DestroyDockNodePointer(std.jn** _Obj) {
    }

    internal static Dock** AddressOfDockPointer(Dock** _Val) {
        return _Val;
    }

    internal static void DestroyDockPointer(std.jw* allocator, Dock** _Ptr) {
    }

    internal static std.jp** AddressOfDeviceNodePointer(std.jp** _Val) {
        return _Val;
    }

    internal static void* VoidifyDeviceNodePointer(std.jp** _It) {
        return _It;
    }

    internal static std.jp** ForwardDeviceNodePointer(std.jp** _Arg) {
        return _Arg;
    }

    internal static void DestroyDeviceNodePointer(std.jp** _Obj) {
    }

    internal static std.jr** AddressOfPortNodePointer(std.jr** _Val) {
        return _Val;
    }

    internal static void* VoidifyPortNodePointer(std.jr** _It) {
        return _It;
    }

    internal static std.jr** ForwardPortNodePointer(std.jr** _Arg) {
        return _Arg;
    }

    internal static void DestroyPortNodePointer(std.jr** _Obj) {
    }

    internal static void CopyPortNodePointer(std.jr** _Obj, std.jr** value) {
        *(long*)_Obj = *(long*)value;
    }

    internal static void CopyDeviceNodePointer(std.jp** _Obj, std.jp** value) {
        *(long*)_Obj = *(long*)value;
    }

    internal static void CopyDockNodePointer(std.jn** _Obj, std.jn** value) {
        *(long*)_Obj = *(long*)value;
    }

    internal static void ConstructDockPointer(std.jw* allocator, Dock** _Ptr, Dock** value) {
        *(long*)_Ptr = *(long*)value;
    }

    internal static void ConstructDevicePointer(std.ju* allocator, DockIDevice** _Ptr, DockIDevice** value) {
        *(long*)_Ptr = *(long*)value;
    }

    internal static void ConstructPortPointer(std.jv* allocator, DockPort** _Ptr, DockPort** value) {
        *(long*)_Ptr = *(long*)value;
    }

    internal static std.jr** MovePortNodePointer(std.jr** _Arg) {
        return _Arg;
    }

    internal static std.jp** MoveDeviceNodePointer(std.jp** _Arg) {
        return _Arg;
    }

    internal static std.jn** MoveDockNodePointer(std.jn** _Arg) {
        return _Arg;
    }

    internal static std.eq* MoveAllocator(std.eq* _Arg) {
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

    internal static Diagnostic.TestEvent* TestEventConstruct(Diagnostic.TestEvent* self) {
        return self;
    }

    internal static void TestEventDestruct(Diagnostic.TestEvent* self) {
    }

    internal static sbyte* GetTestEventText() {
        return alx;
    }

    internal static void TestEventSetCancel(Diagnostic.TestEvent* self, bool cancel) {
        _cancel = cancel;
    }

    internal static void ThrowNestedModuleLoadException(System.Exception innerException, System.Exception nestedException) {
        throw new b.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    internal static void ThrowModuleLoadException(string errorMessage) {
        throw new b.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadException(string errorMessage, System.Exception innerException) {
        throw new b.ModuleLoadException(errorMessage, innerException);
    }

    internal static void RegisterModuleUninitializer(System.EventHandler handler) {
        b.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    internal static bool __scrt_is_safe_for_managed_code() {
        var num = __scrt_native_dllmain_reason;
        switch (num) {
        case 0u:
        case 1u:
            return false;
        }

        return true;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe int DefaultDomainCallback(void* cookie) {
        System.GC.KeepAlive(2147483647);
        return 0;
    }

    [System.Security.SecuritySafeCritical]
    internal static bool IsInitializationNeeded() {
        int result;
        if (bgb() && amn == false || bgc() && amt == false && __scrt_current_native_startup_state == 0) {
            result = 1;
        } else {
            result = 0;
        }

        return result != 0;
    }

    internal static bool GetInitializedFlag() {
        return aml;
    }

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
        _vtableInitProgress = b.Progress.NotStarted;
    }

    internal static void ResetNativeProgress() {
        _nativeInitProgress = b.Progress.NotStarted;
    }

    internal static void ResetAppDomainProgress() {
        _appDomainInitProgress = b.Progress.NotStarted;
    }

    internal static void ResetProcessProgress() {
        _processInitProgress = b.Progress.NotStarted;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe void InitializeDefaultAppDomain(b.LanguageSupport* self) {
        GcRootSetString((ll*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        bgf();
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void RegisterUnloadEvents(b.LanguageSupport* self) {
        GcRootSetString((ll*)self, "The C++ module failed to load during registration for the unload events.\n");
        RegisterModuleUninitializer(new System.EventHandler(DomainUnload));
    }

    [System.Security.SecurityCritical]
    internal static void RunAppExitCallback() {
        _app_exit_callback();
    }

    [System.Security.SecurityCritical]
    internal static unsafe int UninitializeDefaultDomain(void* cookie) {
        _exit_callback();
        amn = false;
        if (amq) {
            _cexit();
            __scrt_current_native_startup_state = (__scrt_native_startup_state)0;
            amq = false;
        }

        amt = false;
        return 0;
    }

    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState,
                      System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static void DomainUnload(object sender, System.EventArgs e) {
        if (_initialized != 0 && System.Threading.Interlocked.Exchange(ref _uninitialized, 1) == 0) {
            var flag = System.Threading.Interlocked.Decrement(ref amo) == 0;
            RunAppExitCallback();
            if (flag) {
                bgw();
            }
        }
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState,
                      System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void Cleanup(b.LanguageSupport* self, System.Exception innerException) {
        try {
            var flag = System.Threading.Interlocked.Decrement(ref amo) == 0;
            RunAppExitCallback();
            if (flag) {
                bgw();
            }
        } catch (System.Exception ex) {
            ThrowNestedModuleLoadException(innerException, ex);
        } catch {
            ThrowNestedModuleLoadException(innerException, null);
        }
    }

    [System.Security.SecurityCritical]
    internal static unsafe b.LanguageSupport* LanguageSupportConstruct(b.LanguageSupport* self) {
        GcRootConstruct((ll*)self);
        return self;
    }

    [System.Security.SecurityCritical]
    internal static unsafe void LanguageSupportDestruct(b.LanguageSupport* self) {
        GcRootFree((ll*)self);
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState,
                      System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void LanguageSupportInitialize(b.LanguageSupport* self) {
        var flag = false;
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try {
            GcRootSetString((ll*)self, "The C++ module failed to load.\n");
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try {
            } finally {
                System.Threading.Interlocked.Increment(ref amo);
                flag = true;
            }

            bgt(self);
        } catch (System.Exception ex) {
            if (flag) {
                Cleanup(self, ex);
            }

            ThrowModuleLoadException(GcRootGetString((ll*)self), ex);
        } catch {
            if (flag) {
                Cleanup(self, null);
            }

            ThrowModuleLoadException(GcRootGetString((ll*)self), null);
        }
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe string GcRootGetString(ll* self) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)self);
        var gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        return (string)gcHandle.Target;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ll* GcRootSetString(ll* self, string t) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)self);
        var gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gcHandle.Target = t;
        return self;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void GcRootFree(ll* self) {
        System.IntPtr intPtr = new System.IntPtr(*(long*)self);
        var gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
        gcHandle.Free();
        *(long*)self = 0L;
    }

    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ll* GcRootConstruct(ll* self) {
        var intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(void**)self = intPtr.ToPointer();
        return self;
    }

    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState,
                      System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void __ehvec_dtor(void* ptr, ulong size, int count, delegate*<void*, void> destructor) {
        __ehvec_dtor(ptr, size, (ulong)count, destructor);
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe System.ValueType GetLockHandle() {
        if (_lockHandle != null) {
            System.IntPtr intPtr = new System.IntPtr(_lockHandle);
            return System.Runtime.InteropServices.GCHandle.FromIntPtr(intPtr);
        }

        return null;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void SetLockObject(object value) {
        _lockHandle = null;
        bhj(value);
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static bool IsLockInitialized() {
        int result;
        if (bhk() == null) {
            result = 0;
        } else {
            result = 1;
        }

        return result != 0;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void AddLockRef() {
        if (IsLockInitialized() == false) {
            SetLockObject(new object());
            _lockRefCount = 0;
        }

        _lockRefCount++;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void RemoveLockRef() {
        _lockRefCount--;
        if (_lockRefCount == 0) {
            bhl();
        }
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void EnterLock() {
        System.Threading.Monitor.Enter(bhk());
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void ExitLock() {
        System.Threading.Monitor.Exit(bhk());
    }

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

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_m() {
        var flag = true;
        var result = 0;
        if (InitializeLock() == flag) {
            var intPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
            aov = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
            aoz = aov;
            aow = 32uL;
            result = 1;
        }

        return result;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain() {
        var flag = true;
        if (InitializeLock() == flag) {
            var intPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32uL;
        }

        return 1;
    }

    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState,
                      System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void __ehvec_ctor(void* ptr, ulong size, int count, delegate*<void*, void> constructor, delegate*<void*, void> destructor) {
        __ehvec_ctor(ptr, size, (ulong)count, constructor, destructor);
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static System.ModuleHandle GetThisModuleHandle() {
        return typeof(b.ThisModule).Module.ModuleHandle;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken) {
        var functionPointer = GetThisModuleHandle().ResolveMethodHandle((int)(nint)methodToken).GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int _uninitialized;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress _nativeInitProgress;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress _processInitProgress;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int _initialized;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool _entered;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress _vtableInitProgress;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress _appDomainInitProgress;

    // The exit lists are void*, not delegate*<void>*: Mono cannot load a pointer to a function pointer type.
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static void* __onexitend_app_domain;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static void* _lockHandle;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int _lockRefCount;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static void* __onexitbegin_app_domain;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("ucrtbase.dll", EntryPoint = "_invalid_parameter_noinfo_noreturn", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _invalid_parameter_noinfo_noreturn();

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

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "IosBaseWidth", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern long IosBaseWidth(std.ios_base* p0, long p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "OstreamWriteInt", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern std.dj* OstreamWriteInt(std.dj* p0, int p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "IosFill", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern sbyte IosFill(std.dl* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "IosRdbuf", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern std.du* IosRdbuf(std.dl* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "IosSetState", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void IosSetState(std.dl* p0, int p1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "OstreamFlush", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern std.dj* OstreamFlush(std.dj* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "OstreamFinishWrite", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void OstreamFinishWrite(std.dj* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "IosTie", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern std.dj* IosTie(std.dl* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "StreambufPutChar", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int StreambufPutChar(std.du* p0, sbyte p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "OstreamPut", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern std.dj* OstreamPut(std.dj* p0, sbyte p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "IosWiden", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern sbyte IosWiden(std.dl* p0, sbyte p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "StreambufPutChars", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern long StreambufPutChars(std.du* p0, sbyte* p1, long p2);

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

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("DockDiagNative.dll", EntryPoint = "GetConnectionInfoNetwork", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern bool GetConnectionInfoNetwork(ushort p0, ushort p1, sbyte* p2);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Runtime.InteropServices.DllImport("ole32.dll", EntryPoint = "CoInitializeSecurity", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int CoInitializeSecurity(void* p0, int p1, tagSOLE_AUTHENTICATION_SERVICE* p2, void* p3, uint p4, uint p5, void* p6, uint p7, void* p8);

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
