// Stand-in for the Microsoft C/C++ runtime functions that Module1 calls (operator new and delete,
// memmove, clock, std::ios_base::setf, std::exception_ptr copy and destroy): their Windows DLLs
// cannot load on this host, so these do the same work in managed code.
internal unsafe partial class Module1 {
    private static readonly System.DateTime _processStartTime = System.Diagnostics.Process.GetCurrentProcess().StartTime.ToUniversalTime();

    internal static void* @new(ulong p0) {
        return System.Runtime.InteropServices.Marshal.AllocHGlobal((System.IntPtr)(long)p0).ToPointer();
    }

    internal static void* AllocateArray(ulong p0) {
        return @new(p0);
    }

    internal static void delete(void* p0, ulong p1) {
        System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)p0);
    }

    internal static void DeleteArray(void* p0) {
        System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)p0);
    }

    // Copies backwards when the destination starts inside the source (Mono's Buffer.MemoryCopy does not).
    internal static void* memmove(void* p0, void* p1, ulong p2) {
        var destination = (byte*)p0;
        var source = (byte*)p1;
        if (destination > source && destination < source + p2) {
            for (var i = p2; i > 0; i--) {
                destination[i - 1] = source[i - 1];
            }
        } else {
            for (var i = 0uL; i < p2; i++) {
                destination[i] = source[i];
            }
        }

        return p0;
    }

    // Milliseconds since the process started: MSVC's clock() with CLOCKS_PER_SEC 1000.
    internal static int clock() {
        return (int)(System.DateTime.UtcNow - _processStartTime).TotalMilliseconds;
    }

    // std::ios_base::setf(flags, mask): the format flags are the int at offset 24 of ios_base.
    internal static int IosBaseSetFlags(std.ios_base* p0, int p1, int p2) {
        var flags = (int*)((byte*)p0 + 24);
        var old = *flags;
        *flags = (old & ~p2) | (p1 & p2);
        return old;
    }

    // An exception_ptr is a payload pointer at 0 and a pointer to its shared count (a long) at 8.
    internal static void __ExceptionPtrCopy(void* p0, void* p1) {
        var count = ((long**)p1)[1];
        if (count != null) {
            System.Threading.Interlocked.Increment(ref *count);
        }

        ((void**)p0)[0] = ((void**)p1)[0];
        ((long**)p0)[1] = count;
    }

    internal static void __ExceptionPtrDestroy(void* p0) {
        var count = ((long**)p0)[1];
        if (count != null && System.Threading.Interlocked.Decrement(ref *count) == 0) {
            delete(((void**)p0)[0], 0uL);
            delete(count, 8uL);
        }
    }
}
