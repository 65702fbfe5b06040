/*
 * Checks how _IAccessEvents_EventProvider subscribes and unsubscribes .NET handlers. The tests add
 * and remove handlers on the provider, make the Client call methods on the _IAccessEvents sinks
 * through Raise, and compare the strings that the handlers append to seen. Reflection on the
 * provider's private m_ConnectionPoint field shows when a connection point is held. Each test
 * starts with no handlers, on the Access and provider that the base constructor created.
 */
namespace SKYPEAPILib.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using Xunit;

    /// <summary>
    /// Subscribing to the events, and the rules of _IAccessEvents_EventProvider that it rests on.
    /// </summary>
    public class EventProviderTests : ClientTest
    {
        /// <summary>
        /// One call per event of _IAccessEvents, with arbitrary arguments. The keys must equal the
        /// event names exactly, as the first test checks, so a new event needs an entry here.
        /// BinaryTransferEnd needs a local because its data is passed by ref.
        /// </summary>
        static readonly Dictionary<string, Action<_IAccessEvents>> raisers = new Dictionary<string, Action<_IAccessEvents>>
        {
            ["Result"] = s => s.Result("r"),
            ["CallStatusChanged"] = s => s.CallStatusChanged(null, SkypeCallProgress.prgRinging),
            ["Command"] = s => s.Command("c"),
            ["UserStatusChanged"] = s => s.UserStatusChanged(SkypeOnlineStatus.olsAway),
            ["MuteChanged"] = s => s.MuteChanged(true),
            ["ConnectionStatusChanged"] = s => s.ConnectionStatusChanged(SkypeConnectionStatus.conOnline),
            ["MessageReceived"] = s => s.MessageReceived(null),
            ["MessageSent"] = s => s.MessageSent(null),
            ["APIStatusChanged"] = s => s.APIStatusChanged(SkypeAPIAttachmentStatus.apiAttachSuccess),
            ["CallHistoryChanged"] = s => s.CallHistoryChanged(),
            ["IMHistoryChanged"] = s => s.IMHistoryChanged(),
            ["Error"] = s => s.Error(1, "e"),
            ["OnlineStatusChanged"] = s => s.OnlineStatusChanged(null, SkypeOnlineStatus.olsOnline),
            ["ChatMessageReceived"] = s => s.ChatMessageReceived(null),
            ["ChatMessageSent"] = s => s.ChatMessageSent(null),
            ["IncomingDTMF"] = s => s.IncomingDTMF(null, "1"),
            ["AppConnecting"] = s => s.AppConnecting(null, null),
            ["AppStreamOpened"] = s => s.AppStreamOpened(null, null),
            ["AppDataReceived"] = s => s.AppDataReceived(null, "d"),
            ["AppDatagramReceived"] = s => s.AppDatagramReceived(null, "d"),
            ["AppStreamClosed"] = s => s.AppStreamClosed(null, null),
            ["ContactFocused"] = s => s.ContactFocused(null),
            ["BinaryTransferStart"] = s => s.BinaryTransferStart("t", 1),
            ["BinaryTransferData"] = s => s.BinaryTransferData("t", 1, 1),
            ["BinaryTransferEnd"] = s => { Array data = new byte[1]; s.BinaryTransferEnd("t", ref data); },
            ["BinaryTransferError"] = s => s.BinaryTransferError("t", "e")
        };

        /// <summary>
        /// Kept in fields so that removal passes the same delegate that was added; removal compares
        /// delegates, so a fresh lambda would not match.
        /// </summary>
        readonly _IAccessEvents_ResultEventHandler onResult;
        readonly _IAccessEvents_ErrorEventHandler onError;

        public EventProviderTests()
        {
            // Assigned in the constructor because field initializers cannot refer to the instance
            // field seen.
            onResult = r => seen.Add("Result " + r);
            onError = (n, d) => seen.Add("Error " + d);
        }

        /// <summary>A handler for the event that records its name.</summary>
        Delegate Recorder(EventInfo e)
        {
            // One expression parameter per parameter of the handler type's Invoke, so the lambda
            // compiles to exactly that delegate type; the body ignores them and only adds the
            // event name.
            var parameters = e.EventHandlerType.GetMethod("Invoke").GetParameters().Select(p => Expression.Parameter(p.ParameterType)).ToArray();
            var add = Expression.Call(Expression.Constant(seen), typeof(List<string>).GetMethod("Add"), Expression.Constant(e.Name));
            return Expression.Lambda(e.EventHandlerType, add, parameters).Compile();
        }

        object ConnectionPoint()
        {
            // Null once no handler is left, as the tests expect, so comparing this object shows
            // when a connection point is taken and released.
            return events.GetType().GetField("m_ConnectionPoint", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(events);
        }

        [Fact]
        public void EachEventIsSubscribedAndUnsubscribed()
        {
            var handlers = typeof(_IAccessEvents_Event).GetEvents().ToDictionary(e => e, Recorder);
            // Fails if the interface gains or loses an event without the raiser table changing.
            Assert.Equal(raisers.Keys.OrderBy(n => n), handlers.Keys.Select(e => e.Name).OrderBy(n => n));
            foreach (var handler in handlers)
                handler.Key.AddEventHandler(events, handler.Value);
            foreach (var raiser in raisers)
            {
                seen.Clear();
                client.Raise(raiser.Value);
                // Each raise must reach only the handler of its own event, which catches a handler
                // wired to the wrong dispatch.
                Assert.Equal(new[] { raiser.Key }, seen);
            }
            seen.Clear();
            foreach (var handler in handlers)
                handler.Key.RemoveEventHandler(events, handler.Value);
            // With every handler removed, raising all events must record nothing.
            foreach (var raiser in raisers.Values)
                client.Raise(raiser);
            Assert.Empty(seen);
        }

        [Fact]
        public void HandlerAddedTwiceIsCalledTwiceAndTakesTwoRemoves()
        {
            events.Result += onResult;
            events.Result += onResult;
            // Added twice, the handler runs twice for a; after one removal it runs once for b;
            // after the second removal it does not run for c.
            client.Raise(s => s.Result("a"));
            events.Result -= onResult;
            client.Raise(s => s.Result("b"));
            events.Result -= onResult;
            client.Raise(s => s.Result("c"));
            Assert.Equal(new[] { "Result a", "Result a", "Result b" }, seen);
        }

        [Fact]
        public void RemovingWhatWasNotAddedChangesNothing()
        {
            // Removing before adding, removing a lambda that was never added and removing from an
            // event with no handlers must all leave the one real handler in place.
            events.Result -= onResult;
            events.Result += onResult;
            events.Result -= r => seen.Add("never added");
            events.Error -= onError;
            client.Raise(s => s.Result("a"));
            Assert.Equal(new[] { "Result a" }, seen);
        }

        [Fact]
        public void EventsShareOneConnectionPointReleasedWithTheLastHandler()
        {
            events.Result += onResult;
            var connectionPoint = ConnectionPoint();
            events.Error += onError;
            // Both events share one connection point, which stays while any handler remains and is
            // released with the last one; adding again takes a new one.
            Assert.Same(connectionPoint, ConnectionPoint());
            events.Result -= onResult;
            Assert.Same(connectionPoint, ConnectionPoint());
            client.Raise(s => s.Error(1, "a"));
            events.Error -= onError;
            Assert.Null(ConnectionPoint());
            events.Result += onResult;
            Assert.NotNull(ConnectionPoint());
            client.Raise(s => s.Result("b"));
            Assert.Equal(new[] { "Error a", "Result b" }, seen);
        }

        [Fact]
        public void EventWithNoHandlerIsDropped()
        {
            events.Result += onResult;
            // Events with no handler are dropped without error, and the Result handler sees
            // neither of them.
            client.Raise(s => s.Command("a"));
            client.Raise(s => s.Error(1, "a"));
            Assert.Empty(seen);
        }

        [Fact]
        public void DisposeUnadvisesEverySinkLeft()
        {
            events.Result += onResult;
            events.Result += onResult;
            events.Error += onError;
            ((IDisposable)events).Dispose();
            // After Dispose no handler runs, the duplicate included, and the connection point is
            // released; the provider can still take new handlers afterwards.
            client.Raise(s => s.Result("a"));
            client.Raise(s => s.Error(1, "a"));
            Assert.Null(ConnectionPoint());
            events.Result += onResult;
            client.Raise(s => s.Result("b"));
            Assert.Equal(new[] { "Result b" }, seen);
        }
    }
}
