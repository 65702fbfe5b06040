/*
 * Declares an enumerable COM collection of calls and its coclass interface, so the CallCollection
 * values returned by IAccess can be walked with foreach.
 */
namespace SKYPEAPILib {
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("CF3EF906-D8CC-4554-8BA8-6272EA21A96C")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ICallCollection : System.Collections.IEnumerable {
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM slot that COM clients query for an enumerator,
        /// and FRestricted hides it from browsing tools. The custom marshaler turns the component's
        /// IEnumVARIANT into a managed IEnumerator. The new keyword redeclares
        /// IEnumerable.GetEnumerator, so foreach goes through this member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        new System.Collections.IEnumerator GetEnumerator();
    }
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("CF3EF906-D8CC-4554-8BA8-6272EA21A96C")]
    [System.Runtime.InteropServices.CoClass(typeof(CallCollectionClass))]
    public interface CallCollection : ICallCollection {
    }
}
