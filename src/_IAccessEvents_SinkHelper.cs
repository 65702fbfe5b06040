/*
 * Acts as the callback object for the _IAccessEvents source interface. For each incoming event it
 * checks one public delegate field and calls it with the arguments unchanged, or does nothing if
 * the field is null. The fields are shared state, written by code outside this class, so a handler
 * only receives calls that arrive after its field is assigned. m_dwCookie is part of the same
 * public state but is only set to 0 here.
 */
namespace SKYPEAPILib
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System;
	/// <summary>
	/// ClassInterfaceType.None means COM sees this object only through _IAccessEvents. FHidden
	/// keeps it out of type-library browsing.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed class _IAccessEvents_SinkHelper : _IAccessEvents
	{
		/// <summary>
		/// One field per event. Null means the event is dropped; a multicast delegate here runs
		/// each of its handlers in order.
		/// </summary>
		public _IAccessEvents_ResultEventHandler m_ResultDelegate;
		public _IAccessEvents_CallStatusChangedEventHandler m_CallStatusChangedDelegate;
		public _IAccessEvents_CommandEventHandler m_CommandDelegate;
		public _IAccessEvents_UserStatusChangedEventHandler m_UserStatusChangedDelegate;
		public _IAccessEvents_MuteChangedEventHandler m_MuteChangedDelegate;
		public _IAccessEvents_ConnectionStatusChangedEventHandler m_ConnectionStatusChangedDelegate;
		public _IAccessEvents_MessageReceivedEventHandler m_MessageReceivedDelegate;
		public _IAccessEvents_MessageSentEventHandler m_MessageSentDelegate;
		public _IAccessEvents_APIStatusChangedEventHandler m_APIStatusChangedDelegate;
		public _IAccessEvents_CallHistoryChangedEventHandler m_CallHistoryChangedDelegate;
		public _IAccessEvents_IMHistoryChangedEventHandler m_IMHistoryChangedDelegate;
		public _IAccessEvents_ErrorEventHandler m_ErrorDelegate;
		public _IAccessEvents_OnlineStatusChangedEventHandler m_OnlineStatusChangedDelegate;
		public _IAccessEvents_ChatMessageReceivedEventHandler m_ChatMessageReceivedDelegate;
		public _IAccessEvents_ChatMessageSentEventHandler m_ChatMessageSentDelegate;
		public _IAccessEvents_IncomingDTMFEventHandler m_IncomingDTMFDelegate;
		public _IAccessEvents_AppConnectingEventHandler m_AppConnectingDelegate;
		public _IAccessEvents_AppStreamOpenedEventHandler m_AppStreamOpenedDelegate;
		public _IAccessEvents_AppDataReceivedEventHandler m_AppDataReceivedDelegate;
		public _IAccessEvents_AppDatagramReceivedEventHandler m_AppDatagramReceivedDelegate;
		public _IAccessEvents_AppStreamClosedEventHandler m_AppStreamClosedDelegate;
		public _IAccessEvents_ContactFocusedEventHandler m_ContactFocusedDelegate;
		public _IAccessEvents_BinaryTransferStartEventHandler m_BinaryTransferStartDelegate;
		public _IAccessEvents_BinaryTransferDataEventHandler m_BinaryTransferDataDelegate;
		public _IAccessEvents_BinaryTransferEndEventHandler m_BinaryTransferEndDelegate;
		public _IAccessEvents_BinaryTransferErrorEventHandler m_BinaryTransferErrorDelegate;
		/// <summary>
		/// Set to 0 in the constructor and neither read nor written anywhere else in this class.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// Every forwarding method below follows this shape: it invokes the field if set and
		/// otherwise returns having done nothing. Any exception a handler throws leaves through
		/// this method toward the COM caller.
		/// </summary>
		public void Result(string result)
		{
			if (m_ResultDelegate != null)
			{
				m_ResultDelegate(result);
				return;
			}
		}
		/// <summary>
		/// The call interface reference and progress value are passed through as received, without
		/// checks.
		/// </summary>
		public void CallStatusChanged(Call call, SkypeCallProgress status)
		{
			if (m_CallStatusChangedDelegate != null)
			{
				m_CallStatusChangedDelegate(call, status);
				return;
			}
		}
		public void Command(string command)
		{
			if (m_CommandDelegate != null)
			{
				m_CommandDelegate(command);
				return;
			}
		}
		public void UserStatusChanged(SkypeOnlineStatus status)
		{
			if (m_UserStatusChangedDelegate != null)
			{
				m_UserStatusChangedDelegate(status);
				return;
			}
		}
		public void MuteChanged(bool mute)
		{
			if (m_MuteChangedDelegate != null)
			{
				m_MuteChangedDelegate(mute);
				return;
			}
		}
		public void ConnectionStatusChanged(SkypeConnectionStatus status)
		{
			if (m_ConnectionStatusChangedDelegate != null)
			{
				m_ConnectionStatusChangedDelegate(status);
				return;
			}
		}
		public void MessageReceived(Message message)
		{
			if (m_MessageReceivedDelegate != null)
			{
				m_MessageReceivedDelegate(message);
				return;
			}
		}
		public void MessageSent(Message message)
		{
			if (m_MessageSentDelegate != null)
			{
				m_MessageSentDelegate(message);
				return;
			}
		}
		public void APIStatusChanged(SkypeAPIAttachmentStatus status)
		{
			if (m_APIStatusChangedDelegate != null)
			{
				m_APIStatusChangedDelegate(status);
				return;
			}
		}
		public void CallHistoryChanged()
		{
			if (m_CallHistoryChangedDelegate != null)
			{
				m_CallHistoryChangedDelegate();
				return;
			}
		}
		public void IMHistoryChanged()
		{
			if (m_IMHistoryChangedDelegate != null)
			{
				m_IMHistoryChangedDelegate();
				return;
			}
		}
		/// <summary>
		/// The number and description are passed through as received; no mapping of the number
		/// happens here.
		/// </summary>
		public void Error(int number, string description)
		{
			if (m_ErrorDelegate != null)
			{
				m_ErrorDelegate(number, description);
				return;
			}
		}
		public void OnlineStatusChanged(User user, SkypeOnlineStatus status)
		{
			if (m_OnlineStatusChangedDelegate != null)
			{
				m_OnlineStatusChangedDelegate(user, status);
				return;
			}
		}
		public void ChatMessageReceived(ChatMessage message)
		{
			if (m_ChatMessageReceivedDelegate != null)
			{
				m_ChatMessageReceivedDelegate(message);
				return;
			}
		}
		public void ChatMessageSent(ChatMessage message)
		{
			if (m_ChatMessageSentDelegate != null)
			{
				m_ChatMessageSentDelegate(message);
				return;
			}
		}
		public void IncomingDTMF(Call call, string code)
		{
			if (m_IncomingDTMFDelegate != null)
			{
				m_IncomingDTMFDelegate(call, code);
				return;
			}
		}
		/// <summary>
		/// The users collection reference is handed on as is, and the handler decides whether and
		/// how to enumerate it.
		/// </summary>
		public void AppConnecting(App2App app, UserCollection users)
		{
			if (m_AppConnectingDelegate != null)
			{
				m_AppConnectingDelegate(app, users);
				return;
			}
		}
		public void AppStreamOpened(App2App app, App2AppStream stream)
		{
			if (m_AppStreamOpenedDelegate != null)
			{
				m_AppStreamOpenedDelegate(app, stream);
				return;
			}
		}
		/// <summary>
		/// Text from the stream is forwarded without parsing; AppDatagramReceived below uses the
		/// same shape for datagrams.
		/// </summary>
		public void AppDataReceived(App2AppStream stream, string text)
		{
			if (m_AppDataReceivedDelegate != null)
			{
				m_AppDataReceivedDelegate(stream, text);
				return;
			}
		}
		public void AppDatagramReceived(App2AppStream stream, string text)
		{
			if (m_AppDatagramReceivedDelegate != null)
			{
				m_AppDatagramReceivedDelegate(stream, text);
				return;
			}
		}
		public void AppStreamClosed(App2App app, App2AppStream stream)
		{
			if (m_AppStreamClosedDelegate != null)
			{
				m_AppStreamClosedDelegate(app, stream);
				return;
			}
		}
		public void ContactFocused(User user)
		{
			if (m_ContactFocusedDelegate != null)
			{
				m_ContactFocusedDelegate(user);
				return;
			}
		}
		/// <summary>
		/// The byte counts are plain int values passed on unchanged; no range or consistency
		/// check is made here between start, data and end notifications.
		/// </summary>
		public void BinaryTransferStart(string transferId, int bytesTotal)
		{
			if (m_BinaryTransferStartDelegate != null)
			{
				m_BinaryTransferStartDelegate(transferId, bytesTotal);
				return;
			}
		}
		/// <summary>
		/// Both counts are handed on unchanged. For example, 512 of 2048 reaches the handler as 512
		/// and 2048, and any progress fraction is the handler's to compute.
		/// </summary>
		public void BinaryTransferData(string transferId, int bytesTransferred, int bytesTotal)
		{
			if (m_BinaryTransferDataDelegate != null)
			{
				m_BinaryTransferDataDelegate(transferId, bytesTransferred, bytesTotal);
				return;
			}
		}
		/// <summary>
		/// Data is passed on by reference. If a handler assigns a new array to it, this method's
		/// ref parameter changes as well, and so does the caller's variable.
		/// </summary>
		public void BinaryTransferEnd(string transferId, ref Array data)
		{
			if (m_BinaryTransferEndDelegate != null)
			{
				m_BinaryTransferEndDelegate(transferId, ref data);
				return;
			}
		}
		public void BinaryTransferError(string transferId, string description)
		{
			if (m_BinaryTransferErrorDelegate != null)
			{
				m_BinaryTransferErrorDelegate(transferId, description);
				return;
			}
		}
		/// <summary>
		/// Internal, so only code in this assembly creates sinks. Every field is set to null or 0
		/// explicitly, so a new sink forwards nothing until its delegate fields are assigned.
		/// </summary>
		internal _IAccessEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_ResultDelegate = null;
			this.m_CallStatusChangedDelegate = null;
			this.m_CommandDelegate = null;
			this.m_UserStatusChangedDelegate = null;
			this.m_MuteChangedDelegate = null;
			this.m_ConnectionStatusChangedDelegate = null;
			this.m_MessageReceivedDelegate = null;
			this.m_MessageSentDelegate = null;
			this.m_APIStatusChangedDelegate = null;
			this.m_CallHistoryChangedDelegate = null;
			this.m_IMHistoryChangedDelegate = null;
			this.m_ErrorDelegate = null;
			this.m_OnlineStatusChangedDelegate = null;
			this.m_ChatMessageReceivedDelegate = null;
			this.m_ChatMessageSentDelegate = null;
			this.m_IncomingDTMFDelegate = null;
			this.m_AppConnectingDelegate = null;
			this.m_AppStreamOpenedDelegate = null;
			this.m_AppDataReceivedDelegate = null;
			this.m_AppDatagramReceivedDelegate = null;
			this.m_AppStreamClosedDelegate = null;
			this.m_ContactFocusedDelegate = null;
			this.m_BinaryTransferStartDelegate = null;
			this.m_BinaryTransferDataDelegate = null;
			this.m_BinaryTransferEndDelegate = null;
			this.m_BinaryTransferErrorDelegate = null;
		}
	}
}
