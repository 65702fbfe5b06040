/*
 * Implements each _IAccessEvents_Event event explicitly on the provider, handing every
 * subscription and unsubscription to the matching add_ or remove_ method, and adds the Finalize
 * that Dispose calls. State is shared with those methods through two fields: m_ConnectionPoint,
 * the COM connection point events arrive on, and m_aEventSinkHelpers, the sink helpers advised on
 * it. Finalize takes the lock on this, walks the helpers to unadvise each one, releases the
 * connection point and sets both fields to null. A subscription made after Finalize therefore
 * meets the same null fields as a fresh provider.
 */
#pragma warning disable 1591
// A method named Finalize is what Dispose calls; a destructor could not be called.
#pragma warning disable 465

namespace SKYPEAPILib
{
    /// <summary>
    /// The _IAccessEvents_Event events of the provider. C# does not let the add_ and remove_ methods
    /// implement them, so each event hands its add and remove to those methods.
    /// </summary>
    internal sealed partial class _IAccessEvents_EventProvider
    {
        /// <summary>
        /// Each explicit event is reachable only through an _IAccessEvents_Event reference. For
        /// example, events.Result += OnResult runs this add accessor and so add_Result(OnResult),
        /// and -= runs remove_Result. All the events below follow this same pattern and carry no
        /// logic of their own.
        /// </summary>
        event _IAccessEvents_ResultEventHandler _IAccessEvents_Event.Result
        {
            add { add_Result(value); }
            remove { remove_Result(value); }
        }

        event _IAccessEvents_CallStatusChangedEventHandler _IAccessEvents_Event.CallStatusChanged
        {
            add { add_CallStatusChanged(value); }
            remove { remove_CallStatusChanged(value); }
        }

        event _IAccessEvents_CommandEventHandler _IAccessEvents_Event.Command
        {
            add { add_Command(value); }
            remove { remove_Command(value); }
        }

        event _IAccessEvents_UserStatusChangedEventHandler _IAccessEvents_Event.UserStatusChanged
        {
            add { add_UserStatusChanged(value); }
            remove { remove_UserStatusChanged(value); }
        }

        event _IAccessEvents_MuteChangedEventHandler _IAccessEvents_Event.MuteChanged
        {
            add { add_MuteChanged(value); }
            remove { remove_MuteChanged(value); }
        }

        event _IAccessEvents_ConnectionStatusChangedEventHandler _IAccessEvents_Event.ConnectionStatusChanged
        {
            add { add_ConnectionStatusChanged(value); }
            remove { remove_ConnectionStatusChanged(value); }
        }

        event _IAccessEvents_MessageReceivedEventHandler _IAccessEvents_Event.MessageReceived
        {
            add { add_MessageReceived(value); }
            remove { remove_MessageReceived(value); }
        }

        event _IAccessEvents_MessageSentEventHandler _IAccessEvents_Event.MessageSent
        {
            add { add_MessageSent(value); }
            remove { remove_MessageSent(value); }
        }

        event _IAccessEvents_APIStatusChangedEventHandler _IAccessEvents_Event.APIStatusChanged
        {
            add { add_APIStatusChanged(value); }
            remove { remove_APIStatusChanged(value); }
        }

        event _IAccessEvents_CallHistoryChangedEventHandler _IAccessEvents_Event.CallHistoryChanged
        {
            add { add_CallHistoryChanged(value); }
            remove { remove_CallHistoryChanged(value); }
        }

        event _IAccessEvents_IMHistoryChangedEventHandler _IAccessEvents_Event.IMHistoryChanged
        {
            add { add_IMHistoryChanged(value); }
            remove { remove_IMHistoryChanged(value); }
        }

        event _IAccessEvents_ErrorEventHandler _IAccessEvents_Event.Error
        {
            add { add_Error(value); }
            remove { remove_Error(value); }
        }

        event _IAccessEvents_OnlineStatusChangedEventHandler _IAccessEvents_Event.OnlineStatusChanged
        {
            add { add_OnlineStatusChanged(value); }
            remove { remove_OnlineStatusChanged(value); }
        }

        event _IAccessEvents_ChatMessageReceivedEventHandler _IAccessEvents_Event.ChatMessageReceived
        {
            add { add_ChatMessageReceived(value); }
            remove { remove_ChatMessageReceived(value); }
        }

        event _IAccessEvents_ChatMessageSentEventHandler _IAccessEvents_Event.ChatMessageSent
        {
            add { add_ChatMessageSent(value); }
            remove { remove_ChatMessageSent(value); }
        }

        event _IAccessEvents_IncomingDTMFEventHandler _IAccessEvents_Event.IncomingDTMF
        {
            add { add_IncomingDTMF(value); }
            remove { remove_IncomingDTMF(value); }
        }

        event _IAccessEvents_AppConnectingEventHandler _IAccessEvents_Event.AppConnecting
        {
            add { add_AppConnecting(value); }
            remove { remove_AppConnecting(value); }
        }

        event _IAccessEvents_AppStreamOpenedEventHandler _IAccessEvents_Event.AppStreamOpened
        {
            add { add_AppStreamOpened(value); }
            remove { remove_AppStreamOpened(value); }
        }

        event _IAccessEvents_AppDataReceivedEventHandler _IAccessEvents_Event.AppDataReceived
        {
            add { add_AppDataReceived(value); }
            remove { remove_AppDataReceived(value); }
        }

        event _IAccessEvents_AppDatagramReceivedEventHandler _IAccessEvents_Event.AppDatagramReceived
        {
            add { add_AppDatagramReceived(value); }
            remove { remove_AppDatagramReceived(value); }
        }

        event _IAccessEvents_AppStreamClosedEventHandler _IAccessEvents_Event.AppStreamClosed
        {
            add { add_AppStreamClosed(value); }
            remove { remove_AppStreamClosed(value); }
        }

        event _IAccessEvents_ContactFocusedEventHandler _IAccessEvents_Event.ContactFocused
        {
            add { add_ContactFocused(value); }
            remove { remove_ContactFocused(value); }
        }

        event _IAccessEvents_BinaryTransferStartEventHandler _IAccessEvents_Event.BinaryTransferStart
        {
            add { add_BinaryTransferStart(value); }
            remove { remove_BinaryTransferStart(value); }
        }

        event _IAccessEvents_BinaryTransferDataEventHandler _IAccessEvents_Event.BinaryTransferData
        {
            add { add_BinaryTransferData(value); }
            remove { remove_BinaryTransferData(value); }
        }

        event _IAccessEvents_BinaryTransferEndEventHandler _IAccessEvents_Event.BinaryTransferEnd
        {
            add { add_BinaryTransferEnd(value); }
            remove { remove_BinaryTransferEnd(value); }
        }

        event _IAccessEvents_BinaryTransferErrorEventHandler _IAccessEvents_Event.BinaryTransferError
        {
            add { add_BinaryTransferError(value); }
            remove { remove_BinaryTransferError(value); }
        }

        /// <summary>
        /// Unadvises every sink still listed and releases the connection point, under the same lock
        /// as the add_ and remove_ methods, leaving the provider as a new one is.
        /// </summary>
        public void Finalize()
        {
            // Monitor.Enter and Exit on this are paired through try/finally. The lock is therefore
            // released even when Unadvise or ReleaseComObject throws.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point means there is nothing to tear down. This includes the
                // state after an earlier Finalize, which is why a second Dispose does nothing.
                if (this.m_ConnectionPoint != null)
                {
                    // Unadvise identifies a connection by the cookie each helper keeps in
                    // m_dwCookie. If Unadvise throws, the loop ends early and both fields stay
                    // set, though the finally block still releases the lock.
                    foreach (_IAccessEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // This drops the runtime wrapper's reference to the connection point. It comes
                    // after the loop because every Unadvise call goes through that reference.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    // Both fields are nulled only after the release, so the null check above also
                    // works as the done marker for later calls.
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                // Releases the lock taken above, so add_ and remove_ calls waiting on it can
                // proceed.
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
#pragma warning restore 465
#pragma warning restore 1591
