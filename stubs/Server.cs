// Stand-in for the messaging client's COM server, which can't run here. Start registers Create with
// the native CoCreateInstance (ole32.c); from then on "new Access()" and the other creatable classes
// are served by the classes in this folder.
namespace StandIn
{
    using System;
    using System.Runtime.InteropServices;
    using SKYPEAPILib;

    public static class Server
    {
        const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);

        delegate int Factory(ref Guid clsid, out IntPtr unknown);

        static readonly Factory factory = Create;

        [DllImport("ole32.dll")]
        static extern void StandInRegister(Factory factory);

        [DllImport("ole32.dll")]
        internal static extern IntPtr StandInConnectionPoint(ref Guid iid);

        [DllImport("ole32.dll")]
        internal static extern int StandInSinks(IntPtr connectionPoint, IntPtr[] sinks, int max);

        /// <summary>
        /// The client of the last "new Access()"; new CallClass, ProfileClass and UIClass objects work on it.
        /// </summary>
        public static Client Client { get; private set; }

        static Client Current
        {
            get { return Client ?? (Client = new Client()); }
        }

        public static void Start()
        {
            StandInRegister(factory);
        }

        static int Create(ref Guid clsid, out IntPtr unknown)
        {
            object created = null;
            if (clsid == typeof(AccessClass).GUID)
                created = Client = new Client();
            else if (clsid == typeof(ConversionClass).GUID)
                created = new ClientConversion();
            else if (clsid == typeof(CallClass).GUID)
                created = new ClientCall(Current, 0, new string[0]);
            else if (clsid == typeof(ProfileClass).GUID)
                created = new ClientProfile(Current);
            else if (clsid == typeof(UIClass).GUID)
                created = new ClientUI(Current);
            unknown = created == null ? IntPtr.Zero : Marshal.GetIUnknownForObject(created);
            return created == null ? REGDB_E_CLASSNOTREG : 0;
        }
    }
}
