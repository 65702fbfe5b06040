/*
 * Exposes a creatable COM class whose methods each take one enumeration value and return the text
 * the COM component produces for it. No conversion happens in managed code. Every method is extern
 * with InternalCall, so the runtime forwards the call to the COM object created for this class,
 * and the returned BSTR is copied into a managed string. The class has no fields and keeps no
 * managed state, so its methods can be called in any order and each call stands alone. Dispatch
 * IDs run from 1 to 18 in declaration order.
 */
namespace SKYPEAPILib {
    /// <summary>
    /// ComImport with this Guid makes "new ConversionClass()" ask COM for an object of this class
    /// ID instead of building a managed object, and FCanCreate marks the class as one that clients
    /// may create. ClassInterfaceType.None means no class interface is exposed for it, so callers
    /// reach these methods through the interfaces it implements.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("286E51B7-1E50-4B7A-B29C-77E1630CA583")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class ConversionClass : IConversion, Conversion {
        /// <summary>
        /// Progress travels by value as its enum's underlying integer, so a value with no named
        /// member is still passed through unchanged. DispId 1 is the number a late-bound caller
        /// passes to IDispatch::Invoke, and changing it would send those calls to a different
        /// member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SkypeCallProgressAsText([System.Runtime.InteropServices.In] SkypeCallProgress Progress);

        /// <summary>
        /// Follows the same pattern as the method above with DispId 2: the SkypeCallType value goes
        /// in by value and the returned BSTR arrives as a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SkypeCallTypeAsText([System.Runtime.InteropServices.In] SkypeCallType CallType);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SkypeMessageStatusAsText([System.Runtime.InteropServices.In] SkypeMessageStatus Status);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SkypeMessageTypeAsText([System.Runtime.InteropServices.In] SkypeMessageType Type);

        /// <summary>
        /// As with its siblings, the result is only what the COM component returns for Sex, because
        /// the managed side supplies no default or fallback text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SkypeUserSexAsText([System.Runtime.InteropServices.In] SkypeUserSex Sex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SkypeBuddyStatusAsText([System.Runtime.InteropServices.In] SkypeBuddyStatus Status);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SkypeOnlineStatusAsText([System.Runtime.InteropServices.In] SkypeOnlineStatus Status);

        /// <summary>
        /// Dispatch IDs here follow declaration order from 1 through 18. Inserting a method without
        /// keeping these numbers would break late-bound callers that depend on them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SkypeConnectionStatusAsText([System.Runtime.InteropServices.In] SkypeConnectionStatus Status);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SkypeAPIAttachmentStatusAsText([System.Runtime.InteropServices.In] SkypeAPIAttachmentStatus Status);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SkypeChatStatusAsText([System.Runtime.InteropServices.In] SkypeChatStatus ChatStatus);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SkypeChatMessageStatusAsText([System.Runtime.InteropServices.In] SkypeChatMessageStatus Status);

        /// <summary>
        /// Reason is a SkypeChatMessageLeftReason value. Like every parameter in this class it is
        /// marked In, so nothing is copied back to the caller after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SkypeChatMessageLeftReasonAsText([System.Runtime.InteropServices.In] SkypeChatMessageLeftReason Reason);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SkypeCurrencyTypeAsText([System.Runtime.InteropServices.In] SkypeCurrencyType Currency);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SkypeChatMessageTypeAsText([System.Runtime.InteropServices.In] SkypeChatMessageType MessageType);

        /// <summary>
        /// Unlike the call and message conversions above, these next three take voice mail enums,
        /// with DispIds 15, 16 and 17 in order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SkypeVoiceMailTypeAsText([System.Runtime.InteropServices.In] SkypeVoiceMailType VoiceMailType);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(16)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SkypeVoiceMailStatusAsText([System.Runtime.InteropServices.In] SkypeVoiceMailStatus VoiceMailStatus);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(17)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SkypeVoiceMailFailureAsText([System.Runtime.InteropServices.In] SkypeVoiceMailFailure FailureReason);

        /// <summary>
        /// This is the last conversion, DispId 18: the SkypeNoAnswerAction value goes in and the
        /// component's text for it comes back as a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(18)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SkypeNoAnswerActionAsText([System.Runtime.InteropServices.In] SkypeNoAnswerAction Action);
    }
}
