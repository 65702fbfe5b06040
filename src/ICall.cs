/*
 * Declares the dual COM interface for a call with three methods: reading one participant's
 * details, joining a conference by call ID, and sending DTMF codes as a string. The Call coclass
 * interface lets "new Call()" create a CallClass, and IAccess returns this same type.
 */
namespace SKYPEAPILib {
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("A2D80C56-C398-4AAD-BE4C-F956B2E8EECD")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ICall {
        /// <summary>
        /// Number is the only input. The handle, call type, progress and display name all come back
        /// through out parameters, with the two strings marshaled from BSTRs, so a caller must
        /// declare four variables to receive them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        void GetParticipantInformation([System.Runtime.InteropServices.In] int Number, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Handle, out SkypeCallType Type, out SkypeCallProgress Status, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string DisplayName);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        void JoinConference([System.Runtime.InteropServices.In] int CallID);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(18)]
        void SendDTMF([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Codes);
    }
    /// <summary>
    /// Shares ICall's Guid, so the Call values returned by IAccess expose these members.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("A2D80C56-C398-4AAD-BE4C-F956B2E8EECD")]
    [System.Runtime.InteropServices.CoClass(typeof(CallClass))]
    public interface Call : ICall {
    }
}
