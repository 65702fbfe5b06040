namespace SKYPEAPILib.Tests
{
    using System.Collections.Generic;
    using StandIn;
    using Xunit;

    public class AttachTests
    {
        [Fact]
        public void ConnectAttaches()
        {
            Server.Start();
            Access access = new Access();
            var events = ComEvents.Provider<_IAccessEvents_Event>(access);
            var seen = new List<object>();
            events.APIStatusChanged += s => seen.Add(s);
            events.ConnectionStatusChanged += s => seen.Add(s);
            access.Connect();
            Assert.Equal(new object[] { SkypeAPIAttachmentStatus.apiAttachSuccess, SkypeConnectionStatus.conOnline }, seen);
        }
    }
}
