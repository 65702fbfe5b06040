/*
 * Connects .NET handlers to the outgoing events of a COM object through the standard
 * connection-point protocol. The constructor keeps the object as an IConnectionPointContainer, and
 * the first add_ call for any event runs Init, which finds one connection point for a single
 * interface ID and starts a list of sink helpers. Each add_ call advises a new sink holding one
 * delegate and stores its cookie on it. Each remove_ call unadvises the first sink whose field for
 * that event equals the handler, and the removal of the last sink of any event releases the
 * connection point so a later add starts over. Every add and remove method locks on the instance,
 * so they run one at a time.
 */
#pragma warning disable 1591

namespace SKYPEAPILib
{
    /// <summary>
    /// Event interface provider for _IAccessEvents_Event events
    /// </summary>
    internal sealed partial class _IAccessEvents_EventProvider : _IAccessEvents_Event, System.IDisposable
    {
        /// <summary>
        /// The source object, cast once in the constructor and never cleared; Init asks it for the
        /// connection point whenever that point is null, so the same container serves again after
        /// the last handler has been removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers that are currently advised, one per successful add call, with helpers for
        /// every event mixed in one list. Its Count is what the remove methods compare against 1,
        /// so a sink of any event keeps the shared connection point alive.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Shared connection point for the event interface, null before the first add and after the
        /// last remove. The add methods test this field and the remove methods test the list; Init
        /// and the release branch in each remove method set and clear the two fields together.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only from the add methods, inside their lock, when m_ConnectionPoint is null. The
        /// list is created after FindConnectionPoint returns, so if that call throws, both fields
        /// stay null and the next add simply tries Init again.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP;

            // The Guid(byte[]) constructor needs exactly 16 bytes. The add methods pass sink
            // helpers to Advise on the connection point found for this identifier, so the
            // identifier and the sink helper type have to describe the same event interface.
            System.Guid _IAccessEvents = new System.Guid(new byte[] { 0x51, 0x4f, 0x6e, 0xa1, 0x43, 0x41, 0xb4, 0x4d, 0x8d, 0x7c, 0xc7, 0xb5, 0x5a, 0x71, 0x6d, 0x5a });
            // A failing HRESULT from this interop call is raised as an exception, which propagates
            // out of the calling add method after its finally has released the lock.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref _IAccessEvents, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for Result
        /// </summary>
        public void add_Result(_IAccessEvents_ResultEventHandler handler)
        {
            // Locking on the instance makes the lazy Init, the Advise call and the list append one
            // step as seen by every other add and remove method; the finally releases the lock
            // even when Init or Advise throws.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null both before the first subscription and after a remove method released the
                // connection point, so Init runs in either case and rebuilds the connection point
                // and the list together.
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                // A new sink is made on every call, even for a handler that is already subscribed:
                // adding handler H twice gives two sinks with two cookies, and undoing that takes
                // two remove_Result calls.
                _IAccessEvents_SinkHelper sinkHelper = new _IAccessEvents_SinkHelper();
                int cookie;
                // Advise registers the sink with the COM source and hands back a cookie naming
                // this one registration; if Advise throws, the sink never reaches the list and the
                // finally still releases the lock.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie lives on the sink because the matching remove method has no other
                // record of which registration to end with Unadvise.
                sinkHelper.m_dwCookie = cookie;
                // Only the Result field of this sink is set and its other delegate fields stay
                // null, which is what lets the remove methods of other events pass over it.
                sinkHelper.m_ResultDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for Result
        /// </summary>
        public void remove_Result(_IAccessEvents_ResultEventHandler handler)
        {
            // Same lock as the add methods, so a removal never overlaps an Init or an append
            // happening on another thread.
            System.Threading.Monitor.Enter(this);
            try
            {
                // The list is null before any add and after the last sink was removed; a remove
                // call in that state does nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is the number of sinks for every event, read once before the loop. The
                    // loop breaks right after RemoveAt, so the indices shifted by the removal are
                    // never read.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAccessEvents_SinkHelper sinkHelper = (_IAccessEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // The match is delegate equality on the Result field only. With the list
                        // [Result A, Command B, Result A], i=0 matches, so the first A goes and
                        // the second stays advised. A handler that was never added, or a null one,
                        // matches nothing and the call returns without effect.
                        if ((sinkHelper.m_ResultDelegate != null) && sinkHelper.m_ResultDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Ends the COM registration with the cookie stored by add_Result, so
                            // the source stops calling this particular sink.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count was read before RemoveAt, so count <= 1 means the list is now
                            // empty. With sinks [Result A, Command B], count is 2 and removing A
                            // keeps the connection point for B; removing B later reads count 1 and
                            // releases it.
                            if (count <= 1)
                            {
                                // Releases the runtime's wrapper for the connection point; the two
                                // fields are then nulled so the next add goes through Init against
                                // the stored container.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;

                            }
                            // Stops at the first match, so any later sinks made by adding the same
                            // handler again stay registered.
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for CallStatusChanged
        /// </summary>
        public void add_CallStatusChanged(_IAccessEvents_CallStatusChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The first subscription to any event pays for Init, and the one connection point
                // it finds serves CallStatusChanged sinks and the sinks of every other event
                // alike.
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAccessEvents_SinkHelper sinkHelper = new _IAccessEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Assigned only after Advise has returned; remove_CallStatusChanged later finds
                // this sink by comparing this one field.
                sinkHelper.m_CallStatusChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for CallStatusChanged
        /// </summary>
        public void remove_CallStatusChanged(_IAccessEvents_CallStatusChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // With sinks [CallStatusChanged X, Result Y, CallStatusChanged Z], removing Z
                    // reads count 3, skips i=0 because X differs and i=1 because its
                    // CallStatusChanged field is null, matches at i=2, and keeps the connection
                    // point because 3 is above 1.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAccessEvents_SinkHelper sinkHelper = (_IAccessEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // The null test comes first so that sinks made for other events, whose
                        // field here is null, are passed over without calling Equals on a null
                        // reference.
                        if ((sinkHelper.m_CallStatusChangedDelegate != null) && sinkHelper.m_CallStatusChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;

                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for Command
        /// </summary>
        public void add_Command(_IAccessEvents_CommandEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAccessEvents_SinkHelper sinkHelper = new _IAccessEvents_SinkHelper();
                int cookie;
                // Each Advise returns its own cookie, so two Command subscriptions are two
                // separate registrations that are removed one at a time.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CommandDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for Command
        /// </summary>
        public void remove_Command(_IAccessEvents_CommandEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAccessEvents_SinkHelper sinkHelper = (_IAccessEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Delegate equality compares target object and method, so a new delegate
                        // built from the same method on the same object still finds the sink that
                        // add_Command created.
                        if ((sinkHelper.m_CommandDelegate != null) && sinkHelper.m_CommandDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Reached only when this Command sink was the single remaining
                                // entry; while sinks for other events remain, the connection point
                                // stays in use.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;

                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for UserStatusChanged
        /// </summary>
        public void add_UserStatusChanged(_IAccessEvents_UserStatusChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A remove method that released the connection point also nulled the list, so Init
                // recreates both here and the Add call below never meets a null list.
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAccessEvents_SinkHelper sinkHelper = new _IAccessEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The handler is stored on a sink that is already registered under the cookie from
                // the line above.
                sinkHelper.m_UserStatusChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for UserStatusChanged
        /// </summary>
        public void remove_UserStatusChanged(_IAccessEvents_UserStatusChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // Reading the count once works because the loop breaks on the first RemoveAt;
                    // continuing past a removal would index beyond the shortened list.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAccessEvents_SinkHelper sinkHelper = (_IAccessEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((sinkHelper.m_UserStatusChangedDelegate != null) && sinkHelper.m_UserStatusChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // RemoveAt has already run, so if Unadvise throws, the sink is out of
                            // the list while the finally still releases the lock.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;

                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for MuteChanged
        /// </summary>
        public void add_MuteChanged(_IAccessEvents_MuteChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAccessEvents_SinkHelper sinkHelper = new _IAccessEvents_SinkHelper();
                int cookie;
                // The out cookie is only meaningful for this connection point; after a release and
                // a new Init, sinks advised before the release are no longer in the list.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the MuteChanged field carries a handler on this sink.
                sinkHelper.m_MuteChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for MuteChanged
        /// </summary>
        public void remove_MuteChanged(_IAccessEvents_MuteChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAccessEvents_SinkHelper sinkHelper = (_IAccessEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // A handler added to a different event does not match here even if it is
                        // the same delegate object, because only the MuteChanged field is
                        // compared.
                        if ((sinkHelper.m_MuteChangedDelegate != null) && sinkHelper.m_MuteChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Nulling the list together with the connection point is what
                                // makes the next add method see null and run Init.
                                this.m_aEventSinkHelpers = null;

                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for ConnectionStatusChanged
        /// </summary>
        public void add_ConnectionStatusChanged(_IAccessEvents_ConnectionStatusChangedEventHandler handler)
        {
            // Entering the lock before anything else means two threads adding their first handlers
            // at once do not both run Init.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAccessEvents_SinkHelper sinkHelper = new _IAccessEvents_SinkHelper();
                int cookie;
                // If the connection point refuses the sink, the exception leaves before the cookie
                // is stored or the sink is listed.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ConnectionStatusChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for ConnectionStatusChanged
        /// </summary>
        public void remove_ConnectionStatusChanged(_IAccessEvents_ConnectionStatusChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // With the list [ConnectionStatusChanged H] alone, count is 1; the match at
                    // i=0 empties the list and the branch below releases the connection point.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAccessEvents_SinkHelper sinkHelper = (_IAccessEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((sinkHelper.m_ConnectionStatusChangedDelegate != null) && sinkHelper.m_ConnectionStatusChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                // After this, m_ConnectionPoint is null until an add method runs
                                // Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;

                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for MessageReceived
        /// </summary>
        public void add_MessageReceived(_IAccessEvents_MessageReceivedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAccessEvents_SinkHelper sinkHelper = new _IAccessEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // This sink answers to remove_MessageReceived only, since that is the sole method
                // that compares this field.
                sinkHelper.m_MessageReceivedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for MessageReceived
        /// </summary>
        public void remove_MessageReceived(_IAccessEvents_MessageReceivedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAccessEvents_SinkHelper sinkHelper = (_IAccessEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Only the first sink whose MessageReceived field equals the handler is
                        // taken; the loop does not look for further copies.
                        if ((sinkHelper.m_MessageReceivedDelegate != null) && sinkHelper.m_MessageReceivedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Compares the count from before the removal: 2 becomes "keep", 1
                            // becomes "release".
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;

                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for MessageSent
        /// </summary>
        public void add_MessageSent(_IAccessEvents_MessageSentEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAccessEvents_SinkHelper sinkHelper = new _IAccessEvents_SinkHelper();
                int cookie;
                // Registers the sink before the list grows, so the list only ever holds sinks that
                // Advise accepted.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MessageSentDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for MessageSent
        /// </summary>
        public void remove_MessageSent(_IAccessEvents_MessageSentEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAccessEvents_SinkHelper sinkHelper = (_IAccessEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Example with sinks [MessageSent P, MessageSent Q]: removing Q reads
                        // count 2, skips P at i=0, matches at i=1, and keeps the connection point
                        // for P.
                        if ((sinkHelper.m_MessageSentDelegate != null) && sinkHelper.m_MessageSentDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Only reached when the removed sink was the single remaining
                                // entry of any event.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;

                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for APIStatusChanged
        /// </summary>
        public void add_APIStatusChanged(_IAccessEvents_APIStatusChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Any add method leaves the connection point set, so only the first add after
                // construction or after a full release calls Init.
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAccessEvents_SinkHelper sinkHelper = new _IAccessEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The handler sits on its own sink; adding it to APIStatusChanged and to Error
                // makes two sinks with two cookies.
                sinkHelper.m_APIStatusChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for APIStatusChanged
        /// </summary>
        public void remove_APIStatusChanged(_IAccessEvents_APIStatusChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAccessEvents_SinkHelper sinkHelper = (_IAccessEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // A null handler never matches, because the stored field is either null,
                        // which fails the first test, or a delegate, which is not equal to null.
                        if ((sinkHelper.m_APIStatusChangedDelegate != null) && sinkHelper.m_APIStatusChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Both fields become null together, which returns the provider to
                                // the state it had right after construction.
                                this.m_aEventSinkHelpers = null;

                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for CallHistoryChanged
        /// </summary>
        public void add_CallHistoryChanged(_IAccessEvents_CallHistoryChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAccessEvents_SinkHelper sinkHelper = new _IAccessEvents_SinkHelper();
                int cookie;
                // The cookie ties this sink to its registration; nothing else in the class records
                // it.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CallHistoryChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for CallHistoryChanged
        /// </summary>
        public void remove_CallHistoryChanged(_IAccessEvents_CallHistoryChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAccessEvents_SinkHelper sinkHelper = (_IAccessEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Only the CallHistoryChanged field is compared, so sinks of other events
                        // in the same list are skipped.
                        if ((sinkHelper.m_CallHistoryChangedDelegate != null) && sinkHelper.m_CallHistoryChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // With sinks [CallHistoryChanged K, Command L], removing K keeps the
                            // connection point for L since count was 2.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;

                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for IMHistoryChanged
        /// </summary>
        public void add_IMHistoryChanged(_IAccessEvents_IMHistoryChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAccessEvents_SinkHelper sinkHelper = new _IAccessEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // One sink per call; the list grows by exactly one when Advise succeeds.
                sinkHelper.m_IMHistoryChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for IMHistoryChanged
        /// </summary>
        public void remove_IMHistoryChanged(_IAccessEvents_IMHistoryChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // count includes sinks of every event, not only IMHistoryChanged sinks.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAccessEvents_SinkHelper sinkHelper = (_IAccessEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((sinkHelper.m_IMHistoryChangedDelegate != null) && sinkHelper.m_IMHistoryChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Releases the wrapper so a later Init receives a fresh connection
                                // point from the container.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;

                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for Error
        /// </summary>
        public void add_Error(_IAccessEvents_ErrorEventHandler handler)
        {
            // The lock is the instance itself, shared with every other add and remove method in
            // the class.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAccessEvents_SinkHelper sinkHelper = new _IAccessEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The Error delegate is the only handler on this sink; its other fields are left
                // null.
                sinkHelper.m_ErrorDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for Error
        /// </summary>
        public void remove_Error(_IAccessEvents_ErrorEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAccessEvents_SinkHelper sinkHelper = (_IAccessEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Equals is only reached for sinks whose Error field is set, which skips
                        // sinks made by other add methods.
                        if ((sinkHelper.m_ErrorDelegate != null) && sinkHelper.m_ErrorDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Reached when the Error sink just removed was the only entry left
                                // in the list.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;

                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for OnlineStatusChanged
        /// </summary>
        public void add_OnlineStatusChanged(_IAccessEvents_OnlineStatusChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAccessEvents_SinkHelper sinkHelper = new _IAccessEvents_SinkHelper();
                int cookie;
                // The cookie identifies this sink's registration for remove_OnlineStatusChanged.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnlineStatusChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for OnlineStatusChanged
        /// </summary>
        public void remove_OnlineStatusChanged(_IAccessEvents_OnlineStatusChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAccessEvents_SinkHelper sinkHelper = (_IAccessEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // With the list [OnlineStatusChanged R, OnlineStatusChanged R], one call
                        // removes i=0 and leaves the second R advised; a second call removes it.
                        if ((sinkHelper.m_OnlineStatusChangedDelegate != null) && sinkHelper.m_OnlineStatusChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count was 1 only if the removed sink was the last of any event.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;

                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for ChatMessageReceived
        /// </summary>
        public void add_ChatMessageReceived(_IAccessEvents_ChatMessageReceivedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAccessEvents_SinkHelper sinkHelper = new _IAccessEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Stored on the sink after Advise returns; the sink stays listed until
                // remove_ChatMessageReceived finds it.
                sinkHelper.m_ChatMessageReceivedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for ChatMessageReceived
        /// </summary>
        public void remove_ChatMessageReceived(_IAccessEvents_ChatMessageReceivedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAccessEvents_SinkHelper sinkHelper = (_IAccessEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // A handler never passed to add_ChatMessageReceived is not found, and the
                        // call ends without changing the list or the connection point.
                        if ((sinkHelper.m_ChatMessageReceivedDelegate != null) && sinkHelper.m_ChatMessageReceivedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;

                            }
                            // Leaves the loop right after the first removal, so no later index is
                            // read.
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for ChatMessageSent
        /// </summary>
        public void add_ChatMessageSent(_IAccessEvents_ChatMessageSentEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAccessEvents_SinkHelper sinkHelper = new _IAccessEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Holding the ChatMessageSent delegate only, this sink is found by
                // remove_ChatMessageSent alone.
                sinkHelper.m_ChatMessageSentDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for ChatMessageSent
        /// </summary>
        public void remove_ChatMessageSent(_IAccessEvents_ChatMessageSentEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // With sinks [ChatMessageSent S, Result T, MessageSent U], count is 3;
                    // removing S matches at i=0 and the connection point stays for T and U.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAccessEvents_SinkHelper sinkHelper = (_IAccessEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((sinkHelper.m_ChatMessageSentDelegate != null) && sinkHelper.m_ChatMessageSentDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Only the last remaining sink of any event triggers the release.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;

                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for IncomingDTMF
        /// </summary>
        public void add_IncomingDTMF(_IAccessEvents_IncomingDTMFEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAccessEvents_SinkHelper sinkHelper = new _IAccessEvents_SinkHelper();
                int cookie;
                // Advise gives the cookie through an out parameter that the next line stores on
                // the sink.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_IncomingDTMFDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for IncomingDTMF
        /// </summary>
        public void remove_IncomingDTMF(_IAccessEvents_IncomingDTMFEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAccessEvents_SinkHelper sinkHelper = (_IAccessEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // The IncomingDTMF field alone decides a match; other sinks in the list
                        // are passed over.
                        if ((sinkHelper.m_IncomingDTMFDelegate != null) && sinkHelper.m_IncomingDTMFDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count from before the removal, so 1 here means the list is now
                            // empty.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;

                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for AppConnecting
        /// </summary>
        public void add_AppConnecting(_IAccessEvents_AppConnectingEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAccessEvents_SinkHelper sinkHelper = new _IAccessEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The sink holds only the AppConnecting handler, and its cookie comes from the
                // line above.
                sinkHelper.m_AppConnectingDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for AppConnecting
        /// </summary>
        public void remove_AppConnecting(_IAccessEvents_AppConnectingEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAccessEvents_SinkHelper sinkHelper = (_IAccessEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Delegate equality matches a new delegate made from the same target and
                        // method as the one that was added.
                        if ((sinkHelper.m_AppConnectingDelegate != null) && sinkHelper.m_AppConnectingDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Releases the connection point once no sinks of any event remain.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;

                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for AppStreamOpened
        /// </summary>
        public void add_AppStreamOpened(_IAccessEvents_AppStreamOpenedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAccessEvents_SinkHelper sinkHelper = new _IAccessEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // This sink is listed only after Advise has succeeded and the cookie has been
                // stored.
                sinkHelper.m_AppStreamOpenedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for AppStreamOpened
        /// </summary>
        public void remove_AppStreamOpened(_IAccessEvents_AppStreamOpenedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAccessEvents_SinkHelper sinkHelper = (_IAccessEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Example with sinks [Error E, AppStreamOpened F]: removing F reads count
                        // 2, skips i=0 because its AppStreamOpened field is null, matches at i=1,
                        // and keeps the connection point for E.
                        if ((sinkHelper.m_AppStreamOpenedDelegate != null) && sinkHelper.m_AppStreamOpenedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Only when this was the single remaining sink is the shared
                            // connection point given up.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;

                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for AppDataReceived
        /// </summary>
        public void add_AppDataReceived(_IAccessEvents_AppDataReceivedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAccessEvents_SinkHelper sinkHelper = new _IAccessEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Stored on its own sink; the same handler added twice yields two sinks.
                sinkHelper.m_AppDataReceivedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for AppDataReceived
        /// </summary>
        public void remove_AppDataReceived(_IAccessEvents_AppDataReceivedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAccessEvents_SinkHelper sinkHelper = (_IAccessEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Only the first equal AppDataReceived handler in the list is removed per
                        // call.
                        if ((sinkHelper.m_AppDataReceivedDelegate != null) && sinkHelper.m_AppDataReceivedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Releasing here and nulling the list makes the next add call Init
                                // again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;

                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for AppDatagramReceived
        /// </summary>
        public void add_AppDatagramReceived(_IAccessEvents_AppDatagramReceivedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAccessEvents_SinkHelper sinkHelper = new _IAccessEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The AppDatagramReceived delegate is set once the sink is already registered.
                sinkHelper.m_AppDatagramReceivedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for AppDatagramReceived
        /// </summary>
        public void remove_AppDatagramReceived(_IAccessEvents_AppDatagramReceivedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAccessEvents_SinkHelper sinkHelper = (_IAccessEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Sinks created for any other event have a null AppDatagramReceived field
                        // and fail the first test.
                        if ((sinkHelper.m_AppDatagramReceivedDelegate != null) && sinkHelper.m_AppDatagramReceivedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Uses the cookie stored by add_AppDatagramReceived to end only this
                            // sink's registration.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;

                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for AppStreamClosed
        /// </summary>
        public void add_AppStreamClosed(_IAccessEvents_AppStreamClosedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAccessEvents_SinkHelper sinkHelper = new _IAccessEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the AppStreamClosed handler is kept on this sink.
                sinkHelper.m_AppStreamClosedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for AppStreamClosed
        /// </summary>
        public void remove_AppStreamClosed(_IAccessEvents_AppStreamClosedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAccessEvents_SinkHelper sinkHelper = (_IAccessEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // A handler that was already removed, or never added, leaves the loop
                        // without a match and the call has no effect.
                        if ((sinkHelper.m_AppStreamClosedDelegate != null) && sinkHelper.m_AppStreamClosedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // A count of 1 before removal means no sinks remain and the connection
                            // point is released.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;

                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for ContactFocused
        /// </summary>
        public void add_ContactFocused(_IAccessEvents_ContactFocusedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAccessEvents_SinkHelper sinkHelper = new _IAccessEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The sink joins the shared list after its cookie is recorded.
                sinkHelper.m_ContactFocusedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for ContactFocused
        /// </summary>
        public void remove_ContactFocused(_IAccessEvents_ContactFocusedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAccessEvents_SinkHelper sinkHelper = (_IAccessEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Only the ContactFocused field is tested, so the same delegate added
                        // under another event is not touched.
                        if ((sinkHelper.m_ContactFocusedDelegate != null) && sinkHelper.m_ContactFocusedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Nulling the list and the connection point together returns the
                                // provider to its state before the first add.
                                this.m_aEventSinkHelpers = null;

                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for BinaryTransferStart
        /// </summary>
        public void add_BinaryTransferStart(_IAccessEvents_BinaryTransferStartEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAccessEvents_SinkHelper sinkHelper = new _IAccessEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The BinaryTransferStart handler is the only delegate on this sink.
                sinkHelper.m_BinaryTransferStartDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for BinaryTransferStart
        /// </summary>
        public void remove_BinaryTransferStart(_IAccessEvents_BinaryTransferStartEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAccessEvents_SinkHelper sinkHelper = (_IAccessEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // With sinks [BinaryTransferStart G, BinaryTransferEnd J], removing G
                        // reads count 2 and leaves the connection point for J.
                        if ((sinkHelper.m_BinaryTransferStartDelegate != null) && sinkHelper.m_BinaryTransferStartDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Reached only when the removed sink was the last entry of any event.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;

                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for BinaryTransferData
        /// </summary>
        public void add_BinaryTransferData(_IAccessEvents_BinaryTransferDataEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAccessEvents_SinkHelper sinkHelper = new _IAccessEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The sink keeps the BinaryTransferData handler together with the cookie that
                // remove_BinaryTransferData will pass to Unadvise.
                sinkHelper.m_BinaryTransferDataDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for BinaryTransferData
        /// </summary>
        public void remove_BinaryTransferData(_IAccessEvents_BinaryTransferDataEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAccessEvents_SinkHelper sinkHelper = (_IAccessEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Equals compares target and method, so the handler has to match the one
                        // that was added.
                        if ((sinkHelper.m_BinaryTransferDataDelegate != null) && sinkHelper.m_BinaryTransferDataDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Releases the connection point after the last sink has gone; a
                                // later add rebuilds it through Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;

                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for BinaryTransferEnd
        /// </summary>
        public void add_BinaryTransferEnd(_IAccessEvents_BinaryTransferEndEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAccessEvents_SinkHelper sinkHelper = new _IAccessEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Assigned after Advise; the sink is then found later by this field alone.
                sinkHelper.m_BinaryTransferEndDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for BinaryTransferEnd
        /// </summary>
        public void remove_BinaryTransferEnd(_IAccessEvents_BinaryTransferEndEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAccessEvents_SinkHelper sinkHelper = (_IAccessEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Only the first sink whose BinaryTransferEnd field matches is removed on
                        // each call.
                        if ((sinkHelper.m_BinaryTransferEndDelegate != null) && sinkHelper.m_BinaryTransferEndDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise uses the cookie recorded on this sink when it was added.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;

                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for BinaryTransferError
        /// </summary>
        public void add_BinaryTransferError(_IAccessEvents_BinaryTransferErrorEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                _IAccessEvents_SinkHelper sinkHelper = new _IAccessEvents_SinkHelper();
                int cookie;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The BinaryTransferError handler is the only one on this sink; its other fields
                // stay null.
                sinkHelper.m_BinaryTransferErrorDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// EventSink Helper to connect and disconnect to the ConnectionPoint for BinaryTransferError
        /// </summary>
        public void remove_BinaryTransferError(_IAccessEvents_BinaryTransferErrorEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IAccessEvents_SinkHelper sinkHelper = (_IAccessEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // With sinks [BinaryTransferError M] alone, count is 1, the match at i=0
                        // empties the list, and the branch below releases the connection point.
                        if ((sinkHelper.m_BinaryTransferErrorDelegate != null) && sinkHelper.m_BinaryTransferErrorDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;

                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Released in finally so that an exception from Unadvise or ReleaseComObject does
                // not leave the instance locked.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Takes the event source object; no connection point is looked up until the first add
        /// method runs Init.
        /// </summary>
        public _IAccessEvents_EventProvider(object container)
        {
            // The cast asks the COM object for IConnectionPointContainer and throws
            // InvalidCastException if the object does not provide it.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Lets callers run the provider's cleanup on demand rather than waiting for the garbage
        /// collector.
        /// </summary>
        public void Dispose()
        {
            // Calls this class's Finalize method directly, then SuppressFinalize stops the garbage
            // collector from finalizing the instance again, so on this path the cleanup runs only
            // once.
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
#pragma warning restore 1591
