// Stand-in for the objects that the messaging client's COM server hands out: calls, chats, messages,
// chat messages, users, voicemails, the collections of them, and app-to-app applications and streams.
namespace StandIn
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using SKYPEAPILib;

    public class ClientCall : Call
    {
        readonly Client client;
        public readonly int Id;
        public readonly List<string> Participants;
        public SkypeCallType Type = SkypeCallType.ctypOutgoingP2P;
        public SkypeCallProgress Status = SkypeCallProgress.prgRouting;
        /// <summary>The DTMF codes sent on this call.</summary>
        public string DTMF = "";

        public ClientCall(Client client, int id, IEnumerable<string> participants)
        {
            this.client = client;
            Id = id;
            Participants = participants.ToList();
        }

        public bool Incoming
        {
            get { return Type == SkypeCallType.ctypIncomingP2P || Type == SkypeCallType.ctypIncomingPSTN; }
        }

        public void GetParticipantInformation(int Number, out string Handle, out SkypeCallType Type, out SkypeCallProgress Status, out string DisplayName)
        {
            if (Number < 0 || Number >= Participants.Count)
                throw new ArgumentOutOfRangeException(nameof(Number));
            Handle = DisplayName = Participants[Number];
            Type = this.Type;
            Status = this.Status;
        }

        public void JoinConference(int CallID)
        {
            ((ClientCall)client.GetCall(CallID)).Participants.AddRange(Participants);
        }

        public void SendDTMF(string Codes)
        {
            DTMF += Codes;
        }
    }

    public class ClientChat : Chat
    {
        const int Recent = 10;
        readonly Client client;
        public readonly string Name;
        public readonly List<string> Members;
        public bool Left, Bookmarked;

        public ClientChat(Client client, string name, IEnumerable<string> members)
        {
            this.client = client;
            Name = name;
            Members = members.Select(m => client.User(m).Handle).ToList();
        }

        public void SendMessageA(string Message)
        {
            var message = new ClientChatMessage(client.NextId(), this, client.Handle, Message, SkypeChatMessageStatus.chatMsgSent);
            client.ChatMessages.Add(message);
            client.Raise(s => s.ChatMessageSent(message));
        }

        public void Leave()
        {
            Left = true;
        }

        public void AddMembers(ref Array UserHandles)
        {
            Members.AddRange(UserHandles.Cast<string>().Except(Members).Select(h => client.User(h).Handle).ToList());
        }

        public void LaunchChatWindow()
        {
            client.Request(Name);
        }

        public ChatMessageCollection GetChatMessageList()
        {
            return new ClientList(client.ChatMessages.Where(m => m.Chat == this));
        }

        /// <summary>The last ten messages of the chat.</summary>
        public ChatMessageCollection GetRecentChatMessageList()
        {
            var messages = client.ChatMessages.Where(m => m.Chat == this).ToList();
            return new ClientList(messages.Skip(messages.Count - Recent));
        }
    }

    public class ClientMessage : Message
    {
        public readonly int Id;
        /// <summary>The other side: the recipient of a sent message, the sender of a received one.</summary>
        public readonly string Handle, Text;
        public SkypeMessageStatus Status;

        public ClientMessage(int id, string handle, string text, SkypeMessageStatus status)
        {
            Id = id;
            Handle = handle;
            Text = text;
            Status = status;
        }
    }

    public class ClientChatMessage : ChatMessage
    {
        public readonly int Id;
        public readonly ClientChat Chat;
        /// <summary>The author of the message.</summary>
        public readonly string Handle, Text;
        public SkypeChatMessageStatus Status;

        public ClientChatMessage(int id, ClientChat chat, string handle, string text, SkypeChatMessageStatus status)
        {
            Id = id;
            Chat = chat;
            Handle = handle;
            Text = text;
            Status = status;
        }
    }

    public class ClientUser : User
    {
        public readonly string Handle;
        public bool WaitingForAuthorization;

        public ClientUser(string handle)
        {
            Handle = handle;
        }
    }

    public class ClientVoiceMail : VoiceMail
    {
        public readonly string Handle;
        public SkypeVoiceMailStatus Status;

        public ClientVoiceMail(string handle, SkypeVoiceMailStatus status)
        {
            Handle = handle;
            Status = status;
        }

        public void OpenAndPlay()
        {
            Status = SkypeVoiceMailStatus.vmStatusPlayed;
        }
    }

    /// <summary>A snapshot of kept items, as each collection of the client.</summary>
    public class ClientList : CallCollection, ChatCollection, ChatMessageCollection, MessageCollection, UserCollection, VoiceMailCollection
    {
        readonly List<object> items;

        public ClientList(IEnumerable items)
        {
            this.items = items.Cast<object>().ToList();
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class ClientApp : App2App
    {
        readonly Client client;
        public readonly string Name;

        public ClientApp(Client client, string name)
        {
            this.client = client;
            Name = name;
        }

        public void CreateApplication()
        {
            client.Applications.Add(Name);
        }

        public void DeleteApplication()
        {
            client.Applications.Remove(Name);
        }

        /// <summary>Opens a stream to handle, whose peer echoes what is written to it.</summary>
        public void InitiateConnection(string UserHandle)
        {
            var stream = new ClientStream(client, this, client.User(UserHandle));
            client.Raise(s => s.AppConnecting(this, new ClientList(new[] { stream.User })));
            client.Raise(s => s.AppStreamOpened(this, stream));
        }
    }

    public class ClientStream : App2AppStream
    {
        readonly Client client;
        public readonly ClientApp App;
        public readonly ClientUser User;
        public bool Closed;

        public ClientStream(Client client, ClientApp app, ClientUser user)
        {
            this.client = client;
            App = app;
            User = user;
        }

        public void Disconnect()
        {
            Closed = true;
            client.Raise(s => s.AppStreamClosed(App, this));
        }

        public void WriteData(string TextData)
        {
            Refuse();
            client.Raise(s => s.AppDataReceived(this, TextData));
        }

        public void WriteDatagram(string TextData)
        {
            Refuse();
            client.Raise(s => s.AppDatagramReceived(this, TextData));
        }

        public void WriteBinaryData(string ID, ref Array Array)
        {
            if (Closed)
            {
                client.Raise(s => s.BinaryTransferError(ID, "Stream closed"));
                return;
            }
            Array data = Array;
            client.Raise(s => s.BinaryTransferStart(ID, data.Length));
            client.Raise(s => s.BinaryTransferData(ID, data.Length, data.Length));
            client.Raise(s => s.BinaryTransferEnd(ID, ref data));
        }

        void Refuse()
        {
            if (Closed)
                throw new InvalidOperationException("Stream closed");
        }
    }
}
