// The C++/CLI module's start-up and unload: the module constructor runs LanguageSupport's
// initialization; DomainUnload (registered with ModuleUninitializer) runs the exit lists.
internal enum __scrt_native_startup_state {
    uninitialized,
    initializing,
    initialized
}

internal unsafe partial class Module1 {
    internal static int _domainCount;

    internal static bool _perProcessInitialized;

    internal static bool _nativeInitialized;

    internal static bool _nativeInitializedFromCctor;

    internal static bool _isDefaultDomain;

    internal static uint __scrt_native_dllmain_reason = uint.MaxValue;

    internal static __scrt_native_startup_state __scrt_current_native_startup_state;

    internal static void* __onexitbegin_m;

    internal static void* __onexitend_m;

    internal static ulong __exit_list_size;

    /// <summary>
    /// Runs once, when Module1 is first used; the LanguageSupport lives on this frame and is
    /// destructed whether initialization returns or throws.
    /// </summary>
    static Module1() {
        CrtImplementationDetails.LanguageSupport languageSupport;
        LanguageSupportConstruct(&languageSupport);
        try {
            LanguageSupportInitialize(&languageSupport);
        } finally {
            LanguageSupportDestruct(&languageSupport);
        }
    }

    internal static bool HasPerProcessInitializers() {
        return false;
    }

    internal static bool HasNativeInitializers() {
        return false;
    }

    internal static void DoCallBackInDefaultDomain() {
        DefaultDomainCallback(null);
    }

    /// <summary>
    /// The phases run in a fixed order: vtable first, then either the process phase (default domain
    /// only) or, from another domain, InitializeDefaultAppDomain when IsInitializationNeeded says
    /// so, then this domain's exit list and the unload events. Before each phase the message at
    /// self is replaced so that it names the phase under way.
    /// </summary>
    internal static void LanguageSupportInitializeCore(CrtImplementationDetails.LanguageSupport* self) {
        _isDefaultDomain = System.AppDomain.CurrentDomain.IsDefaultAppDomain();
        // Once _entered is true it stays true; UninitializeDefaultDomainIfEntered reads it.
        _entered = _isDefaultDomain || _entered;
        _vtableInitProgress = CrtImplementationDetails.Progress.Started;
        // No work runs between these two writes, so the vtable phase finishes at once.
        _vtableInitProgress = CrtImplementationDetails.Progress.Finished;
        if (_isDefaultDomain) {
            GcRootSetString((gcroot*)self, "The C++ module failed to load during process initialization.\n");
            _processInitProgress = CrtImplementationDetails.Progress.Started;
            _initatexit_m();
            _processInitProgress = CrtImplementationDetails.Progress.Finished;
            _perProcessInitialized = true;
        } else if (IsInitializationNeeded()) {
            InitializeDefaultAppDomain(self);
        }

        GcRootSetString((gcroot*)self, "The C++ module failed to load during appdomain initialization.\n");
        _appDomainInitProgress = CrtImplementationDetails.Progress.Started;
        _initatexit_app_domain();
        _appDomainInitProgress = CrtImplementationDetails.Progress.Finished;
        // This is set only after both exit-list phases have finished.
        _initialized = 1;
        RegisterUnloadEvents(self);
    }

    internal static void UninitializeDefaultDomainIfEntered() {
        if (_entered) {
            UninitializeDefaultDomain(null);
        }
    }

    internal static void _exit_callback() {
        RunExitList(ref __onexitbegin_m, ref __onexitend_m, ref __exit_list_size);
    }

    internal static void _app_exit_callback() {
        RunExitList(ref __onexitbegin_app_domain, ref __onexitend_app_domain, ref __exit_list_size_app_domain);
    }

    // Calls an exit list's (encoded) entries, last first, then frees the list and releases its lock reference.
    private static void RunExitList(ref void* begin, ref void* end, ref ulong size) {
        // A null begin means there is no list or it has already run, so a second call returns
        // without calling or freeing anything.
        if (begin == null) {
            return;
        }

        // Both ends are kept encoded. The walk starts at end, which points one past the last
        // entry, so entries stored f, g, h are called h, g, f.
        var first = (void**)DecodePointer(begin);
        for (var entry = (void**)DecodePointer(end); entry > first; ) {
            entry--;
            ((delegate*<void>)DecodePointer(*entry))();
        }

        System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)first);
        begin = null;
        end = null;
        size = 0uL;
        ReleaseLock();
    }

    /// <summary>
    /// The handle keeps value alive and lets it be stored as a raw pointer until FreeLockHandle
    /// frees it; GetLockObject returns null before allocation or after freeing.
    /// </summary>
    internal static void AllocLockHandle(object value) {
        _lockHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(value)).ToPointer();
    }

    internal static object GetLockObject() {
        if (_lockHandle == null) {
            return null;
        }

        return System.Runtime.InteropServices.GCHandle.FromIntPtr((System.IntPtr)_lockHandle).Target;
    }

    internal static void FreeLockHandle() {
        if (_lockHandle != null) {
            System.Runtime.InteropServices.GCHandle.FromIntPtr((System.IntPtr)_lockHandle).Free();
            _lockHandle = null;
        }
    }

    /// <summary>
    /// If the constructor throws on element k, built is k, so elements k-1 down to 0 are destroyed
    /// and the exception is rethrown. Example: with count 3, a throw at index 2 destroys element 1,
    /// then element 0.
    /// </summary>
    internal static void __ehvec_ctor(void* ptr, ulong size, ulong count, delegate*<void*, void> constructor, delegate*<void*, void> destructor) {
        var built = 0uL;
        try {
            for (; built < count; built++) {
                constructor((byte*)ptr + built * size);
            }
        } catch {
            __ehvec_dtor(ptr, size, built, destructor);
            throw;
        }
    }

    /// <summary>
    /// A count of 0 does nothing; otherwise elements are destroyed from the last down to the first.
    /// </summary>
    internal static void __ehvec_dtor(void* ptr, ulong size, ulong count, delegate*<void*, void> destructor) {
        while (count > 0) {
            count--;
            destructor((byte*)ptr + count * size);
        }
    }
}
