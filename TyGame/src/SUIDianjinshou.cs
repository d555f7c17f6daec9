/*
 * Runs a panel that exchanges currency a limited number of times per player. Start finds the child
 * widgets by path, wires the two buttons and calls Init, which reads the used count and the VIP
 * limit and shows the remaining count and the values of the next exchange row. Confirming checks
 * the limit first and then the yuanbao balance, and either failure opens an OK/Cancel box;
 * otherwise it sends the exchange request and listens for the User_Money event. HandleMoneyChanged
 * refreshes through Init and plays the tip animation. OnDestroy removes the button handlers and
 * the event handler.
 */
using ixtador;
using Ty;
using UnityEngine;
using TyGame;

public class SUIDianjinshou : SGMonoBehaviour {

    private UIButton _buyOkButton;      //确认按钮
    private UIButton _buyCancelButton;  //取消购买按钮
    private UILabel _countLabel;        //兑金次数
    private UILabel _tongqianLabel;     //消耗的铜钱
    private UILabel _yuanbaoLabel;      //获得的元宝
    /// <summary>
    /// Number of exchanges already used, read from UserInfo2; the next exchange uses template row
    /// _count + 1.
    /// </summary>
    private int _count;           //第几次兑换
    /// <summary>
    /// Limit taken from the current VIP level's YuanbaoHuanQianCishu.
    /// </summary>
    private int _maxCount;    //最大兑换
    /// <summary>
    /// Template row whose values are on the labels; HandleMoneyChanged keeps the old one before
    /// Init replaces it.
    /// </summary>
    private YuanbaoHuanTongqian _data;  //数据
    //音效特效
    private UILabel _tipsLabel;         //音效显示
    private GameObject _caishen;        //财神
    private TweenAlpha _tipsAlpha;      //TAlpha
    private TweenAlpha _tipsSubAlpha;
    private TweenPosition _tipsPosition; //TPos
    private TweenPosition _tipsSubPosition;

    void Start() {
        // If a path does not match a child, Find returns null and the chained GetComponent call
        // throws, so these paths must match the panel's hierarchy.
        _buyOkButton = transform.Find("bg/BtnUse").GetComponent<UIButton>() as UIButton;
        _buyOkButton.Clicked += _buyOkButton_Clicked;
        _buyCancelButton = transform.Find("bg/BtnClose").GetComponent<UIButton>() as UIButton;
        _buyCancelButton.Clicked += _buyCancelButton_Clicked;
        _countLabel = transform.Find("bg/Count").GetComponent<UILabel>() as UILabel;
        _tongqianLabel = transform.Find("bg/bg2/TongQian").GetComponent<UILabel>() as UILabel;
        _yuanbaoLabel = transform.Find("bg/bg2/yuanbao").GetComponent<UILabel>() as UILabel;
        _caishen = transform.Find("bg/tx_caishen").gameObject as GameObject;
        _caishen.SetActiveByNGUITools(false);
        _tipsLabel = transform.Find("bg/tips").GetComponent<UILabel>() as UILabel;
        _tipsLabel.SetActiveByNGUITools(false);
        _tipsAlpha = _tipsLabel.GetComponent<TweenAlpha>() as TweenAlpha;
        _tipsPosition = _tipsLabel.GetComponent<TweenPosition>() as TweenPosition;
        // Init runs last because it writes to the labels and objects found above.
        Init();
    }
    /// <summary>
    /// 初始化UI
    /// </summary>
    void Init() {
        _count = PawnManager.MainPlayer.UserInfo2.DianjinshouCishu;
        _maxCount = VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP).YuanbaoHuanQianCishu;
        // Shows the remaining count over the limit, e.g. 3 used of a limit of 10 reads "7/10".
        _countLabel.text = (_maxCount - _count) + "/" + _maxCount;
        _tipsLabel.SetActiveByNGUITools(false);
        _caishen.SetActiveByNGUITools(false);
        // Rows are keyed by exchange number, so the next exchange is _count + 1; when that row
        // does not exist, the else branch shows the row for _count instead.
        _data = DataTemplate<YuanbaoHuanTongqian>.GetData(_count + 1);
        if (_data != null) {
            _tongqianLabel.text = _data.Tongqian1.ToString();
            _yuanbaoLabel.text = _data.YuanBaoShuLiang.ToString();
        } else {
            _data = DataTemplate<YuanbaoHuanTongqian>.GetData(_count);
            _tongqianLabel.text = _data.Tongqian1.ToString();
            _yuanbaoLabel.text = _data.YuanBaoShuLiang.ToString();
        }
    }

    /// <summary>
    /// 关闭按钮
    /// </summary>
    void _buyCancelButton_Clicked(GameObject go) {
        Destroy(gameObject);
    }

    /// <summary>
    /// 确认按钮
    /// </summary>
    void _buyOkButton_Clicked(GameObject go) {
        //如果兑换次数已达到最大值
        if (_count >= _maxCount) {
            // The limit is checked before the balance, so a player at the limit sees only this
            // box; OK closes the panel, Cancel hides it and opens the VIP panel.
            SUIMessageBox.ShowMessageBoxOKCancel(
                NameManager.FindNameById(10000279),
                NameManager.FindNameById(100000141),
                NameManager.FindNameById(10000212),
                HandleCountOk,
                HandleCountCancel);
            return;
        }
        //判断元宝是否够
        YuanbaoHuanTongqian data = DataTemplate<YuanbaoHuanTongqian>.GetData(_count + 1);
        // A missing row for the next exchange is handled the same way as too little yuanbao.
        if (data == null || data.YuanBaoShuLiang > PawnManager.MainPlayer.YuanBao.Count) {
            SUIMessageBox.ShowMessageBoxOKCancel(
                NameManager.FindNameById(10000170),
                NameManager.FindNameById(10000138),
                NameManager.FindNameById(10000323),
                HandleYuanbaoOk, HandleYuanbaoCancel);
            return;
        }

        if (_count < _maxCount) {
            YuanbaoHuanJinqian_C2S.Send();
            // Unsubscribing before subscribing leaves a single registration, so several clicks
            // before the reply do not make HandleMoneyChanged run several times per event.
            EventManager.UnSubscribe(SCEvent.User_Money, HandleMoneyChanged);
            EventManager.Subscribe(SCEvent.User_Money, HandleMoneyChanged);
        }
    }
    /// <summary>
    /// 兑换次数不足处理
    /// </summary>
    void HandleCountOk() {
        Destroy(gameObject);
    }
    void HandleCountCancel() {
        // Unlike the OK handlers, this hides the panel instead of destroying it.
        this.SetActiveByNGUITools(false);
        SUIManager.Instance.ShowUIPanel(typeof(SUIVipPanel));
    }

    /// <summary>
    /// 元宝不足的处理
    /// </summary>
    void HandleYuanbaoOk() {
        Destroy(gameObject);
    }
    void HandleYuanbaoCancel() {
        // Shows only a floating tip; the panel stays open.
        SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000143),SUIAnchorType.Center, null);
    }

    /// <summary>
    /// 事件改变
    /// </summary>
    void HandleMoneyChanged(params object[] args) {
        // Init runs first so that the count, the labels and _data match the state after the
        // exchange. The tip below compares against the row of the exchange just made.
        YuanbaoHuanTongqian exchanged = _data;
        Init();
        // args[0] must be a boxed int holding the amount received; any other boxed type makes the
        // unboxing cast throw.
        int money = (int)args[0];
        if (_data != null) {
            // The god-of-wealth effect shows only when the amount received is strictly greater
            // than Tongqian1 of the row used for the exchange just made.
            if (money > exchanged.Tongqian1) {
                _caishen.SetActiveByNGUITools(true);
            }
            // Resetting both tweens to their start replays the float animation on each exchange,
            // even if the previous one is still running.
            _tipsAlpha.enabled = true;
            _tipsAlpha.ResetToBeginning();
            _tipsPosition.enabled = true;
            _tipsPosition.ResetToBeginning();
            _tipsLabel.SetActiveByNGUITools(true);
            _tipsLabel.text = money.ToString();
        }
    }

    /// <summary>
    /// The User_Money handler is only removed here, so it stays active from the first confirmed
    /// exchange until the panel is destroyed.
    /// </summary>
    void OnDestroy() {
        _buyOkButton.Clicked -= _buyOkButton_Clicked;
        _buyCancelButton.Clicked -= _buyCancelButton_Clicked;
        EventManager.UnSubscribe(SCEvent.User_Money, HandleMoneyChanged);
    }
}
