// The example: a program that drives the messaging client through Interop.SKYPEAPILib, as a user's
// program does, with the stand-in from stubs/ playing the client. Usage: Example.exe <contact handle>
namespace Example
{
    using System;
    using SKYPEAPILib;
    using StandIn;

    static class Program
    {
        /// <summary>
        /// Returns 2 when the argument count is wrong and 0 after a full run. The handlers go on
        /// before Connect so that the status events Connect raises reach them. They come off only
        /// after SendMessageA, so its MessageSent event is printed too.
        /// </summary>
        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: Example.exe <contact handle>");
                return 2;
            }
            Server.Start();
            Access access = new Access();
            var events = ComEvents.Provider<_IAccessEvents_Event>(access);
            events.ConnectionStatusChanged += OnConnectionStatusChanged;
            events.Command += OnCommand;
            events.Result += OnResult;
            events.CallStatusChanged += OnCallStatusChanged;
            events.MessageSent += OnMessageSent;

            access.Connect();
            access.SendCommand("PING");
            Call call = access.PlaceCall(args[0]);
            string handle, displayName;
            SkypeCallType type;
            SkypeCallProgress status;
            call.GetParticipantInformation(0, out handle, out type, out status, out displayName);
            Conversion conversion = new Conversion();
            Console.WriteLine("Participant: {0} ({1}), {2}, {3}", handle, displayName,
                conversion.SkypeCallTypeAsText(type), conversion.SkypeCallProgressAsText(status));
            // This list holds every kept call, so the call placed above shows up here again with
            // its current progress.
            foreach (Call listed in access.GetCallList())
            {
                listed.GetParticipantInformation(0, out handle, out type, out status, out displayName);
                Console.WriteLine("Call list: {0}, {1}", handle, conversion.SkypeCallProgressAsText(status));
            }
            access.SendMessageA(args[0], "Hello");

            // The handlers come off one by one before the event object is disposed, mirroring the
            // order in which they were added.
            events.ConnectionStatusChanged -= OnConnectionStatusChanged;
            events.Command -= OnCommand;
            events.Result -= OnResult;
            events.CallStatusChanged -= OnCallStatusChanged;
            events.MessageSent -= OnMessageSent;
            ((IDisposable)events).Dispose();
            return 0;
        }

        static void OnConnectionStatusChanged(SkypeConnectionStatus status)
        {
            Console.WriteLine("Event ConnectionStatusChanged: " + status);
        }

        static void OnCommand(string command)
        {
            Console.WriteLine("Event Command: " + command);
        }

        static void OnResult(string result)
        {
            Console.WriteLine("Event Result: " + result);
        }

        static void OnCallStatusChanged(Call call, SkypeCallProgress status)
        {
            Console.WriteLine("Event CallStatusChanged: " + status);
        }

        static void OnMessageSent(Message message)
        {
            Console.WriteLine("Event MessageSent");
        }
    }
}
