/*
 * Collects chat traffic for the client. Handlers attached in the constructor turn incoming chat,
 * template announcements, plain server announcements and send results into Chat_S2C and
 * ChatMsgData entries, set per-channel unread flags and raise Chat_Received or ChatSiliao_Received
 * through EventManager. SendChatMsg checks the player's mute records, filters words and sends a
 * Chat_C2S. Guild and announcement posts are echoed into history at once, while a private message
 * waits in ChatInfo until ChatResult_S2C confirms it. ChatMsgData gives one read-only view over
 * either direction, kept in the instance history and in the static NewchatMsg and
 * NewchatMsg_Zhaoshu lists.
 */
using TyGame;
using System;
using System.Collections.Generic;
using System.Linq;
using ixtador;
using Object = UnityEngine.Object;

/// <summary>
/// 聊天管理器
/// </summary>
public class ChatManager
{
    /// <summary>
    /// Holds the latest private message sent, paired with _targetUserName. A second private send
    /// before the server replies replaces it.
    /// </summary>
    private Chat_C2S ChatInfo;
    /// <summary>
    /// Set from each private-chat result; true when the server accepted the message.
    /// </summary>
    public static bool _IsSendSuccess;
    public bool WorldChatNewMsg;
    public bool PrivateChatNewMsg;
    public bool AnouncementNewMsg;
    public bool CityChatNewMsg;
    public bool GuildChatNewMsg;
    private bool _hasNewMsg;
    /// <summary>
    /// Raw incoming and announcement messages; nothing here ever trims this list.
    /// </summary>
    private readonly List<Chat_S2C> _chatMsgs = new List<Chat_S2C>();
    /// <summary>
    /// Display history, cut back to the newest 100 entries only when ChatMsgDatas is read.
    /// </summary>
    private readonly List<ChatMsgData> _chatMsgDatas = new List<ChatMsgData>();
    private string _targetUserName = string.Empty;

    public ChatManager()
    {
        // Removing before adding keeps each handler of this instance from being attached twice.
        Chat_S2C.Received -= new Chat_S2C.ReceiveHandler(Chat_S2C_Received);
        GonggaoString_S2C.Received -= new GonggaoString_S2C.ReceiveHandler(GonggaoString_S2C_Received);
        Gonggao_S2C.Received -= new Gonggao_S2C.ReceiveHandler(Gonggao_S2C_Received);
        ChatResult_S2C.Received -= new ChatResult_S2C.ReceiveHandler(ChatResult_S2C_Received);

        Chat_S2C.Received += new Chat_S2C.ReceiveHandler(Chat_S2C_Received);
        GonggaoString_S2C.Received += GonggaoString_S2C_Received;
        Gonggao_S2C.Received += new Gonggao_S2C.ReceiveHandler(Gonggao_S2C_Received);
        ChatResult_S2C.Received += new ChatResult_S2C.ReceiveHandler(ChatResult_S2C_Received);
    }

    /// <summary>
    /// 当聊天MSG储存量达到一定量时 清除这一次回话时产生的聊天History
    /// </summary>
    public static readonly List<ChatMsgData> NewchatMsg = new List<ChatMsgData>();
    /// <summary>
    /// 招收信息单开通道
    /// </summary>
    public static readonly List<ChatMsgData> NewchatMsg_Zhaoshu = new List<ChatMsgData>();
    private void Gonggao_S2C_Received(Gonggao_S2C obj, object data)
    {
        if (obj == null) return;

        // The announcement id selects a template row; an unknown id drops the message without any
        // flag or event.
        xitonggonggao gonggaoConfig = DataTemplate<xitonggonggao>.GetData(obj.ID);
        if (gonggaoConfig == null) return;

        string statment = NameManager.FindNameById(gonggaoConfig.GongGaoNaRong);
        // With no args the template text is used as it is.
        if (obj.args.Count > 0)
        {
            // Argument jj fills placeholder "{jj}", preceded by the colour tag for keyword jj+1
            // and followed by "[FFFFFF]". Example: template "{0} won" with arg 0 of type NameID
            // and content "123" becomes the GuanJianZi1YaSe tag, then the name for id 123, then
            // "[FFFFFF] won". NameID and WujiangID content must parse as int, or int.Parse throws.
            for (int jj = 0; jj < obj.args.Count; jj++)
            {
                switch (obj.args[jj].ParseType)
                {
                    case GonggaoArgParseType.NameID:
                        {
                            statment = statment.Replace("{" + jj + "}", GetGonggaoGuanjianziColor(gonggaoConfig, jj) + NameManager.FindNameById(int.Parse(obj.args[jj].Content)) + "[FFFFFF]");
                        }
                        break;
                    case GonggaoArgParseType.None:
                        {
                            statment = statment.Replace("{" + jj + "}", GetGonggaoGuanjianziColor(gonggaoConfig, jj) + obj.args[jj].Content + "[FFFFFF]");
                        }
                        break;
                    //英雄名字
                    case GonggaoArgParseType.WujiangID:
                        {
                            PawnInfoConfig heroInfo = DataTemplate<PawnInfoConfig>.GetData(int.Parse(obj.args[jj].Content));
                            statment = statment.Replace("{" + jj + "}", GetGonggaoGuanjianziColor(gonggaoConfig, jj) + NameManager.FindNameById(heroInfo.Name) + "[FFFFFF]");
                        }
                            break;
                }
            }
        }

        var chatMsg = new Chat_S2C();
        chatMsg.ChatType = ChatType.Anouncement;
        // Name string 10000165 is shown as the sender of every system announcement.
        chatMsg.SourceUserName = NameManager.FindNameById(10000165);
        chatMsg.ChatContent = statment;

        _chatMsgs.Add(chatMsg);
        _chatMsgDatas.Add(new ChatMsgData(chatMsg));
        // Template announcements also feed the scrolling queue QueueGundongGonggao; plain string
        // announcements use QueueGundongGonggaoFromServer instead.
        LocalLogic.QueueGundongGonggao.Enqueue(statment);

        _hasNewMsg = true;
        // ChatType was set to Anouncement just above, so only AnouncementNewMsg is raised here.
        switch (chatMsg.ChatType)
        {
            case ChatType.PrivateChat: PrivateChatNewMsg = true;
                break;
            case ChatType.City: CityChatNewMsg = true; 
                break;
            case ChatType.World: WorldChatNewMsg = true;
                break;
            case ChatType.Anouncement: AnouncementNewMsg = true;
                break;
        }
        EventManager.Notify(SCEvent.Chat_Received);
    }

    /// <summary>
    /// 是否有新消息
    /// </summary>
    public bool HasNewMsg
    {
        get { return _hasNewMsg; }
        set { _hasNewMsg = value; }
    }

    private string GetGonggaoGuanjianziColor(xitonggonggao gonggao, int xuhao)
    {
        // Only the first four arguments get a colour tag; from the fifth on, the argument is
        // inserted with no opening tag.
        if (xuhao == 0)
        {
            return "["+gonggao.GuanJianZi1YaSe+"]";
        }
        else if (xuhao == 1)
        {
            return "[" + gonggao.GuanJianZi2YaSe + "]";
        }
        else if (xuhao == 2)
        {
            return "[" + gonggao.GuanJianZi3YaSe + "]";
        }
        else if (xuhao == 3)
        {
            return "[" + gonggao.GuanJianZi4YaSe + "]";
        }
        return string.Empty;
    }

    private void GonggaoString_S2C_Received(GonggaoString_S2C obj, object data)
    {
        var chatMsg = new Chat_S2C();
        chatMsg.ChatType = ChatType.Anouncement;
        // The server text is used as sent, with no template lookup or placeholder replacement.
        chatMsg.ChatContent = obj.Content;
        chatMsg.SourceUserName = NameManager.FindNameById(10000165); 

        _chatMsgs.Add(chatMsg);
        _chatMsgDatas.Add(new ChatMsgData(chatMsg));

        _hasNewMsg = true;
        switch (chatMsg.ChatType)
        {
            case ChatType.PrivateChat: PrivateChatNewMsg = true;
                break;
            case ChatType.City: CityChatNewMsg = true;
                break;
            case ChatType.World: WorldChatNewMsg = true;
                break;
            case ChatType.Anouncement: 
                AnouncementNewMsg = true;
                LocalLogic.QueueGundongGonggaoFromServer.Enqueue(obj.Content);
                break;
            case ChatType.Guild: GuildChatNewMsg = true;
                break;
        }
        EventManager.Notify(SCEvent.Chat_Received);
    }

    private void Chat_S2C_Received(Chat_S2C obj, object data)
    {
        // Messages from players on the block list are dropped before any flag or history change.
        bool isBlock = PawnManager.MainPlayer.FriendManager.BlockedPlayer.Any(friend => friend.FriendID == obj.SourceUserStrId);
        if (isBlock)
        {
            return;
        }

        _hasNewMsg = true;
        string anouncement = string.Empty;

        switch (obj.ChatType)
        {
            case ChatType.PrivateChat: PrivateChatNewMsg = true;
                break;
            case ChatType.City: CityChatNewMsg = true;
                break;
            case ChatType.World: WorldChatNewMsg = true;
                break;
            case ChatType.Anouncement: AnouncementNewMsg = true;
                anouncement = obj.SourceUserName + ":" + obj.ChatContent;
                // Incoming announcement-channel chat goes to NewchatMsg_Zhaoshu and every other
                // channel to NewchatMsg. Both kinds also go into the instance history.
                NewchatMsg_Zhaoshu.Add(new ChatMsgData(obj));
                break;
            case ChatType.Guild: GuildChatNewMsg = true;
                break;
        }

        _chatMsgs.Add(obj);
        _chatMsgDatas.Add(new ChatMsgData(obj));

        if (obj.ChatType != ChatType.Anouncement)
        {
            NewchatMsg.Add(new ChatMsgData(obj));
        }

        EventManager.Notify(SCEvent.Chat_Received);
    }

    private void ChatResult_S2C_Received(ChatResult_S2C obj, object data)
    {
        if (obj != null)
        {
            if (obj.ChatType == ChatType.PrivateChat)
            {
                if (obj.Result)
                {
                    // Uses the message and target name stored by the latest private SendChatMsg
                    // call. A failed send leaves no history entry.
                    ChatMsgData chatData = new ChatMsgData(ChatInfo, _targetUserName);
                    _chatMsgDatas.Add(chatData);
                    NewchatMsg.Add(chatData);
                }

                _IsSendSuccess = obj.Result;
            }
        }
        // Raised for every result, including null or non-private ones.
        EventManager.Notify(SCEvent.ChatSiliao_Received);
    }


    public List<ChatMsgData> ChatMsgDatas
    {
        get
        {
            // Drops the oldest entries. Example: with 130 entries, RemoveRange(0, 30) leaves the
            // newest 100.
            if (_chatMsgDatas.Count > 100)
            {
                _chatMsgDatas.RemoveRange(0, _chatMsgDatas.Count - 100);
            }
            return _chatMsgDatas;
        }
    }

    public void SendChatMsg(string chatContent, string targetUserId, ChatType chatType, string targetUserName = "")
    {
        // Mute records are keyed by the chat type as int, and TillTime holds a DateTime in
        // ToBinary form. The mute lasts while that time is later than server time; a muted player
        // sees a message box and nothing is sent.
        if (PawnManager.MainPlayer.Jinyans.ContainsKey((int)chatType) && DateTime.FromBinary(PawnManager.MainPlayer.Jinyans[(int)chatType].TillTime) > ServerTime.CurentServerTime)
        {
            SUIMessageBox.ShowMessageBoxInfo(NameManager.FindNameById(100000471), NameManager.FindNameById(10000052));
            return;
        }

        // Filtering happens before any branch, so local echoes show the filtered text too.
        chatContent = GameTool.CheckForbidWord(chatContent);
        var chat = new Chat_C2S();
        chat.ChatType = chatType;

        // World chat adds nothing to the history here.
        if (chatType == ChatType.World)
        {
            chat.ChatContent = chatContent;
        }
        else if (chatType == ChatType.Guild)
        {
            chat.ChatContent = chatContent;
            // Guild posts are shown at once under the player's own name, before the server
            // answers.
            var chatData = new ChatMsgData(chat, PawnManager.MainPlayer.GetUserInfo().Name);
            _chatMsgDatas.Add(chatData);
            NewchatMsg.Add(chatData);
        }
        else if (chatType == ChatType.PrivateChat)
        {
            chat.ChatContent = chatContent;
            chat.TartgetUserStrId = targetUserId;
            _targetUserName = targetUserName;
            //添加记录发送支队
            this.ChatInfo = chat;
        }
        else if (chatType == ChatType.Anouncement)
        {
            chat.ChatContent = chatContent;
            var chatData = new ChatMsgData(chat, PawnManager.MainPlayer.GetUserInfo().Name);
            _chatMsgDatas.Add(chatData);
            NewchatMsg_Zhaoshu.Add(chatData);
            _hasNewMsg = true;

            string anouncement = PawnManager.MainPlayer.GetUserInfo().Name + ":" + chatContent;

        }

        // Every call that passes the mute check reaches this send, whatever the chat type.
        Globals.Instance.NetManager.Send(chat);
    }

}


/// <summary>
/// 一条公共聊天数据
/// </summary>
public class ChatMsgData
{
    /// <summary>
    /// The constructor sets exactly one of _chatC2S and _chatS2C, and ChatTargetType tells each
    /// getter which one to read.
    /// </summary>
    private readonly Chat_C2S _chatC2S;
    private readonly Chat_S2C _chatS2C;
    private readonly string _targetUserName;
    public ChatMsgData(Chat_C2S chat, string userName)
    {
        _chatC2S = chat;
        _targetUserName = userName;
        // For a private message userName is the recipient's name; for guild and announcement posts
        // it is the player's own name.
        ChatTargetType = ChatTargetType.Self;
    }

    public ChatMsgData(Chat_S2C chat)
    {
        _chatS2C = chat;
        ChatTargetType = ChatTargetType.Other;
    }

    public ChatTargetType ChatTargetType { get; private set; }

    public string ChatContent
    {
        get
        {
            return ChatTargetType == ChatTargetType.Other ? _chatS2C.ChatContent : _chatC2S.ChatContent;
        }
    }

    public string UserName
    {
        get
        {
            return ChatTargetType == ChatTargetType.Other ? _chatS2C.SourceUserName : _targetUserName;
        }
    }

    public string UserId
    {
        get
        {
            // For the player's own messages the id is Globals.UserStrID, except private ones,
            // which report the recipient's id.
            return ChatTargetType == ChatTargetType.Other ? _chatS2C.SourceUserStrId : ChatType != ixtador.ChatType.PrivateChat ? Globals.UserStrID : _chatC2S.TartgetUserStrId;
        }
    }

    public ChatType ChatType
    {
        get
        {
            return ChatTargetType == ChatTargetType.Other ? _chatS2C.ChatType : _chatC2S.ChatType;
        }
    }
}
