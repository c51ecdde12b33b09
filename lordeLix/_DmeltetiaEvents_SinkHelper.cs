/*
 * Receives calls from the COM event source: the provider passes an instance to Advise, and the
 * source invokes the event-interface methods on it. Each method forwards its arguments unchanged
 * to the matching delegate field when that field is set, and otherwise returns without doing
 * anything. Instances made by the provider get a single delegate plus the cookie from Advise, so
 * one sink serves one subscription.
 */
namespace lordeLix
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// FHidden marks the type as hidden in its type library. ClassInterfaceType.None exposes to COM
    /// only the interfaces the class implements, which is how the source reaches these methods.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DmeltetiaEvents_SinkHelper : _DmeltetiaEvents
    {
        /// <summary>
        /// The provider sets these public delegate fields directly after Advise. Any field left
        /// null turns its event into a no-op for this sink.
        /// </summary>
        public _DmeltetiaEvents_MouseMoveEventHandler m_MouseMoveDelegate;

        public _DmeltetiaEvents_MouseMoveMapEventHandler m_MouseMoveMapDelegate;

        public _DmeltetiaEvents_MouseClickMapEventHandler m_MouseClickMapDelegate;

        public _DmeltetiaEvents_RemoteReadyEventHandler m_RemoteReadyDelegate;

        public _DmeltetiaEvents_EntityDrawnEventHandler m_EntityDrawnDelegate;

        public _DmeltetiaEvents_MouseDblCkickMapEventHandler m_MouseDblCkickMapDelegate;

        public _DmeltetiaEvents_KeyboardKeyPressedEventHandler m_KeyboardKeyPressedDelegate;

        public _DmeltetiaEvents_ContextEditEventHandler m_ContextEditDelegate;

        public _DmeltetiaEvents_MouseWindowMapEventHandler m_MouseWindowMapDelegate;

        public _DmeltetiaEvents_MouseDragEventHandler m_MouseDragDelegate;

        /// <summary>
        /// Holds the cookie returned by Advise so the provider can later Unadvise this sink. It
        /// stays 0 until the provider stores the value.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        ///    Raises the <see cref="_DmeltetiaEvents_MouseMoveEventHandler"/> event.
        /// </summary>
        public void MouseMove(short Button, short Shift, int x, int y)
        {
            // This null check lets one sink type serve every event kind while holding only one
            // handler.
            if (m_MouseMoveDelegate != null)
            {
                m_MouseMoveDelegate(Button, Shift, x, y);
            }
        }

        /// <summary>
        ///    Raises the <see cref="_DmeltetiaEvents_MouseMoveMapEventHandler"/> event.
        /// </summary>
        public void MouseMoveMap(double map_x, double map_y)
        {
            if (m_MouseMoveMapDelegate != null)
            {
                m_MouseMoveMapDelegate(map_x, map_y);
            }
        }

        /// <summary>
        ///    Raises the <see cref="_DmeltetiaEvents_MouseClickMapEventHandler"/> event.
        /// </summary>
        public void MouseClickMap(byte mouse_button, double map_x, double map_y)
        {
            if (m_MouseClickMapDelegate != null)
            {
                m_MouseClickMapDelegate(mouse_button, map_x, map_y);
            }
        }

        /// <summary>
        ///    Raises the <see cref="_DmeltetiaEvents_RemoteReadyEventHandler"/> event.
        /// </summary>
        public void RemoteReady(int server_id, string connection_name, string function_name, int request_id, string user_tag, int success)
        {
            if (m_RemoteReadyDelegate != null)
            {
                // All six arguments, including the int success value, pass through without
                // conversion.
                m_RemoteReadyDelegate(server_id, connection_name, function_name, request_id, user_tag, success);
            }
        }

        /// <summary>
        ///    Raises the <see cref="_DmeltetiaEvents_EntityDrawnEventHandler"/> event.
        /// </summary>
        public void EntityDrawn(string context_name, int ntt_id)
        {
            if (m_EntityDrawnDelegate != null)
            {
                m_EntityDrawnDelegate(context_name, ntt_id);
            }
        }

        /// <summary>
        ///    Raises the <see cref="_DmeltetiaEvents_MouseDblCkickMapEventHandler"/> event.
        /// </summary>
        public void MouseDblCkickMap(byte mouse_button, double map_x, double map_y)
        {
            if (m_MouseDblCkickMapDelegate != null)
            {
                m_MouseDblCkickMapDelegate(mouse_button, map_x, map_y);
            }
        }

        /// <summary>
        ///    Raises the <see cref="_DmeltetiaEvents_KeyboardKeyPressedEventHandler"/> event.
        /// </summary>
        public void KeyboardKeyPressed(int nChar)
        {
            if (m_KeyboardKeyPressedDelegate != null)
            {
                m_KeyboardKeyPressedDelegate(nChar);
            }
        }

        /// <summary>
        ///    Raises the <see cref="_DmeltetiaEvents_ContextEditEventHandler"/> event.
        /// </summary>
        public void ContextEdit(string context_name)
        {
            if (m_ContextEditDelegate != null)
            {
                m_ContextEditDelegate(context_name);
            }
        }

        /// <summary>
        ///    Raises the <see cref="_DmeltetiaEvents_MouseWindowMapEventHandler"/> event.
        /// </summary>
        public void MouseWindowMap(double map_x1, double map_y1, double map_x2, double map_y2)
        {
            if (m_MouseWindowMapDelegate != null)
            {
                m_MouseWindowMapDelegate(map_x1, map_y1, map_x2, map_y2);
            }
        }

        /// <summary>
        ///    Raises the <see cref="_DmeltetiaEvents_MouseDragEventHandler"/> event.
        /// </summary>
        public void MouseDrag(double map_x1, double map_y1, double map_x2, double map_y2)
        {
            if (m_MouseDragDelegate != null)
            {
                m_MouseDragDelegate(map_x1, map_y1, map_x2, map_y2);
            }
        }

        #region Constructor

        /// <summary>
        /// Internal, so only code in this assembly creates sinks. The assignments repeat the
        /// default field values, leaving the sink inert until the provider fills it in.
        /// </summary>
        internal _DmeltetiaEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_MouseMoveDelegate = null;
            m_MouseMoveMapDelegate = null;
            m_MouseClickMapDelegate = null;
            m_RemoteReadyDelegate = null;
            m_EntityDrawnDelegate = null;
            m_MouseDblCkickMapDelegate = null;
            m_KeyboardKeyPressedDelegate = null;
            m_ContextEditDelegate = null;
            m_MouseWindowMapDelegate = null;
            m_MouseDragDelegate = null;
        }
        #endregion
    }
}
