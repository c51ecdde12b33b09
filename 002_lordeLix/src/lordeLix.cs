namespace lordeLix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch-only source interface: the control raises these events through IDispatch::Invoke by
    /// DispId, so the DispId values, not the member order or names, must match the control's type
    /// library.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("7C448FB0-89DB-45E3-A98B-D41729DF2115"), TypeLibType((short) 0x1000)]
    public interface _DmeltetiaEvents
    {
        /// <summary>
        /// DispId -606 is the standard OLE DISPID_MOUSEMOVE, so this event carries window pixel
        /// coordinates and button/shift flags rather than map coordinates.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-606)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        /// <summary>
        /// PreserveSig with a void return means the sink hands no HRESULT back to the control, so
        /// an exception thrown in a handler cannot be reported to it.
        /// </summary>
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
    /// These delegates are hidden from COM and only give managed hosts typed handlers for the
    /// events above, so each signature must match its interface method exactly.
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
}
