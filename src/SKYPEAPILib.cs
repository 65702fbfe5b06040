/*
 * Declares the managed view of a COM automation type library: dual interfaces whose methods carry
 * DispIds, coclass interfaces that tie each interface to a class that `new` can create, and
 * enumerations passed to and from those methods as 32-bit integers. A caller creates or receives
 * an object, and each call then runs through the runtime's COM interop layer. That layer converts
 * strings to and from BSTRs and turns a failed HRESULT into a COMException. Collection interfaces
 * expose the COM enumerator under DispId -4, and a custom marshaler wraps it as an IEnumerator, so
 * foreach works on them. The Conversion interface turns values of the enumerations into display
 * text.
 */
namespace SKYPEAPILib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The interface is dual and declared with ComImport, so the runtime calls its methods through
    /// vtable slots taken in declaration order. Reordering, inserting or removing a member here
    /// shifts every later call onto the wrong slot. The DispIds only matter to late-bound callers.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("C58CF2D0-DAA3-4F2E-BC77-0B7CFC282F7B")]
    public interface IChat
    {
        /// <summary>
        /// The message is converted to a BSTR for the call and released by the marshaler
        /// afterwards. The method returns nothing, so a failure reported by the server can only
        /// arrive as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void SendMessageA([In, MarshalAs(UnmanagedType.BStr)] string Message);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void Leave();
        /// <summary>
        /// UserHandles is passed by reference. After the call, the caller's variable may refer to
        /// whatever array the server hands back rather than the one passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void AddMembers([In] ref Array UserHandles);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        void LaunchChatWindow();
        /// <summary>
        /// Returns the coclass interface type, so the result can be walked with foreach through
        /// IChatMessageCollection.GetEnumerator. Interface marshaling means the caller receives a
        /// runtime-callable wrapper around the server's object.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ChatMessageCollection GetChatMessageList();
        /// <summary>
        /// Same return path as GetChatMessageList. The collection interface declares no indexer or
        /// count, so its items are reached only by enumerating it.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ChatMessageCollection GetRecentChatMessageList();
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("168256F3-042E-4F61-86E2-F5BEA71AF8B2"), ComImport]
    public interface IChatCollection : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM member. The custom marshaler turns the
        /// IEnumVARIANT the server returns into an IEnumerator, and `new` hides the inherited
        /// IEnumerable.GetEnumerator so foreach binds to this marshaled version. The marshaler is
        /// found by its assembly-qualified name, so enumeration fails at run time if that assembly
        /// cannot be loaded.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("ABD0F424-5505-49D3-96C0-9EC9B144459E"), ComImport]
    public interface IChatMessageCollection : IEnumerable
    {
        /// <summary>
        /// Same enumerator pattern as IChatCollection. FRestricted only marks the member as hidden
        /// from type-library browsers and scripting; .NET callers still reach it through foreach.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Each method takes one enumeration value, sends it as its integer, and gets back a BSTR that
    /// the marshaler turns into a string. For example,
    /// SkypeCallTypeAsText(SkypeCallType.ctypOutgoingP2P) sends 3. The DispIds run 1 to 18 in
    /// declaration order, alongside the vtable order the runtime relies on.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("487BBD6A-AB94-4238-8160-66AECEF8C2FD")]
    public interface IConversion
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SkypeCallProgressAsText([In] SkypeCallProgress Progress);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SkypeCallTypeAsText([In] SkypeCallType CallType);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SkypeMessageStatusAsText([In] SkypeMessageStatus Status);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SkypeMessageTypeAsText([In] SkypeMessageType Type);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SkypeUserSexAsText([In] SkypeUserSex Sex);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SkypeBuddyStatusAsText([In] SkypeBuddyStatus Status);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SkypeOnlineStatusAsText([In] SkypeOnlineStatus Status);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SkypeConnectionStatusAsText([In] SkypeConnectionStatus Status);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SkypeAPIAttachmentStatusAsText([In] SkypeAPIAttachmentStatus Status);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SkypeChatStatusAsText([In] SkypeChatStatus ChatStatus);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SkypeChatMessageStatusAsText([In] SkypeChatMessageStatus Status);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SkypeChatMessageLeftReasonAsText([In] SkypeChatMessageLeftReason Reason);
        /// <summary>
        /// SkypeCurrencyType has only two members, so the only named inputs are -1 and 0.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SkypeCurrencyTypeAsText([In] SkypeCurrencyType Currency);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SkypeChatMessageTypeAsText([In] SkypeChatMessageType MessageType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SkypeVoiceMailTypeAsText([In] SkypeVoiceMailType VoiceMailType);
        [DispId(16), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SkypeVoiceMailStatusAsText([In] SkypeVoiceMailStatus VoiceMailStatus);
        [DispId(17), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SkypeVoiceMailFailureAsText([In] SkypeVoiceMailFailure FailureReason);
        [DispId(18), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SkypeNoAnswerActionAsText([In] SkypeNoAnswerAction Action);
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("063F3E2D-6C4D-4499-95AF-E1142A87EF27"), ComImport]
    public interface IMessageCollection : IEnumerable
    {
        /// <summary>
        /// Enumerating a MessageCollection goes through this member. Each element arrives typed as
        /// object, and the caller must cast it to the interface it expects.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// The get_ and set_ pair share DispId 20 and carry SpecialName, which together describe one
    /// indexed property keyed by SkypeRingtone. Here they are declared as plain methods, so callers
    /// invoke the accessors directly.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("F1F53B04-C32B-4426-82E3-5BD6511FDC54")]
    public interface IProfile
    {
        /// <summary>
        /// The tone is sent as its integer value, for example rngBusy as 1103, and the returned
        /// BSTR becomes a string.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_RingtoneFileName([In] SkypeRingtone Tone);
        /// <summary>
        /// Writes the file name for one tone. The key comes first and the new value second, the
        /// argument order of an indexed property-put.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20), SpecialName]
        void set_RingtoneFileName([In] SkypeRingtone Tone, [In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Only a setter is declared for DispId 21, so the avatar file name can be written
        /// through this interface but not read back.
        /// </summary>
        [DispId(21), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_AvatarFileName([In] int index, [In, MarshalAs(UnmanagedType.BStr)] string FileName);
    }

    /// <summary>
    /// Each method asks the server to open a window or page and returns nothing. With no result to
    /// inspect, the only sign of failure is a COMException raised from a failed HRESULT.
    /// </summary>
    [Guid("53FBEBAA-D5BD-40DC-B325-FE0ACAE89DAC"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IUI
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OpenProfile();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void OpenUserInfo([In, MarshalAs(UnmanagedType.BStr)] string UserName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void OpenConference();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void OpenSearch();
        /// <summary>
        /// The page goes over as its integer, from 0 for pgGeneral up to 10 for pgAdvanced.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void OpenOptions([In] SkypeOptionsPage Page);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void OpenCallHistory();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void OpenContacts();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void OpenDialpad();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void OpenSendContacts();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void OpenBlockedUsers();
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void OpenImportContacts();
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        void OpenGettingStarted();
        /// <summary>
        /// Like OpenUserInfo, the only input is the user name as a BSTR.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        void OpenAuthorization([In, MarshalAs(UnmanagedType.BStr)] string UserName);
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport, Guid("94BF0713-A461-443A-955F-EC789C7E29E3")]
    public interface IUserCollection : IEnumerable
    {
        /// <summary>
        /// Enumerating a UserCollection yields items typed as object. Casting one to an interface
        /// the wrapped object does not support throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Declares a single member. Calls go through the vtable, so its position, not DispId 11,
    /// decides which server method runs for early-bound callers.
    /// </summary>
    [Guid("88E683DA-7F3A-447D-BCF4-F756AF6CF213"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IVoiceMail
    {
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void OpenAndPlay();
    }

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport, Guid("B5267FCD-CD4B-4D87-B7F5-12541600F370")]
    public interface IVoiceMailCollection : IEnumerable
    {
        /// <summary>
        /// Same DISPID_NEWENUM enumerator pattern as the other collection interfaces, with the same
        /// dependency on the custom marshaler assembly.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Coclass interfaces: each carries the Guid of the interface it extends, and CoClass names the
    /// class that "new" creates, so "new UI()" creates a UIClass.
    /// </summary>
    [ComImport, Guid("C58CF2D0-DAA3-4F2E-BC77-0B7CFC282F7B"), CoClass(typeof(ChatClass))]
    public interface Chat : IChat
    {
    }

    [ComImport, Guid("168256F3-042E-4F61-86E2-F5BEA71AF8B2"), CoClass(typeof(ChatCollectionClass))]
    public interface ChatCollection : IChatCollection
    {
    }

    [ComImport, Guid("ABD0F424-5505-49D3-96C0-9EC9B144459E"), CoClass(typeof(ChatMessageCollectionClass))]
    public interface ChatMessageCollection : IChatMessageCollection
    {
    }

    [ComImport, Guid("487BBD6A-AB94-4238-8160-66AECEF8C2FD"), CoClass(typeof(ConversionClass))]
    public interface Conversion : IConversion
    {
    }

    [ComImport, Guid("063F3E2D-6C4D-4499-95AF-E1142A87EF27"), CoClass(typeof(MessageCollectionClass))]
    public interface MessageCollection : IMessageCollection
    {
    }

    /// <summary>
    /// `new Profile()` uses the class id on ProfileClass, which differs from this Guid because one
    /// names the class and the other the interface.
    /// </summary>
    [ComImport, Guid("F1F53B04-C32B-4426-82E3-5BD6511FDC54"), CoClass(typeof(ProfileClass))]
    public interface Profile : IProfile
    {
    }

    [ComImport, Guid("53FBEBAA-D5BD-40DC-B325-FE0ACAE89DAC"), CoClass(typeof(UIClass))]
    public interface UI : IUI
    {
    }

    [ComImport, Guid("94BF0713-A461-443A-955F-EC789C7E29E3"), CoClass(typeof(UserCollectionClass))]
    public interface UserCollection : IUserCollection
    {
    }

    [ComImport, Guid("88E683DA-7F3A-447D-BCF4-F756AF6CF213"), CoClass(typeof(VoiceMailClass))]
    public interface VoiceMail : IVoiceMail
    {
    }

    [ComImport, Guid("B5267FCD-CD4B-4D87-B7F5-12541600F370"), CoClass(typeof(VoiceMailCollectionClass))]
    public interface VoiceMailCollection : IVoiceMailCollection
    {
    }

    /// <summary>
    /// Objects the client hands back from IAccess calls and in events. This library calls no member
    /// on them, so each is a dual interface with none.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("3C074637-AB15-4745-A316-1B028E5D61F5")]
    public interface ChatMessage
    {
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("A722B66B-8981-4F1E-A3D8-0520A004A465")]
    public interface Message
    {
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("DD798C7D-7AED-4638-9C00-72D31294D562")]
    public interface User
    {
    }

    /// <summary>
    /// Its Guid is the class id, distinct from the IMessageCollection interface id.
    /// ClassInterfaceType.None means no class interface is exposed, so calls go through the listed
    /// interfaces. The one extern GetEnumerator satisfies IMessageCollection, MessageCollection and
    /// IEnumerable alike.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("65736197-9BFC-4681-AE6A-DD4E3F626A8B")]
    public class MessageCollectionClass : IMessageCollection, MessageCollection, IEnumerable
    {
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }

    /// <summary>
    /// FCanCreate marks the class as creatable. Its extern virtual methods repeat IProfile's with
    /// the same DispIds and run on the COM object that this instance wraps.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, Guid("5E44580A-C478-44A9-801C-967B7276ACD3"), ClassInterface(ClassInterfaceType.None)]
    public class ProfileClass : IProfile, Profile
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_RingtoneFileName([In] SkypeRingtone Tone);
        [DispId(20), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_RingtoneFileName([In] SkypeRingtone Tone, [In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(21), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_AvatarFileName([In] int index, [In, MarshalAs(UnmanagedType.BStr)] string FileName);
    }

    /// <summary>
    /// Values are not contiguous: -1, then 0 to 3, then 0x8001 (32769). A range check of -1 to 3
    /// would reject apiAttachAPIAvail, so test with Enum.IsDefined or against named members.
    /// </summary>
    [Guid("6068B1A1-73E8-4108-9BF9-64B4232A8778")]
    public enum SkypeAPIAttachmentStatus
    {
        apiAttachUnknown = -1,
        apiAttachSuccess = 0,
        apiAttachPendingAuth = 1,
        apiAttachRefused = 2,
        apiAttachNotAvailable = 3,
        apiAttachAPIAvail = 0x8001
    }

    /// <summary>
    /// As in most enums here, -1 is the unknown member. So default(SkypeBuddyStatus) is budNever
    /// (0), not budUnknown, and a field left unset reads as a real status.
    /// </summary>
    [Guid("53C5DA22-5DA0-4125-A86D-9EC568B611D4")]
    public enum SkypeBuddyStatus
    {
        budUnknown = -1,
        budNever = 0,
        budDeleted = 1,
        budPending = 2,
        budFriend = 3
    }

    /// <summary>
    /// Runs without gaps from -1 to 20, 22 members in all, so a -1 to 20 range check accepts
    /// exactly the named values.
    /// </summary>
    [Guid("0CEA858F-F67D-4084-8362-3B1C83D1388F")]
    public enum SkypeCallProgress
    {
        prgUnknown = -1,
        prgUnplaced = 0,
        prgRouting = 1,
        prgEarlyMedia = 2,
        prgFailed = 3,
        prgRinging = 4,
        prgInProgress = 5,
        prgOnHold = 6,
        prgFinished = 7,
        prgMissed = 8,
        prgRefused = 9,
        prgBusy = 10,
        prgCancelled = 11,
        prgRemoteHold = 12,
        prgLocalHold = 13,
        prgBufferingGreeting = 14,
        prgPlayingGreeting = 15,
        prgRecordingVoiceMail = 16,
        prgUploadingVoiceMail = 17,
        prgSentVoiceMail = 18,
        prgCancelledVoiceMail = 19,
        prgFailedVoiceMail = 20
    }

    [Guid("539B77A6-A522-44E0-B02D-A3F052A521B6")]
    public enum SkypeCallType
    {
        ctypUnknown = -1,
        ctypIncomingPSTN = 0,
        ctypOutgoingPSTN = 1,
        ctypIncomingP2P = 2,
        ctypOutgoingP2P = 3
    }

    [Guid("D45456B1-D779-4BEF-979A-72E12F21C5AA")]
    public enum SkypeChatMessageLeftReason
    {
        chatMsgLeftUnknown = -1,
        chatMsgLeftUserNotFound = 0,
        chatMsgLeftUserIncapable = 1,
        chatMsgLeftAdderMustBeFriend = 2,
        chatMsgLeftAdderMustBeAuthorized = 3,
        chatMsgLeftDeclineAdd = 4,
        chatMsgLeftUnsubscribe = 5
    }

    [Guid("465F3C33-55E1-4F17-9847-BBD649930C62")]
    public enum SkypeChatMessageStatus
    {
        chatMsgUnknown = -1,
        chatMsgSending = 0,
        chatMsgSent = 1,
        chatMsgReceived = 2,
        chatMsgRead = 3
    }

    [Guid("94473DB8-2982-435B-96D8-0F31A59E989A")]
    public enum SkypeChatMessageType
    {
        chatMsgTypeUnknown = -1,
        chatMsgTypeSetTopic = 0,
        chatMsgTypeSaid = 1,
        chatMsgTypeAddedMembers = 2,
        chatMsgTypeSawMembers = 3,
        chatMsgTypeCreatedChatWith = 4,
        chatMsgTypeLeft = 5
    }

    [Guid("342AF44C-8305-4030-BA8C-7A4A25FB4DCB")]
    public enum SkypeChatStatus
    {
        chatUnknown = -1,
        chatLegacyDialog = 0,
        chatDialog = 1,
        chatMultiNeedAccept = 2,
        chatMultiSubscribed = 3
    }

    /// <summary>
    /// Has no unknown member and starts at 0, so default(SkypeClearCallHistory) is clrAllCalls. An
    /// unset value therefore selects the widest choice.
    /// </summary>
    [Guid("9ED07737-57F3-410D-9BA1-64C902EED35C")]
    public enum SkypeClearCallHistory
    {
        clrAllCalls = 0,
        clrMissedCalls = 1,
        clrIncomingCalls = 2,
        clrOutgoingCalls = 3
    }

    /// <summary>
    /// conOffline (0) and conLoggedOut (4) are separate members, so a test against conOffline alone
    /// does not match a logged-out state.
    /// </summary>
    [Guid("010A389B-250C-4286-BAAF-84D814C5C00D")]
    public enum SkypeConnectionStatus
    {
        conUnknown = -1,
        conOffline = 0,
        conConnecting = 1,
        conPausing = 2,
        conOnline = 3,
        conLoggedOut = 4
    }

    [Guid("5EE95DC3-0863-4C76-BFD3-C5CEFDBF2E1B")]
    public enum SkypeCurrencyType
    {
        currUnknown = -1,
        currEuroCents = 0
    }

    [Guid("A1B81181-89F7-464B-8CEC-F291089CBD65")]
    public enum SkypeMessageStatus
    {
        msgUnknown = -1,
        msgSending = 0,
        msgSent = 1,
        msgFailed = 2,
        msgReceived = 3,
        msgRead = 4,
        msgIgnored = 5,
        msgQueued = 6
    }

    [Guid("0924B270-2622-4903-A88A-B08A89BC0238")]
    public enum SkypeMessageType
    {
        mtypUnknown = -1,
        mtypAuthRequest = 0,
        mtypText = 1,
        mtypContacts = 2
    }

    [Guid("D55D0649-CF81-4597-80CD-577C32E3AB01")]
    public enum SkypeNoAnswerAction
    {
        noAnsUnknown = -1,
        noAnsReject = 0,
        noAnsForward = 1,
        noAnsVoicemail = 2
    }

    /// <summary>
    /// olsOffline (0) and olsLoggedOut (7) are separate members, so a test against olsOffline alone
    /// does not match olsLoggedOut.
    /// </summary>
    [Guid("EB8AC525-AF60-4A3C-8B3C-3431AEF623C4")]
    public enum SkypeOnlineStatus
    {
        olsUnknown = -1,
        olsOffline = 0,
        olsOnline = 1,
        olsAway = 2,
        olsNotAvail = 3,
        olsDoNotDisturb = 4,
        olsInvisible = 5,
        olsSkypeMe = 6,
        olsLoggedOut = 7
    }

    /// <summary>
    /// No unknown member here either, so default(SkypeOptionsPage) is pgGeneral.
    /// </summary>
    [Guid("8C00DAB6-B970-4D8B-AC22-AEB2740A84E3")]
    public enum SkypeOptionsPage
    {
        pgGeneral = 0,
        pgPrivacy = 1,
        pgNotifications = 2,
        pgSoundAlerts = 3,
        pgSoundDevices = 4,
        pgHotKeys = 5,
        pgConnection = 6,
        pgVoiceMail = 7,
        pgCallForward = 8,
        pgVideo = 9,
        pgAdvanced = 10
    }

    /// <summary>
    /// Ringtone ids come in two blocks: 1101 to 1105 and 1202 to 1205. They are not contiguous, so
    /// code must not loop from the first to the last value or use a value as an array index.
    /// </summary>
    [Guid("C1457754-142C-46CE-997D-4029F14261A7")]
    public enum SkypeRingtone
    {
        rngRingtone = 1101,
        rngRingback = 1102,
        rngBusy = 1103,
        rngDialing = 1104,
        rngConnecting = 1105,
        rngResume = 1202,
        rngHangup = 1203,
        rngIncomingMessage = 1204,
        rngOnlineAlert = 1205
    }

    [Guid("23C80C5B-EA4A-496B-AC11-4DEE62B2F5F4")]
    public enum SkypeUserSex
    {
        usexUnknown = -1,
        usexNotSpecified = 0,
        usexMale = 1,
        usexFemale = 2
    }

    /// <summary>
    /// vmFailureMisc is 0, so an unset SkypeVoiceMailFailure reads as a miscellaneous failure
    /// rather than vmFailureUnknown.
    /// </summary>
    [Guid("D3DB84EF-8787-41DC-BBD1-DEE7DB4253D7")]
    public enum SkypeVoiceMailFailure
    {
        vmFailureUnknown = -1,
        vmFailureMisc = 0,
        vmFailureConnect = 1,
        vmFailureNoPrivilege = 2,
        vmFailureNoSuchVoiceMail = 3,
        vmFailureReadError = 4,
        vmFailureWriteError = 5,
        vmFailureRecording = 6,
        vmFailurePlayback = 7
    }

    /// <summary>
    /// Contiguous from -1 to 12, 14 members, so Enum.IsDefined and a -1 to 12 range check agree.
    /// </summary>
    [Guid("D7EF5292-19D6-4149-BE13-84D33E09DCBE")]
    public enum SkypeVoiceMailStatus
    {
        vmStatusUnknown = -1,
        vmStatusDownloading = 0,
        vmStatusDownloaded = 1,
        vmStatusUnplayed = 2,
        vmStatusBuffering = 3,
        vmStatusPlaying = 4,
        vmStatusPlayed = 5,
        vmStatusBlank = 6,
        vmStatusRecording = 7,
        vmStatusRecorded = 8,
        vmStatusUploading = 9,
        vmStatusUploaded = 10,
        vmStatusDeleting = 11,
        vmStatusFailed = 12
    }
}
