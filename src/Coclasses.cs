/*
 * Declares managed classes that stand for COM objects in the SKYPEAPILib type library, so .NET
 * code can create those objects with new and call them like ordinary classes. AccessClass is the
 * main object. Its methods return calls, chats, users, message lists, voicemail and App2App
 * objects as interface references, and it raises events through its _IAccessEvents source
 * interface. CallCollectionClass, ChatCollectionClass and ChatMessageCollectionClass give out
 * enumerators under DispId -4, so foreach can walk them. None of the classes has fields, so no
 * state is held in managed code and every method call and event subscription passes into the COM
 * server.
 */
namespace SKYPEAPILib {
    /// <summary>
    /// Every member below is an extern InternalCall, so the runtime routes each call to the COM
    /// object through its interface. The DispId values have to match the server's type library,
    /// because late-bound callers dispatch by those numbers. With ClassInterfaceType.None no extra
    /// class interface is generated and only the listed interfaces are exposed.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("38001319-A275-4B1C-9714-B953C3499A1B")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class App2AppClass : IApp2App, App2App {
        /// <summary>
        /// Takes no arguments and returns nothing. If the server returns a failing HRESULT, the
        /// interop layer throws it as an exception, usually a COMException, so callers learn of a
        /// failure by catching it and not by checking a result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void CreateApplication();
        /// <summary>
        /// Nothing is passed in, so this acts only on state the COM object already holds. It can
        /// only affect something set up earlier on this same instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void DeleteApplication();
        /// <summary>
        /// For the call the string is marshaled as a BSTR, which the marshaler allocates and then
        /// frees. A null string reaches the server as a null BSTR, and nothing on the managed side
        /// checks the handle first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void InitiateConnection([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserHandle);
    }
    /// <summary>
    /// Implements both IApp2AppStream and the interface App2AppStream, so the same object can be
    /// cast to either. A cast to any other interface makes the runtime call QueryInterface on the
    /// COM object, and that throws InvalidCastException if the object does not support it.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("33624431-DF74-44A1-82F7-60EBA651174D")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class App2AppStreamClass : IApp2AppStream, App2AppStream {
        /// <summary>
        /// Takes no arguments, so the server decides what to close from the state of this instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void Disconnect();
        /// <summary>
        /// Has the same signature as WriteDatagram below, one BSTR in and nothing out. Late-bound
        /// callers tell the two apart only by DispId 2 versus 3, so swapping the ids would quietly
        /// send the data to the other member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void WriteData([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TextData);
        /// <summary>
        /// The text is passed to the server unchanged, and nothing on the managed side limits its
        /// length or content.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void WriteDatagram([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TextData);
        /// <summary>
        /// The DispId jumps from 3 to 6, so a new member has to take its id from the type library
        /// and not from the next free number. The Array goes by ref, and C# accepts only a variable
        /// whose declared type is exactly System.Array, so data held as byte[] must first be stored
        /// in a System.Array variable and that variable passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern void WriteBinaryData([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID, [System.Runtime.InteropServices.In] ref System.Array Array);
    }
    /// <summary>
    /// FCanCreate marks this class as creatable in the type library, as it does AccessClass; the
    /// other class declarations here carry no TypeLibType attribute.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("C2C2D92A-4DF3-445D-89F2-3F8197429C7D")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CallClass : ICall, Call {
        /// <summary>
        /// Number is passed by value. The server fills the four out parameters: the two strings
        /// come back as BSTRs that the marshaler turns into managed strings and then frees, and
        /// SkypeCallType and SkypeCallProgress cross as their underlying integers. The caller must
        /// supply four variables, and all four are read back on every call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        public virtual extern void GetParticipantInformation([System.Runtime.InteropServices.In] int Number, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Handle, out SkypeCallType Type, out SkypeCallProgress Status, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string DisplayName);
        /// <summary>
        /// CallID is passed by value as a 32-bit integer. Nothing here checks that the id belongs
        /// to an existing call, so any rule on it is applied only by the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        public virtual extern void JoinConference([System.Runtime.InteropServices.In] int CallID);
        /// <summary>
        /// The Codes string is passed on exactly as given, and no character is checked or filtered
        /// before it reaches the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(18)]
        public virtual extern void SendDTMF([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Codes);
    }
    /// <summary>
    /// Besides the two COM interfaces the class implements System.Collections.IEnumerable, so C#
    /// foreach compiles directly against it. The one GetEnumerator below serves both the COM side
    /// and that .NET interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("A50A0F86-497B-48EA-96D9-78EB69D2132D")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CallCollectionClass : ICallCollection, CallCollection, System.Collections.IEnumerable {
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, the id COM clients use to ask for an enumerator. The custom
        /// marshaler wraps the returned IEnumVARIANT as an IEnumerator, which lets foreach work on
        /// this collection. FRestricted hides the member from scripting clients. The marshaler is named by its full assembly-qualified name, so
        /// the CustomMarshalers assembly with that exact identity has to be loadable at run time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispId(-4)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    /// <summary>
    /// Its attributes are listed in a different order from the other classes, which changes
    /// nothing, because attribute order has no effect on COM registration or binding. Unlike the
    /// collection classes it does not implement IEnumerable.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("E6699A42-A257-40F5-A592-97EFAB08B9EE")]
    public class ChatClass : IChat, Chat {
        /// <summary>
        /// AccessClass also has a SendMessageA, but that one takes a user handle and the text and
        /// uses DispId 14. Dispatch ids belong to each interface, so the two never clash even
        /// though this one uses DispId 10.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        public virtual extern void SendMessageA([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Message);
        /// <summary>
        /// Takes no arguments, so the chat it acts on is the one this COM object stands for.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern void Leave();
        /// <summary>
        /// Follows the same ref rule as WriteBinaryData: the argument must be a variable declared
        /// as System.Array, for example an Array holding the handle strings, and not an expression
        /// or a typed string[] variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        public virtual extern void AddMembers([System.Runtime.InteropServices.In] ref System.Array UserHandles);
        /// <summary>
        /// Takes no arguments and returns nothing, so the caller gets no handle to whatever the
        /// server opens.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        public virtual extern void LaunchChatWindow();
        /// <summary>
        /// The server's interface pointer comes back wrapped as a ChatMessageCollection reference.
        /// A null pointer becomes a null reference, so callers should test for null before walking
        /// the result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ChatMessageCollection GetChatMessageList();
        /// <summary>
        /// Has the same shape as GetChatMessageList just above and is told apart only by DispId 15.
        /// The two must keep distinct ids for late-bound callers to reach the right one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ChatMessageCollection GetRecentChatMessageList();
    }
    /// <summary>
    /// Built the same way as CallCollectionClass: two COM interfaces plus
    /// System.Collections.IEnumerable, so foreach works on it.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("270EB3B2-E742-467D-8428-ECFA2F549F7A")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ChatCollectionClass : IChatCollection, ChatCollection, System.Collections.IEnumerable {
        /// <summary>
        /// Has the same shape as CallCollectionClass.GetEnumerator, including the
        /// assembly-qualified marshaler name. If that identity changes, all three collection
        /// classes must be changed together, or some enumerations will fail to load the marshaler
        /// at run time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispId(-4)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    /// <summary>
    /// ChatClass.GetChatMessageList and several AccessClass methods, such as
    /// GetMissedChatMessageList and SearchForChatMessages, return the ChatMessageCollection
    /// interface that this class implements.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("097510E4-A5AD-4AAC-94FE-3A8D0FC6A5E4")]
    public class ChatMessageCollectionClass : IChatMessageCollection, ChatMessageCollection, System.Collections.IEnumerable {
        /// <summary>
        /// Has the same DISPID_NEWENUM and marshaler setup as the other two collection classes. The
        /// DispId must stay -4, because COM enumeration asks for that id and no other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispId(-4)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    /// <summary>
    /// The ComSourceInterfaces string lists outgoing interface names separated by a null character
    /// and ends with two null characters, so here it names one source interface,
    /// SKYPEAPILib._IAccessEvents. Adding a second would mean putting its full name before the
    /// closing pair. Implementing _IAccessEvents_Event is what gives this class the events at the
    /// end.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("D9C30395-F423-48C1-88F7-6EA78F2026B4")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("SKYPEAPILib._IAccessEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class AccessClass : IAccess, Access, _IAccessEvents_Event {
        /// <summary>
        /// Returns nothing, so no reply to the command comes back through this call.
        /// SendBlockingCommand, DispId 56, is the member in this class that hands a command string
        /// over and returns a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void SendCommand([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Command);
        /// <summary>
        /// Passes CallID by value. The returned Call reference wraps the interface pointer the
        /// server gives back, and its methods are the ones declared on CallClass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Call GetCall([System.Runtime.InteropServices.In] int CallID);
        /// <summary>
        /// The UserName string goes over as a BSTR, and the new call object comes back as a Call
        /// interface reference, or null if the server returns a null pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Call PlaceCall([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserName);
        /// <summary>
        /// Returns a UserCollection interface for the name given. No type shown here implements
        /// UserCollection, so how it is enumerated is not set out in these classes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UserCollection SearchForUser([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserName);
        /// <summary>
        /// Returns a CallCollection, the interface that CallCollectionClass implements alongside
        /// IEnumerable. GetActiveCallList and GetMissedCallList below return the same type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CallCollection GetCallList();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UserCollection GetFriendList();
        /// <summary>
        /// Takes MessageID by value and returns a Message interface reference. Which ids are valid
        /// is decided only by the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Message GetMessageA([System.Runtime.InteropServices.In] int MessageID);
        /// <summary>
        /// Both parameters are strings, so passing the text and the user handle in the wrong order
        /// still compiles. The order must be UserHandle first and Text second.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Message SendMessageA([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserHandle, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);
        /// <summary>
        /// Takes no timeout and returns nothing. ConnectAndWait, DispId 54, is the variant that
        /// takes a number of seconds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        public virtual extern void Connect();
        /// <summary>
        /// Has the same return type and shape as GetCallList and is told apart only by DispId 16.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(16)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CallCollection GetActiveCallList();
        /// <summary>
        /// Like GetActiveCallList, the result may be a null reference if the server returns no
        /// object, so check it before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(17)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CallCollection GetMissedCallList();
        /// <summary>
        /// Returns a MessageCollection. GetMissedMessageList and SearchForMessages return the same
        /// interface, and they differ only in DispId and in whether a user handle is passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(18)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MessageCollection GetMessageList();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(19)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MessageCollection GetMissedMessageList();
        /// <summary>
        /// The UserHandle string is passed unchanged as a BSTR, and the matching is done entirely
        /// by the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(20)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MessageCollection SearchForMessages([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserHandle);
        /// <summary>
        /// The Handle string is the only input. The User reference that comes back is a wrapper on
        /// a COM object, not a copy of its data.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(23)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern User GetUser([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Handle);
        /// <summary>
        /// Returns the ChatCollection interface that ChatCollectionClass implements. The
        /// Get…ChatList methods with DispIds 43 to 46 return the same type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(26)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ChatCollection GetChatList();
        /// <summary>
        /// Name picks the chat, and the result is the Chat interface whose methods ChatClass
        /// declares, including its own GetChatMessageList.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(27)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Chat GetChat([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Has the same name as ChatClass.GetChatMessageList but uses DispId 28 here. Each
        /// interface numbers its own members, so the two ids must not be unified.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(28)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ChatMessageCollection GetChatMessageList();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(29)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ChatMessageCollection GetMissedChatMessageList();
        /// <summary>
        /// ID is passed by value as a 32-bit integer and a single ChatMessage reference comes back,
        /// unlike the Get…List methods around it, which return collections.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(30)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ChatMessage GetChatMessage([System.Runtime.InteropServices.In] int ID);
        /// <summary>
        /// Takes no arguments and returns nothing. An HRESULT failure surfaces as an exception like
        /// every other member here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(31)]
        public virtual extern void CloseSkype();
        /// <summary>
        /// Uses the same ref System.Array rule as LaunchChat and OpenFileTransferDialog: pass a
        /// variable declared as System.Array that holds the user handles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(35)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Call PlaceConferenceCall([System.Runtime.InteropServices.In] ref System.Array UserHandles);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(36)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Chat LaunchChat([System.Runtime.InteropServices.In] ref System.Array UserHandles);
        /// <summary>
        /// Both arguments are BSTR strings, UserHandle first and Message second, and the compiler
        /// cannot catch a swap because both are strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(37)]
        public virtual extern void OpenIMDialog([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserHandle, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Message);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(38)]
        public virtual extern void FocusSkypeWindow();
        /// <summary>
        /// DispId 40 is skipped between FocusSkypeWindow, 39, and MinimizeSkype, 41, so ids here
        /// cannot be inferred from the position of a declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(39)]
        public virtual extern void LaunchAddAFriend([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserHandle);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(41)]
        public virtual extern void MinimizeSkype();
        /// <summary>
        /// Returns the ChatMessageCollection interface, the same type as GetChatMessageList with
        /// DispId 28, so both results are walked the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(42)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ChatMessageCollection SearchForChatMessages([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserHandle);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(43)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ChatCollection GetActiveChatList();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(44)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ChatCollection GetMissedChatList();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(45)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ChatCollection GetRecentChatList();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(46)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ChatCollection GetBookmarkedChatList();
        /// <summary>
        /// Returns a VoiceMailCollection. SendVoiceMail below returns a single VoiceMail for one
        /// user handle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(47)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern VoiceMailCollection GetVoiceMailList();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(48)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern VoiceMail SendVoiceMail([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserHandle);
        /// <summary>
        /// Takes no input and returns a UserCollection, the same type as GetFriendList and
        /// SearchForUser.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(49)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UserCollection GetUsersWaitingForAuthorization();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(50)]
        public virtual extern void ClearChatHistory();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(51)]
        public virtual extern void ClearVoiceMailHistory();
        /// <summary>
        /// The SkypeClearCallHistory value crosses as its underlying integer. An integer cast to
        /// that enum is passed on without any range check on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(52)]
        public virtual extern void ClearCallHistory([System.Runtime.InteropServices.In] SkypeClearCallHistory CallType);
        /// <summary>
        /// TimeoutInSeconds is passed unchanged as a 32-bit integer, so zero or a negative value
        /// reaches the server as it is, and how it is handled is up to the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(54)]
        public virtual extern void ConnectAndWait([System.Runtime.InteropServices.In] int TimeoutInSeconds);
        /// <summary>
        /// The ref System.Array of user handles comes first and the Folder string second, matching
        /// the order the server's type library expects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(55)]
        public virtual extern void OpenFileTransferDialog([System.Runtime.InteropServices.In] ref System.Array UserHandles, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Folder);
        /// <summary>
        /// The returned BSTR is copied into a managed string and then freed by the marshaler. A
        /// null BSTR from the server comes back as a null string, so callers should not assume a
        /// non-null reply.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(56)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SendBlockingCommand([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Command);
        /// <summary>
        /// Returns the App2App interface whose methods are declared on App2AppClass at the top of
        /// this file, so CreateApplication and the other App2App methods are reached through this
        /// result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(58)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern App2App OpenApplication([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ApplicationName);
        /// <summary>
        /// The events of _IAccessEvents_Event. Their add and remove have no body here; the runtime
        /// routes them to the provider that _IAccessEvents_Event names.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAccessEvents_ResultEventHandler Result;
        /// <summary>
        /// The method: target puts InternalCall on the add and remove accessors and not on the
        /// event itself, which is why += and -= reach the runtime's event provider. Each delegate
        /// type sets the arguments its handler receives.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAccessEvents_CallStatusChangedEventHandler CallStatusChanged;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAccessEvents_CommandEventHandler Command;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAccessEvents_UserStatusChangedEventHandler UserStatusChanged;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAccessEvents_MuteChangedEventHandler MuteChanged;
        /// <summary>
        /// Like every event here it has no DispId attribute. Which member of _IAccessEvents it maps
        /// to is worked out by the provider, not by this declaration.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAccessEvents_ConnectionStatusChangedEventHandler ConnectionStatusChanged;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAccessEvents_MessageReceivedEventHandler MessageReceived;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAccessEvents_MessageSentEventHandler MessageSent;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAccessEvents_APIStatusChangedEventHandler APIStatusChanged;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAccessEvents_CallHistoryChangedEventHandler CallHistoryChanged;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAccessEvents_IMHistoryChangedEventHandler IMHistoryChanged;
        /// <summary>
        /// This event does not replace exception handling: a method call that fails still throws
        /// from its own call, whether or not a handler is attached here.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAccessEvents_ErrorEventHandler Error;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAccessEvents_OnlineStatusChangedEventHandler OnlineStatusChanged;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAccessEvents_ChatMessageReceivedEventHandler ChatMessageReceived;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAccessEvents_ChatMessageSentEventHandler ChatMessageSent;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAccessEvents_IncomingDTMFEventHandler IncomingDTMF;
        /// <summary>
        /// AppConnecting and the four App… events after it each have their own delegate type, so a
        /// handler for one cannot be attached to another without a matching signature.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAccessEvents_AppConnectingEventHandler AppConnecting;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAccessEvents_AppStreamOpenedEventHandler AppStreamOpened;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAccessEvents_AppDataReceivedEventHandler AppDataReceived;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAccessEvents_AppDatagramReceivedEventHandler AppDatagramReceived;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAccessEvents_AppStreamClosedEventHandler AppStreamClosed;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAccessEvents_ContactFocusedEventHandler ContactFocused;
        /// <summary>
        /// BinaryTransferStart, BinaryTransferData, BinaryTransferEnd and BinaryTransferError are
        /// four separate events, and a handler attached to one receives none of the others.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAccessEvents_BinaryTransferStartEventHandler BinaryTransferStart;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAccessEvents_BinaryTransferDataEventHandler BinaryTransferData;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAccessEvents_BinaryTransferEndEventHandler BinaryTransferEnd;
        /// <summary>
        /// This is the last event of the class. A new event in _IAccessEvents needs both a delegate
        /// type and a declaration like this one before handlers can be attached from C#.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IAccessEvents_BinaryTransferErrorEventHandler BinaryTransferError;
    }
}
