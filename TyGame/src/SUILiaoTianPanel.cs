/*
 * Shows the main player's chat history filtered by the selected channel toggle, and validates and
 * sends new messages. Awake looks up the child widgets, loads the row and popup prefabs, and
 * subscribes to chat and item events. It then opens either the private tab for a preset friend or
 * the default list. Toggle clicks, sends and chat events all go through InitChatPanel, which picks
 * the message subset and the send target (_targetChatType), sets the cost display and input
 * layout, and fills the grid newest-first. Rows map to their messages in _objChats, so clicking a
 * name can show a popup offering block, private chat or add-friend. OnDestroy removes every
 * subscription and clears the static friend state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ixtador;
using ProtoBuf;
using Ty;
using UnityEngine;
using Random = UnityEngine.Random;

/// <summary>
/// The static members _currentChat, FriendConfig and SiLiao are shared by all instances. Awake
/// reads FriendConfig and SiLiao, and OnDestroy resets those two but not _currentChat.
/// </summary>
[PanelAttribute("UILiaoTian")]
public class SUILiaoTianPanel : SUIPanelMobile
{
    /// <summary>
    /// Set to true when an add-friend request is sent from the name popup.
    /// </summary>
    private bool _waitForAdd;
    /// <summary>
    /// Row prefab that InitChatPanel clones when the grid has fewer children than there are
    /// messages to show.
    /// </summary>
    private GameObject _preSpeek;
    /// <summary>
    /// Row whose name popup is open now. Clicking that row's name again hides the popup instead of
    /// reopening it.
    /// </summary>
    private GameObject _nextSpeek;
    /// <summary>
    /// Input background position captured in Awake. InitChatPanel restores it after the
    /// private-chat layout has shifted it 100 units to the right.
    /// </summary>
    private Vector3 _bg2pos;
    /// <summary>
    /// Popup prefab from TC_Button, cloned once into tip and used when the clicked sender is not a
    /// friend.
    /// </summary>
    private GameObject _preTC_btn;
    /// <summary>
    /// Popup prefab from TC_Button_1, cloned once into tip2 and used when the clicked sender is
    /// already a friend.
    /// </summary>
    private GameObject _preTC_btn_1;
    /// <summary>
    /// Whichever of tip or tip2 was shown last. InitChatPanel hides it on every rebuild because the
    /// row it sits on may be rebound to another message.
    /// </summary>
    private Transform tip_s;
    private Transform tip;
    /// <summary>
    /// The popup's "Sprite" child, tested against the scroll panel to see whether the popup fits
    /// inside it.
    /// </summary>
    private UISprite _tipsp;
    private Transform tip2;
    /// <summary>
    /// The last channel toggle that was accepted. It is switched back on when a guild click is
    /// rejected for a player with no guild.
    /// </summary>
    private UIToggle LastToggle;
    /// <summary>
    /// Message whose sender is the private-chat target. When set, it takes precedence over
    /// FriendConfig for both sending and the input hint.
    /// </summary>
    public static ChatMsgData _currentChat;
    /// <summary>
    /// Friend used as the private-chat target when _currentChat is null. Awake opens the private
    /// tab directly when it is set together with SiLiao.
    /// </summary>
    public static Friend FriendConfig;
    public static bool SiLiao;

    private UIToggle UIToggle_BtnGongHui;
    private UIButton UIButton_BtnFaSongLiaotian;
    private UIToggle UIToggle_BtnShijieLiaotian;
    private UIToggle UIToggle_BtnQuanBuLiaotian;
    private UIToggle UIToggle_BtnGongGaoLiaotian;
    private UIToggle UIToggle_BtnSiLiaoLiaotian;
    private UIInput UIInput_InputLiaotian;
    private UISprite UISprite_liaotianBG2;
    private UILabel UILabel_InputLabel;
    private Transform UnityEngine_Transform_cost;
    private UILabel UILabel_freeLiaotian;
    private UISprite UISprite_yuanbaoLiaotian;
    private UILabel UILabel_YuanbaoNumLiaotian;
    private UIButton UIButton_BtnCloseLiaotian;
    private UIPanel UIPanel_liaotianScollview;
    private UIGrid UIGrid_SpeekGridLiaotian;
    private Transform UnityEngine_Transform_center;

    /// <summary>
    /// Starts at MinValue so the first world message is never caught by the cooldown check.
    /// </summary>
    private DateTime _lastWorldChatTime = DateTime.MinValue;
    /// <summary>
    /// Keyed by row object. Entries are overwritten when a row is rebound and are never removed.
    /// </summary>
    private readonly Dictionary<GameObject, ChatMsgData> _objChats = new Dictionary<GameObject, ChatMsgData>();
    /// <summary>
    /// Channel that the send button targets. It stays None until InitChatPanel first assigns it,
    /// and the QuanBu branch leaves the previous value unchanged.
    /// </summary>
    private ChatType _targetChatType = ChatType.None;

    public static SUILiaoTianPanel Instance { get; private set; }

    protected override void Awake()
    {
        base.Awake();
        Instance = this;
        // Must run before the event wiring below, because every handler dereferences these widget
        // fields.
        TyGetComponents();
        _preTC_btn = BundleManager.Instance.LoadResource("Pre_Fuben", "TC_Button", false, typeof (GameObject)) as GameObject;
        _preTC_btn_1 = BundleManager.Instance.LoadResource("Pre_Fuben", "TC_Button_1", false, typeof(GameObject)) as GameObject;
        _preSpeek = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_Speek", false, typeof(GameObject)) as GameObject;
        // The popups are instantiated once here and only reparented and shown later, so no
        // per-click instantiation is needed.
        tip = (Instantiate(_preTC_btn) as GameObject).transform;
        tip.SetActiveByNGUITools(false);
        tip2 = (Instantiate(_preTC_btn_1) as GameObject).transform;
        tip2.SetActiveByNGUITools(false);
        EventManager.Subscribe(SCEvent.Chat_Received, ChatReceived);
        EventManager.Subscribe(SCEvent.Item_UpdateCount, ItemUpdateCount);
        EventManager.Subscribe(SCEvent.ChatSiliao_Received, ChatSiliaoReceived);
        UIButton_BtnCloseLiaotian.Clicked += BtnCloseClick;
        UIButton_BtnFaSongLiaotian.Clicked += UIButton_BtnFaSongLiaotian_Clicked;
        UIToggle_BtnGongHui.Clicked += UIToggle_BtnGongHui_Clicked;
        UIToggle_BtnGongGaoLiaotian.Clicked += UIToggle_BtnGongGaoLiaotian_Clicked;
        UIToggle_BtnQuanBuLiaotian.Clicked += UIToggle_BtnQuanBuLiaotian_Clicked;
        UIToggle_BtnSiLiaoLiaotian.Clicked += UIToggle_BtnSiLiaoLiaotian_Clicked;
        UIToggle_BtnShijieLiaotian.Clicked += UIToggle_BtnShijieLiaotian_Clicked;
        // Captured before InitChatPanel runs, because the private-chat layout moves this
        // background.
        _bg2pos = UISprite_liaotianBG2.transform.localPosition;
        // Both static flags are needed to open straight on the private tab with the friend as
        // target. Otherwise the tab follows the current toggle states.
        if(SiLiao && FriendConfig != null)
        {
            CheckFriendChat();
        }
        else
        {
            InitChatPanel();
        }
    }

    protected override void Start()
    {
        base.Start();
        // Seeds LastToggle with the active toggle of the channel group. If Awake switched to the
        // private tab, that toggle is the one stored, so a rejected guild click can restore it.
        LastToggle = UIToggle.GetActiveToggle(UIToggle_BtnShijieLiaotian.group);
        this.SetActiveByNGUITools(true);
        // Hides the HUD unread marker and clears the new-message flag, because opening the panel
        // counts as reading.
        SUIMainHUDPanel.Instance.GetTyComponentUncheckLiaotian().SetActiveByNGUITools(false);
        PawnManager.MainPlayer.ChatManager.HasNewMsg = false;
    }

    protected override void OnDestroy()
    {
        // Unsubscribes the same handlers Awake subscribed, so the event manager holds no
        // references to this destroyed panel.
        EventManager.UnSubscribe(SCEvent.Item_UpdateCount, ItemUpdateCount);
        EventManager.UnSubscribe(SCEvent.Chat_Received, ChatReceived);
        EventManager.UnSubscribe(SCEvent.ChatSiliao_Received, ChatSiliaoReceived);
        UIButton_BtnCloseLiaotian.Clicked -= BtnCloseClick;
        UIButton_BtnFaSongLiaotian.Clicked -= UIButton_BtnFaSongLiaotian_Clicked;
        UIToggle_BtnGongHui.Clicked -= UIToggle_BtnGongHui_Clicked;
        UIToggle_BtnGongGaoLiaotian.Clicked -= UIToggle_BtnGongGaoLiaotian_Clicked;
        UIToggle_BtnQuanBuLiaotian.Clicked -= UIToggle_BtnQuanBuLiaotian_Clicked;
        UIToggle_BtnSiLiaoLiaotian.Clicked -= UIToggle_BtnSiLiaoLiaotian_Clicked;
        UIToggle_BtnShijieLiaotian.Clicked -= UIToggle_BtnShijieLiaotian_Clicked;
        // Clears the preset friend target so the next panel instance opens normally. _currentChat
        // is left as it is.
        FriendConfig = null;
        SiLiao = false;
        _preTC_btn = null;
        _preTC_btn_1 = null;
        _preSpeek = null;
        Instance = null;

        base.OnDestroy();
    }

    /// <summary>
    /// The toggle handlers rebuild the list from the toggle values and then record the clicked
    /// toggle as the new LastToggle.
    /// </summary>
    private void UIToggle_BtnSiLiaoLiaotian_Clicked(GameObject go)
    {
        InitChatPanel();
        LastToggle = UIToggle_BtnSiLiaoLiaotian;
    }

    private void UIToggle_BtnQuanBuLiaotian_Clicked(GameObject go)
    {
        InitChatPanel();
        LastToggle = UIToggle_BtnQuanBuLiaotian;
    }

    private void UIToggle_BtnGongGaoLiaotian_Clicked(GameObject go)
    {
        InitChatPanel();
        LastToggle = UIToggle_BtnGongGaoLiaotian;
    }

    /// <summary>
    /// Guild chat needs a current guild. Without one, a tip is shown, the previous toggle is turned
    /// back on, this toggle is turned off, and the list is not rebuilt.
    /// </summary>
    private void UIToggle_BtnGongHui_Clicked(GameObject go)
    {
        if (GuildManager.CurrentGuildInfo == null)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70156), SUIAnchorType.Center, null);
            LastToggle.value = true;
            UIToggle_BtnGongHui.value = false;
        }
        else
        {
            InitChatPanel();
            LastToggle = UIToggle_BtnGongHui;
        }
    }

    private void UIToggle_BtnShijieLiaotian_Clicked(GameObject go)
    {
        InitChatPanel();
        LastToggle = UIToggle_BtnShijieLiaotian;
    }

    /// <summary>
    /// Validates the input in this order: empty, world cooldown, length over 50, a real newline, a
    /// literal backslash-n sequence, then the world cost. Only after all of these does it dispatch
    /// by _targetChatType. Each failed check shows a message and returns before anything is sent.
    /// </summary>
    private void UIButton_BtnFaSongLiaotian_Clicked(GameObject go)
    {
        var chatText = UIInput_InputLiaotian.value;
        if (string.IsNullOrEmpty(chatText))
        {
            SUIMessageBox.ShowMessageBoxInfo(NameManager.FindNameById(10000148), NameManager.FindNameById(10000052));
            return;
        }
        var targetType = _targetChatType;
        // CanShuConfig entry 121 gives the world cooldown in seconds. For example, with 10, a
        // second world message 10 seconds or less after the last one is rejected because the
        // comparison is <=.
        var data = DataTemplate<CanShuConfig>.GetData(121L);
        var cd = data.Zhi;
        if (targetType == ChatType.World)
        {
            if ((DateTime.Now - _lastWorldChatTime).TotalSeconds <= cd)
            {
                SUIMessageBox.ShowMessageBoxInfo(NameManager.FindNameById(10000149), NameManager.FindNameById(10000052));
                return;
            }
        }
        if (chatText.Length > 50)
        {
            SUIMessageBox.ShowMessageBoxInfo(NameManager.FindNameById(10000150), NameManager.FindNameById(10000052));
            return;
        }
        else
        {
            // Any real line break in the text is rejected here, and the escaped two-character form
            // is rejected just below.
            if (chatText.Count(cha => cha == '\n') >= 1)
            {
                SUIMessageBox.ShowMessageBoxInfo(NameManager.FindNameById(10000151), NameManager.FindNameById(10000052));
                return;
            }
        }
        if (chatText.IndexOf("\\n") >= 0)
        {
            SUIMessageBox.ShowMessageBoxInfo(NameManager.FindNameById(10000151), NameManager.FindNameById(10000052));
            return;
        }
        if (targetType == ChatType.World)
        {
            // Messages up to entry 118 are free. After that, the send is blocked with the YuanBao
            // prompt when the player holds less than entry 119. For example, with 118=5,
            // ChatCount=5, 119=10 and 3 YuanBao, the send is blocked.
            var userChatCount = PawnManager.MainPlayer.UserInfo2.ChatCount;
            var num = (int)DataTemplate<CanShuConfig>.GetData(118L).Zhi;
            if (userChatCount >= num && PawnManager.MainPlayer.YuanBao.Count < DataTemplate<CanShuConfig>.GetData(119L).Zhi)
            {
                SUIMessageBox.ShowYuanBaoOKCancel();
                return;
            }
        }
        if (targetType == ChatType.Anouncement)
        {
            // Announcements need at least one of item 21001. The count check happens here, but
            // nothing in this panel deducts the item.
            var itemNum = PawnManager.MainPlayer.ItemManager.GetItemNum(21001);
            if (itemNum <= 0)
            {
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(100001106), SUIAnchorType.Center, null);
                return;
            }
            PawnManager.MainPlayer.ChatManager.SendChatMsg(chatText,string.Empty,targetType,string.Empty);
        }
        else if(targetType == ChatType.PrivateChat)
        {
            // The target comes from _currentChat first, then FriendConfig. If neither is set, only
            // a tip is shown, yet execution still reaches the input clearing and rebuild below.
            if (_currentChat != null)
            {
                PawnManager.MainPlayer.ChatManager.SendChatMsg(chatText, _currentChat.UserId, targetType, _currentChat.UserName);
            }
            else if (FriendConfig != null)
            {
                PawnManager.MainPlayer.ChatManager.SendChatMsg(chatText, FriendConfig.FriendID, targetType, FriendConfig.UserInfo.UserInfo.Name);
            }
            else
            {
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000349), SUIAnchorType.Center, null);
            }
        }
        else
        {
            // Other channels pass the current chat's user id and name when one is selected, and
            // empty strings otherwise.
            PawnManager.MainPlayer.ChatManager.SendChatMsg(chatText, _currentChat != null ? _currentChat.UserId : String.Empty, targetType,
            _currentChat != null ? _currentChat.UserName : String.Empty);
        }
        if (targetType == ChatType.World)
        {
            // The cooldown timestamp is taken only after the world message has been handed to the
            // ChatManager, so rejected attempts do not restart the cooldown.
            _lastWorldChatTime = System.DateTime.Now;
        }
        UIInput_InputLiaotian.value = string.Empty;
        // Rebuilds so the new message and the updated free-count or cost display appear.
        InitChatPanel();
    }

    /// <summary>
    /// Toggles the HUD's small chat strip. When its background is hidden, it flips the arrow
    /// sprite, shows the background and text, and moves the button to x -134. Otherwise it reverses
    /// all of that and moves the button to x -420.
    /// </summary>
    private void UIButton_BtnOpenLiaotian_Clicked(GameObject go)
    {
        SUIMainHUDPanel.Instance.GetTyComponentUncheckLiaotian().SetActiveByNGUITools(false);
        PawnManager.MainPlayer.ChatManager.HasNewMsg = false;
        if (!SUIMainHUDPanel.Instance.GetTyComponentBGLiaotian().IsActive())
        {
            var sprite = SUIMainHUDPanel.Instance.GetTyComponentBtnOpenLiaotian().GetComponentInChildren<UISprite>();
            sprite.SetFlipType(UISprite.Flip.Horizontally);
            SUIMainHUDPanel.Instance.GetTyComponentBGLiaotian().SetActiveByNGUITools(true);
            SUIMainHUDPanel.Instance.GetTyComponentSpeek().SetActiveByNGUITools(true);
            SUIMainHUDPanel.Instance.GetTyComponentBtnOpenLiaotian().gameObject.transform.localPosition = new Vector3(-134f, -229f, 0f);
        }
        else
        {
            var sprite = SUIMainHUDPanel.Instance.GetTyComponentBtnOpenLiaotian().GetComponentInChildren<UISprite>();
            sprite.SetFlipType(UISprite.Flip.Nothing);
            SUIMainHUDPanel.Instance.GetTyComponentBGLiaotian().SetActiveByNGUITools(false);
            SUIMainHUDPanel.Instance.GetTyComponentSpeek().SetActiveByNGUITools(false);
            SUIMainHUDPanel.Instance.GetTyComponentBtnOpenLiaotian().gameObject.transform.localPosition = new Vector3(-420f, -229f);
        }
    }

    /// <summary>
    /// Shows this panel with a fresh list and clears the HUD unread marker and flag.
    /// </summary>
    private void UIButton_BtnLiaoTianOpen_Clicked(GameObject go)
    {
        InitChatPanel();
        this.SetActiveByNGUITools(true);
        SUIMainHUDPanel.Instance.GetTyComponentUncheckLiaotian().SetActiveByNGUITools(false);
        PawnManager.MainPlayer.ChatManager.HasNewMsg = false;
    }

    private void SUIMainHUDPanelLabelLiaotian_Clicked(GameObject go)
    {
        InitChatPanel();
        this.SetActiveByNGUITools(true);
        SUIMainHUDPanel.Instance.GetTyComponentUncheckLiaotian().SetActiveByNGUITools(false);
        PawnManager.MainPlayer.ChatManager.HasNewMsg = false;
    }

    /// <summary>
    /// Runs on every private-chat event, even while the panel is inactive. The failure tip depends
    /// on the static ChatManager._IsSendSuccess flag.
    /// </summary>
    private void ChatSiliaoReceived(object[] args)
    {
        if (!ChatManager._IsSendSuccess)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70464), SUIAnchorType.Center, null);
        }
        InitChatPanel();
    }

    /// <summary>
    /// Ordinary chat events only rebuild while the panel is visible. Otherwise the new messages
    /// appear at the next rebuild.
    /// </summary>
    private void ChatReceived(object[] args)
    {
        if (this.isActiveAndEnabled)
            InitChatPanel();
    }

    /// <summary>
    /// Builds the HUD chat text newest-first. It returns early when the HUD text component is
    /// missing or inactive.
    /// </summary>
    private void RefreshChatMainView()
    {
        if (PawnManager.MainPlayer.ChatManager.HasNewMsg)
            SUIMainHUDPanel.Instance.GetTyComponentUncheckLiaotian().SetActiveByNGUITools(true);
        if (!SUIMainHUDPanel.Instance.GetTyComponentSpeek())
            return;
        if (!SUIMainHUDPanel.Instance.GetTyComponentSpeek().IsActive())
            return;
        var chatMsgData = PawnManager.MainPlayer.ChatManager.ChatMsgDatas;
        var allSpeek = string.Empty;
        for (var i = 0; i < chatMsgData.Count; i++)
        {
            var chat = chatMsgData[chatMsgData.Count - 1 - i];
            var taget = string.Empty;
            // Private messages whose target type is Self get the text from name 10000152 as a
            // prefix before the user name.
            if (chat.ChatType == ChatType.PrivateChat && chat.ChatTargetType == ChatTargetType.Self)
            {
                taget = NameManager.FindNameById(10000152);
            }
            const string color = "[ffffff]";
            // Each line is a channel tag, a white color tag, the optional prefix, and then
            // "name：content".
            allSpeek = allSpeek + GetChanelTital(chat.ChatType) + color + taget + chat.UserName + "：" + chat.ChatContent + "\n";
            // The length check comes after appending, so the line that crosses 500 characters is
            // kept, and only the following lines are dropped.
            if (allSpeek.Length > 500) break;
        }
        SUIMainHUDPanel.Instance.GetTyComponentSpeek().text = allSpeek;

        if (!SUIMainHUDPanel.Instance.GetTyComponentSpeek().IsActive() && !this.isActiveAndEnabled)
        {
            SUIMainHUDPanel.Instance.GetTyComponentUncheckLiaotian().SetActiveByNGUITools(true);
        }
    }

    /// <summary>
    /// Turns the toggle's "pre_UnCheck" child on when checkState is true. It serves as that
    /// channel's unread marker.
    /// </summary>
    private void SetToggleCheckState(UIToggle toggle, bool checkState)
    {
        toggle.transform.Find("pre_UnCheck").SetActiveByNGUITools(checkState);
    }

    /// <summary>
    /// Called after InitChatPanel has cleared the current channel's flag, so the marker on the open
    /// tab is hidden. QuanBu has no marker.
    /// </summary>
    private void SetTogglesCheckState()
    {
        SetToggleCheckState(UIToggle_BtnGongHui, PawnManager.MainPlayer.ChatManager.GuildChatNewMsg);
        SetToggleCheckState(UIToggle_BtnSiLiaoLiaotian, PawnManager.MainPlayer.ChatManager.PrivateChatNewMsg);
        SetToggleCheckState(UIToggle_BtnGongGaoLiaotian, PawnManager.MainPlayer.ChatManager.AnouncementNewMsg);
        SetToggleCheckState(UIToggle_BtnShijieLiaotian, PawnManager.MainPlayer.ChatManager.WorldChatNewMsg);
    }

    /// <summary>
    /// args[0] is expected to be an Item. Any other value is ignored.
    /// </summary>
    private void ItemUpdateCount(object[] args)
    {
        var item = args[0] as Item;
        if (item != null)
        {
            // An update of item 21001 refreshes the count, the icon, and the send button's enabled
            // state.
            if (item.ItemInfoConfig.DaoJuIDHao == 21001)
            {
                UILabel_YuanbaoNumLiaotian.text = "x" + item.Count;
                UISprite_yuanbaoLiaotian.spriteName = item.ItemInfoConfig.DaoJuTuBiaoZiYuan;
                UIButton_BtnFaSongLiaotian.isEnabled = true;
            }
            else if (UIToggle_BtnGongGaoLiaotian.value && PawnManager.MainPlayer.ItemManager.FindItemByID(21001) == null)
            {
                var itemInfoConfig = DataTemplate<ItemInfoConfig>.GetAllData().Where(item1 => item1.DaoJuIDHao == 21001).FirstOrDefault();

                UILabel_YuanbaoNumLiaotian.text = "x" + 0;
                UISprite_yuanbaoLiaotian.spriteName = itemInfoConfig.DaoJuTuBiaoZiYuan;
                UIButton_BtnFaSongLiaotian.isEnabled = false;
            }

        }
    }

    /// <summary>
    /// Rebuilds the panel for whichever toggle is on. The first true toggle wins, in the order
    /// guild, private, announcement, QuanBu, then world as the fallback. Each branch picks the
    /// messages, sets _targetChatType, fills in the cost area and clears that channel's new flag.
    /// The shared code after the branches then lays out the input and binds grid rows.
    /// </summary>
    private void InitChatPanel()
    {
        // The popup may sit on a row that is about to be rebound, so it is hidden first.
        if (tip_s != null)
        {
            tip_s.SetActiveByNGUITools(false);
        }
        var gridSpeek = UIGrid_SpeekGridLiaotian;
        // Snapshot of the existing rows. Rows created below are not in it, so their index is at or
        // past childs.Length.
        var childs = gridSpeek.GetChildTransforms();
        var data = DataTemplate<CanShuConfig>.GetData(120L);
        var cd = (int)data.Zhi;
        // The notice combines two name strings around the integer value of entry 120. For example,
        // 30 gives name10000153 + "30" + name10000154.
        var chatNotice = NameManager.FindNameById(10000153) + cd + NameManager.FindNameById(10000154);
        // Sending is enabled by default. Only the QuanBu branch and the announcement branch
        // without item 21001 disable it.
        UIButton_BtnFaSongLiaotian.isEnabled = true;
 
        IEnumerable<ChatMsgData> listChat;
        if (UIToggle_BtnGongHui.value)
        {
            listChat = PawnManager.MainPlayer.ChatManager.ChatMsgDatas.Where(chat => chat.ChatType == ChatType.Guild);
            _targetChatType = ChatType.Guild;
            UIInput_InputLiaotian.defaultText = chatNotice;
            UISprite_yuanbaoLiaotian.SetActiveByNGUITools(false);
           UILabel_freeLiaotian.SetActiveByNGUITools(true);
            UILabel_freeLiaotian.text = NameManager.FindNameById(10000155);
            PawnManager.MainPlayer.ChatManager.GuildChatNewMsg = false;
        }
        else if (UIToggle_BtnSiLiaoLiaotian.value)
        {
            listChat = PawnManager.MainPlayer.ChatManager.ChatMsgDatas.Where(chat => chat.ChatType == ChatType.PrivateChat);
            _targetChatType = ChatType.PrivateChat;
            if (_currentChat != null)
            {
                UIInput_InputLiaotian.defaultText = NameManager.FindNameById(10000156) + _currentChat.UserName + NameManager.FindNameById(10000157);
            }
            else if (FriendConfig != null)
            {
                UIInput_InputLiaotian.defaultText = NameManager.FindNameById(10000156) + FriendConfig.UserInfo.UserInfo.Name + NameManager.FindNameById(10000157);
            }
            UISprite_yuanbaoLiaotian.SetActiveByNGUITools(false);
            UILabel_freeLiaotian.SetActiveByNGUITools(true);
            UILabel_freeLiaotian.text = NameManager.FindNameById(10000155);
            PawnManager.MainPlayer.ChatManager.PrivateChatNewMsg = false;
        }
        else if (UIToggle_BtnGongGaoLiaotian.value)
        {
            listChat = PawnManager.MainPlayer.ChatManager.ChatMsgDatas.Where(chat => chat.ChatType == ChatType.Anouncement);
            PawnManager.MainPlayer.ChatManager.AnouncementNewMsg = false;
            _targetChatType = ChatType.Anouncement;
            UISprite_yuanbaoLiaotian.SetActiveByNGUITools(true);
            UILabel_freeLiaotian.SetActiveByNGUITools(false);
            var itemById = PawnManager.MainPlayer.ItemManager.FindItemByID(21001);
            if (itemById != null)
            {
                UILabel_YuanbaoNumLiaotian.text = "x" + itemById.Count;
                UISprite_yuanbaoLiaotian.spriteName = itemById.ItemInfoConfig.DaoJuTuBiaoZiYuan;
                UIButton_BtnFaSongLiaotian.isEnabled = true;
            }
            else
            {
                var itemInfoConfig = DataTemplate<ItemInfoConfig>.GetAllData().Where(item1 => item1.DaoJuIDHao == 21001).FirstOrDefault();
                UILabel_YuanbaoNumLiaotian.text = "x" + 0;
                UISprite_yuanbaoLiaotian.spriteName = itemInfoConfig.DaoJuTuBiaoZiYuan;
                UIButton_BtnFaSongLiaotian.isEnabled = false;
            }
        }
        else if (UIToggle_BtnQuanBuLiaotian.value)
        {
            // QuanBu shows every message but disables sending.
            listChat = PawnManager.MainPlayer.ChatManager.ChatMsgDatas;
            UIInput_InputLiaotian.defaultText = chatNotice;
            UIButton_BtnFaSongLiaotian.isEnabled = false;
        }
        else
        {
            // Reached when no other toggle is on, and it forces the world toggle on so the UI
            // matches the list shown.
            if (!UIToggle_BtnShijieLiaotian.value)
                UIToggle_BtnShijieLiaotian.value = true;
            PawnManager.MainPlayer.ChatManager.WorldChatNewMsg = false;
            listChat = PawnManager.MainPlayer.ChatManager.ChatMsgDatas.Where(chat => chat.ChatType == ChatType.World);
            UIInput_InputLiaotian.defaultText = chatNotice;
            var userChatCount = PawnManager.MainPlayer.UserInfo2.ChatCount;
            var num = (int)DataTemplate<CanShuConfig>.GetData(118L).Zhi;
            // Shows the remaining free count. For example, with entry 118 = 5 and ChatCount = 2,
            // the label reads name10000155 + "3" + name10000159.
            if (userChatCount < num)
            {
                UISprite_yuanbaoLiaotian.SetActiveByNGUITools(false);
                UILabel_freeLiaotian.SetActiveByNGUITools(true);
                UILabel_freeLiaotian.text = NameManager.FindNameById(10000155) + (num - userChatCount) + NameManager.FindNameById(10000159);

            }
            else
            {
                // With no free messages left, it shows the YuanBao icon with the cost from entry
                // 119.
                UISprite_yuanbaoLiaotian.SetActiveByNGUITools(true);
                UISprite_yuanbaoLiaotian.spriteName = SUITool.GetMoneyIconName(MoneyType.YuanBao);

                UILabel_freeLiaotian.SetActiveByNGUITools(false);
                UILabel_YuanbaoNumLiaotian.text = DataTemplate<CanShuConfig>.GetData(119L).Zhi.ToString();
            }
            _targetChatType = ChatType.World;
        }

        // Applied after every branch, so this cooldown notice ends up as the input's default text
        // on all tabs.
        UIInput_InputLiaotian.defaultText = chatNotice;
        // Private chat has no cost, so the cost area is hidden. The label widens to 630, the
        // collider becomes 650 wide centered at x -30, and the background moves 100 to the right
        // of its saved position.
        if (UIToggle_BtnSiLiaoLiaotian.value)
        {
            UILabel_InputLabel.width = 630;
            UIInput_InputLiaotian.GetComponent<BoxCollider>().center = new Vector2(-30f, 10f);
            UIInput_InputLiaotian.GetComponent<BoxCollider>().size = new Vector2(650f, 60f);
            UISprite_liaotianBG2.transform.localPosition = new Vector2(_bg2pos.x + 100f, _bg2pos.y);
            UnityEngine_Transform_cost.SetActiveByNGUITools(false);
        }
        else
        {
            // Every other tab uses the narrower layout and the saved background position.
            UILabel_InputLabel.width = 530;
            UIInput_InputLiaotian.GetComponent<BoxCollider>().center = new Vector2(-80f, 10f);
            UIInput_InputLiaotian.GetComponent<BoxCollider>().size = new Vector2(560f, 60f);
            UISprite_liaotianBG2.transform.localPosition = _bg2pos;
            UnityEngine_Transform_cost.SetActiveByNGUITools(true);
        }

        SetTogglesCheckState();

        // Materializes the query once, or reuses it when it is already an array, so the indexing
        // and Count below do not re-run the filter.
        var chatMsgDatas = listChat as ChatMsgData[] ?? listChat.ToArray();

        if (_targetChatType == ChatType.Guild)
        {
            // Guild view leaves out messages whose target type is Self.
            chatMsgDatas = chatMsgDatas.Where(item => item.ChatTargetType != ChatTargetType.Self).ToArray();
        }

        var listCount = chatMsgDatas.Count();
        var firstGOPos = Vector3.zero;
        // Row i shows message listCount-1-i, so the newest message is on top. For example, with 3
        // messages and 1 existing row, row 0 is rebound to message 2, and new rows are created for
        // messages 1 and 0.
        for (var i = 0; i < listCount; i++)
        {
            if (i < childs.Length)
            {
                InitChatItems(childs[i].gameObject, chatMsgDatas[listCount - 1 - i]);
            }
            else
            {
                var gameObj = Instantiate(_preSpeek) as GameObject;
                if (gameObj != null)
                {
                    gameObj.transform.parent = UIGrid_SpeekGridLiaotian.transform;
                    // New rows are placed by hand at i cell heights below the origin, because
                    // firstGOPos is zero. Existing rows keep their current positions.
                    gameObj.transform.localPosition = new Vector3(firstGOPos.x, firstGOPos.y - i * UIGrid_SpeekGridLiaotian.cellHeight, firstGOPos.z);
                    gameObj.transform.localScale = Vector3.one;
                    InitChatItems(gameObj, chatMsgDatas[listCount - 1 - i]);
                }
            }
        }
        // Rows beyond the message count are hidden rather than destroyed, so later rebuilds can
        // reuse them.
        for (var i = listCount; i < childs.Length; i++)
        {
            childs[i].gameObject.SetActiveByNGUITools(false);
        }
    }

    /// <summary>
    /// Binds one row, hiding the name button for both announcement and guild messages. For private
    /// messages not targeted at Self, the name gets the name10000156 prefix.
    /// </summary>
    private void InitChatItem(GameObject gameObj, ChatMsgData chat)
    {
        gameObj.SetActiveByNGUITools(true);
        var labelChatContent = gameObj.transform.Find("Speek").GetComponent<UILabel>();
        labelChatContent.text = "：" + chat.ChatContent;

        var labelGo = gameObj.transform.Find("BtnName").gameObject;
        var labelName = labelGo.transform.Find("name").GetComponent<UILabel>();
        labelName.text = chat.ChatTargetType == ChatTargetType.Self ? chat.UserName : (chat.ChatType == ChatType.PrivateChat ? NameManager.FindNameById(10000156) + chat.UserName : chat.UserName);
        var labelTital = gameObj.transform.Find("Tital").GetComponent<UILabel>();
        if (chat.ChatType == ChatType.Anouncement || chat.ChatType == ChatType.Guild)
        {
            labelGo.SetActiveByNGUITools(false);
            labelChatContent.transform.localPosition = new Vector3(70, 0, 0);
            labelChatContent.SetDimensions(685, 50);
            labelTital.text = GetChanelTital(chat.ChatType, chat.UserName);
        }
        else
        {
            labelGo.SetActiveByNGUITools(true);
            labelChatContent.transform.localPosition = new Vector3(220, 0, 0);
            labelChatContent.SetDimensions(535, 50);
            labelTital.text = GetChanelTital(chat.ChatType);
        }

        // Removing the handler before adding it keeps exactly one subscription on a row that is
        // bound many times.
        var button = labelGo.GetComponent<UIButton>();
        button.Clicked -= BtnNameLiaoTian_Clicked;
        button.Clicked += BtnNameLiaoTian_Clicked;

        _objChats[gameObj] = chat;
    }

    /// <summary>
    /// Binds one grid row to a message. Announcement rows hide the name button and widen the
    /// content to 685 at x 70. Other rows leave room for the name, with the content at x 220 and
    /// 535 wide. The title comes from GetChatTital, so guild rows show the sender's guild position
    /// text.
    /// </summary>
    private void InitChatItems(GameObject gameObj, ChatMsgData chat)
    {
        gameObj.SetActiveByNGUITools(true);
        var labelChatContent = gameObj.transform.Find("Speek").GetComponent<UILabel>();
        var labelGo = gameObj.transform.Find("BtnName").gameObject;
        var labelName = labelGo.transform.Find("name").GetComponent<UILabel>();
        var labelTital = gameObj.transform.Find("Tital").GetComponent<UILabel>();
        if (chat.ChatType == ChatType.Anouncement)
        {
            labelGo.SetActiveByNGUITools(false);
            labelChatContent.text = "：" + chat.ChatContent;
            labelChatContent.transform.localPosition = new Vector3(70, 0, 0);
            labelChatContent.SetDimensions(685, 50);
            labelTital.text = GetChanelTital(chat.ChatType, chat.UserName);
        }
        else
        {
            labelGo.SetActiveByNGUITools(true);
            labelName.text = chat.UserName;
            labelChatContent.text = "：" + chat.ChatContent;
            labelChatContent.transform.localPosition = new Vector3(220, 0, 0);
            labelChatContent.SetDimensions(535, 50);
            labelTital.text = GetChatTital(chat.ChatType, chat);
        }

        var button = labelGo.GetComponent<UIButton>();
        button.Clicked -= BtnNameLiaoTian_Clicked;
        button.Clicked += BtnNameLiaoTian_Clicked;

        // Records which message the row shows, so name and popup clicks can find it.
        _objChats[gameObj] = chat;
    }
    /// <summary>
    /// Returns a colored channel tag in NGUI color syntax. For example, World gives "[ffc800]【" +
    /// name10000164 + "】". Unknown types return an empty string.
    /// </summary>
    private string GetChatTital(ChatType chatType, ChatMsgData chat)
    {
        switch (chatType)
        {
            case ChatType.City:
                return @"[ffffff]【" + NameManager.FindNameById(10000162) + "】";
            case ChatType.PrivateChat:
                return @"[ff20ff]【" + NameManager.FindNameById(10000163) + "】";
            case ChatType.World:
                return @"[ffc800]【" + NameManager.FindNameById(10000164) + "】";
            case ChatType.Guild:
                return "[00cc00]【" + SUITool.GetZhiWeiForGuild(chat.UserId) + "】";
            case ChatType.Anouncement:
                return "[ff0000]【" + (name != string.Empty ? name : NameManager.FindNameById(10000165)) + "】";
            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// go is the row's BtnName object, so its parent is the row that _objChats is keyed by. Clicks
    /// on rows missing from the map do nothing.
    /// </summary>
    private void BtnNameLiaoTian_Clicked(GameObject go)
    {
        ChatMsgData chat;
        var parent = go.transform.parent.gameObject;
        if (_objChats.TryGetValue(parent, out chat))
        {
            // Friends get the tip2 popup and everyone else gets tip, so the two prefabs can offer
            // different buttons.
            var fs = PawnManager.MainPlayer.FriendManager.Friends;
            var fm = fs.Where(item => item.FriendID == chat.UserId).FirstOrDefault();
            if (fm != null)
            {
                tip_s = tip2;
            }
            else
            {
                tip_s = tip;
            }
            _tipsp = tip_s.Find("Sprite").GetComponent<UISprite>();
            // The popup opens only for other players' messages and when this row's popup is not
            // already open. Otherwise the current popup is hidden and _nextSpeek is cleared, so a
            // second click closes it.
            if (chat.UserId != Globals.UserStrID && _nextSpeek != parent)
            {
                tip_s.SetActiveByNGUITools(true);
                tip_s.transform.parent = parent.transform;
                tip_s.transform.localPosition = Vector2.zero;
                tip_s.transform.localScale = Vector2.one;
                var panlPos = UnityEngine_Transform_center.transform.position;
                var tipPos = tip_s.transform.position;
                // When the popup attached at the row's origin does not fit inside the scroll
                // panel, it is moved under the center transform. It goes to offset (-360, +145) if
                // the row was above the center and (-360, -69) if below. If both are at the same
                // height, it stays on the row.
                if (!UIPanel_liaotianScollview.IsVisibleWhole(_tipsp))
                {
                    if (tipPos.y > panlPos.y)
                    {
                        tip_s.transform.parent = UnityEngine_Transform_center.transform;
                        tip_s.transform.localPosition = Vector2.zero;
                        tip_s.transform.localScale = Vector2.one;
                        tip_s.transform.localPosition = new Vector2(tip_s.transform.localPosition.x - 360, tip_s.transform.localPosition.y + 145);
                    }
                    if (tipPos.y < panlPos.y)
                    {
                        tip_s.transform.parent = UnityEngine_Transform_center.transform;
                        tip_s.transform.localPosition = Vector2.zero;
                        tip_s.transform.localScale = Vector2.one;
                        tip_s.transform.localPosition = new Vector2(tip_s.transform.localPosition.x - 360, tip_s.transform.localPosition.y - 69);
                    }
                }
                _nextSpeek = parent;
                // Removing each handler before adding it keeps one subscription per popup button,
                // even though the same two popups are reused for every click.
                var blockButton = tip_s.transform.Find("BtnPingBi").GetComponent<UIButton>();
                blockButton.Clicked -= buttonBlockLiaotian_Clicked;
                blockButton.Clicked += buttonBlockLiaotian_Clicked;
                var privateChatButton = tip_s.transform.Find("BtnSiLiao").GetComponent<UIButton>();
                privateChatButton.Clicked -= buttonPrivateChatLiaotian_Clicked;
                privateChatButton.Clicked += buttonPrivateChatLiaotian_Clicked;
                var addFriendButton = tip_s.transform.Find("BtnTianJia").GetComponent<UIButton>();
                addFriendButton.Clicked -= buttonAddFriendLiaotian_Clicked;
                addFriendButton.Clicked += buttonAddFriendLiaotian_Clicked;
            }
            else
            {
                tip_s.SetActiveByNGUITools(false);
                _nextSpeek = null;
            }

        }
    }

    /// <summary>
    /// The clicked button's grandparent is the object the popup is attached to, which is looked up
    /// in _objChats. A block request is sent with the sender's user name, and then the popup is
    /// hidden.
    /// </summary>
    private void buttonBlockLiaotian_Clicked(GameObject go)
    {
        var gObj = go.transform.parent.parent.gameObject;
        ChatMsgData chat;
        if (_objChats.TryGetValue(gObj, out chat))
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000160), SUIAnchorType.Center, go.GetComponentInChildren<UISprite>());
            RequestFriend_C2S.Send(chat.UserName, 1, true);
            go.transform.parent.gameObject.SetActiveByNGUITools(false);
        }

    }

    /// <summary>
    /// Makes the clicked message's sender the private target, switches to the private tab,
    /// rebuilds, and hides the popup.
    /// </summary>
    private void buttonPrivateChatLiaotian_Clicked(GameObject go)
    {
        var gObj = go.transform.parent.parent.gameObject;
        ChatMsgData chat;
        if (_objChats.TryGetValue(gObj, out chat))
        {
            _targetChatType = ChatType.PrivateChat;
            _currentChat = chat;
            UIToggle_BtnSiLiaoLiaotian.value = true;
            InitChatPanel();
            go.transform.parent.gameObject.SetActiveByNGUITools(false);
        }
    }

    /// <summary>
    /// Clears _currentChat so that FriendConfig supplies the private-chat target and input hint.
    /// </summary>
    private void CheckFriendChat()
    {
            _targetChatType = ChatType.PrivateChat;
            _currentChat = null;
            UIToggle_BtnSiLiaoLiaotian.value = true;
            InitChatPanel();
    }

    /// <summary>
    /// Refuses when the sender is already a friend or the friend list is full. Otherwise it sends
    /// the add request with the sender's user id and hides the popup.
    /// </summary>
    private void buttonAddFriendLiaotian_Clicked(GameObject go)
    {
        var gObj = go.transform.parent.parent.gameObject;
        ChatMsgData chat;
        if (_objChats.TryGetValue(gObj, out chat))
        {
            if (PawnManager.MainPlayer.FriendManager.Friends.Any(friend => friend.FriendID == chat.UserId))
            {
                SUIMessageBox.ShowMessageBoxInfo(NameManager.FindNameById(10000161), NameManager.FindNameById(10000052));
                return;
            }
            if (PawnManager.MainPlayer.FriendManager.ReachMaxCount)
            {
                SUIMessageBox.ShowMessageBoxInfo(NameManager.FindNameById(10000142), NameManager.FindNameById(10000052));
                return;
            }
            _waitForAdd = true;
            RequestFriend_C2S.Send(chat.UserId, 0, false);
            go.transform.parent.gameObject.SetActiveByNGUITools(false);
        }
    }
    /// <summary>
    /// Same colored tags as GetChatTital. Guild and announcement use the given name in the
    /// brackets, or a default name string when none is given. For example, GetChanelTital(Guild)
    /// gives "[00cc00]【" + name70009 + "】".
    /// </summary>
    private string GetChanelTital(ChatType chatType, string name = "")
    {
        switch (chatType)
        {
            case ChatType.City:
                return @"[ffffff]【" + NameManager.FindNameById(10000162) + "】";
            case ChatType.PrivateChat:
                return @"[ff20ff]【" + NameManager.FindNameById(10000163) + "】";
            case ChatType.World:
                return @"[ffc800]【" + NameManager.FindNameById(10000164) + "】";
            case ChatType.Guild:
                return "[00cc00]【" + (name != string.Empty ? name : NameManager.FindNameById(70009)) + "】";
            case ChatType.Anouncement:
                return "[ff0000]【" + (name != string.Empty ? name : NameManager.FindNameById(10000165)) + "】";
            default:
                return string.Empty;
        }
    }

    private void BtnCloseClick(GameObject go)
    {
        ClosePanel();
    }

    #region TyTool

    /// <summary>
    /// Each widget is looked up by its path under this panel only while its field is still null, so
    /// repeated calls keep the first references found.
    /// </summary>
    private void TyGetComponents()
    {
        if (UIToggle_BtnGongHui == null)
        {
            UIToggle_BtnGongHui = this.GetComponentInChilds<UIToggle>("bg/BtnGongHui");
        }

        if (UIButton_BtnFaSongLiaotian == null)
        {
            UIButton_BtnFaSongLiaotian = this.GetComponentInChilds<UIButton>("bg/BtnFaSong");
        }

        if (UIToggle_BtnShijieLiaotian == null)
        {
            UIToggle_BtnShijieLiaotian = this.GetComponentInChilds<UIToggle>("bg/BtnShijie");
        }

        if (UIToggle_BtnQuanBuLiaotian == null)
        {
            UIToggle_BtnQuanBuLiaotian = this.GetComponentInChilds<UIToggle>("bg/BtnQuanbu");
        }

        if (UIToggle_BtnGongGaoLiaotian == null)
        {
            UIToggle_BtnGongGaoLiaotian = this.GetComponentInChilds<UIToggle>("bg/BtnGonggao");
        }

        if (UIToggle_BtnSiLiaoLiaotian == null)
        {
            UIToggle_BtnSiLiaoLiaotian = this.GetComponentInChilds<UIToggle>("bg/BtnSiliao");
        }

        if (UIInput_InputLiaotian == null)
        {
            UIInput_InputLiaotian = this.GetComponentInChilds<UIInput>("bg/Input");
        }

        if (UISprite_liaotianBG2 == null)
        {
            UISprite_liaotianBG2 = this.GetComponentInChilds<UISprite>("bg/Input/Background");
        }

        if (UILabel_InputLabel == null)
        {
            UILabel_InputLabel = this.GetComponentInChilds<UILabel>("bg/Input/Label");
        }

        if (UnityEngine_Transform_cost == null)
        {
            UnityEngine_Transform_cost = this.GetComponentInChilds<Transform>("bg/cost");
        }

        if (UILabel_freeLiaotian == null)
        {
            UILabel_freeLiaotian = this.GetComponentInChilds<UILabel>("bg/cost/free");
        }

        if (UISprite_yuanbaoLiaotian == null)
        {
            UISprite_yuanbaoLiaotian = this.GetComponentInChilds<UISprite>("bg/cost/yuanbao");
        }

        if (UILabel_YuanbaoNumLiaotian == null)
        {
            UILabel_YuanbaoNumLiaotian = this.GetComponentInChilds<UILabel>("bg/cost/yuanbao/Label");
        }

        if (UIButton_BtnCloseLiaotian == null)
        {
            UIButton_BtnCloseLiaotian = this.GetComponentInChilds<UIButton>("BtnClose");
        }

        if (UIPanel_liaotianScollview == null)
        {
            UIPanel_liaotianScollview = this.GetComponentInChilds<UIPanel>("Scroll View");
        }

        if (UIGrid_SpeekGridLiaotian == null)
        {
            UIGrid_SpeekGridLiaotian = this.GetComponentInChilds<UIGrid>("Scroll View/SpeekGrid");
        }

        if (UnityEngine_Transform_center == null)
        {
            UnityEngine_Transform_center = this.GetComponentInChilds<Transform>("center");
        }

    }

    /// <summary>
    /// Clears every widget reference that TyGetComponents assigned.
    /// </summary>
    private void OnDestroyComponents()
    {
        UIToggle_BtnGongHui = null;
        UIButton_BtnFaSongLiaotian = null;
        UIToggle_BtnShijieLiaotian = null;
        UIToggle_BtnQuanBuLiaotian = null;
        UIToggle_BtnGongGaoLiaotian = null;
        UIToggle_BtnSiLiaoLiaotian = null;
        UIInput_InputLiaotian = null;
        UISprite_liaotianBG2 = null;
        UILabel_InputLabel = null;
        UnityEngine_Transform_cost = null;
        UILabel_freeLiaotian = null;
        UISprite_yuanbaoLiaotian = null;
        UILabel_YuanbaoNumLiaotian = null;
        UIButton_BtnCloseLiaotian = null;
        UIPanel_liaotianScollview = null;
        UIGrid_SpeekGridLiaotian = null;
        UnityEngine_Transform_center = null;
    }

    #endregion
}
