// Stand-in for the Windows API functions that Module1 calls (KERNEL32 MultiByteToWideChar,
// EncodePointer and DecodePointer; OLEAUT32 VariantInit, VariantCopy and SysFreeString; comsupp's
// _com_issue_error): those DLLs do not exist on this host, so these do the same work in managed code.
internal unsafe partial class Module1 {
    private static readonly ulong _pointerCookie = System.BitConverter.ToUInt64(System.Guid.NewGuid().ToByteArray(), 0);

    // Code page 3 (CP_THREAD_ACP) is the thread's ANSI code page: the default encoding here.
    internal static int MultiByteToWideChar(uint p0, uint p1, sbyte* p2, int p3, char* p4, int p5) {
        var encoding = p0 == 3u ? System.Text.Encoding.Default : System.Text.Encoding.GetEncoding((int)p0);
        var needed = encoding.GetCharCount((byte*)p2, p3);
        if (p5 == 0) {
            return needed;
        }

        if (needed > p5) {
            return 0;
        }

        return encoding.GetChars((byte*)p2, p3, p4, p5);
    }

    public static void* EncodePointer(void* _Ptr) {
        return (void*)((ulong)_Ptr ^ _pointerCookie);
    }

    public static void* DecodePointer(void* _Ptr) {
        return (void*)((ulong)_Ptr ^ _pointerCookie);
    }

    // A VARIANT: the vartype (a ushort) at 0, the value at 8. The vartypes known here are the plain
    // values up to VT_UINT (23) and VT_BSTR; not the interfaces (VT_DISPATCH 9, VT_UNKNOWN 13), nor 12 and 15.
    internal static void VariantInit(tagVARIANT* p0) {
        *(ushort*)p0 = 0;
    }

    internal static int VariantCopy(tagVARIANT* p0, tagVARIANT* p1) {
        var vt = *(ushort*)p1;
        if (vt == 9 || vt == 12 || vt == 13 || vt == 15 || vt > 23) {
            return unchecked((int)0x80020008);
        }

        if (p0 == p1) {
            return 0;
        }

        if (*(ushort*)p0 == 8) {
            SysFreeString(*(char**)((byte*)p0 + 8));
        }

        memmove(p0, p1, 24uL);
        var bstr = *(char**)((byte*)p1 + 8);
        if (vt == 8 && bstr != null) {
            var copy = System.Runtime.InteropServices.Marshal.PtrToStringBSTR((System.IntPtr)bstr);
            *(char**)((byte*)p0 + 8) = (char*)System.Runtime.InteropServices.Marshal.StringToBSTR(copy);
        }

        return 0;
    }

    internal static void SysFreeString(char* p0) {
        if (p0 != null) {
            System.Runtime.InteropServices.Marshal.FreeBSTR((System.IntPtr)p0);
        }
    }

    internal static void _com_issue_error(int p0) {
        System.Runtime.InteropServices.Marshal.ThrowExceptionForHR(p0);
    }
}
