/*
 * Declares the dual COM interface for a stream, with one disconnect method and three write
 * methods. Two of the writes send text as a BSTR, and the third sends an identifier with an array.
 * A coclass interface names App2AppStreamClass. Every method returns nothing, so no write reports
 * a result through its return value.
 */
namespace SKYPEAPILib {
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("62F00365-EB1A-4CFB-BC54-1F3227407BD7")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IApp2AppStream {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void Disconnect();

        /// <summary>
        /// WriteData and WriteDatagram share one signature, a single BSTR of TextData, and differ
        /// only in DispId, 2 and 3. A late-bound caller picks between them by that number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void WriteData([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TextData);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void WriteDatagram([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TextData);

        /// <summary>
        /// ID is a BSTR, and Array is a System.Array passed by reference and marked In, the same
        /// shape IAccess uses for its lists of user handles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        void WriteBinaryData([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID, [System.Runtime.InteropServices.In] ref System.Array Array);
    }
    /// <summary>
    /// Carries the same Guid as IApp2AppStream, and its CoClass attribute makes "new
    /// App2AppStream()" create an App2AppStreamClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("62F00365-EB1A-4CFB-BC54-1F3227407BD7")]
    [System.Runtime.InteropServices.CoClass(typeof(App2AppStreamClass))]
    public interface App2AppStream : IApp2AppStream {
    }
}
