// std::string (MSVC x64): a 16-byte buffer or a heap pointer at 0, the size at 16, the capacity at 24;
// the text is in the buffer while the capacity is under 16. Big blocks come from AllocateBigBlock.
internal unsafe partial class Module1 {
    /// <summary>
    /// Frees nothing, so a heap buffer must be released first, as StringTidyDeallocate does;
    /// capacity 15 marks the inline buffer.
    /// </summary>
    internal static void StringMakeEmpty(std.basic_string* self) {
        *(ulong*)((byte*)self + 16) = 0uL;
        *(ulong*)((byte*)self + 24) = 15uL;
        *(sbyte*)self = 0;
    }

    internal static void StringTidyDeallocate(std.basic_string* self) {
        var capacity = *(ulong*)((byte*)self + 24);
        if (capacity >= 16) {
            var ptr = *(void**)self;
            // Big blocks keep their real address just before the aligned pointer. For example,
            // capacity 4095 frees 4096 bytes starting from ptr[-1], while capacity 100 frees 101
            // bytes at ptr.
            if (capacity + 1 >= 4096) {
                ptr = ((void**)ptr)[-1];
            }

            delete(ptr, capacity + 1);
        }

        StringMakeEmpty(self);
    }

    internal static void StringTakeContents(std.basic_string* self, std.basic_string* _Right) {
        // All 32 bytes move, heap pointer included; emptying _Right keeps the two strings from
        // both freeing that pointer.
        memmove(self, _Right, 32uL);
        StringMakeEmpty(_Right);
    }

    internal static bool StringContentsEqual(std.basic_string* _Left, sbyte* _Right) {
        return StringContentsEqual(_Left, _Right, TextLength(_Right));
    }

    internal static bool StringContentsEqual(std.basic_string* _Left, std.basic_string* _Right) {
        return StringContentsEqual(_Left, StringData(_Right), *(ulong*)((byte*)_Right + 16));
    }

    private static bool StringContentsEqual(std.basic_string* _Left, sbyte* _Right, ulong _Count) {
        // Compares a set number of bytes, so embedded NULs count and _Right needs no terminator in
        // this overload.
        if (*(ulong*)((byte*)_Left + 16) != _Count) {
            return false;
        }

        var left = StringData(_Left);
        for (var i = 0uL; i < _Count; i++) {
            if (left[i] != _Right[i]) {
                return false;
            }
        }

        return true;
    }

    // The number of chars before the terminating NUL.
    private static ulong TextLength(sbyte* text) {
        var count = 0uL;
        while (text[count] != 0) {
            count++;
        }

        return count;
    }

    private static sbyte* StringData(std.basic_string* self) {
        // A capacity of 15 means the text sits in the inline buffer at offset 0; 16 or more means
        // offset 0 holds a heap pointer.
        if (*(ulong*)((byte*)self + 24) >= 16) {
            return *(sbyte**)self;
        }

        return (sbyte*)self;
    }

    // Over-allocates, aligns to 32 bytes and keeps the allocated address just before the returned one.
    internal static void* AllocateBigBlock(ulong _Bytes) {
        // The 39 extra bytes cover up to 31 bytes of rounding to 32 plus 8 for the saved address.
        // If the sum wraps, block is not above _Bytes and the call throws. Example: container
        // 0x1000 gives ptr 0x1020, and 0x1018 holds 0x1000.
        var block = _Bytes + 39uL;
        if (block <= _Bytes) {
            ThrowBadArrayNewLength();
        }

        var container = (ulong)@new(block);
        var ptr = (void**)((container + 39uL) & ~31uL);
        ptr[-1] = (void*)container;
        return ptr;
    }

    internal static void ThrowBadArrayNewLength() {
        throw new System.OutOfMemoryException("bad array new length");
    }

    internal static void BstrDataRelease(_bstr_t.Data_t* self) {
        // The int at offset 16 counts references; only the call that takes it to 0 deletes the
        // data.
        if (System.Threading.Interlocked.Decrement(ref *(int*)((byte*)self + 16)) == 0) {
            BstrDataDelete(self, 1u);
        }
    }

    internal static void BstrDataFree(_bstr_t.Data_t* self) {
        SysFreeString(*(char**)self);
        DeleteArray(*(void**)((byte*)self + 8));
    }
}
