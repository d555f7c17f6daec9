/*
 * Shows one reward row of the growth fund, with ItemIndex selecting its growth plan config from
 * QianDaoManager. InitItem fills the level, description and yuanbao labels and prepares a
 * "name+amount" message. RefreshItem chooses between the claim button, the claimed sprite or
 * neither, and is also subscribed to the player's HuodongChengZhangJiHuaLingQuReceived event. A
 * click only forwards this row to the callback given to InitItem, so the owner carries out the
 * claim. Awake and OnDestroy pair the event and button subscriptions.
 */
using UnityEngine;
using Ty;
using ixtador;
using TyGame;

/// <summary>
/// 基金奖励项界面
/// </summary>
public class SUIJiJinJiangLiItem : SGMonoBehaviour
{
    /// <summary>
    /// this item index
    /// </summary>
    public int ItemIndex = 0;

    /// <summary>
    /// Ling Qu Action
    /// </summary>
    private System.Action<SUIJiJinJiangLiItem> LingQuAction = null;

    /// <summary>
    /// this TyGetComponents
    /// </summary>
    private UILabel UILabel_Lbllevel = null;
    private UILabel UILabel_LblInfo = null;
    private UILabel UILabel_LblJiangLiYuanBaoNum = null;
    private UIButton UIButton_BtnLingQu = null;
    private UISprite UISprite_SprGet = null;
    /// <summary>
    /// Shown on refresh when ShouItem is true; it stays empty if item config 10002 is missing, and
    /// an empty value suppresses the message.
    /// </summary>
    public string ShowHuoDeYuanBao = string.Empty;
    #region Unity Frame Function

    /// <summary>
    /// Awake this instance.
    /// </summary>
    void Awake()
    {
        TyGetComponents();

        // OnDestroy removes this again so the player's event does not keep calling a destroyed
        // row.
        PawnManager.MainPlayer.HuodongChengZhangJiHuaLingQuReceived += RefreshItem;
        UIButton_BtnLingQu.Clicked += UIButton_BtnLingQu_Clicked;
    }

    /// <summary>
    /// Start this instance.
    /// </summary>
    void Start()
    {

    }

    /// <summary>
    /// Raises the destroy event.
    /// </summary>
    void OnDestroy()
    {
        PawnManager.MainPlayer.HuodongChengZhangJiHuaLingQuReceived -= RefreshItem;
        UIButton_BtnLingQu.Clicked -= UIButton_BtnLingQu_Clicked;
    }

    #endregion

    #region Event

    /// <summary>
    /// Uis the button_ btn ling qu_ clicked.
    /// </summary>
    /// <param name="go">Go.</param>
    void UIButton_BtnLingQu_Clicked(GameObject go)
    {
        if (LingQuAction != null)
        {
            LingQuAction(this);
        }
    }

    #endregion

    #region Public Function

    /// <summary>
    /// Inits the item.
    /// </summary>
    /// <param name="Index">Index.</param>
    /// <param name="lingQuAction">Ling qu action.</param>
    public void InitItem(int Index, System.Action<SUIJiJinJiangLiItem> lingQuAction)
    {
        ItemIndex = Index;
        // The callback is stored before the config lookup, so the button still forwards clicks
        // even when the index has no config.
        LingQuAction = lingQuAction;

        var config = QianDaoManager.GetChengZhangJiHuaConfig(ItemIndex);
        if (config == null)
        {
            return;
        }

        UILabel_Lbllevel.text = string.Format(NameManager.FindNameById(70360), config.Level);
        long Huobi = QianDaoManager.GetChengZhangJiHuaYuanBaoNumber(ItemIndex);
        UILabel_LblInfo.text = string.Format(NameManager.FindNameById(70361), config.Level, Huobi);
        UILabel_LblJiangLiYuanBaoNum.text = Huobi.ToString();
        ShowHuoDeYuanBao = string.Empty;
        var daojum = DataTemplate<ItemDaojuConfig>.GetData(10002);
        if (daojum != null)
        {
            ShowHuoDeYuanBao = NameManager.FindNameById(daojum.DaoJuMingChen) + "+" + Huobi;
        }
    }

    /// <summary>
    /// Refreshs the item.
    /// </summary>
    public void RefreshItem(bool ShouItem = false)
    {
        // The message goes out with the row index and a 0.3 second delay before any state check,
        // so it appears even if the config lookup below fails.
        if (ShouItem && ShowHuoDeYuanBao != string.Empty)
        {
            SUIHuoDongPanel.Instance.ShowMessageExByIndex(ShowHuoDeYuanBao, ItemIndex, 0.3f);
        }
        var config = QianDaoManager.GetChengZhangJiHuaConfig(ItemIndex);
        if (config == null)
        {
            return;
        }

        // Checks run in order. If the fund is not bought, both are hidden; if the reward is
        // claimed, only the claimed sprite shows; otherwise the button shows once Juewei.ID
        // reaches the config level. With level 30, an ID of 30 shows the button and 29 shows
        // neither.
        if (PawnManager.MainPlayer.UserInfo2.IsBuyChengzhangJijin != 1)
        {
            UIButton_BtnLingQu.SetActiveByNGUITools(false);
            UISprite_SprGet.SetActiveByNGUITools(false);
            return;
        }
        bool IsLingQu = PawnManager.MainPlayer.GetChengZhangJiHuaLingQuState(config.Level);

        if (IsLingQu)
        {
            UIButton_BtnLingQu.SetActiveByNGUITools(false);
            UISprite_SprGet.SetActiveByNGUITools(true);
            return;
        }

        if (PawnManager.MainPlayer.Juewei.ID >= config.Level)
        {
            UIButton_BtnLingQu.SetActiveByNGUITools(true);
            UISprite_SprGet.SetActiveByNGUITools(false);
        }
        else
        {
            UIButton_BtnLingQu.SetActiveByNGUITools(false);
            UISprite_SprGet.SetActiveByNGUITools(false);
        }
    }

    #endregion

    #region TyAddComponents

    /// <summary>
    /// 自动
    /// </summary>
    void TyGetComponents()
    {
        UILabel_Lbllevel = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "level");
        UILabel_LblInfo = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "info");
        UILabel_LblJiangLiYuanBaoNum = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "Sprite/Number");
        UIButton_BtnLingQu = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "BtnLingQu");
        UISprite_SprGet = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "get");
    }

    /// <summary>
    /// 自动
    /// </summary>
    void OnDestroyComponents()
    {
        // Only drops the references taken by TyGetComponents; OnDestroy removes the subscriptions
        // made in Awake.
        UILabel_Lbllevel = null;
        UILabel_LblInfo = null;
        UILabel_LblJiangLiYuanBaoNum = null;
        UIButton_BtnLingQu = null;
        UISprite_SprGet = null;
    }
    #endregion
}
