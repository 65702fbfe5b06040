/*
 * Gives every test class a fresh Access, the Client that served its creation, an event provider
 * for _IAccessEvents_Event and a list that handlers record into; Dispose releases the provider
 * after each test.
 */
namespace SKYPEAPILib.Tests
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using StandIn;

    /// <summary>
    /// Each test gets a new Access, served by the stand-in, and its event provider from the glue.
    /// </summary>
    public abstract class ClientTest : IDisposable
    {
        protected readonly Access access;
        protected readonly Client client;
        protected readonly _IAccessEvents_Event events;
        protected readonly List<string> seen = new List<string>();

        protected ClientTest()
        {
            Server.Start();
            access = new Access();
            // Read after new Access because creating an Access replaces Server.Client with the new
            // one.
            client = Server.Client;
            events = ComEvents.Provider<_IAccessEvents_Event>(access);
        }

        public void Dispose()
        {
            ((IDisposable)events).Dispose();
        }

        protected static List<T> Items<T>(IEnumerable collection)
        {
            var items = new List<T>();
            foreach (T item in collection)
                items.Add(item);
            return items;
        }
    }
}
