/*
 * Exercises the native helpers of Module1 by building their C++ layouts by hand in raw memory:
 * MSVC strings, allocator blocks, msclr text buffers, _bstr_t and _variant_t data, ios_base flags,
 * exception_ptr pairs and array construction. Each test writes the expected bytes at fixed
 * offsets, calls a helper, then reads the raw words back. The shared Calls list gathers the values
 * that Construct and Destruct see. Each array test clears it first, so its recorded order belongs
 * to that test alone.
 */
using Xunit;

public unsafe class NativeTests {
    /// <summary>
    /// Construct appends each element's value and Destruct appends its negation, so a sequence like
    /// 1, 2, -2, -1 gives the build order and the teardown order.
    /// </summary>
    private static readonly System.Collections.Generic.List<int> Calls = new System.Collections.Generic.List<int>();

    // Lays out a std::string as MSVC does: in the buffer while under 16 bytes, else on the heap.
    private static void MakeString(std.basic_string* s, string text) {
        // The appended NUL makes the copy below write the terminator too, so the buffer holds
        // length + 1 bytes.
        var bytes = System.Text.Encoding.ASCII.GetBytes(text + "\0");
        var length = (ulong)text.Length;
        var data = (sbyte*)s;
        // Fifteen characters plus the terminator fill the 16-byte inline buffer. For 40 characters
        // the capacity becomes 40 and 41 bytes are allocated.
        var capacity = 15uL;
        if (length >= 16) {
            capacity = length;
            data = Module1.AllocatorAllocate(null, capacity + 1);
            *(sbyte**)s = data;
        }

        // The bytes go into either the inline buffer or the heap block. The size is then stored in
        // the third 8-byte word and the capacity in the fourth.
        System.Runtime.InteropServices.Marshal.Copy(bytes, 0, (System.IntPtr)data, bytes.Length);
        ((ulong*)s)[2] = length;
        ((ulong*)s)[3] = capacity;
    }

    /// <summary>
    /// Marshals the expected text to a NUL-terminated ANSI copy for the char-pointer overload of
    /// StringEquals, and frees that copy before returning.
    /// </summary>
    private static bool Equal(std.basic_string* s, string text) {
        var c = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(text);
        var result = Module1.StringEquals(s, (sbyte*)c);
        System.Runtime.InteropServices.Marshal.FreeHGlobal(c);
        return result;
    }

    /// <summary>
    /// The lengths 5, 40 and 5000 take the right-hand string through the inline layout and then
    /// twice through the heap layout.
    /// </summary>
    [Theory]
    [InlineData(5)]
    [InlineData(40)]
    [InlineData(5000)]
    public void StringAssignTakesTheRightStringAndEmptiesIt(int length) {
        var text = new string('x', length - 1) + "y";
        std.basic_string left;
        std.basic_string right;
        // The 31-character left string starts on the heap, so the assignment replaces storage that
        // is already allocated.
        MakeString(&left, "old text that lives on the heap");
        MakeString(&right, text);
        // The assignment returns its left operand and leaves the right one empty, which is the
        // behaviour of a move.
        Assert.True(Module1.StringAssign(&left, &right) == &left);
        Assert.True(Equal(&left, text));
        Assert.True(Equal(&right, ""));
        // Assigning a string to itself has to keep its contents.
        Assert.True(Module1.StringAssign(&left, &left) == &left);
        Assert.True(Equal(&left, text));
        // Moves the text back the other way, so right owns it and must be tidied at the end.
        Module1.StringMoveAssign(&right, &left, default);
        Assert.True(Equal(&right, text));
        Assert.True(Equal(&left, ""));
        Module1.StringTidyDeallocate(&right);
    }

    [Fact]
    public void StringsCompareByLengthAndBytes() {
        // PortLayoutInfoConstruct fills a 32-byte PORT_LAYOUT_INFO and returns a pointer to a
        // string field, and that string should start empty.
        var info = stackalloc byte[32];
        var empty = (std.basic_string*)Module1.PortLayoutInfoConstruct((PORT_LAYOUT_INFO*)info);
        Assert.True(Equal(empty, ""));
        std.basic_string a;
        std.basic_string b;
        MakeString(&a, "USB-C port");
        MakeString(&b, "USB-C port");
        Assert.True(Module1.StringEquals(&a, &b));
        Assert.False(Module1.StringEquals(&a, empty));
        // A prefix that is one byte short fails on length, and a change in only the last byte
        // fails on content.
        Assert.False(Equal(&a, "USB-C por"));
        Assert.False(Equal(&a, "USB-C porT"));
        var other = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi("HDMI port");
        Assert.True(Module1.StringNotEquals(&a, (sbyte*)other));
        System.Runtime.InteropServices.Marshal.FreeHGlobal(other);
    }

    [Fact]
    public void BigBlocksAreAlignedAndKeepTheirAllocation() {
        // A zero-byte request gives null on both allocation paths.
        Assert.True(Module1.AllocatorAllocate(null, 0uL) == null);
        Assert.True(Module1.AllocateBlock(0uL) == null);
        var small = Module1.AllocateBlock(100uL);
        Assert.True(small != null);
        Module1.delete(small, 100uL);
        // A 4096-byte request takes the big-block path: the returned address is 32-byte aligned,
        // and the word just before it holds the start of the real allocation.
        var big = (byte*)Module1.AllocatorAllocate(null, 4096uL);
        Assert.Equal(0uL, (ulong)big % 32);
        var start = (byte*)((void**)big)[-1];
        Assert.InRange((long)(big - start), 8L, 39L);
        // Writing the last byte checks that all 4096 requested bytes are usable past the padding.
        big[4095] = 1;
        // 4135 is 4096 plus the most padding the range above allows (39 bytes), so the real block
        // is freed with its full size.
        Module1.delete(start, 4135uL);
        // Adding the alignment overhead to this size would overflow a ulong, and the call is
        // expected to throw instead.
        Assert.Throws<System.OutOfMemoryException>(() => Module1.AllocateBlock(ulong.MaxValue - 8));
    }

    [Fact]
    public void CharTraitsMoveCopiesOverlappingRanges() {
        var text = stackalloc sbyte[] { 1, 2, 3, 4, 5, 6 };
        // Copying 4 bytes one slot to the right over themselves behaves like memmove: {1,2,3,4}
        // lands at index 1, giving 1,1,2,3,4,6.
        Assert.True(Module1.CharTraitsMove(text + 1, text, 4uL) == text + 1);
        Assert.Equal(new sbyte[] { 1, 1, 2, 3, 4, 6 }, new[] { text[0], text[1], text[2], text[3], text[4], text[5] });
    }

    [Fact]
    public void CountWideCharsCountsTheTextAndItsTerminator() {
        var bytes = System.Text.Encoding.Default.GetBytes("Dock \u00e9t\u00e9");
        fixed (byte* b = bytes) {
            // The text has eight characters, and the expected 9 counts those plus the terminator.
            // With a zero byte count only the terminator remains, so the result is 1.
            Assert.Equal(9uL, Module1.CountWideChars((sbyte*)b, (ulong)bytes.Length));
            Assert.Equal(1uL, Module1.CountWideChars((sbyte*)b, 0uL));
        }

        // 2147483648 is one past int.MaxValue, so it is rejected before the null pointer is read.
        Assert.Throws<System.ArgumentOutOfRangeException>(() => Module1.CountWideChars(null, 2147483648uL));
    }

    [Fact]
    public void TextBuffersAllocateGetReleaseAndFree() {
        msclr.interop.details.char_buffer chars;
        Module1.CharBufferAllocate(&chars, 16uL);
        var data = Module1.CharBufferGet(&chars);
        Assert.True(data != null);
        // Release gives ownership of the data to the caller and leaves the buffer empty, so the
        // caller must free it with DeleteArray.
        Assert.True(Module1.CharBufferRelease(&chars) == data);
        Assert.True(Module1.CharBufferGet(&chars) == null);
        Module1.DeleteArray(data);
        Module1.CharBufferAllocate(&chars, 8uL);
        // CharBufferFree frees a buffer that still owns its data.
        Module1.CharBufferFree(&chars);

        msclr.interop.details.wchar_buffer wide;
        Module1.WideBufferAllocate(&wide, 8uL);
        var text = Module1.WideBufferGet(&wide);
        for (var i = 0; i < 8; i++) {
            text[i] = 'w';
        }

        Assert.Equal("wwwwwwww", new string(text, 0, 8));
        Module1.WideBufferFree(&wide);
    }

    [Fact]
    public void CheckHresultThrowsOnFailureOnly() {
        // 0 and 1 are non-negative HRESULTs and do not throw. The negative 0x80004005 (E_FAIL)
        // throws a COMException that carries the same code.
        Module1.CheckHresult(0);
        Module1.CheckHresult(1);
        var error = Assert.Throws<System.Runtime.InteropServices.COMException>(() => Module1.CheckHresult(unchecked((int)0x80004005)));
        Assert.Equal(unchecked((int)0x80004005), error.ErrorCode);
    }

    private static _bstr_t.Data_t* NewBstrData(string text, uint references) {
        // Builds the 24-byte data block by hand: the wide-string slot gets a BSTR, the second
        // pointer slot gets an 8-byte array, and the 32-bit word at offset 16 gets the reference
        // count.
        var data = (_bstr_t.Data_t*)Module1.BstrDataNew(24uL);
        *Module1.BstrDataGetWString(data) = (char*)System.Runtime.InteropServices.Marshal.StringToBSTR(text);
        ((void**)data)[1] = Module1.AllocateArray(8uL);
        ((uint*)data)[4] = references;
        return data;
    }

    [Fact]
    public void BstrReleaseDropsOneReference() {
        var data = NewBstrData("dock", 2u);
        _bstr_t first;
        _bstr_t second;
        *(_bstr_t.Data_t**)&first = data;
        *(_bstr_t.Data_t**)&second = data;
        // With two references, the free only clears this handle and drops the count to 1. The wide
        // string is kept because second still uses it.
        Module1.BstrFree(&first);
        Assert.True(*(void**)&first == null);
        Assert.Equal(1u, ((uint*)data)[4]);
        Assert.Equal("dock", new string(*Module1.BstrDataGetWString(data)));
        // Destroying the second handle nulls it, and freeing an already null handle must do
        // nothing.
        Module1.BstrDestruct(&second);
        Assert.True(*(void**)&second == null);
        Module1.BstrFree(&second);

        var unshared = NewBstrData("port", 1u);
        // With a flag of 1 and a single reference, BstrDataDelete returns the pointer it was
        // given.
        Assert.True(Module1.BstrDataDelete(unshared, 1u) == unshared);
    }

    [Fact]
    public void VariantCopyConstructDuplicatesAString() {
        var source = stackalloc byte[24];
        var copy = stackalloc byte[24];
        *(ushort*)source = 8;
        var bstr = System.Runtime.InteropServices.Marshal.StringToBSTR("Thunderbolt");
        *(System.IntPtr*)(source + 8) = bstr;
        Module1.VariantCopyConstruct((_variant_t*)copy, (_variant_t*)source);
        Assert.Equal(8, *(ushort*)copy);
        var copied = *(System.IntPtr*)(copy + 8);
        // The copy gets its own BSTR with the same text, so both can be freed on their own.
        Assert.NotEqual(bstr, copied);
        Assert.Equal("Thunderbolt", System.Runtime.InteropServices.Marshal.PtrToStringBSTR(copied));
        System.Runtime.InteropServices.Marshal.FreeBSTR(copied);

        *(ushort*)source = 3;
        *(int*)(source + 8) = 42;
        Module1.VariantCopyConstruct((_variant_t*)copy, (_variant_t*)source);
        Assert.Equal(3, *(ushort*)copy);
        Assert.Equal(42, *(int*)(copy + 8));
        System.Runtime.InteropServices.Marshal.FreeBSTR(bstr);
    }

    [Fact]
    public void VariantCopyConstructOfABadVartypeThrows() {
        var source = stackalloc byte[24];
        var copy = stackalloc byte[24];
        *(ushort*)source = 99;
        var error = Assert.Throws<System.Runtime.InteropServices.COMException>(() => Module1.VariantCopyConstruct((_variant_t*)copy, (_variant_t*)source));
        Assert.Equal(unchecked((int)0x80020008), error.ErrorCode);
    }

    [Fact]
    public void SetHexSetsTheBaseFieldAndKeepsTheOtherFlags() {
        var ios = stackalloc byte[72];
        ((int*)ios)[6] = 0x200 | 0x4000 | 0x1;
        Assert.True(Module1.SetHex((std.ios_base*)ios) == (std.ios_base*)ios);
        // The base-field bit 0x200 is replaced by 0x800, while 0x4000 and 0x1 outside the base
        // field survive.
        Assert.Equal(0x800 | 0x4000 | 0x1, ((int*)ios)[6]);
    }

    [Fact]
    public void ExceptionPtrCopiesShareTheCountAndTheLastDestroyFrees() {
        // An exception_ptr is two words: the object pointer and a pointer to a shared 64-bit
        // count.
        var source = stackalloc void*[2];
        var copy = stackalloc void*[2];
        source[0] = Module1.@new(16uL);
        var count = (long*)Module1.@new(8uL);
        *count = 1;
        source[1] = count;
        Assert.True(Module1.CopyExceptionPtr((std.exception_ptr*)copy, (std.exception_ptr*)source) == (std.exception_ptr*)copy);
        Assert.True(copy[0] == source[0]);
        // The copy shares the object and raises the shared count from 1 to 2. Destroying it lowers
        // the count to 1, and destroying the source drops the last reference.
        Assert.Equal(2, *count);
        Module1.DestroyExceptionPtr((std.exception_ptr*)copy);
        Assert.Equal(1, *count);
        Module1.DestroyExceptionPtr((std.exception_ptr*)source);

        // A null pair copies to a null pair, and destroying it has to be harmless.
        source[0] = null;
        source[1] = null;
        Module1.CopyExceptionPtr((std.exception_ptr*)copy, (std.exception_ptr*)source);
        Assert.True(copy[0] == null && copy[1] == null);
        Module1.DestroyExceptionPtr((std.exception_ptr*)copy);
    }

    private static void Construct(void* element) {
        if (*(int*)element < 0) {
            throw new System.InvalidOperationException("element refused");
        }

        Calls.Add(*(int*)element);
    }

    private static void Destruct(void* element) {
        Calls.Add(-*(int*)element);
    }

    [Fact]
    public void ArrayConstructionBuildsEachElementAndDestroysLastFirst() {
        var elements = stackalloc int[] { 1, 2, 3 };
        Calls.Clear();
        Module1.__ehvec_ctor(elements, 4uL, 3, &Construct, &Destruct);
        Module1.__ehvec_dtor(elements, 4uL, 3, &Destruct);
        // Elements are built in order 1 to 3 and destroyed from the last one back.
        Assert.Equal(new[] { 1, 2, 3, -3, -2, -1 }, Calls);
    }

    [Fact]
    public void ArrayConstructionThatThrowsDestroysTheBuiltElements() {
        var elements = stackalloc int[] { 1, 2, -3, 4 };
        Calls.Clear();
        Assert.Throws<System.InvalidOperationException>(() => Module1.__ehvec_ctor(elements, 4uL, 4, &Construct, &Destruct));
        // Building element -3 throws, so only 2 and 1 are destroyed, in reverse order. Element 4
        // is never touched.
        Assert.Equal(new[] { 1, 2, -2, -1 }, Calls);
    }

    [Fact]
    public void ResolveFunctionPointerFindsTheMethodOfAToken() {
        var method = typeof(Module1).GetMethod("LongLongMax", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
        // The method's metadata token is passed in place of a pointer, and the resolver must map
        // it to the method's real entry point, which is then called.
        var pointer = Module1.ResolveFunctionPointer((delegate*<void*>)(nint)method.MetadataToken);
        Assert.True((System.IntPtr)pointer == method.MethodHandle.GetFunctionPointer());
        Assert.Equal(long.MaxValue, ((delegate*<long>)pointer)());
    }
}
