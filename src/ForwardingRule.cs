/*
 * Carries one rule as two 32-bit integers followed by a BSTR string, laid out sequentially with
 * 4-byte packing to match its unmanaged form.
 */
namespace SKYPEAPILib {
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    [System.Runtime.InteropServices.Guid("6667BD7C-C401-4AA6-A2CD-7628AB1CDFC7")]
    public struct ForwardingRule {
        public int StartTime;

        public int EndTime;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public string Handle;
    }
}
