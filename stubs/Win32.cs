// Stand-in for the Windows API functions that Module1 calls (KERNEL32 MultiByteToWideChar,
// EncodePointer and DecodePointer; OLEAUT32 VariantInit, VariantCopy and SysFreeString; comsupp's
// _com_issue_error): those DLLs do not exist on this host, so these do the same work in managed code.
internal unsafe partial class Module1 {
    private static readonly ulong _pointerCookie = System.BitConverter.ToUInt64(System.Guid.NewGuid().ToByteArray(), 0);

    // Code page 3 (CP_THREAD_ACP) is the thread's ANSI code page: the default encoding here.
    internal static int MultiByteToWideChar(uint codePage, uint flags, sbyte* source, int sourceCount, char* destination, int destinationCount) {
        var encoding = codePage == 3u ? System.Text.Encoding.Default : System.Text.Encoding.GetEncoding((int)codePage);
        // A sourceCount of -1, which Windows reads as NUL-terminated, throws here instead.
        var needed = encoding.GetCharCount((byte*)source, sourceCount);
        if (destinationCount == 0) {
            return needed;
        }

        if (needed > destinationCount) {
            return 0;
        }

        return encoding.GetChars((byte*)source, sourceCount, destination, destinationCount);
    }

    public static void* EncodePointer(void* _Ptr) {
        return (void*)((ulong)_Ptr ^ _pointerCookie);
    }

    public static void* DecodePointer(void* _Ptr) {
        return (void*)((ulong)_Ptr ^ _pointerCookie);
    }

    // A VARIANT: the vartype (a ushort) at 0, the value at 8. The vartypes known here are the plain
    // values up to VT_UINT (23) and VT_BSTR; not the interfaces (VT_DISPATCH 9, VT_UNKNOWN 13), nor 12 and 15.
    internal static void VariantInit(tagVARIANT* variant) {
        *(ushort*)variant = 0;
    }

    internal static int VariantCopy(tagVARIANT* destination, tagVARIANT* source) {
        var vt = *(ushort*)source;
        // Windows copies VT_DISPATCH and VT_UNKNOWN with AddRef; this stub returns
        // DISP_E_BADVARTYPE.
        if (vt == 9 || vt == 12 || vt == 13 || vt == 15 || vt > 23) {
            return unchecked((int)0x80020008);
        }

        if (destination == source) {
            return 0;
        }

        if (*(ushort*)destination == 8) {
            SysFreeString(*(char**)((byte*)destination + 8));
        }

        memmove(destination, source, 24uL);
        var bstr = *(char**)((byte*)source + 8);
        if (vt == 8 && bstr != null) {
            var copy = System.Runtime.InteropServices.Marshal.PtrToStringBSTR((System.IntPtr)bstr);
            *(char**)((byte*)destination + 8) = (char*)System.Runtime.InteropServices.Marshal.StringToBSTR(copy);
        }

        return 0;
    }

    internal static void SysFreeString(char* bstr) {
        if (bstr != null) {
            System.Runtime.InteropServices.Marshal.FreeBSTR((System.IntPtr)bstr);
        }
    }

    internal static void _com_issue_error(int hr) {
        System.Runtime.InteropServices.Marshal.ThrowExceptionForHR(hr);
    }
}
