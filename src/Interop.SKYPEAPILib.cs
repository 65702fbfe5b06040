/*
 * Declares the managed COM interop surface for the client's automation type library. It holds one
 * enum, coclass wrappers whose extern methods have no managed body and are sent to the COM object
 * by DispId, one delegate type per event, the IDispatch source interface the COM object calls back
 * on, and the managed event interface built on those delegates. Events flow from the COM object,
 * which invokes an _IAccessEvents method by DispId on a sink, to the delegate whose parameter list
 * copies that method. The sink then hands those arguments on unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SKYPEAPILib
{
    /// <summary>
    /// The integer values are what cross the COM boundary, so renumbering a member changes what the
    /// COM side sees. The Guid ties the enum to its type-library entry.
    /// </summary>
    [Guid("4F30A4D1-49A9-4962-857A-223306E695A4")]
    public enum SkypeVoiceMailType
    {
        /// <summary>
        /// The only negative value, kept apart from the 0 to 3 range of the real kinds. Code that
        /// casts raw integers to this enum should expect -1 as well.
        /// </summary>
        vmTypeUnknown = -1,
        vmTypeIncoming = 0,
        vmTypeDefaultGreeting = 1,
        vmTypeCustomGreeting = 2,
        vmTypeOutgoing = 3,
    }

    /// <summary>
    /// ComImport with this Guid makes the runtime treat the class as a COM coclass, so creating it
    /// instantiates the COM object rather than running managed code. ClassInterfaceType.None
    /// exposes no class interface of its own, and callers reach the members through IUI or UI.
    /// </summary>
    [ComImport]
    [Guid("BB3784C3-E63E-40DD-8888-F1DB02CA3046")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class UIClass : IUI, UI
    {
        /// <summary>
        /// InternalCall together with extern means the runtime supplies the call path into the COM
        /// object. The DispId, not the method name, picks the member, so the numbers 1 to 13 must
        /// match the type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void OpenProfile();

        /// <summary>
        /// UserName is marshaled in-only as a BSTR, so any change the COM side makes to the string
        /// is not copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void OpenUserInfo(
            [In, MarshalAs(UnmanagedType.BStr)]
            string UserName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void OpenConference();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void OpenSearch();

        /// <summary>
        /// The SkypeOptionsPage value crosses as its underlying integer, so the COM side sees the
        /// enum member's number rather than its name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void OpenOptions(
            [In]
            SkypeOptionsPage Page);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void OpenCallHistory();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void OpenContacts();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void OpenDialpad();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void OpenSendContacts();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void OpenBlockedUsers();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void OpenImportContacts();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void OpenGettingStarted();

        /// <summary>
        /// Same BSTR marshaling as OpenUserInfo; the different order of the In and MarshalAs
        /// attributes has no effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void OpenAuthorization(
            [MarshalAs(UnmanagedType.BStr), In]
            string UserName);
    }

    /// <summary>
    /// Implementing IEnumerable lets managed code walk the COM collection with foreach through the
    /// GetEnumerator below.
    /// </summary>
    [ComImport]
    [Guid("62DF4DB0-A8D4-4ED7-9326-1D5899288DD7")]
    [ClassInterface(ClassInterfaceType.None)]
    public class UserCollectionClass : System.Collections.IEnumerable, IUserCollection, UserCollection
    {
        /// <summary>
        /// DispId -4 is the standard COM new-enumerator member. The COM side returns an
        /// IEnumVARIANT, which the .NET EnumeratorToEnumVariantMarshaler wraps as an IEnumerator,
        /// so each MoveNext goes back through COM. FRestricted hides the member from type-library
        /// browsers without changing the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }

    [ComImport]
    [Guid("97EB856C-9433-4908-B048-E4B7C8750E76")]
    [ClassInterface(ClassInterfaceType.None)]
    public class VoiceMailClass : IVoiceMail, VoiceMail
    {
        /// <summary>
        /// Sent to the COM object as DispId 11; the number must match the type library's entry for
        /// this member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void OpenAndPlay();
    }

    /// <summary>
    /// Uses the same enumeration pattern as UserCollectionClass: foreach gets a marshaled
    /// IEnumerator over the COM IEnumVARIANT returned for DispId -4.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A90E98B5-A443-42B7-A0DE-63EBAAA61BBD")]
    public class VoiceMailCollectionClass : System.Collections.IEnumerable, IVoiceMailCollection, VoiceMailCollection
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Each of these delegates copies the parameter list and marshaling of the _IAccessEvents
    /// method with the matching name, so a sink can forward its arguments unchanged.
    /// ComVisible(false) keeps the delegates out of the COM view of the assembly.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAccessEvents_APIStatusChangedEventHandler([In] SkypeAPIAttachmentStatus Status);

    [ComVisible(false)]
    public delegate void _IAccessEvents_AppConnectingEventHandler([In, MarshalAs(UnmanagedType.Interface)] App2App Application, [In, MarshalAs(UnmanagedType.Interface)] UserCollection Users);

    [ComVisible(false)]
    public delegate void _IAccessEvents_AppDatagramReceivedEventHandler([In, MarshalAs(UnmanagedType.Interface)] App2AppStream Stream, [In, MarshalAs(UnmanagedType.BStr)] string Data);

    [ComVisible(false)]
    public delegate void _IAccessEvents_AppDataReceivedEventHandler([In, MarshalAs(UnmanagedType.Interface)] App2AppStream Stream, [In, MarshalAs(UnmanagedType.BStr)] string Data);

    [ComVisible(false)]
    public delegate void _IAccessEvents_AppStreamClosedEventHandler([In, MarshalAs(UnmanagedType.Interface)] App2App Application, [In, MarshalAs(UnmanagedType.Interface)] App2AppStream Stream);

    [ComVisible(false)]
    public delegate void _IAccessEvents_AppStreamOpenedEventHandler([In, MarshalAs(UnmanagedType.Interface)] App2App Application, [In, MarshalAs(UnmanagedType.Interface)] App2AppStream Stream);

    /// <summary>
    /// Both counts are 32-bit ints, so any value above int.MaxValue cannot be carried through this
    /// signature.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAccessEvents_BinaryTransferDataEventHandler([In, MarshalAs(UnmanagedType.BStr)] string TransferID, [In] int BytesTransferred, [In] int BytesTotal);

    /// <summary>
    /// Data is passed by reference, so a handler that assigns a new array to it changes the
    /// variable the caller passed in.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAccessEvents_BinaryTransferEndEventHandler([In, MarshalAs(UnmanagedType.BStr)] string TransferID, [In] ref Array Data);

    [ComVisible(false)]
    public delegate void _IAccessEvents_BinaryTransferErrorEventHandler([In, MarshalAs(UnmanagedType.BStr)] string TransferID, [In, MarshalAs(UnmanagedType.BStr)] string Description);

    [ComVisible(false)]
    public delegate void _IAccessEvents_BinaryTransferStartEventHandler([In, MarshalAs(UnmanagedType.BStr)] string TransferID, [In] int BytesTotal);

    [ComVisible(false)]
    public delegate void _IAccessEvents_CallHistoryChangedEventHandler();

    /// <summary>
    /// ChangedCall comes as a COM interface reference, together with the progress value the call
    /// moved to.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAccessEvents_CallStatusChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] Call ChangedCall, [In] SkypeCallProgress Status);

    [ComVisible(false)]
    public delegate void _IAccessEvents_ChatMessageReceivedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ChatMessage SkypeChatMessage);

    [ComVisible(false)]
    public delegate void _IAccessEvents_ChatMessageSentEventHandler([In, MarshalAs(UnmanagedType.Interface)] ChatMessage SkypeChatMessage);

    [ComVisible(false)]
    public delegate void _IAccessEvents_CommandEventHandler([In, MarshalAs(UnmanagedType.BStr)] string SkypeCommand);

    [ComVisible(false)]
    public delegate void _IAccessEvents_ConnectionStatusChangedEventHandler([In] SkypeConnectionStatus Status);

    [ComVisible(false)]
    public delegate void _IAccessEvents_ContactFocusedEventHandler([In, MarshalAs(UnmanagedType.Interface)] User Contact);

    /// <summary>
    /// Number is a plain int with no enum attached, so handlers must read its meaning from
    /// Description or compare it against known numbers themselves.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAccessEvents_ErrorEventHandler([In] int Number, [In, MarshalAs(UnmanagedType.BStr)] string Description);

    [ComVisible(false)]
    public delegate void _IAccessEvents_IMHistoryChangedEventHandler();

    /// <summary>
    /// The DTMF tones arrive as a BSTR, so a handler gets the digits as text tied to the connected
    /// call.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAccessEvents_IncomingDTMFEventHandler([In, MarshalAs(UnmanagedType.Interface)] Call ConnectedCall, [In, MarshalAs(UnmanagedType.BStr)] string DTMF);

    [ComVisible(false)]
    public delegate void _IAccessEvents_MessageReceivedEventHandler([In, MarshalAs(UnmanagedType.Interface)] Message SkypeMessage);

    [ComVisible(false)]
    public delegate void _IAccessEvents_MessageSentEventHandler([In, MarshalAs(UnmanagedType.Interface)] Message SkypeMessage);

    [ComVisible(false)]
    public delegate void _IAccessEvents_MuteChangedEventHandler([In] bool Mute);

    [ComVisible(false)]
    public delegate void _IAccessEvents_OnlineStatusChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] User SkypeUser, [In] SkypeOnlineStatus Status);

    [ComVisible(false)]
    public delegate void _IAccessEvents_ResultEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Description);

    [ComVisible(false)]
    public delegate void _IAccessEvents_UserStatusChangedEventHandler([In] SkypeOnlineStatus Status);

    /// <summary>
    /// The COM object calls these methods late-bound through IDispatch, so only the DispIds 1 to 26
    /// and the parameter marshaling matter to it. Any managed implementation, such as the sink,
    /// must keep both unchanged for arguments to arrive in the right slots.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("A16E4F51-4143-4DB4-8D7C-C7B55A716D5A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IAccessEvents
    {
        /// <summary>
        /// Result and Command carry raw text from the client, so handlers must parse the string
        /// themselves.
        /// </summary>
        [DispId(1)]
        void Result([In, MarshalAs(UnmanagedType.BStr)] string Description);

        [DispId(2)]
        void CallStatusChanged([In, MarshalAs(UnmanagedType.Interface)] Call ChangedCall, [In] SkypeCallProgress Status);

        [DispId(3)]
        void Command([In, MarshalAs(UnmanagedType.BStr)] string SkypeCommand);

        [DispId(4)]
        void UserStatusChanged([In] SkypeOnlineStatus Status);

        [DispId(5)]
        void MuteChanged([In] bool Mute);

        [DispId(6)]
        void ConnectionStatusChanged([In] SkypeConnectionStatus Status);

        [DispId(7)]
        void MessageReceived([In, MarshalAs(UnmanagedType.Interface)] Message SkypeMessage);

        [DispId(8)]
        void MessageSent([In, MarshalAs(UnmanagedType.Interface)] Message SkypeMessage);

        [DispId(9)]
        void APIStatusChanged([In] SkypeAPIAttachmentStatus Status);

        [DispId(10)]
        void CallHistoryChanged();

        [DispId(11)]
        void IMHistoryChanged();

        [DispId(12)]
        void Error([In] int Number, [In, MarshalAs(UnmanagedType.BStr)] string Description);

        [DispId(13)]
        void OnlineStatusChanged([In, MarshalAs(UnmanagedType.Interface)] User SkypeUser, [In] SkypeOnlineStatus Status);

        [DispId(14)]
        void ChatMessageReceived([In, MarshalAs(UnmanagedType.Interface)] ChatMessage SkypeChatMessage);

        [DispId(15)]
        void ChatMessageSent([In, MarshalAs(UnmanagedType.Interface)] ChatMessage SkypeChatMessage);

        [DispId(16)]
        void IncomingDTMF([In, MarshalAs(UnmanagedType.Interface)] Call ConnectedCall, [In, MarshalAs(UnmanagedType.BStr)] string DTMF);

        /// <summary>
        /// Users comes as the UserCollection interface, so a handler can enumerate the connecting
        /// users through the collection's enumerator.
        /// </summary>
        [DispId(17)]
        void AppConnecting([In, MarshalAs(UnmanagedType.Interface)] App2App Application, [In, MarshalAs(UnmanagedType.Interface)] UserCollection Users);

        [DispId(18)]
        void AppStreamOpened([In, MarshalAs(UnmanagedType.Interface)] App2App Application, [In, MarshalAs(UnmanagedType.Interface)] App2AppStream Stream);

        [DispId(19)]
        void AppDataReceived([In, MarshalAs(UnmanagedType.Interface)] App2AppStream Stream, [In, MarshalAs(UnmanagedType.BStr)] string Data);

        [DispId(20)]
        void AppDatagramReceived([In, MarshalAs(UnmanagedType.Interface)] App2AppStream Stream, [In, MarshalAs(UnmanagedType.BStr)] string Data);

        [DispId(21)]
        void AppStreamClosed([In, MarshalAs(UnmanagedType.Interface)] App2App Application, [In, MarshalAs(UnmanagedType.Interface)] App2AppStream Stream);

        [DispId(22)]
        void ContactFocused([In, MarshalAs(UnmanagedType.Interface)] User Contact);

        /// <summary>
        /// BinaryTransferStart, BinaryTransferData, BinaryTransferEnd and BinaryTransferError all
        /// carry the same TransferID, the only value that ties a transfer's notifications together.
        /// </summary>
        [DispId(23)]
        void BinaryTransferStart([In, MarshalAs(UnmanagedType.BStr)] string TransferID, [In] int BytesTotal);

        [DispId(24)]
        void BinaryTransferData([In, MarshalAs(UnmanagedType.BStr)] string TransferID, [In] int BytesTransferred, [In] int BytesTotal);

        /// <summary>
        /// ref Array matches the delegate's by-reference SAFEARRAY parameter, so the array variable
        /// is shared between caller and handler.
        /// </summary>
        [DispId(25)]
        void BinaryTransferEnd([In, MarshalAs(UnmanagedType.BStr)] string TransferID, [In] ref Array Data);

        [DispId(26)]
        void BinaryTransferError([In, MarshalAs(UnmanagedType.BStr)] string TransferID, [In, MarshalAs(UnmanagedType.BStr)] string Description);
    }

    /// <summary>
    /// The .NET events of the _IAccessEvents source interface. ComEventInterface names the provider
    /// that the runtime creates with the COM object, and a subscription on an AccessClass goes to
    /// that provider's add_ and remove_ methods.
    /// </summary>
    [ComEventInterface(typeof(_IAccessEvents), typeof(_IAccessEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IAccessEvents_Event
    {
        /// <summary>
        /// Each event carries the name of an _IAccessEvents method and uses the delegate whose
        /// parameters copy it. Keeping the names and delegate types matched is what lets the event
        /// provider link the two.
        /// </summary>
        event _IAccessEvents_ResultEventHandler Result;
        event _IAccessEvents_CallStatusChangedEventHandler CallStatusChanged;
        event _IAccessEvents_CommandEventHandler Command;
        event _IAccessEvents_UserStatusChangedEventHandler UserStatusChanged;
        event _IAccessEvents_MuteChangedEventHandler MuteChanged;
        event _IAccessEvents_ConnectionStatusChangedEventHandler ConnectionStatusChanged;
        event _IAccessEvents_MessageReceivedEventHandler MessageReceived;
        event _IAccessEvents_MessageSentEventHandler MessageSent;
        event _IAccessEvents_APIStatusChangedEventHandler APIStatusChanged;
        event _IAccessEvents_CallHistoryChangedEventHandler CallHistoryChanged;
        event _IAccessEvents_IMHistoryChangedEventHandler IMHistoryChanged;
        event _IAccessEvents_ErrorEventHandler Error;
        event _IAccessEvents_OnlineStatusChangedEventHandler OnlineStatusChanged;
        event _IAccessEvents_ChatMessageReceivedEventHandler ChatMessageReceived;
        event _IAccessEvents_ChatMessageSentEventHandler ChatMessageSent;
        event _IAccessEvents_IncomingDTMFEventHandler IncomingDTMF;
        event _IAccessEvents_AppConnectingEventHandler AppConnecting;
        event _IAccessEvents_AppStreamOpenedEventHandler AppStreamOpened;
        event _IAccessEvents_AppDataReceivedEventHandler AppDataReceived;
        event _IAccessEvents_AppDatagramReceivedEventHandler AppDatagramReceived;
        event _IAccessEvents_AppStreamClosedEventHandler AppStreamClosed;
        event _IAccessEvents_ContactFocusedEventHandler ContactFocused;
        event _IAccessEvents_BinaryTransferStartEventHandler BinaryTransferStart;
        event _IAccessEvents_BinaryTransferDataEventHandler BinaryTransferData;
        event _IAccessEvents_BinaryTransferEndEventHandler BinaryTransferEnd;
        event _IAccessEvents_BinaryTransferErrorEventHandler BinaryTransferError;
    }
}
