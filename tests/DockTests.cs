/*
 * Checks Module1 with xunit. The list tests build empty lists by hand, push stack addresses, and
 * walk them by following each node's next pointer at offset 0. Other tests check the node-count
 * limit, which module types have a Thunderbolt port, the cancel handshake on the shared volatile
 * flags, and the test event's text and lifetime. Test parallelization is turned off because the
 * tests write Module1's static fields, such as _CancelTestRequested, _TestRunning and _cancel,
 * which tests running at the same time would overwrite.
 */
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public unsafe class DockTests {
    // An empty std::list: its head node points to itself both ways, size 0.
    private static void* EmptyList(void* list, void* head) {
        ((void**)head)[0] = head;
        ((void**)head)[1] = head;
        ((void**)list)[0] = head;
        ((ulong*)list)[1] = 0uL;
        // Returns the head so a test can compare an iterator, or the last node's next, against it.
        return head;
    }

    [Fact]
    public void DockListWalksFromBeginThroughEachDockInOrder() {
        std.DockList list;
        var head = EmptyList(&list, Module1.DockNodeAllocate(Module1.DockListGetAllocator(&list), 1uL));
        // Three stack bytes give three distinct Dock pointers; only the addresses are compared.
        var docks = stackalloc byte[3];
        for (var i = 0; i < 3; i++) {
            var dock = (Dock*)(docks + i);
            Module1.DockListPushBack(&list, &dock);
        }

        Assert.Equal(3uL, ((ulong*)&list)[1]);
        std.DockIterator it;
        std.DockConstIterator end;
        Module1.DockListBegin(&list, &it);
        // end wraps the head node, the position one past the last dock.
        Module1.DockConstIteratorConstruct(&end, (std.DockNode*)head, null);
        var seen = 0;
        // The iterator is cast to the const type, which has the same 8 bytes. seen checks the
        // order: the k-th node must hold docks plus k.
        for (; Module1.DockConstIteratorNotEqual((std.DockConstIterator*)&it, &end); *(void**)&it = **(void***)&it) {
            Assert.True(*Module1.DockIteratorDeref(&it) == (Dock*)(docks + seen++));
        }

        Assert.Equal(3, seen);
        Module1.DockListDestruct(&list);
    }

    [Fact]
    public void DeviceAndPortListsWalkFromBeginInOrder() {
        std.DeviceList devices;
        var deviceHead = EmptyList(&devices, Module1.DeviceNodeAllocate(Module1.DeviceListGetAllocator(&devices), 1uL));
        std.PortList ports;
        var portHead = EmptyList(&ports, Module1.PortNodeAllocate(Module1.PortListGetAllocator(&ports), 1uL));
        var types = stackalloc int[] { 4, 9 };
        for (var i = 0; i < 2; i++) {
            var device = (DockIDevice*)(types + i);
            Module1.DeviceListPushBack(&devices, &device);
            var port = (DockPort*)(types + i);
            Module1.PortListPushBack(&ports, &port);
        }

        std.DeviceIterator device0;
        Module1.DeviceListBegin(&devices, &device0);
        Assert.Equal(4, Module1.DockIDeviceGetDeviceType(*Module1.DeviceIteratorDeref(&device0)));
        // Reads the first node's next pointer at offset 0, which moves on by one node.
        var device1 = **(std.DeviceIterator**)&device0;
        Assert.Equal(9, Module1.DockIDeviceGetDeviceType(*Module1.DeviceIteratorDeref(&device1)));
        // The second node's next is the head, so exactly two nodes were linked.
        Assert.True(**(void***)&device1 == deviceHead);

        std.PortIterator port0;
        Module1.PortListBegin(&ports, &port0);
        Assert.Equal(4, Module1.DockPortGetPortType(*Module1.PortIteratorDeref(&port0)));
        var port1 = **(std.PortIterator**)&port0;
        Assert.Equal(9, Module1.DockPortGetPortType(*Module1.PortIteratorDeref(&port1)));
        Assert.True(**(void***)&port1 == portHead);

        Module1.DeviceListDestruct(&devices);
        Module1.PortListDestruct(&ports);
    }

    [Fact]
    public void NodeCountPastTheMaximumThrows() {
        // One past the maximum count must throw OutOfMemoryException from each of the three node
        // allocators and from NodeBytesForCount.
        var tooMany = Module1.DockListMaxSize(null) + 1;
        Assert.Throws<System.OutOfMemoryException>(() => Module1.DockNodeAllocate(null, tooMany));
        Assert.Throws<System.OutOfMemoryException>(() => Module1.DeviceNodeAllocate(null, tooMany));
        Assert.Throws<System.OutOfMemoryException>(() => Module1.PortNodeAllocate(null, tooMany));
        Assert.Throws<System.OutOfMemoryException>(() => Module1.NodeBytesForCount(tooMany));
    }

    [Fact]
    public void ThunderboltPortIsPresentForModuleTypesOneThreeAndEight() {
        for (var type = 0; type <= 9; type++) {
            // Across types 0 to 9, only 1, 3 and 8 report a Thunderbolt port.
            Assert.Equal(type == 1 || type == 3 || type == 8, Module1.IsTbtPortPresent(type));
        }
    }

    [Fact]
    public void CancelWithNoTestRunningReturnsAtOnceAndLeavesTheRequest() {
        Module1._CancelTestRequested = 0;
        Module1._TestRunning = 0;
        var watch = System.Diagnostics.Stopwatch.StartNew();
        Module1.DockCancelRunTest();
        Assert.True(watch.ElapsedMilliseconds < 1000);
        Assert.Equal(1, Module1._CancelTestRequested);
    }

    [Fact]
    public void CancelWaitsUntilTheRunningTestStops() {
        Module1._CancelTestRequested = 0;
        Module1._TestRunning = 1;
        // The worker acts as the running test: it spins until the cancel request appears, sleeps
        // 200 ms, then clears _TestRunning, so the cancel call must have waited. The 150 ms bound
        // leaves room for timer error.
        var runner = new System.Threading.Thread(() => {
            while (Module1._CancelTestRequested == 0) {
            }

            System.Threading.Thread.Sleep(200);
            Module1._TestRunning = 0;
        });
        runner.Start();
        var watch = System.Diagnostics.Stopwatch.StartNew();
        Module1.DockCancelRunTest();
        Assert.True(watch.ElapsedMilliseconds >= 150);
        Assert.Equal(0, Module1._TestRunning);
        runner.Join();
    }

    [Fact]
    public void TestEventSetCancelSetsTheCancelFlag() {
        Module1.TestEventSetCancel(null, true);
        Assert.True(Module1._cancel);
        Module1.TestEventSetCancel(null, false);
        Assert.False(Module1._cancel);
    }

    [Fact]
    public void ReportedStatusIsTheTestEventText() {
        var status = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi("port 2: passed");
        Module1.ReportTestStatus((sbyte*)status);
        Assert.Equal("port 2: passed", new string(Module1.GetTestEventText()));
        *(sbyte*)status = (sbyte)'P';
        // After the caller's buffer is overwritten the text is unchanged, so ReportTestStatus
        // keeps its own copy.
        Assert.Equal("port 2: passed", new string(Module1.GetTestEventText()));
        System.Runtime.InteropServices.Marshal.FreeHGlobal(status);
    }

    [Fact]
    public void TestEventConstructCopyAndDelete() {
        var first = (Diagnostic.TestEvent*)Module1.@new(1uL);
        var second = (Diagnostic.TestEvent*)Module1.@new(1uL);
        Assert.True(Module1.TestEventConstruct(first) == first);
        Assert.True(Module1.TestEventCopy(second, first) == second);
        // Both delete calls return the pointer they are given; the call with flag 1 comes last for
        // first, and first is not touched after it.
        Assert.True(Module1.TestEventDelete(first, 0u) == first);
        Assert.True(Module1.TestEventDelete(first, 1u) == first);
        Assert.True(Module1.TestEventDelete(second, 1u) == second);
    }
}
