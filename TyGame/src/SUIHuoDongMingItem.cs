/*
 * Shows one activity tab entry: the activity's name, the local player's rank on certain
 * leaderboards, and a background sprite chosen by activity type. Awake caches the child controls
 * and subscribes the toggle click. InitHuoDongMingItem stores the activity data and a callback,
 * and that callback receives this item when the toggle is clicked. IsToggle exposes the toggle's
 * value, and SetTeXiao shows or hides the pre_UnCheck node.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using ixtador;
using Ty;
using System.Linq;
using TyGame;

public class SUIHuoDongMingItem : SGMonoBehaviour {
    /// <summary>
    /// Replaced on every InitHuoDongMingItem call and may be null, in which case clicks do nothing.
    /// </summary>
    private Action<SUIHuoDongMingItem> ActionToggle;

	
    /// <summary>
    /// 活动数据
    /// </summary>
    public HuoDong HuoDong;
    /// <summary>
    /// These initial values are replaced in Awake by the "bg" and "bg1" sprites found under this
    /// object; the switch in InitHuoDongMingItem writes to both.
    /// </summary>
    private UISprite SprBg = new UISprite();
    private UISprite SprBg1 = new UISprite();

    private UIToggle UIToggle_bg1;
    private UILabel UILabel_name;
    private UILabel UILabel_time;
    private UnityEngine.Transform UnityEngine_Transform_HuoDongTabTx;
    private UnityEngine.Transform UnityEngine_Transform_pre_UnCheck;

    #region mono
    void Awake()
    {
        TyGetComponents();
        UIToggle_bg1.Clicked += UIToggle_bg1_Clicked;
        SprBg = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "bg");
        SprBg1 = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "bg1");
        // Starts hidden; SetTeXiao shows it again on request.
        UnityEngine_Transform_pre_UnCheck.SetActiveByNGUITools(false);
    }


    void OnDestroy()
    {
        UIToggle_bg1.Clicked -= UIToggle_bg1_Clicked;
    }
    #endregion mono

    #region 初始化
    /// <summary>
    /// 初始化物品数据
    /// </summary>
    /// <param name="huodong"></param>
    public void InitHuoDongMingItem(HuoDong huodong, Action<SUIHuoDongMingItem> actionToggle = null)
    {
        this.HuoDong = huodong;
        ActionToggle = actionToggle;
        UILabel_name.text = huodong.HuoDongMing;
        // Only the two leaderboard activity types map to a key in SUIPaiHangBangPanel.DictUserPHB.
        // Every other type keeps -1, which is still looked up, so no rank is shown unless an entry
        // under -1 exists.
        int paiHangId = -1;
        switch (huodong.HuoDongType)
        {
            case HuodongType.DengjiPaihangbang:
                paiHangId = 143;
                break;
            case HuodongType.ZhandouliPaihangbang:
                paiHangId = 135;
                break;
            default:
                break;
        }

        // Cleared first so that a reused item does not keep the previous activity's rank when no
        // entry is found.
        UILabel_time.text = string.Empty;
        List<UserPaihangbang> listUserPHB = null;
        UserPaihangbang itemUserPHB = null;
        if (SUIPaiHangBangPanel.DictUserPHB.TryGetValue(paiHangId, out listUserPHB))
        {
            // The local player's entry is matched by comparing UserID with Globals.UserStrID. The
            // label becomes a localized prefix followed by PaimingValue.
            itemUserPHB = listUserPHB.FirstOrDefault(item => item.UserID == Globals.UserStrID);
            if (itemUserPHB != null)
            {
                UILabel_time.text = NameManager.FindNameById(100000185) + itemUserPHB.PaimingValue;
            }
        }



        // 根据活动类型切换样式
        switch (huodong.HuoDongType)
        {
            // Both background sprites always get the same name. Several types share a sprite, and
            // any type not listed falls to the default "hd_002_1".
            case HuodongType.HDT_BossHumo:
                SprBg.spriteName = "hd_002_4";
                SprBg1.spriteName = "hd_002_4";
                break;
            case HuodongType.HDT_YingXiongGlory:
                SprBg.spriteName = "hd_002_2";
                SprBg1.spriteName = "hd_002_2";
                break;
            case HuodongType.LeijiChongzhiPaihangbang:
                SprBg.spriteName = "hd_002_2";
                SprBg1.spriteName = "hd_002_2";
                break;
            case HuodongType.DuYuanbao:// 四神归位
                SprBg.spriteName = "hd_002_3";
                SprBg1.spriteName = "hd_002_3";
                break;
            case HuodongType.ZhandouliPaihangbang:
                SprBg.spriteName = "hd_002_2";
                SprBg1.spriteName = "hd_002_2";
                break;
            case HuodongType.ChongzhiFanli2:
                SprBg.spriteName = "hd_002_1";
                SprBg1.spriteName = "hd_002_1";
                break;
            case HuodongType.LeijiXiaohao:
            case HuodongType.LeijiChongzhi:
                SprBg.spriteName = "hd_002_6";
                SprBg1.spriteName = "hd_002_6";
                break;
            case HuodongType.ChongzhiFanli:
                SprBg.spriteName = "hd_002_1";
                SprBg1.spriteName = "hd_002_1";
                break;
            case HuodongType.HDT_GuildWar:
            case HuodongType.HDT_ComingSoon:
                SprBg.spriteName = "hd_002_4";
                SprBg1.spriteName = "hd_002_4";
                break;
                //江湖告急
            case HuodongType.HDT_JiangHuUrgent:
                SprBg.spriteName = "hd_002_1";
                SprBg1.spriteName = "hd_002_1";
                break;
                //限时抢招募
            case HuodongType.XianshiXianliang:
            case HuodongType.LeijiChongzhiPaihangbang2:
                SprBg.spriteName = "hd_002_8";
                SprBg1.spriteName = "hd_002_8";
                break;
                //开服任务
            case HuodongType.WujiangShouji:
                SprBg.spriteName = "hd_002_7";
                SprBg1.spriteName = "hd_002_7";
                break;
                //套餐充值
            case HuodongType.ShouChongJiangLi:
                SprBg.spriteName = "hd_002_5";
                SprBg1.spriteName = "hd_002_5";
                break;
                //玩家等级排行
            case HuodongType.DengjiPaihangbang:
            case HuodongType.XiaohaoPaihangbang:
                SprBg.spriteName = "hd_002_10";
                SprBg1.spriteName = "hd_002_10";
                break;
            case HuodongType.DengjiLibao:
                SprBg.spriteName = "hd_002_11";
                SprBg1.spriteName = "hd_002_11";
                break;
            default:
                SprBg.spriteName = "hd_002_1";
                SprBg1.spriteName = "hd_002_1";
                break;
        }
    }
    #endregion 初始化

    #region 外部属性
    /// <summary>
    /// 是否选中
    /// </summary>
    public bool IsToggle
    {
        // Reads and writes the toggle directly, so the owner can mark this entry as selected from
        // code.
        get { return UIToggle_bg1.value; }
        set { UIToggle_bg1.value = value; }
    }

    #endregion 外部属性
    #region 事件
    /// <summary>
    /// Forwards the click to the callback given to InitHuoDongMingItem, passing this item so the
    /// owner can tell which tab was chosen.
    /// </summary>
    void UIToggle_bg1_Clicked(GameObject go)
    {
        if (ActionToggle != null)
        {
            ActionToggle(this);
        }
    }

    #endregion
    #region 外部函数

    /// <summary>
    /// Overrides the name that InitHuoDongMingItem set from HuoDongMing.
    /// </summary>
    public void SetHuodongMing(string name)
    {
        UILabel_name.text = name;
    }

    /// <summary>
    /// Shows or hides the pre_UnCheck node, which Awake hides at start.
    /// </summary>
    public void SetTeXiao(bool State)
    {
        UnityEngine_Transform_pre_UnCheck.SetActiveByNGUITools(State);
    }

    #endregion

    #region 组件获取
    /// <summary>
    /// 获取组件的方式为Ty.UnityExtention.GetComponentInChilds<GameObject>(this.gameObject, "路径");
    /// 路径例如 "bg/btnClose";
    /// </summary>
    void TyGetComponents()
    {
        // The toggle is looked up with an empty path instead of a child name.
        UIToggle_bg1 = Ty.UnityExtention.GetComponentInChilds<UIToggle>(this, string.Empty);
        UILabel_name = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "name");
        UILabel_time = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "time");
        UnityEngine_Transform_HuoDongTabTx = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this, "tx");
        UnityEngine_Transform_pre_UnCheck = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this, "pre_UnCheck");
    }
    /// <summary>
    /// Drops the control references that TyGetComponents cached.
    /// </summary>
    void OnDestroyComponents()
    {
        UIToggle_bg1 = null;
        UILabel_name = null;
        UILabel_time = null;
        UnityEngine_Transform_HuoDongTabTx = null;
        UnityEngine_Transform_pre_UnCheck = null;
    }
    #endregion 组件获取
}
