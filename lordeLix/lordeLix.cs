/*
 * Declares the managed side of a COM control's event and constant surface. The control raises its
 * events by calling the dispatch interface _DmeltetiaEvents, where each method is matched by its
 * DispId. Each event has a delegate with the same parameter list, and _DmeltetiaEvents_Event
 * exposes an add_/remove_ pair per delegate. meltetia joins _Dmeltetia with that event interface,
 * and its CoClass attribute lets C# code write new meltetia() to create meltetiaClass. The enums
 * name some of the integer arguments taken by the control's methods.
 */
namespace lordeLix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because the interface is dispatch-only, each call arrives through IDispatch and is routed by
    /// DispId rather than by method order or name. The DispIds must therefore stay equal to those
    /// the control fires, or events go to the wrong method or are lost. InternalCall with
    /// MethodCodeType.Runtime means no method has a managed body.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("7C448FB0-89DB-45E3-A98B-D41729DF2115"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DmeltetiaEvents
    {
        /// <summary>
        /// Unlike the other events, x and y here are pixel positions, as their OLE_XPOS_PIXELS and
        /// OLE_YPOS_PIXELS aliases mark. The map events that follow pass double map coordinates
        /// instead, and this is the only event with a negative DispId.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-606)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(1)]
        void MouseMoveMap(double map_x, double map_y);
        [PreserveSig, DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseClickMap(byte mouse_button, double map_x, double map_y);
        [PreserveSig, DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoteReady(int server_id, [MarshalAs(UnmanagedType.BStr)] string connection_name, [MarshalAs(UnmanagedType.BStr)] string function_name, int request_id, [MarshalAs(UnmanagedType.BStr)] string user_tag, int success);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void EntityDrawn([MarshalAs(UnmanagedType.BStr)] string context_name, int ntt_id);
        [DispId(5), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseDblCkickMap(byte mouse_button, double map_x, double map_y);
        [DispId(6), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyboardKeyPressed(int nChar);
        [PreserveSig, DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ContextEdit([MarshalAs(UnmanagedType.BStr)] string context_name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(8)]
        void MouseWindowMap(double map_x1, double map_y1, double map_x2, double map_y2);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9), PreserveSig]
        void MouseDrag(double map_x1, double map_y1, double map_x2, double map_y2);
    }

    /// <summary>
    /// Each delegate repeats the parameter list and marshalling attributes of the event method it
    /// stands for, so a handler sees the same arguments the control sends. ComVisible(false) keeps
    /// these delegates out of what COM can see.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DmeltetiaEvents_ContextEditEventHandler([MarshalAs(UnmanagedType.BStr)] string context_name);

    [ComVisible(false)]
    public delegate void _DmeltetiaEvents_EntityDrawnEventHandler([MarshalAs(UnmanagedType.BStr)] string context_name, int ntt_id);

    [ComVisible(false)]
    public delegate void _DmeltetiaEvents_KeyboardKeyPressedEventHandler(int nChar);

    [ComVisible(false)]
    public delegate void _DmeltetiaEvents_MouseClickMapEventHandler(byte mouse_button, double map_x, double map_y);

    [ComVisible(false)]
    public delegate void _DmeltetiaEvents_MouseDblCkickMapEventHandler(byte mouse_button, double map_x, double map_y);

    [ComVisible(false)]
    public delegate void _DmeltetiaEvents_MouseDragEventHandler(double map_x1, double map_y1, double map_x2, double map_y2);

    [ComVisible(false)]
    public delegate void _DmeltetiaEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _DmeltetiaEvents_MouseMoveMapEventHandler(double map_x, double map_y);

    [ComVisible(false)]
    public delegate void _DmeltetiaEvents_MouseWindowMapEventHandler(double map_x1, double map_y1, double map_x2, double map_y2);

    [ComVisible(false)]
    public delegate void _DmeltetiaEvents_RemoteReadyEventHandler(int server_id, [MarshalAs(UnmanagedType.BStr)] string connection_name, [MarshalAs(UnmanagedType.BStr)] string function_name, int request_id, [MarshalAs(UnmanagedType.BStr)] string user_tag, int success);

    /// <summary>
    /// Event side of the coclass: one add_/remove_ pair per event, as the event provider and the
    /// coclass implement them.
    /// </summary>
    [ComVisible(false)]
    public interface _DmeltetiaEvents_Event
    {
        /// <summary>
        /// The add_/remove_ pairs follow the declaration order of _DmeltetiaEvents, which runs from
        /// DispId -606 through 1 to 9.
        /// </summary>
        void add_MouseMove(_DmeltetiaEvents_MouseMoveEventHandler handler);
        void remove_MouseMove(_DmeltetiaEvents_MouseMoveEventHandler handler);
        void add_MouseMoveMap(_DmeltetiaEvents_MouseMoveMapEventHandler handler);
        void remove_MouseMoveMap(_DmeltetiaEvents_MouseMoveMapEventHandler handler);
        void add_MouseClickMap(_DmeltetiaEvents_MouseClickMapEventHandler handler);
        void remove_MouseClickMap(_DmeltetiaEvents_MouseClickMapEventHandler handler);
        void add_RemoteReady(_DmeltetiaEvents_RemoteReadyEventHandler handler);
        void remove_RemoteReady(_DmeltetiaEvents_RemoteReadyEventHandler handler);
        void add_EntityDrawn(_DmeltetiaEvents_EntityDrawnEventHandler handler);
        void remove_EntityDrawn(_DmeltetiaEvents_EntityDrawnEventHandler handler);
        void add_MouseDblCkickMap(_DmeltetiaEvents_MouseDblCkickMapEventHandler handler);
        void remove_MouseDblCkickMap(_DmeltetiaEvents_MouseDblCkickMapEventHandler handler);
        void add_KeyboardKeyPressed(_DmeltetiaEvents_KeyboardKeyPressedEventHandler handler);
        void remove_KeyboardKeyPressed(_DmeltetiaEvents_KeyboardKeyPressedEventHandler handler);
        void add_ContextEdit(_DmeltetiaEvents_ContextEditEventHandler handler);
        void remove_ContextEdit(_DmeltetiaEvents_ContextEditEventHandler handler);
        void add_MouseWindowMap(_DmeltetiaEvents_MouseWindowMapEventHandler handler);
        void remove_MouseWindowMap(_DmeltetiaEvents_MouseWindowMapEventHandler handler);
        void add_MouseDrag(_DmeltetiaEvents_MouseDragEventHandler handler);
        void remove_MouseDrag(_DmeltetiaEvents_MouseDragEventHandler handler);
    }

    /// <summary>
    /// The coclass interface: the control's methods and its events, created as meltetiaClass.
    /// </summary>
    [ComImport, Guid("8BD95934-8DC5-4AF3-A0AC-E29714913BFA"), CoClass(typeof(meltetiaClass))]
    public interface meltetia : _Dmeltetia, _DmeltetiaEvents_Event
    {
    }

    /// <summary>Mouse operations of mouse_set_operation besides the plain ones (0 none, 1 default,
    /// 2 zoom window, 7 draw polygon, 12 polygon from line).</summary>
    public enum IS_OPERATION_t
    {
        /// <summary>
        /// Numbering starts at 3 because the plain operations use the values listed in the summary.
        /// Values 0, 1, 2, 7 and 12 have no member, so passing one of them needs a cast from int.
        /// </summary>
        IS_OPERATION_INSERT = 3,
        IS_OPERATION_WINDOW = 4,
        IS_OPERATION_DIVIDE_ALL = 5,
        IS_OPERATION_SPLIT_LINE = 6
    }

    /// <summary>Layer types of layer_define: 0 point, 1 multipoint, 2 line, 3 polygon, 4 table.</summary>
    public enum IS_LAYER_t
    {
        /// <summary>
        /// ISGEOM_POLYGON_AREA is the only named layer type. The other layer types listed in the
        /// summary must be passed as cast integers.
        /// </summary>
        ISGEOM_POLYGON_AREA = 3
    }

    /// <summary>Request modes of remote_call_server_ext.</summary>
    public enum IS_REMOTE_MODE_t
    {
        /// <summary>
        /// No member has the value 0, so default(IS_REMOTE_MODE_t) holds 0 and matches neither
        /// named mode.
        /// </summary>
        ISREMMO_DIRECT_CALL = 1,
        ISREMMO_ADD_EXEC_QUEUE = 2
    }

    /// <summary>Bin store types of bin_store_create: 0 local buffer, 1 remote parameters.</summary>
    public enum IS_BUFFER_TYPE_t
    {
        /// <summary>
        /// ISBUFFER_NORMAL is 0, so an uninitialised IS_BUFFER_TYPE_t field or
        /// default(IS_BUFFER_TYPE_t) already equals it.
        /// </summary>
        ISBUFFER_NORMAL = 0,
        ISBUFFER_OUT_ORDERED = 1
    }
}
