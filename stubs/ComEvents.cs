// Stand-in for the part of the .NET Framework runtime that Mono lacks: Mono does not honour
// [ComEventInterface], so "access.Command += handler" fails there. Provider does what that runtime
// does for it: it creates the event provider that the attribute names, with the COM object.
namespace StandIn
{
    using System;
    using System.Runtime.InteropServices;

    public static class ComEvents
    {
        /// <summary>
        /// The event provider of comObject for the events interface TEvents (such as
        /// _IAccessEvents_Event); the caller subscribes on it and disposes it when done.
        /// </summary>
        public static TEvents Provider<TEvents>(object comObject) where TEvents : class
        {
            var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(TEvents), typeof(ComEventInterfaceAttribute));
            return (TEvents)Activator.CreateInstance(attribute.EventProvider, comObject);
        }
    }
}
