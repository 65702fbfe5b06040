// Stand-in for the messaging client's creatable helper objects: ConversionClass (status texts),
// ProfileClass (ringtone and avatar files) and UIClass (client dialogs).
namespace StandIn
{
    using System;
    using System.Linq;
    using System.Text.RegularExpressions;
    using SKYPEAPILib;

    /// <summary>
    /// Each text is its enum member's name, less the prefix that all the enum's names share, in words:
    /// prgRinging is "Ringing", chatMsgSent is "Sent".
    /// </summary>
    public class ClientConversion : IConversion
    {
        static string Text(Enum value)
        {
            string prefix = Enum.GetNames(value.GetType()).Aggregate((a, b) => new string(a.TakeWhile((c, i) => i < b.Length && b[i] == c).ToArray()));
            string name = value.ToString();
            name = name.StartsWith(prefix) ? name.Substring(prefix.Length) : name;
            return Regex.Replace(name, "(?<=[a-z])(?=[A-Z])|(?<=[A-Z])(?=[A-Z][a-z])", " ");
        }

        public string SkypeCallProgressAsText(SkypeCallProgress Progress) { return Text(Progress); }
        public string SkypeCallTypeAsText(SkypeCallType CallType) { return Text(CallType); }
        public string SkypeMessageStatusAsText(SkypeMessageStatus Status) { return Text(Status); }
        public string SkypeMessageTypeAsText(SkypeMessageType Type) { return Text(Type); }
        public string SkypeUserSexAsText(SkypeUserSex Sex) { return Text(Sex); }
        public string SkypeBuddyStatusAsText(SkypeBuddyStatus Status) { return Text(Status); }
        public string SkypeOnlineStatusAsText(SkypeOnlineStatus Status) { return Text(Status); }
        public string SkypeConnectionStatusAsText(SkypeConnectionStatus Status) { return Text(Status); }
        public string SkypeAPIAttachmentStatusAsText(SkypeAPIAttachmentStatus Status) { return Text(Status); }
        public string SkypeChatStatusAsText(SkypeChatStatus ChatStatus) { return Text(ChatStatus); }
        public string SkypeChatMessageStatusAsText(SkypeChatMessageStatus Status) { return Text(Status); }
        public string SkypeChatMessageLeftReasonAsText(SkypeChatMessageLeftReason Reason) { return Text(Reason); }
        public string SkypeCurrencyTypeAsText(SkypeCurrencyType Currency) { return Text(Currency); }
        public string SkypeChatMessageTypeAsText(SkypeChatMessageType MessageType) { return Text(MessageType); }
        public string SkypeVoiceMailTypeAsText(SkypeVoiceMailType VoiceMailType) { return Text(VoiceMailType); }
        public string SkypeVoiceMailStatusAsText(SkypeVoiceMailStatus VoiceMailStatus) { return Text(VoiceMailStatus); }
        public string SkypeVoiceMailFailureAsText(SkypeVoiceMailFailure FailureReason) { return Text(FailureReason); }
        public string SkypeNoAnswerActionAsText(SkypeNoAnswerAction Action) { return Text(Action); }
    }

    public class ClientProfile : IProfile
    {
        readonly Client client;

        public ClientProfile(Client client)
        {
            this.client = client;
        }

        public string get_RingtoneFileName(SkypeRingtone Tone)
        {
            string fileName;
            client.Ringtones.TryGetValue(Tone, out fileName);
            return fileName;
        }

        public void set_RingtoneFileName(SkypeRingtone Tone, string FileName)
        {
            client.Ringtones[Tone] = FileName;
        }

        public void set_AvatarFileName(int index, string FileName)
        {
            client.Avatars[index] = FileName;
        }
    }

    /// <summary>Records each dialog request in the client's Requests.</summary>
    public class ClientUI : IUI
    {
        readonly Client client;

        public ClientUI(Client client)
        {
            this.client = client;
        }

        /// <summary>
        /// Each call here only records a request on the client and shows nothing, whereas the
        /// client's UIClass opens the dialog in the running client.
        /// </summary>
        public void OpenProfile() { client.Request(); }
        public void OpenUserInfo(string UserName) { client.Request(UserName); }
        public void OpenConference() { client.Request(); }
        public void OpenSearch() { client.Request(); }
        public void OpenOptions(SkypeOptionsPage Page) { client.Request(Page.ToString()); }
        public void OpenCallHistory() { client.Request(); }
        public void OpenContacts() { client.Request(); }
        public void OpenDialpad() { client.Request(); }
        public void OpenSendContacts() { client.Request(); }
        public void OpenBlockedUsers() { client.Request(); }
        public void OpenImportContacts() { client.Request(); }
        public void OpenGettingStarted() { client.Request(); }
        public void OpenAuthorization(string UserName) { client.Request(UserName); }
    }
}
