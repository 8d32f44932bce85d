/*
 * Checks the start-up and unload state that Module1 keeps in static fields: progress markers,
 * flags, the domain count, the lock and the two encoded exit lists. AssertInitialized describes
 * the state after start-up. The unload test runs DomainUnload, checks that all of this is torn
 * down, then clears every marker and runs LanguageSupport initialization again to rebuild the same
 * state. Exits records the order in which exit callbacks run.
 */
using Xunit;

// Reads and changes the module's start-up state: it leaves that state initialized, as it found it.
public unsafe class StartupTests {
    private static readonly System.Collections.Generic.List<string> Exits = new System.Collections.Generic.List<string>();

    private static void ProcessFirst() {
        Exits.Add("process 1");
    }

    private static void ProcessSecond() {
        Exits.Add("process 2");
    }

    private static void AppDomainFirst() {
        Exits.Add("appdomain 1");
    }

    private static void AppDomainSecond() {
        Exits.Add("appdomain 2");
    }

    // Appends an encoded entry to an exit list whose encoded end is given, as atexit does.
    private static void Append(ref void* end, delegate*<void> function) {
        // The encoded end points at the next free slot. After the entry is stored there, the end
        // is re-encoded one slot further on.
        var entry = (void**)Module1.DecodePointer(end);
        *entry = Module1.EncodePointer(function);
        end = Module1.EncodePointer(entry + 1);
    }

    private static void AssertInitialized() {
        Assert.Equal(CrtImplementationDetails.Progress.Finished, Module1._vtableInitProgress);
        Assert.Equal(CrtImplementationDetails.Progress.Finished, Module1._processInitProgress);
        Assert.Equal(CrtImplementationDetails.Progress.Finished, Module1._appDomainInitProgress);
        Assert.Equal(CrtImplementationDetails.Progress.NotStarted, Module1._nativeInitProgress);
        Assert.Equal(1, Module1._initialized);
        Assert.True(Module1.GetInitializedFlag());
        Assert.True(Module1._perProcessInitialized);
        Assert.False(Module1._nativeInitialized);
        // The per-process list starts empty, with its end equal to its begin, and has room for 32
        // entries.
        Assert.True(Module1.__onexitbegin_m != null && Module1.__onexitend_m == Module1.__onexitbegin_m && Module1.__exit_list_size == 32uL);
        Assert.True(Module1.__onexitbegin_app_domain != null && Module1.__exit_list_size_app_domain == 32uL);
        Assert.True(Module1.TryEnterLock());
        Assert.True(Module1.TryExitLock());
    }

    [Fact]
    public void StaticConstructorInitializesTheModuleAndRegistersItsUnload() {
        AssertInitialized();
        Assert.Equal(1, Module1._domainCount);
        Assert.True(Module1.__scrt_is_safe_for_managed_code());
        // Reads the private handler list of the uninitializer singleton through reflection to find
        // the registered unload handler.
        var handlers = (System.Collections.Generic.List<System.EventHandler>)typeof(CrtImplementationDetails.ModuleUninitializer)
            .GetField("_handlers", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
            .GetValue(CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer);
        Assert.Contains(new System.EventHandler(Module1.DomainUnload), handlers);
    }

    [Fact]
    public void DomainUnloadRunsTheExitListsLastFirstAndUninitializes() {
        Exits.Clear();
        Append(ref Module1.__onexitend_m, &ProcessFirst);
        Append(ref Module1.__onexitend_m, &ProcessSecond);
        Append(ref Module1.__onexitend_app_domain, &AppDomainFirst);
        Append(ref Module1.__onexitend_app_domain, &AppDomainSecond);

        // The second call must not run the lists again, and the expected sequence below shows each
        // callback once.
        Module1.DomainUnload(null, System.EventArgs.Empty);
        Module1.DomainUnload(null, System.EventArgs.Empty);

        // The app-domain list runs before the per-process list, and each list runs from its last
        // entry back to its first.
        Assert.Equal(new[] { "appdomain 2", "appdomain 1", "process 2", "process 1" }, Exits);
        Assert.Equal(1, Module1._uninitialized);
        Assert.Equal(0, Module1._domainCount);
        Assert.False(Module1._perProcessInitialized);
        Assert.True(Module1.__onexitbegin_m == null && Module1.__onexitend_m == null && Module1.__exit_list_size == 0uL);
        Assert.True(Module1.__onexitbegin_app_domain == null && Module1.__exit_list_size_app_domain == 0uL);
        Assert.False(Module1.IsLockInitialized());
        Assert.False(Module1.TryEnterLock());

        // Every marker and flag is cleared first, so that LanguageSupportInitialize goes through
        // the whole start-up again instead of skipping finished steps.
        Module1.ResetUninitialized();
        Module1.ResetInitialized();
        Module1.ResetEntered();
        Module1.ResetVtableProgress();
        Module1.ResetNativeProgress();
        Module1.ResetProcessProgress();
        Module1.ResetAppDomainProgress();
        CrtImplementationDetails.LanguageSupport languageSupport;
        Module1.LanguageSupportConstruct(&languageSupport);
        Module1.LanguageSupportInitialize(&languageSupport);
        // After initialization, the gcroot at the start of LanguageSupport holds this load-failure
        // message.
        Assert.Equal("The C++ module failed to load during registration for the unload events.\n", Module1.GcRootGetString((gcroot*)&languageSupport));
        Module1.LanguageSupportDestruct(&languageSupport);
        AssertInitialized();
        Assert.True(Module1._entered);
        Assert.Equal(1, Module1._domainCount);
    }

    [Fact]
    public void NestedModuleLoadExceptionKeepsBothExceptions() {
        var inner = new System.InvalidOperationException("inner");
        var nested = new System.ArgumentException("nested");
        // Both exceptions survive the wrapping: the first one as InnerException and the second as
        // NestedException.
        var error = Assert.Throws<CrtImplementationDetails.ModuleLoadExceptionHandlerException>(() => Module1.ThrowNestedModuleLoadException(inner, nested));
        Assert.Same(inner, error.InnerException);
        Assert.Same(nested, error.NestedException);
    }
}
