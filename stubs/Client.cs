// Stand-in for the messaging client behind one Access object: it keeps in memory what the calls give
// it, answers from that, and raises to the advised sinks the events that follow. Raise also plays the
// remote side (incoming messages, a contact's status, a call's progress at the far end, ...).
namespace StandIn
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using SKYPEAPILib;

    public class Client : IAccess, IConnectionPointContainer
    {
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        static Guid events = typeof(_IAccessEvents).GUID;
        static readonly SkypeCallProgress[] active =
        {
            SkypeCallProgress.prgRouting, SkypeCallProgress.prgEarlyMedia, SkypeCallProgress.prgRinging, SkypeCallProgress.prgInProgress,
            SkypeCallProgress.prgOnHold, SkypeCallProgress.prgRemoteHold, SkypeCallProgress.prgLocalHold
        };

        readonly IntPtr connectionPoint = Server.StandInConnectionPoint(ref events);
        int lastId;

        /// <summary>This client's own handle, the author of the chat messages it sends.</summary>
        public string Handle = "me";
        public readonly Dictionary<string, string> Properties = new Dictionary<string, string>();
        public readonly Dictionary<string, ClientUser> Users = new Dictionary<string, ClientUser>();
        public readonly List<ClientCall> Calls = new List<ClientCall>();
        public readonly List<ClientMessage> Messages = new List<ClientMessage>();
        public readonly List<ClientChat> Chats = new List<ClientChat>();
        public readonly List<ClientChatMessage> ChatMessages = new List<ClientChatMessage>();
        public readonly List<ClientVoiceMail> VoiceMails = new List<ClientVoiceMail>();
        public readonly HashSet<string> Applications = new HashSet<string>();
        public readonly Dictionary<SkypeRingtone, string> Ringtones = new Dictionary<SkypeRingtone, string>();
        public readonly Dictionary<int, string> Avatars = new Dictionary<int, string>();
        /// <summary>The window and dialog requests, each its method's name and arguments.</summary>
        public readonly List<string> Requests = new List<string>();

        /// <summary>Raises an _IAccessEvents event to every advised sink.</summary>
        public void Raise(Action<_IAccessEvents> raise)
        {
            var sinks = new IntPtr[256];
            int count = Server.StandInSinks(connectionPoint, sinks, sinks.Length);
            foreach (var sink in sinks.Take(count).Select(Marshal.GetObjectForIUnknown).ToList())
                raise((_IAccessEvents)sink);
        }

        /// <summary>The remote side: a message from handle arrives.</summary>
        public ClientMessage ReceiveMessage(string handle, string text)
        {
            var message = new ClientMessage(NextId(), User(handle).Handle, text, SkypeMessageStatus.msgReceived);
            Messages.Add(message);
            Raise(s => s.MessageReceived(message));
            return message;
        }

        /// <summary>The remote side: handle says text in the chat of that name, which starts if it is new.</summary>
        public ClientChatMessage ReceiveChatMessage(string chat, string handle, string text)
        {
            var found = Chats.Find(c => c.Name == chat);
            if (found == null)
                Chats.Add(found = new ClientChat(this, chat, new[] { handle }));
            var message = new ClientChatMessage(NextId(), found, User(handle).Handle, text, SkypeChatMessageStatus.chatMsgReceived);
            ChatMessages.Add(message);
            Raise(s => s.ChatMessageReceived(message));
            return message;
        }

        internal int NextId()
        {
            return ++lastId;
        }

        internal ClientUser User(string handle)
        {
            ClientUser user;
            if (!Users.TryGetValue(handle, out user))
                Users[handle] = user = new ClientUser(handle);
            return user;
        }

        internal void Request(string arguments = null, [CallerMemberName] string method = null)
        {
            Requests.Add(arguments == null ? method : method + " " + arguments);
        }

        static T Find<T>(List<T> items, Predicate<T> match, object id) where T : class
        {
            return items.Find(match) ?? throw new ArgumentException("No such item: " + id);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != events)
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            ppCP = (IConnectionPoint)Marshal.GetObjectForIUnknown(connectionPoint);
        }

        /// <summary>
        /// This stub throws NotImplementedException, which a COM caller sees as a failed call. The
        /// IConnectionPointContainer contract instead has EnumConnectionPoints return an enumerator
        /// over the container's connection points, so here FindConnectionPoint with the
        /// _IAccessEvents GUID is the only way in.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void Connect()
        {
            Raise(s => s.APIStatusChanged(SkypeAPIAttachmentStatus.apiAttachSuccess));
            Raise(s => s.ConnectionStatusChanged(SkypeConnectionStatus.conOnline));
        }

        public void ConnectAndWait(int TimeoutInSeconds)
        {
            Connect();
        }

        public void CloseSkype()
        {
            Raise(s => s.ConnectionStatusChanged(SkypeConnectionStatus.conOffline));
        }

        public void SendCommand(string Command)
        {
            Raise(s => s.Command(Command));
            string answer = SendBlockingCommand(Command);
            Raise(s => s.Result(answer));
        }

        /// <summary>
        /// PING, SET name value and GET name; anything else, or a GET of a name never set, is an error.
        /// </summary>
        public string SendBlockingCommand(string Command)
        {
            string[] words = Command.Split(new[] { ' ' }, 3);
            string verb = words[0].ToUpperInvariant(), name = words.Length > 1 ? words[1].ToUpperInvariant() : null, value;
            if (verb == "PING" && words.Length == 1)
                return "PONG";
            if (verb == "SET" && words.Length == 3)
            {
                Properties[name] = value = words[2];
                SkypeOnlineStatus status;
                if (name == "USERSTATUS" && Enum.TryParse("ols" + value, true, out status))
                    Raise(s => s.UserStatusChanged(status));
                if (name == "MUTE" && (value == "ON" || value == "OFF"))
                    Raise(s => s.MuteChanged(value == "ON"));
                return name + " " + value;
            }
            if (verb == "GET" && words.Length == 2 && Properties.TryGetValue(name, out value))
                return name + " " + value;
            Raise(s => s.Error(2, "Unknown command"));
            return "ERROR 2 Unknown command";
        }

        public Call PlaceCall(string UserName)
        {
            return Place(UserName);
        }

        public Call PlaceConferenceCall(ref Array UserHandles)
        {
            return Place(UserHandles.Cast<string>().ToArray());
        }

        ClientCall Place(params string[] handles)
        {
            var call = new ClientCall(this, NextId(), handles.Select(h => User(h).Handle));
            Calls.Add(call);
            Raise(s => s.CallStatusChanged(call, call.Status));
            return call;
        }

        public Call GetCall(int CallID)
        {
            return Find(Calls, c => c.Id == CallID, CallID);
        }

        public CallCollection GetCallList()
        {
            return new ClientList(Calls);
        }

        public CallCollection GetActiveCallList()
        {
            return new ClientList(Calls.Where(c => active.Contains(c.Status)));
        }

        public CallCollection GetMissedCallList()
        {
            return new ClientList(Calls.Where(c => c.Status == SkypeCallProgress.prgMissed));
        }

        public void ClearCallHistory(SkypeClearCallHistory CallType)
        {
            Calls.RemoveAll(c => CallType == SkypeClearCallHistory.clrAllCalls
                || CallType == SkypeClearCallHistory.clrMissedCalls && c.Status == SkypeCallProgress.prgMissed
                || CallType == SkypeClearCallHistory.clrIncomingCalls && c.Incoming
                || CallType == SkypeClearCallHistory.clrOutgoingCalls && !c.Incoming);
            Raise(s => s.CallHistoryChanged());
        }

        public Message SendMessageA(string UserHandle, string Text)
        {
            var message = new ClientMessage(NextId(), User(UserHandle).Handle, Text, SkypeMessageStatus.msgSent);
            Messages.Add(message);
            Raise(s => s.MessageSent(message));
            return message;
        }

        public Message GetMessageA(int MessageID)
        {
            return Find(Messages, m => m.Id == MessageID, MessageID);
        }

        public MessageCollection GetMessageList()
        {
            return new ClientList(Messages);
        }

        public MessageCollection GetMissedMessageList()
        {
            return new ClientList(Messages.Where(m => m.Status == SkypeMessageStatus.msgReceived));
        }

        public MessageCollection SearchForMessages(string UserHandle)
        {
            return new ClientList(Messages.Where(m => m.Handle == UserHandle));
        }

        public User GetUser(string Handle)
        {
            return User(Handle);
        }

        public UserCollection SearchForUser(string UserName)
        {
            return new ClientList(Users.Values.Where(u => u.Handle.Contains(UserName)));
        }

        public UserCollection GetFriendList()
        {
            return new ClientList(Users.Values.Where(u => !u.WaitingForAuthorization));
        }

        public UserCollection GetUsersWaitingForAuthorization()
        {
            return new ClientList(Users.Values.Where(u => u.WaitingForAuthorization));
        }

        public void LaunchAddAFriend(string UserHandle)
        {
            User(UserHandle).WaitingForAuthorization = true;
            Request(UserHandle);
        }

        public Chat GetChat(string Name)
        {
            return Find(Chats, c => c.Name == Name, Name);
        }

        public Chat LaunchChat(ref Array UserHandles)
        {
            var chat = new ClientChat(this, "chat" + NextId(), UserHandles.Cast<string>());
            Chats.Add(chat);
            return chat;
        }

        public ChatCollection GetChatList()
        {
            return new ClientList(Chats);
        }

        public ChatCollection GetActiveChatList()
        {
            return new ClientList(Chats.Where(c => !c.Left));
        }

        public ChatCollection GetMissedChatList()
        {
            return new ClientList(Chats.Where(c => ChatMessages.Any(m => m.Chat == c && m.Status == SkypeChatMessageStatus.chatMsgReceived)));
        }

        public ChatCollection GetRecentChatList()
        {
            return new ClientList(Chats.Where(c => ChatMessages.Any(m => m.Chat == c)));
        }

        public ChatCollection GetBookmarkedChatList()
        {
            return new ClientList(Chats.Where(c => c.Bookmarked));
        }

        public void ClearChatHistory()
        {
            ChatMessages.Clear();
            Raise(s => s.IMHistoryChanged());
        }

        public ChatMessage GetChatMessage(int ID)
        {
            return Find(ChatMessages, m => m.Id == ID, ID);
        }

        public ChatMessageCollection GetChatMessageList()
        {
            return new ClientList(ChatMessages);
        }

        public ChatMessageCollection GetMissedChatMessageList()
        {
            return new ClientList(ChatMessages.Where(m => m.Status == SkypeChatMessageStatus.chatMsgReceived));
        }

        public ChatMessageCollection SearchForChatMessages(string UserHandle)
        {
            return new ClientList(ChatMessages.Where(m => m.Handle == UserHandle));
        }

        public VoiceMail SendVoiceMail(string UserHandle)
        {
            var voiceMail = new ClientVoiceMail(User(UserHandle).Handle, SkypeVoiceMailStatus.vmStatusUploaded);
            VoiceMails.Add(voiceMail);
            return voiceMail;
        }

        public VoiceMailCollection GetVoiceMailList()
        {
            return new ClientList(VoiceMails);
        }

        public void ClearVoiceMailHistory()
        {
            VoiceMails.Clear();
        }

        public void OpenIMDialog(string UserHandle, string Message)
        {
            Request(UserHandle + " " + Message);
        }

        public void FocusSkypeWindow()
        {
            Request();
        }

        public void MinimizeSkype()
        {
            Request();
        }

        public void OpenFileTransferDialog(ref Array UserHandles, string Folder)
        {
            Request(string.Join(",", UserHandles.Cast<string>()) + " " + Folder);
        }

        public App2App OpenApplication(string ApplicationName)
        {
            return new ClientApp(this, ApplicationName);
        }
    }
}
