/*
 * Subscribes .NET delegates to COM events that arrive through a connection point on the container
 * object passed to the constructor. The first add call runs Init, which looks up the connection
 * point and creates the sink list. Each add then creates its own sink helper, advises it and keeps
 * it with its cookie, so every subscription is a separate connection. A remove call finds the
 * first sink holding an equal delegate of its kind and unadvises it; when that was the last sink,
 * it releases the connection point so the next add starts over. All of these methods, and Cleanup
 * from Dispose or the finalizer, lock on the instance, so they never interleave.
 */
namespace lordeLix
{
    using System;
    using System.Collections;
    using System.Security.Permissions;
    using System.Threading;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class _DmeltetiaEvents_EventProvider : _DmeltetiaEvents_Event, IDisposable
    {
        /// <summary>
        /// Holds one sink helper per successful add call, each carrying its cookie and a single
        /// handler. It is null before the first add, and again after the last removal or Cleanup.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Set once by the constructor and kept for the provider's lifetime, so Init can look the
        /// connection point up again after a full release.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Acts as the connected flag: add methods call Init while it is null, and the remove
        /// methods and Cleanup reset it to null once nothing is advised.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only from an add method, under the lock, when no connection point is held. The
        /// field is assigned only after FindConnectionPoint returns, so if that call throws the
        /// field stays null and the next add tries again.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;
            // Fixed interface ID requested from the container; every sink shares the single
            // connection point found for it.
            Guid tmpIID = new Guid(0x7C448FB0, 0x89DB, 0x45E3, 0xA9, 0x8B, 0xD4, 0x17, 0x29, 0xDF, 0x21, 0x15);
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            m_ConnectionPoint = tmpConnectionPoint;
            // A fresh list matches the state after a full release, where the old list was set to
            // null.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Lazily connects, then advises a new sink that carries only this delegate. Other event
        /// kinds arriving at that sink find their fields null and are ignored.
        /// </summary>
        public void add_MouseMove(_DmeltetiaEvents_MouseMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                // Because each call makes a new sink, adding the same handler twice gives two
                // connections. The handler then runs twice per event until it has been removed
                // twice.
                _DmeltetiaEvents_SinkHelper tmpSinkHelper = new _DmeltetiaEvents_SinkHelper();
                int tmpCookie = 0;
                // Advise runs before the delegate is stored, so an event delivered in between sees
                // a null field in the sink and is skipped. If Advise throws, the sink is never
                // listed and the finally block still releases the lock.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                // Unadvise later needs this cookie to break this one connection.
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Scans the sinks in the order they were added and stops at the first whose MouseMove
        /// delegate equals the handler (same method and target for ordinary delegates). When no
        /// sink matches, nothing changes.
        /// </summary>
        public void remove_MouseMove(_DmeltetiaEvents_MouseMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // The list is null when nothing was ever added or after the last sink was removed,
                // so removing in that state does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        _DmeltetiaEvents_SinkHelper tmpSink = (_DmeltetiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Sinks registered for other event kinds have a null MouseMove field and
                        // are passed over by the null check.
                        if (tmpSink.m_MouseMoveDelegate != null && tmpSink.m_MouseMoveDelegate.Equals(handler))
                        {
                            // The list entry and the advised connection are dropped together,
                            // using the cookie stored at add time.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            
                            // tmpCount was read before RemoveAt, so a value of 1 means the list is
                            // now empty. Example: with MouseMove handlers A then B, removing A
                            // sees tmpCount 2 and keeps the connection point. Removing B sees 1,
                            // so it releases the connection point and nulls both fields, and a
                            // later add calls Init again.
                            if (tmpCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            
                            // Needed after RemoveAt: tmpCount was read before the removal, so
                            // continuing would index past the shortened list, or into a null list
                            // after a full release.
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the add_MouseMove pattern, but the new sink carries the handler in its
        /// MouseMoveMap field, so only MouseMoveMap calls from the source reach it.
        /// </summary>
        public void add_MouseMoveMap(_DmeltetiaEvents_MouseMoveMapEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DmeltetiaEvents_SinkHelper tmpSinkHelper = new _DmeltetiaEvents_SinkHelper();
                int tmpCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_MouseMoveMapDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Mirrors remove_MouseMove, matching on the MouseMoveMap field. The emptiness test counts
        /// sinks of every kind, so the connection point is kept while any other subscription
        /// remains.
        /// </summary>
        public void remove_MouseMoveMap(_DmeltetiaEvents_MouseMoveMapEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        _DmeltetiaEvents_SinkHelper tmpSink = (_DmeltetiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpSink.m_MouseMoveMapDelegate != null && tmpSink.m_MouseMoveMapDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            
                            if (tmpCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Advises a separate sink whose only set delegate is for MouseClickMap; connection setup,
        /// cookie handling and locking follow add_MouseMove.
        /// </summary>
        public void add_MouseClickMap(_DmeltetiaEvents_MouseClickMapEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DmeltetiaEvents_SinkHelper tmpSinkHelper = new _DmeltetiaEvents_SinkHelper();
                int tmpCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_MouseClickMapDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes only the first sink whose MouseClickMap delegate equals the handler, and
        /// releases the connection point when that sink was the last of any kind.
        /// </summary>
        public void remove_MouseClickMap(_DmeltetiaEvents_MouseClickMapEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        _DmeltetiaEvents_SinkHelper tmpSink = (_DmeltetiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpSink.m_MouseClickMapDelegate != null && tmpSink.m_MouseClickMapDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            
                            if (tmpCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Gives a RemoteReady handler its own advised sink; the source's RemoteReady arguments
        /// reach it through that sink only.
        /// </summary>
        public void add_RemoteReady(_DmeltetiaEvents_RemoteReadyEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DmeltetiaEvents_SinkHelper tmpSinkHelper = new _DmeltetiaEvents_SinkHelper();
                int tmpCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_RemoteReadyDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Undoes one add_RemoteReady registration for an equal delegate, following the same scan,
        /// unadvise and release-when-empty steps as remove_MouseMove.
        /// </summary>
        public void remove_RemoteReady(_DmeltetiaEvents_RemoteReadyEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        _DmeltetiaEvents_SinkHelper tmpSink = (_DmeltetiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpSink.m_RemoteReadyDelegate != null && tmpSink.m_RemoteReadyDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            
                            if (tmpCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Advises a new sink carrying only the EntityDrawn handler, connecting first when no
        /// connection point is held.
        /// </summary>
        public void add_EntityDrawn(_DmeltetiaEvents_EntityDrawnEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DmeltetiaEvents_SinkHelper tmpSinkHelper = new _DmeltetiaEvents_SinkHelper();
                int tmpCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_EntityDrawnDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on the EntityDrawn field and stops at the first hit, so duplicate registrations
        /// need one removal each.
        /// </summary>
        public void remove_EntityDrawn(_DmeltetiaEvents_EntityDrawnEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        _DmeltetiaEvents_SinkHelper tmpSink = (_DmeltetiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpSink.m_EntityDrawnDelegate != null && tmpSink.m_EntityDrawnDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            
                            if (tmpCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers the MouseDblCkickMap handler on its own sink, with the same lazy Init and
        /// cookie storage as the other add methods.
        /// </summary>
        public void add_MouseDblCkickMap(_DmeltetiaEvents_MouseDblCkickMapEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DmeltetiaEvents_SinkHelper tmpSinkHelper = new _DmeltetiaEvents_SinkHelper();
                int tmpCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_MouseDblCkickMapDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first sink holding an equal MouseDblCkickMap delegate; unknown handlers
        /// leave the state untouched.
        /// </summary>
        public void remove_MouseDblCkickMap(_DmeltetiaEvents_MouseDblCkickMapEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        _DmeltetiaEvents_SinkHelper tmpSink = (_DmeltetiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpSink.m_MouseDblCkickMapDelegate != null && tmpSink.m_MouseDblCkickMapDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            
                            if (tmpCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Creates and advises a sink whose only set delegate is for KeyboardKeyPressed.
        /// </summary>
        public void add_KeyboardKeyPressed(_DmeltetiaEvents_KeyboardKeyPressedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DmeltetiaEvents_SinkHelper tmpSinkHelper = new _DmeltetiaEvents_SinkHelper();
                int tmpCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_KeyboardKeyPressedDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unadvises the first matching KeyboardKeyPressed sink, releasing the connection point if
        /// no sinks remain.
        /// </summary>
        public void remove_KeyboardKeyPressed(_DmeltetiaEvents_KeyboardKeyPressedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        _DmeltetiaEvents_SinkHelper tmpSink = (_DmeltetiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpSink.m_KeyboardKeyPressedDelegate != null && tmpSink.m_KeyboardKeyPressedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            
                            if (tmpCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a ContextEdit handler through its own sink and connection cookie.
        /// </summary>
        public void add_ContextEdit(_DmeltetiaEvents_ContextEditEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DmeltetiaEvents_SinkHelper tmpSinkHelper = new _DmeltetiaEvents_SinkHelper();
                int tmpCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_ContextEditDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the remove_MouseMove steps, matching the ContextEdit field.
        /// </summary>
        public void remove_ContextEdit(_DmeltetiaEvents_ContextEditEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        _DmeltetiaEvents_SinkHelper tmpSink = (_DmeltetiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpSink.m_ContextEditDelegate != null && tmpSink.m_ContextEditDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            
                            if (tmpCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Advises a new sink that forwards only MouseWindowMap calls to the given handler.
        /// </summary>
        public void add_MouseWindowMap(_DmeltetiaEvents_MouseWindowMapEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DmeltetiaEvents_SinkHelper tmpSinkHelper = new _DmeltetiaEvents_SinkHelper();
                int tmpCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_MouseWindowMapDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one MouseWindowMap registration that is equal to the handler; the shared
        /// connection point is released only when the list empties.
        /// </summary>
        public void remove_MouseWindowMap(_DmeltetiaEvents_MouseWindowMapEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        _DmeltetiaEvents_SinkHelper tmpSink = (_DmeltetiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpSink.m_MouseWindowMapDelegate != null && tmpSink.m_MouseWindowMapDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            
                            if (tmpCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a MouseDrag handler on a separate advised sink, connecting lazily as the other
        /// add methods do.
        /// </summary>
        public void add_MouseDrag(_DmeltetiaEvents_MouseDragEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();

                _DmeltetiaEvents_SinkHelper tmpSinkHelper = new _DmeltetiaEvents_SinkHelper();
                int tmpCookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_MouseDragDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Drops the first MouseDrag sink with an equal delegate and, when it was the last sink of
        /// any kind, releases and clears the connection point.
        /// </summary>
        public void remove_MouseDrag(_DmeltetiaEvents_MouseDragEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; i++)
                    {
                        _DmeltetiaEvents_SinkHelper tmpSink = (_DmeltetiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpSink.m_MouseDragDelegate != null && tmpSink.m_MouseDragDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            
                            if (tmpCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException when the object is not a connection point
        /// container. Nothing is connected until the first add call.
        /// </summary>
        public _DmeltetiaEvents_EventProvider(Object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            Cleanup();
            // Cleanup has already unadvised every remaining sink, so the finalizer is suppressed
            // to keep Cleanup from running a second time.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs when the provider is collected without Dispose. Repeated Cleanup calls do nothing,
        /// because Cleanup returns early once m_ConnectionPoint is null.
        /// </summary>
        ~_DmeltetiaEvents_EventProvider()
        {
            Cleanup();
        }

        /// <summary>
        /// Unadvises every sink helper still connected and drops the connection point.
        /// </summary>
        private void Cleanup()
        {
            // Takes the same lock as the add and remove methods, so cleanup cannot run while a
            // subscription is half made.
            Monitor.Enter(this);
            try
            {
                // Null means the provider was never connected or is already cleaned up, so there
                // is nothing to undo.
                if (m_ConnectionPoint != null)
                {
                    // Each sink's own cookie ends its connection. The empty catch keeps Dispose
                    // and the finalizer from throwing, and an exception from Unadvise stops the
                    // loop before the fields below are cleared.
                    foreach (_DmeltetiaEvents_SinkHelper tmpSink in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
}
