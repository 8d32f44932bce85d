// A caller's part: builds a list of a dock's ports, walks it printing each port's type, asks which
// module types have a Thunderbolt port, and reports a test status.
internal static unsafe class Program {
    private static void Main() {
        std.PortList ports;
        // Builds an empty list by hand: the head node's next and prev both point back to itself,
        // and the size at offset 8 is 0.
        var head = Module1.PortNodeAllocate(Module1.PortListGetAllocator(&ports), 1uL);
        ((void**)head)[0] = head;
        ((void**)head)[1] = head;
        *(std.PortNode**)&ports = head;
        ((ulong*)&ports)[1] = 0uL;

        var portTypes = stackalloc int[] { 2, 5, 7 };
        for (var i = 0; i < 3; i++) {
            // Each element is the address of an int on this stack frame, not a copy, so the list
            // must be destroyed before Main returns.
            var port = (DockPort*)(portTypes + i);
            Module1.PortListPushBack(&ports, &port);
        }

        std.PortIterator it;
        std.PortIterator end;
        Module1.PortListBegin(&ports, &it);
        Module1.PortListMakeIterator(&ports, &end, head);
        // Advances by reading the current node's next pointer, stopping when it reaches the head
        // node that end wraps.
        for (; *(void**)&it != *(void**)&end; *(void**)&it = **(void***)&it) {
            System.Console.WriteLine("port type " + Module1.DockPortGetPortType(*Module1.PortIteratorDeref(&it)));
        }

        Module1.PortListDestruct(&ports);

        foreach (var moduleType in new[] { 1, 2, 3, 8 }) {
            System.Console.WriteLine("module type " + moduleType + " has a Thunderbolt port: " + Module1.IsTbtPortPresent(moduleType));
        }

        var status = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi("Thunderbolt port test passed");
        Module1.ReportTestStatus((sbyte*)status);
        // Read before the buffer is freed; ReportTestStatus keeps its own copy of the text, as the
        // status test in DockTests shows.
        System.Console.WriteLine("status: " + new string(Module1.GetTestEventText()));
        System.Runtime.InteropServices.Marshal.FreeHGlobal(status);
    }
}
