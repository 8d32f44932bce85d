// std::list<T*> (MSVC x64): the head (sentinel) node pointer at 0, the size at 8; a node holds
// next at 0, prev at 8 and the value at 16. Also the dock test's shared state.
internal unsafe partial class Module1 {
    internal static sbyte* _testEventText;

    internal static bool _cancel;

    /// <summary>
    /// These two flags are read and written from more than one thread (the cancel tests set them
    /// from a worker), so both are volatile.
    /// </summary>
    internal static volatile int _CancelTestRequested;

    internal static volatile int _TestRunning;

    /// <summary>
    /// Allocates a node, constructs the Dock pointer in its value slot at offset 16, then links the
    /// node before _Where; when _Where is the head node, the new node becomes the last.
    /// </summary>
    internal static void DockListInsert(std.DockList* self, std.DockNode* _Where, Dock** _Val) {
        var node = DockNodeAllocate(DockListGetAllocator(self), 1uL);
        ConstructDockPointer(DockListGetAllocator(self), (Dock**)((byte*)node + 16), _Val);
        LinkNodeBefore((void**)self, (void**)node, (void**)_Where);
    }

    internal static void DeviceListInsert(std.DeviceList* self, std.DeviceNode* _Where, DockIDevice** _Val) {
        var node = DeviceNodeAllocate(DeviceListGetAllocator(self), 1uL);
        ConstructDevicePointer(DeviceListGetAllocator(self), (DockIDevice**)((byte*)node + 16), _Val);
        LinkNodeBefore((void**)self, (void**)node, (void**)_Where);
    }

    internal static void PortListInsert(std.PortList* self, std.PortNode* _Where, DockPort** _Val) {
        var node = PortNodeAllocate(PortListGetAllocator(self), 1uL);
        ConstructPortPointer(PortListGetAllocator(self), (DockPort**)((byte*)node + 16), _Val);
        LinkNodeBefore((void**)self, (void**)node, (void**)_Where);
    }

    /// <summary>
    /// Splices node in before where and adds one to the size at offset 8. Example: on an empty
    /// list, where is the head with next and prev both head, so afterwards the head's next and prev
    /// are node, and node's next and prev are the head.
    /// </summary>
    private static void LinkNodeBefore(void** list, void** node, void** where) {
        var prev = (void**)where[1];
        node[0] = where;
        node[1] = prev;
        prev[0] = node;
        where[1] = node;
        ((ulong*)list)[1]++;
    }

    internal static void DockListFreeNonHead(std.DockAllocator* _Al, std.DockNode* _Head) {
        FreeNodesAfter((void**)_Head);
    }

    internal static void DeviceListFreeNonHead(std.DeviceAllocator* _Al, std.DeviceNode* _Head) {
        FreeNodesAfter((void**)_Head);
    }

    internal static void PortListFreeNonHead(std.PortAllocator* _Al, std.PortNode* _Head) {
        FreeNodesAfter((void**)_Head);
    }

    /// <summary>
    /// Reads each node's next before freeing the node's 24 bytes, and stops on coming back to head;
    /// the head node and the size at offset 8 stay as they were.
    /// </summary>
    private static void FreeNodesAfter(void** head) {
        var node = (void**)head[0];
        while (node != head) {
            var next = (void**)node[0];
            delete(node, 24uL);
            node = next;
        }
    }

    /// <summary>
    /// The holder keeps the allocator pointer at 0 and the node at 8; this gives that node back to
    /// the allocator.
    /// </summary>
    internal static void DockNodeHolderDestruct(std.DockNodeHolder* self) {
        DockNodeDeallocate(*(std.DockAllocator**)self, ((std.DockNode**)self)[1]);
    }

    internal static void DeviceNodeHolderDestruct(std.DeviceNodeHolder* self) {
        DeviceNodeDeallocate(*(std.DeviceAllocator**)self, ((std.DeviceNode**)self)[1]);
    }

    internal static void PortNodeHolderDestruct(std.PortNodeHolder* self) {
        PortNodeDeallocate(*(std.PortAllocator**)self, ((std.PortNode**)self)[1]);
    }
}
