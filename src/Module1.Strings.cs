// std::string (MSVC x64): a 16-byte buffer or a heap pointer at 0, the size at 16, the capacity at 24;
// the text is in the buffer while the capacity is under 16. Big blocks come from auu.
internal unsafe partial class Module1 {
    internal static void asx(std.basic_string* self) {
        *(ulong*)((byte*)self + 16) = 0uL;
        *(ulong*)((byte*)self + 24) = 15uL;
        *(sbyte*)self = 0;
    }

    internal static void atb(std.basic_string* self) {
        var capacity = *(ulong*)((byte*)self + 24);
        if (capacity >= 16) {
            var ptr = *(void**)self;
            if (capacity + 1 >= 4096) {
                ptr = ((void**)ptr)[-1];
            }

            delete(ptr, capacity + 1);
        }

        asx(self);
    }

    internal static void ati(std.basic_string* self, std.basic_string* _Right) {
        memmove(self, _Right, 32uL);
        asx(_Right);
    }

    internal static bool bdf(std.basic_string* _Left, sbyte* _Right) {
        var count = 0uL;
        while (_Right[count] != 0) {
            count++;
        }

        return bdf(_Left, _Right, count);
    }

    internal static bool bdf(std.basic_string* _Left, std.basic_string* _Right) {
        return bdf(_Left, StringData(_Right), *(ulong*)((byte*)_Right + 16));
    }

    private static bool bdf(std.basic_string* _Left, sbyte* _Right, ulong _Count) {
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

    private static sbyte* StringData(std.basic_string* self) {
        if (*(ulong*)((byte*)self + 24) >= 16) {
            return *(sbyte**)self;
        }

        return (sbyte*)self;
    }

    // Over-allocates, aligns to 32 bytes and keeps the allocated address just before the returned one.
    internal static void* auu(ulong _Bytes) {
        var block = _Bytes + 39uL;
        if (block <= _Bytes) {
            aqt();
        }

        var container = (ulong)@new(block);
        var ptr = (void**)((container + 39uL) & ~31uL);
        ptr[-1] = (void*)container;
        return ptr;
    }

    internal static void aqt() {
        throw new System.OutOfMemoryException("bad array new length");
    }

    internal static void avh(_bstr_t.Data_t* self) {
        if (System.Threading.Interlocked.Decrement(ref *(int*)((byte*)self + 16)) == 0) {
            BstrDataDelete(self, 1u);
        }
    }

    internal static void avm(_bstr_t.Data_t* self) {
        SysFreeString(*(char**)self);
        DeleteArray(*(void**)((byte*)self + 8));
    }
}
