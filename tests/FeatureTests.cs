/*
 * Drives the library the way a program would. xUnit builds a new instance for each test, so each
 * test gets its own Access; the other classes come from plain new, which the registered factory
 * resolves against the Client of that Access. Each test calls features, then checks the Client's
 * recorded state, the returned objects and the strings that event handlers push into seen. Casts
 * to the Client classes reach state that the public interfaces do not expose.
 */
namespace SKYPEAPILib.Tests
{
    using System;
    using System.Linq;
    using StandIn;
    using Xunit;

    /// <summary>
    /// One test for each thing the library does, through the classes as a program gets them.
    /// </summary>
    public class FeatureTests : ClientTest
    {
        [Fact]
        public void Attach()
        {
            events.APIStatusChanged += s => seen.Add(s.ToString());
            events.ConnectionStatusChanged += s => seen.Add(s.ToString());
            // Each of Connect and ConnectAndWait is expected to raise APIStatusChanged and then
            // ConnectionStatusChanged, so the two calls give four entries in that fixed order.
            access.Connect();
            access.ConnectAndWait(5);
            Assert.Equal(new[] { "apiAttachSuccess", "conOnline", "apiAttachSuccess", "conOnline" }, seen);
        }

        [Fact]
        public void ProtocolCommands()
        {
            events.Command += c => seen.Add("command " + c);
            events.Result += r => seen.Add("result " + r);
            // Blocking commands return the reply directly and must raise neither Command nor
            // Result, since seen ends up holding only the two entries from SendCommand.
            Assert.Equal("PONG", access.SendBlockingCommand("PING"));
            Assert.Equal("USERSTATUS AWAY", access.SendBlockingCommand("SET USERSTATUS AWAY"));
            // The reply reflects the status set on the line before, so the order of these commands
            // matters.
            access.SendCommand("GET USERSTATUS");
            Assert.Equal(new[] { "command GET USERSTATUS", "result USERSTATUS AWAY" }, seen);
        }

        [Fact]
        public void Calls()
        {
            events.CallStatusChanged += (c, s) => seen.Add(s.ToString());
            // Placing a call raises CallStatusChanged with prgRouting, once for each of the two
            // calls.
            Call call = access.PlaceCall("alice");
            var other = (ClientCall)access.PlaceCall("bob");
            string handle, displayName;
            SkypeCallType type;
            SkypeCallProgress status;
            // Index 0 is expected to give the handle the call was placed to, an outgoing
            // peer-to-peer type and the routing status.
            call.GetParticipantInformation(0, out handle, out type, out status, out displayName);
            Assert.Equal(new object[] { "alice", SkypeCallType.ctypOutgoingP2P, SkypeCallProgress.prgRouting }, new object[] { handle, type, status });
            Assert.Equal(new[] { "prgRouting", "prgRouting" }, seen);
            Assert.Same(other, access.GetCall(other.Id));

            // Joining the second call into the first is expected to append the first call's callee
            // to the second call's participants, after its own callee.
            call.JoinConference(other.Id);
            call.SendDTMF("12#");
            Assert.Equal(new[] { "bob", "alice" }, other.Participants);
            Assert.Equal("12#", ((ClientCall)call).DTMF);

            // Marking the second call missed splits the lists: the full list keeps creation order,
            // the active list holds only the first call and the missed list only the second;
            // clearing missed calls then leaves just the first.
            other.Status = SkypeCallProgress.prgMissed;
            Assert.Equal(new[] { call, other }, Items<Call>(access.GetCallList()));
            Assert.Equal(new[] { call }, Items<Call>(access.GetActiveCallList()));
            Assert.Equal(new[] { other }, Items<Call>(access.GetMissedCallList()));
            access.ClearCallHistory(SkypeClearCallHistory.clrMissedCalls);
            Assert.Equal(new[] { call }, Items<Call>(access.GetCallList()));
            // A plain new Call goes through the factory with an empty participant array, so asking
            // for index 0 throws ArgumentOutOfRangeException.
            Assert.Throws<ArgumentOutOfRangeException>(() => new Call().GetParticipantInformation(0, out handle, out type, out status, out displayName));
        }

        [Fact]
        public void Messages()
        {
            events.MessageSent += m => seen.Add(((ClientMessage)m).Text);
            // Only sending raises MessageSent; the received message adds nothing to seen.
            var sent = (ClientMessage)access.SendMessageA("alice", "hello");
            var received = client.ReceiveMessage("bob", "hi");
            Assert.Equal(new[] { "hello" }, seen);
            Assert.Same(sent, access.GetMessageA(sent.Id));
            // The message list keeps arrival order, only the received message counts as missed,
            // and searching by the recipient's handle finds only the sent one.
            Assert.Equal(new Message[] { sent, received }, Items<Message>(access.GetMessageList()));
            Assert.Equal(new Message[] { received }, Items<Message>(access.GetMissedMessageList()));
            Assert.Equal(new Message[] { sent }, Items<Message>(access.SearchForMessages("alice")));
        }

        [Fact]
        public void Users()
        {
            var alice = (ClientUser)access.GetUser("alice");
            // Looking a user up is expected to add it to the friend list, while LaunchAddAFriend
            // puts a handle only on the waiting-for-authorization list.
            access.GetUser("alicia");
            access.GetUser("bob");
            access.LaunchAddAFriend("carol");
            Assert.Equal("alice", alice.Handle);
            // The search keeps lookup order and matches the two handles that fit the text, not the
            // third.
            Assert.Equal(new[] { "alice", "alicia" }, Items<ClientUser>(access.SearchForUser("ali")).Select(u => u.Handle));
            Assert.Equal(new[] { "alice", "alicia", "bob" }, Items<ClientUser>(access.GetFriendList()).Select(u => u.Handle));
            Assert.Equal(new[] { "carol" }, Items<ClientUser>(access.GetUsersWaitingForAuthorization()).Select(u => u.Handle));
        }

        [Fact]
        public void Chats()
        {
            events.ChatMessageSent += m => seen.Add(((ClientChatMessage)m).Text);
            events.IMHistoryChanged += () => seen.Add("history");
            // Receiving chat messages creates the two chats by name and makes each sender a
            // member, which is why the member list later starts with that sender.
            client.ReceiveChatMessage("team", "bob", "hi");
            client.ReceiveChatMessage("quiet", "carol", "hi");
            Chat chat = access.GetChat("team");
            var quiet = (ClientChat)access.GetChat("quiet");
            quiet.Bookmarked = true;
            chat.SendMessageA("hello");
            // AddMembers takes the handles as a ref Array, so they are passed through a local.
            Array handles = new[] { "dave" };
            chat.AddMembers(ref handles);
            chat.LaunchChatWindow();
            // Leaving the second chat takes it out of the active list only; it still appears in
            // the full and missed lists, and bookmarking is what puts it in the bookmarked list.
            quiet.Leave();

            Assert.Equal(new[] { "bob", "dave" }, ((ClientChat)chat).Members);
            Assert.Contains("LaunchChatWindow team", client.Requests);
            Assert.Equal(new[] { "hi", "hello" }, Items<ClientChatMessage>(chat.GetChatMessageList()).Select(m => m.Text));
            Assert.Equal(new[] { "hi", "hello" }, Items<ClientChatMessage>(chat.GetRecentChatMessageList()).Select(m => m.Text));
            Assert.Equal(new[] { chat, quiet }, Items<Chat>(access.GetChatList()));
            Assert.Equal(new[] { chat }, Items<Chat>(access.GetActiveChatList()));
            Assert.Equal(new[] { chat, quiet }, Items<Chat>(access.GetMissedChatList()));
            Assert.Equal(new[] { quiet }, Items<Chat>(access.GetBookmarkedChatList()));
            // Clearing chat history empties the recent list and raises IMHistoryChanged, which is
            // why history follows the sent text in seen.
            access.ClearChatHistory();
            Assert.Empty(Items<Chat>(access.GetRecentChatList()));
            Assert.Equal(new[] { "hello", "history" }, seen);
        }

        [Fact]
        public void ChatMessages()
        {
            var received = client.ReceiveChatMessage("team", "bob", "hi");
            access.GetChat("team").SendMessageA("hello");
            // A chat message is found again by its Id as the same object; lists keep arrival
            // order, and only the received message counts as missed or matches a search for its
            // sender's handle.
            Assert.Same(received, access.GetChatMessage(received.Id));
            Assert.Equal(new[] { "hi", "hello" }, Items<ClientChatMessage>(access.GetChatMessageList()).Select(m => m.Text));
            Assert.Equal(new ChatMessage[] { received }, Items<ChatMessage>(access.GetMissedChatMessageList()));
            Assert.Equal(new ChatMessage[] { received }, Items<ChatMessage>(access.SearchForChatMessages("bob")));
        }

        [Fact]
        public void VoiceMail()
        {
            // The voice mail keeps its target handle, becomes played after OpenAndPlay and is gone
            // after ClearVoiceMailHistory.
            var voiceMail = (ClientVoiceMail)access.SendVoiceMail("alice");
            Assert.Equal("alice", voiceMail.Handle);
            Assert.Equal(new VoiceMail[] { voiceMail }, Items<VoiceMail>(access.GetVoiceMailList()));
            voiceMail.OpenAndPlay();
            Assert.Equal(SkypeVoiceMailStatus.vmStatusPlayed, voiceMail.Status);
            access.ClearVoiceMailHistory();
            Assert.Empty(Items<VoiceMail>(access.GetVoiceMailList()));
        }

        [Fact]
        public void ClientWindow()
        {
            events.ConnectionStatusChanged += s => seen.Add(s.ToString());
            // Each window call is recorded in client.Requests as its name followed by its
            // arguments, separated by spaces; CloseSkype is not recorded but raises
            // ConnectionStatusChanged with conOffline instead.
            access.OpenIMDialog("alice", "hi");
            access.FocusSkypeWindow();
            access.LaunchAddAFriend("bob");
            access.MinimizeSkype();
            access.CloseSkype();
            Assert.Equal(new[] { "OpenIMDialog alice hi", "FocusSkypeWindow", "LaunchAddAFriend bob", "MinimizeSkype" }, client.Requests);
            Assert.Equal(new[] { "conOffline" }, seen);
        }

        [Fact]
        public void ClientDialogs()
        {
            // new UI() is served by the registered factory with the Client of the last Access, the
            // one from the test constructor, so its requests land in client.Requests.
            UI ui = new UI();
            ui.OpenProfile();
            ui.OpenUserInfo("alice");
            ui.OpenConference();
            ui.OpenSearch();
            ui.OpenOptions(SkypeOptionsPage.pgVideo);
            ui.OpenCallHistory();
            ui.OpenContacts();
            ui.OpenDialpad();
            ui.OpenSendContacts();
            ui.OpenBlockedUsers();
            ui.OpenImportContacts();
            ui.OpenGettingStarted();
            ui.OpenAuthorization("bob");
            // Each dialog request is recorded as its method name, followed by its argument where
            // it has one, with enum values given by their member name.
            Assert.Equal(new[]
            {
                "OpenProfile", "OpenUserInfo alice", "OpenConference", "OpenSearch", "OpenOptions pgVideo", "OpenCallHistory", "OpenContacts",
                "OpenDialpad", "OpenSendContacts", "OpenBlockedUsers", "OpenImportContacts", "OpenGettingStarted", "OpenAuthorization bob"
            }, client.Requests);
        }

        [Fact]
        public void Profile()
        {
            // Profile also comes from the factory and works on the same Client; ringtones are kept
            // per SkypeRingtone value, and avatar index 1 lands in client.Avatars.
            Profile profile = new Profile();
            profile.set_RingtoneFileName(SkypeRingtone.rngBusy, "busy.wav");
            profile.set_RingtoneFileName(SkypeRingtone.rngHangup, "hangup.wav");
            profile.set_AvatarFileName(1, "me.png");
            Assert.Equal("busy.wav", profile.get_RingtoneFileName(SkypeRingtone.rngBusy));
            Assert.Equal("hangup.wav", profile.get_RingtoneFileName(SkypeRingtone.rngHangup));
            Assert.Equal("me.png", client.Avatars[1]);
        }

        [Fact]
        public void StatusTexts()
        {
            // Each AsText method turns one enum value into its display text; the two arrays are
            // paired by position, so the expected texts must stay in the order of the calls below.
            Conversion conversion = new Conversion();
            Assert.Equal(new[]
            {
                "Ringing", "Incoming PSTN", "Read", "Auth Request", "Female", "Friend", "Do Not Disturb", "Online", "API Avail",
                "Multi Subscribed", "Sent", "Unsubscribe", "Euro Cents", "Said", "Outgoing", "Played", "Playback", "Voicemail"
            }, new[]
            {
                conversion.SkypeCallProgressAsText(SkypeCallProgress.prgRinging),
                conversion.SkypeCallTypeAsText(SkypeCallType.ctypIncomingPSTN),
                conversion.SkypeMessageStatusAsText(SkypeMessageStatus.msgRead),
                conversion.SkypeMessageTypeAsText(SkypeMessageType.mtypAuthRequest),
                conversion.SkypeUserSexAsText(SkypeUserSex.usexFemale),
                conversion.SkypeBuddyStatusAsText(SkypeBuddyStatus.budFriend),
                conversion.SkypeOnlineStatusAsText(SkypeOnlineStatus.olsDoNotDisturb),
                conversion.SkypeConnectionStatusAsText(SkypeConnectionStatus.conOnline),
                conversion.SkypeAPIAttachmentStatusAsText(SkypeAPIAttachmentStatus.apiAttachAPIAvail),
                conversion.SkypeChatStatusAsText(SkypeChatStatus.chatMultiSubscribed),
                conversion.SkypeChatMessageStatusAsText(SkypeChatMessageStatus.chatMsgSent),
                conversion.SkypeChatMessageLeftReasonAsText(SkypeChatMessageLeftReason.chatMsgLeftUnsubscribe),
                conversion.SkypeCurrencyTypeAsText(SkypeCurrencyType.currEuroCents),
                conversion.SkypeChatMessageTypeAsText(SkypeChatMessageType.chatMsgTypeSaid),
                conversion.SkypeVoiceMailTypeAsText(SkypeVoiceMailType.vmTypeOutgoing),
                conversion.SkypeVoiceMailStatusAsText(SkypeVoiceMailStatus.vmStatusPlayed),
                conversion.SkypeVoiceMailFailureAsText(SkypeVoiceMailFailure.vmFailurePlayback),
                conversion.SkypeNoAnswerActionAsText(SkypeNoAnswerAction.noAnsVoicemail)
            });
        }

        [Fact]
        public void AppToApp()
        {
            App2AppStream stream = null;
            // The users collection is expected to hold exactly one user, the peer of
            // InitiateConnection; Single throws otherwise.
            events.AppConnecting += (a, users) => seen.Add("connecting " + Items<ClientUser>(users).Single().Handle);
            // The stream is only available through this event, so every write below depends on
            // AppStreamOpened having fired during InitiateConnection.
            events.AppStreamOpened += (a, s) => stream = s;
            events.AppDataReceived += (s, text) => seen.Add("data " + text);
            events.AppDatagramReceived += (s, text) => seen.Add("datagram " + text);
            events.BinaryTransferStart += (id, total) => seen.Add("start " + total);
            events.BinaryTransferData += (id, done, total) => seen.Add("data " + done + "/" + total);
            // Index 2 of the three bytes written below holds 3, which gives the entry end 3.
            events.BinaryTransferEnd += (string id, ref Array data) => seen.Add("end " + ((byte[])data)[2]);
            events.BinaryTransferError += (id, error) => seen.Add("error " + id);
            events.AppStreamClosed += (a, s) => seen.Add("closed");

            App2App app = access.OpenApplication("chess");
            app.CreateApplication();
            // CreateApplication registers the name with the client, and DeleteApplication removes
            // it again.
            Assert.Contains("chess", client.Applications);
            app.InitiateConnection("bob");
            stream.WriteData("e4");
            stream.WriteDatagram("ping");
            Array bytes = new byte[] { 1, 2, 3 };
            // Writing three bytes is expected to report start 3, a single data step 3/3 and then
            // the end, in that order.
            stream.WriteBinaryData("t1", ref bytes);
            stream.Disconnect();
            // After Disconnect, a text write throws InvalidOperationException, while a binary
            // write raises BinaryTransferError with its id instead of throwing.
            Assert.Throws<InvalidOperationException>(() => stream.WriteData("e5"));
            stream.WriteBinaryData("t2", ref bytes);
            app.DeleteApplication();
            Assert.Empty(client.Applications);
            Assert.Equal(new[] { "connecting bob", "data e4", "datagram ping", "start 3", "data 3/3", "end 3", "closed", "error t2" }, seen);
        }
    }
}
