/*
 * Declares a dual COM interface with three methods: two take no arguments, and one takes a user
 * handle as a BSTR. It also declares a coclass interface that lets "new App2App()" create an
 * App2AppClass. IAccess.OpenApplication returns this type, so callers usually obtain it there
 * rather than creating it.
 */
namespace SKYPEAPILib {
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("341BD9D3-F467-4D91-8CF0-C2DAD34D9C5F")]
    public interface IApp2App {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void CreateApplication();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void DeleteApplication();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void InitiateConnection([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserHandle);
    }
    /// <summary>
    /// Carries the same Guid as IApp2App, so casting between the two reaches the same COM
    /// interface. The CoClass attribute is what allows new to be used on this interface type.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("341BD9D3-F467-4D91-8CF0-C2DAD34D9C5F")]
    [System.Runtime.InteropServices.CoClass(typeof(App2AppClass))]
    public interface App2App : IApp2App {
    }
}
