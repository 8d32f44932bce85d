// The native C++ types that Module1 handles through pointers: each is a value type whose only
// content is its MSVC x64 size, as in the C++/CLI module's metadata. A template that appears with
// several arguments is named by what it holds: DockList is std::list<Dock*>, DockNode its node.
namespace std {
    /// <summary>
    /// These 32 bytes are the layout Module1's string code reads: text or pointer at 0, size at 16,
    /// capacity at 24. StringTakeContents moves all of them at once.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
    internal struct basic_string { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
    internal struct StringPair { }

    /// <summary>
    /// _Bxty is the 16 bytes at offset 0 that hold either the inline text or the heap pointer.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
    internal struct _String_val {
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
        internal struct _Bxty { }
    }

    /// <summary>
    /// An empty C++ class still takes one byte; the tests pass null for the allocator when checking
    /// the node-count limit.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
    internal struct allocator { }

    /// <summary>
    /// Head node pointer at 0 and element count at 8. Program and the tests fill these 16 bytes by
    /// hand to make an empty list, and LinkNodeBefore adds one to the count on each insert.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    internal struct DockList { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    internal struct DeviceList { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    internal struct PortList { }

    /// <summary>
    /// The list's value part is the same 16 bytes as the list itself.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    internal struct DockListVal { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    internal struct DeviceListVal { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    internal struct PortListVal { }

    /// <summary>
    /// Next at 0, prev at 8 and the element pointer at 16. FreeNodesAfter deletes each node with
    /// this 24-byte size, and the Insert methods construct the value at offset 16.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    internal struct DockNode { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    internal struct DeviceNode { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    internal struct PortNode { }

    /// <summary>
    /// A single node pointer: the walks advance by copying the pointed-to node's next into it, and
    /// the end position is the head node.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct PortIterator { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct DeviceIterator { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct DockIterator { }

    /// <summary>
    /// The same 8 bytes as the plain iterator, which lets DockTests cast a DockIterator pointer to
    /// this type to call DockConstIteratorNotEqual.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct PortConstIterator { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct DeviceConstIterator { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct DockConstIterator { }

    /// <summary>
    /// Also just a node pointer.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct DeviceUncheckedIterator { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct PortUncheckedIterator { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct DockUncheckedIterator { }

    /// <summary>
    /// Empty, like allocator, one byte each.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
    internal struct DeviceAllocator { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
    internal struct PortAllocator { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
    internal struct DockAllocator { }

    /// <summary>
    /// 16 bytes, the size of the list itself.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    internal struct DeviceListPair { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    internal struct PortListPair { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    internal struct DockListPair { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    internal struct DockNodeEmplaceOp { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    internal struct DeviceNodeEmplaceOp { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    internal struct PortNodeEmplaceOp { }

    /// <summary>
    /// Allocator pointer at 0 and node pointer at 8, read in that order by the NodeHolderDestruct
    /// methods.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    internal struct DockNodeHolder { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    internal struct DeviceNodeHolder { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    internal struct PortNodeHolder { }

    /// <summary>
    /// Two pointers, payload and shared count, which __ExceptionPtrCopy and __ExceptionPtrDestroy
    /// handle.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    internal struct exception_ptr { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct _Container_base12 { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    internal struct _Iterator_base12 { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
    internal struct _Container_base0 { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
    internal struct _Iterator_base0 { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
    internal struct _Fake_allocator { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
    internal struct _Fake_proxy_ptr_impl { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
    internal struct _Equal_allocators { }

    /// <summary>
    /// IosBaseSetFlags reads and writes the format-flags int at offset 24 of these 72 bytes.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 72)]
    internal struct ios_base { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
    internal struct basic_ostream { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
    internal struct basic_ios { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
    internal struct basic_streambuf { }
}

namespace msclr.interop.details {
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct char_buffer { }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct wchar_buffer { }
}

namespace Diagnostic {
    /// <summary>
    /// One byte: the tests allocate that much per event, and TestEventConstruct, TestEventCopy and
    /// TestEventDelete each return the pointer they are given.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
    internal struct TestEvent { }
}

namespace g {
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
    internal struct __clr_placement_new_t { }
}

namespace k {
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
    internal struct __clr_placement_new_t { }
}

namespace l {
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
    internal struct __clr_placement_new_t { }
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct _bstr_t {
    /// <summary>
    /// BstrDataFree reads the string pointer at 0 and an array pointer at 8, and BstrDataRelease
    /// counts references in the int at 16.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    internal struct Data_t { }
}

/// <summary>
/// Vartype at 0 and value at 8; VariantCopy copies all 24 bytes before duplicating a BSTR value.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
internal struct tagVARIANT { }

/// <summary>
/// The same 24 bytes as tagVARIANT.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
internal struct _variant_t { }

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
internal struct PORT_LAYOUT_INFO { }

/// <summary>
/// Four bytes, the size of an int: Program and the tests point DockPort pointers at ints, and
/// DockPortGetPortType hands back those values, 4 and 9 in the tests.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
internal struct DockPort { }

/// <summary>
/// Also four bytes: DockIDeviceGetDeviceType returns the int that a DockIDevice pointer points at,
/// 4 and 9 in the tests.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
internal struct DockIDevice { }

/// <summary>
/// The tests point Dock pointers at single stack bytes; the list stores and returns those pointers,
/// which the test compares.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
internal struct Dock { }

/// <summary>
/// Eight bytes, a handle slot; the start-up code writes its failure messages through a gcroot
/// pointer.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct gcroot { }

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
internal struct CCybebexDiagDll { }

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
internal struct CDockMstDiag { }

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
internal struct IUnknown { }

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
internal struct _GUID { }

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
internal struct tagSOLE_AUTHENTICATION_SERVICE { }

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
internal struct _EXCEPTION_POINTERS { }

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
internal struct __std_exception_data { }

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
internal struct _s__ThrowInfo { }
