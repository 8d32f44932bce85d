// Stand-in for the Microsoft C/C++ runtime functions that Module1 calls (operator new and delete,
// memmove, clock, std::ios_base::setf, std::exception_ptr copy and destroy): their Windows DLLs
// cannot load on this host, so these do the same work in managed code.
internal unsafe partial class Module1 {
    private static readonly System.DateTime _processStartTime = System.Diagnostics.Process.GetCurrentProcess().StartTime.ToUniversalTime();

    internal static void* @new(ulong size) {
        return System.Runtime.InteropServices.Marshal.AllocHGlobal((System.IntPtr)(long)size).ToPointer();
    }

    internal static void* AllocateArray(ulong size) {
        return @new(size);
    }

    internal static void delete(void* block, ulong size) {
        System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)block);
    }

    internal static void DeleteArray(void* block) {
        System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)block);
    }

    // Copies backwards when the destination starts inside the source (Mono's Buffer.MemoryCopy does not).
    internal static void* memmove(void* destination, void* source, ulong count) {
        var to = (byte*)destination;
        var from = (byte*)source;
        if (to > from && to < from + count) {
            for (var i = count; i > 0; i--) {
                to[i - 1] = from[i - 1];
            }
        } else {
            for (var i = 0uL; i < count; i++) {
                to[i] = from[i];
            }
        }

        return destination;
    }

    // Milliseconds since the process started: MSVC's clock() with CLOCKS_PER_SEC 1000.
    internal static int clock() {
        return (int)(System.DateTime.UtcNow - _processStartTime).TotalMilliseconds;
    }

    // std::ios_base::setf(flags, mask): the format flags are the int at offset 24 of ios_base.
    internal static int IosBaseSetFlags(std.ios_base* ios, int newFlags, int mask) {
        var flags = (int*)((byte*)ios + 24);
        var old = *flags;
        *flags = (old & ~mask) | (newFlags & mask);
        return old;
    }

    // An exception_ptr is a payload pointer at 0 and a pointer to its shared count (a long) at 8.
    internal static void __ExceptionPtrCopy(void* destination, void* source) {
        var count = ((long**)source)[1];
        if (count != null) {
            System.Threading.Interlocked.Increment(ref *count);
        }

        ((void**)destination)[0] = ((void**)source)[0];
        ((long**)destination)[1] = count;
    }

    internal static void __ExceptionPtrDestroy(void* exceptionPtr) {
        var count = ((long**)exceptionPtr)[1];
        if (count != null && System.Threading.Interlocked.Decrement(ref *count) == 0) {
            delete(((void**)exceptionPtr)[0], 0uL);
            delete(count, 8uL);
        }
    }
}
