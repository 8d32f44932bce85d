// The C++/CLI runtime's <CrtImplementationDetails> types that Module1's start-up and unload code uses.
namespace CrtImplementationDetails {
    /// <summary>
    /// Module1 marks each start-up phase Started before its work and Finished after it.
    /// </summary>
    internal enum Progress {
        NotStarted,
        Started,
        Finished
    }

    /// <summary>
    /// Only its size matters here: LanguageSupportInitializeCore writes the current phase's failure
    /// message through a gcroot cast of its start.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct LanguageSupport { }

    internal class ThisModule { }

    internal class ModuleLoadException : System.Exception {
        internal ModuleLoadException(string message) : base(message) {
        }

        internal ModuleLoadException(string message, System.Exception innerException) : base(message, innerException) {
        }
    }

    internal class ModuleLoadExceptionHandlerException : ModuleLoadException {
        internal ModuleLoadExceptionHandlerException(string message, System.Exception innerException, System.Exception nestedException) : base(message, innerException) {
            NestedException = nestedException;
        }

        internal System.Exception NestedException { get; }
    }

    // Calls the registered unload handlers, last added first, when the domain unloads or the process exits.
    internal class ModuleUninitializer {
        /// <summary>
        /// Built on first use of the class; the constructor subscribes SingletonDomainUnload to
        /// both DomainUnload and ProcessExit, so the handlers run for each of those events that
        /// fires.
        /// </summary>
        internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

        private readonly System.Collections.Generic.List<System.EventHandler> _handlers = new System.Collections.Generic.List<System.EventHandler>();

        private ModuleUninitializer() {
            System.AppDomain.CurrentDomain.DomainUnload += SingletonDomainUnload;
            System.AppDomain.CurrentDomain.ProcessExit += SingletonDomainUnload;
        }

        internal void AddHandler(System.EventHandler handler) {
            lock (_handlers) {
                _handlers.Add(handler);
            }
        }

        private void SingletonDomainUnload(object sender, System.EventArgs e) {
            System.EventHandler[] handlers;
            lock (_handlers) {
                // Copies the list under the lock, then calls the handlers outside it, so a handler
                // that adds another does not change the array being walked.
                handlers = _handlers.ToArray();
            }

            // The last handler added runs first: handlers added A then B run B, then A.
            for (var i = handlers.Length - 1; i >= 0; i--) {
                handlers[i](sender, e);
            }
        }
    }
}
