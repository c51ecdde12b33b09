namespace lordeLix
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// Sink object handed to the component's connection point; the component calls these methods,
    /// each of which forwards to at most one delegate set by the provider.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DmeltetiaEvents_SinkHelper : _DmeltetiaEvents
    {
        /// <summary>
        /// Each helper carries exactly one non-null delegate, set by one add_ method, so one
        /// subscription equals one advised sink.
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
        /// Cookie returned by Advise for this sink; Unadvise needs this exact value to detach it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        ///    Raises the <see cref="_DmeltetiaEvents_MouseMoveEventHandler"/> event.
        /// </summary>
        /// <param name="a">An <see cref="System.Int16"/> parameter.</param>
        /// <param name="b">An <see cref="System.Int16"/> parameter.</param>
        /// <param name="c">An <see cref="System.Int32"/> parameter.</param>
        /// <param name="d">An <see cref="System.Int32"/> parameter.</param>
        public void MouseMove(short a, short b, int c, int d)
        {
            // A sink advised for another event still receives this call, so a null delegate must
            // be skipped silently rather than invoked.
            if (m_MouseMoveDelegate != null)
            {
                m_MouseMoveDelegate(a, b, c, d);
            }
        }

        /// <summary>
        ///    Raises the <see cref="_DmeltetiaEvents_MouseMoveMapEventHandler"/> event.
        /// </summary>
        /// <param name="a">A <see cref="System.Double"/> parameter.</param>
        /// <param name="b">A <see cref="System.Double"/> parameter.</param>
        public void MouseMoveMap(double a, double b)
        {
            // Only the sink created for this event has the delegate set; every other advised sink
            // ignores the call.
            if (m_MouseMoveMapDelegate != null)
            {
                m_MouseMoveMapDelegate(a, b);
            }
        }

        /// <summary>
        ///    Raises the <see cref="_DmeltetiaEvents_MouseClickMapEventHandler"/> event.
        /// </summary>
        /// <param name="a">A <see cref="System.Byte"/> parameter.</param>
        /// <param name="b">A <see cref="System.Double"/> parameter.</param>
        /// <param name="c">A <see cref="System.Double"/> parameter.</param>
        public void MouseClickMap(byte a, double b, double c)
        {
            // Skipped on sinks advised for other events; the component calls every advised sink
            // for every event.
            if (m_MouseClickMapDelegate != null)
            {
                m_MouseClickMapDelegate(a, b, c);
            }
        }

        /// <summary>
        ///    Raises the <see cref="_DmeltetiaEvents_RemoteReadyEventHandler"/> event.
        /// </summary>
        /// <param name="a">An <see cref="System.Int32"/> parameter.</param>
        /// <param name="b">A <see cref="System.String"/> parameter.</param>
        /// <param name="c">A <see cref="System.String"/> parameter.</param>
        /// <param name="d">An <see cref="System.Int32"/> parameter.</param>
        /// <param name="e">A <see cref="System.String"/> parameter.</param>
        /// <param name="f">An <see cref="System.Int32"/> parameter.</param>
        public void RemoteReady(int a, string b, string c, int d, string e, int f)
        {
            // With several subscriptions to different events, each event reaches all sinks, and
            // only the matching one forwards it.
            if (m_RemoteReadyDelegate != null)
            {
                m_RemoteReadyDelegate(a, b, c, d, e, f);
            }
        }

        /// <summary>
        ///    Raises the <see cref="_DmeltetiaEvents_EntityDrawnEventHandler"/> event.
        /// </summary>
        /// <param name="a">A <see cref="System.String"/> parameter.</param>
        /// <param name="b">An <see cref="System.Int32"/> parameter.</param>
        public void EntityDrawn(string a, int b)
        {
            // Null on sinks created for other events, so the call does nothing there.
            if (m_EntityDrawnDelegate != null)
            {
                m_EntityDrawnDelegate(a, b);
            }
        }

        /// <summary>
        ///    Raises the <see cref="_DmeltetiaEvents_MouseDblCkickMapEventHandler"/> event.
        /// </summary>
        /// <param name="a">A <see cref="System.Byte"/> parameter.</param>
        /// <param name="b">A <see cref="System.Double"/> parameter.</param>
        /// <param name="c">A <see cref="System.Double"/> parameter.</param>
        public void MouseDblCkickMap(byte a, double b, double c)
        {
            // The method name must match the event interface as declared, spelling included, or
            // the component's calls will not bind.
            if (m_MouseDblCkickMapDelegate != null)
            {
                m_MouseDblCkickMapDelegate(a, b, c);
            }
        }

        /// <summary>
        ///    Raises the <see cref="_DmeltetiaEvents_KeyboardKeyPressedEventHandler"/> event.
        /// </summary>
        /// <param name="a">An <see cref="System.Int32"/> parameter.</param>
        public void KeyboardKeyPressed(int a)
        {
            // Null check needed because the same sink type serves every event.
            if (m_KeyboardKeyPressedDelegate != null)
            {
                m_KeyboardKeyPressedDelegate(a);
            }
        }

        /// <summary>
        ///    Raises the <see cref="_DmeltetiaEvents_ContextEditEventHandler"/> event.
        /// </summary>
        /// <param name="a">A <see cref="System.String"/> parameter.</param>
        public void ContextEdit(string a)
        {
            // Sinks advised for other events leave this null and drop the call.
            if (m_ContextEditDelegate != null)
            {
                m_ContextEditDelegate(a);
            }
        }

        /// <summary>
        ///    Raises the <see cref="_DmeltetiaEvents_MouseWindowMapEventHandler"/> event.
        /// </summary>
        /// <param name="a">A <see cref="System.Double"/> parameter.</param>
        /// <param name="b">A <see cref="System.Double"/> parameter.</param>
        /// <param name="c">A <see cref="System.Double"/> parameter.</param>
        /// <param name="d">A <see cref="System.Double"/> parameter.</param>
        public void MouseWindowMap(double a, double b, double c, double d)
        {
            // Only the sink advised for window selections has this delegate set.
            if (m_MouseWindowMapDelegate != null)
            {
                m_MouseWindowMapDelegate(a, b, c, d);
            }
        }

        /// <summary>
        ///    Raises the <see cref="_DmeltetiaEvents_MouseDragEventHandler"/> event.
        /// </summary>
        /// <param name="a">A <see cref="System.Double"/> parameter.</param>
        /// <param name="b">A <see cref="System.Double"/> parameter.</param>
        /// <param name="c">A <see cref="System.Double"/> parameter.</param>
        /// <param name="d">A <see cref="System.Double"/> parameter.</param>
        public void MouseDrag(double a, double b, double c, double d)
        {
            // Only the sink advised for drags forwards this call.
            if (m_MouseDragDelegate != null)
            {
                m_MouseDragDelegate(a, b, c, d);
            }
        }

        #region Constructor

        /// <summary>
        /// Only the provider builds sinks; the cookie stays zero until Advise returns one.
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
