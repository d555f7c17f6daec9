/*
 * Draws one star node on an assist level path and lets the player buy the next level from it.
 * InitWidget takes the pawn config and the node's level (args[0], default 1), then looks up the
 * player's Wujiang and the AssistInfoConfig for that pawn and level. It shows the node in one of
 * three ways: as reached, as the next buyable level with fragment and currency costs, or as a
 * plain level number. SetZhanqiStarTransform then places the node in a zigzag column by level. A
 * click checks fragments and currency against the same config and sends ZhanguShengji_C2S with the
 * pawn ID only when both are enough.
 */
using System;
using UnityEngine;
using Ty;
using System.Linq;
using ixtador;
using TyGame;

/// <summary>
/// Suis the zhan qi star item.
/// </summary>
public class SUIZhanQiStarItem : SUIWidget
{
    /// <summary>
    /// 武将信息
    /// </summary>
    [HideInInspector]
    public PawnInfoConfig PawnInfo;

    /// <summary>
    /// 助战信息
    /// </summary>
    [HideInInspector]
    public AssistInfoConfig _assistInfo;

    /// <summary>
    /// 等级
    /// </summary>
    private int _level;

    /// <summary>
    /// 自己的武将
    /// </summary>
    private Wujiang _wujiang;

    /// <summary>
    /// 助战星级
    /// </summary>
    private UISprite UISprite_spriteStarShow;

    /// <summary>
    /// 助战星级
    /// </summary>
    private UILabel UILabel_lblLevel;

    /// <summary>
    /// 碎片
    /// </summary>
    private UILabel UILabel_lblSuipian;

    /// <summary>
    /// 点击
    /// </summary>
    private UIButton UIButton_btn;

    /// <summary>
    /// 提示
    /// </summary>
    private Transform UnityEngine_Transform_trTip;

    /// <summary>
    /// 助战星级线条
    /// </summary>
    private UISprite UISprite_spriteStarPath;

    /// <summary>
    /// 货币数量
    /// </summary>
    private UILabel UILabel_lblHuobiNum;

    /// <summary>
    /// 货币类型
    /// </summary>
    private UISprite UISprite_spriteHuobiIcon;

    /// <summary>
    /// The height.
    /// </summary>
    private int _height = 150;

    /// <summary>
    ///  The horizontal offset
    /// </summary>
    private int _xOffset = 80;

    /// <summary>
    /// The start y pos.
    /// </summary>
    private int _yStartPos = -285;

    /// <summary>
    /// Awake this instance.
    /// </summary>
    public override void Awake()
    {
        base.Awake();
        TyGetComponents();
        // TyGetComponents must run first because it is what sets UIButton_btn.
        UIButton_btn.Clicked += UIButton_btn_Clicked;
    }

    /// <summary>
    /// Uis the button_btn_ clicked.
    /// </summary>
    /// <param name="go">Go.</param>
    private void UIButton_btn_Clicked(GameObject go)
    {
        // Does nothing until InitWidget has set both PawnInfo and _assistInfo.
        if (PawnInfo == null || _assistInfo == null)
        {
            return;
        }
        // For an owned pawn, only the node directly above the current level reacts. For example,
        // owned level 3 accepts clicks on node 4 only. With no owned Wujiang, this level test is
        // skipped.
        if (_wujiang != null && _level != _wujiang.Level + 1)
        {
            return;
        }

        //检查是否有足够碎片，或者足够经验（铜钱）升级
        var suipianNum = PawnManager.MainPlayer.GetWujiangHunposhi(PawnInfo.HunBoDan);
        var lvUpMoneyCount = PawnManager.MainPlayer.GetItemOrHuobiNum(_assistInfo.LvUpMoneyType);
        // Fragments are checked before currency, so only one tooltip appears even when both are
        // short.
        if (suipianNum == null || suipianNum.Count < _assistInfo.SuipianNum)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000233), SUIAnchorType.Center);
        }
        else if (lvUpMoneyCount < _assistInfo.LvUpMoney)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000234), SUIAnchorType.Center);
        }
        // The upgrade request is sent only when both costs are met. For example, if 10 fragments
        // and 5000 currency are needed and the player has 12 and 3000, the currency tooltip shows
        // and nothing is sent.
        if (suipianNum != null && suipianNum.Count >= _assistInfo.SuipianNum && lvUpMoneyCount >= _assistInfo.LvUpMoney)
        {
            ZhanguShengji_C2S.Send(PawnInfo.ID);
            // The message shows as soon as the request is sent; this method does not wait for any
            // reply.
            SUIMessageBox.ShowSuiShuxingTips(NameManager.FindNameById(70356), SUIAnchorType.Center);
        }
    }

    /// <summary>
    /// Raises the destroy event.
    /// </summary>
    public override void OnDestroy()
    {
        // Removes the handler added in Awake.
        UIButton_btn.Clicked -= UIButton_btn_Clicked;
        base.OnDestroy();
    }

    /// <summary>
    /// Inits the widget.
    /// </summary>
    public override void InitWidget(object obj, int Index, Action<SUIWidget> handleClick = null, params object[] args)
    {
        PawnInfo = obj as PawnInfoConfig;
        _level = 1;
        // When given, args[0] must be a boxed int; any other type throws on the unboxing cast.
        if (args.Count() > 0)
        {
            _level = (int)args[0];
        }
        // PawnInfo is used here without a null check, so obj has to be a PawnInfoConfig.
        _wujiang = SUIZhanQiPanel.GetAssistWujiang(PawnInfo.ID);
        _assistInfo = DataTemplate<AssistInfoConfig>.GetData(PawnInfo.ID, _level);
        if (_wujiang != null)
        {
            //当前等级不超过武将专属等级
            if (_level <= _wujiang.Level)
            {
                // Reached level: the star sprite and level number are shown, and the costs and tip
                // are hidden.
                UISprite_spriteStarShow.SetActiveByNGUITools(true);
                UILabel_lblLevel.SetActiveByNGUITools(true);
                UILabel_lblSuipian.SetActiveByNGUITools(false);
                UILabel_lblLevel.text = _level.ToString();
                UnityEngine_Transform_trTip.SetActiveByNGUITools(false);
                UILabel_lblHuobiNum.SetActiveByNGUITools(false);
                UISprite_spriteHuobiIcon.SetActiveByNGUITools(false);
            }
            //当前等级为武将专属等级的下一级
            else if (_level == _wujiang.Level + 1)      
            {
                // Next level: the fragment label shows held/needed, for example "7/10". It is red
                // while short and white once there are enough.
                UISprite_spriteStarShow.SetActiveByNGUITools(false);
                UILabel_lblLevel.SetActiveByNGUITools(false);
                UILabel_lblSuipian.SetActiveByNGUITools(true);
                var suipian = PawnManager.MainPlayer.GetWujiangHunposhi(PawnInfo.HunBoDan);
                UILabel_lblSuipian.text = (suipian == null ? 0 : suipian.Count) + "/" + _assistInfo.SuipianNum;
                // The tip marker depends only on fragments, not on the currency amount.
                UnityEngine_Transform_trTip.SetActiveByNGUITools(_level == _wujiang.Level + 1 && suipian != null && suipian.Count >= _assistInfo.SuipianNum);
                if (suipian == null || suipian.Count < _assistInfo.SuipianNum)
                {
                    UILabel_lblSuipian.color = Color.red;
                }
                else
                {
                    UILabel_lblSuipian.color = Color.white;
                }
                UISprite_spriteHuobiIcon.SetActiveByNGUITools(true);
                // The cost icon and amount come from the config for this node's level. The amount
                // turns red when the player holds less than LvUpMoney.
                UISprite_spriteHuobiIcon.spriteName = SUITool.GetMoneyIconName(_assistInfo.LvUpMoneyType);
                UILabel_lblHuobiNum.SetActiveByNGUITools(true);
                UILabel_lblHuobiNum.text = _assistInfo.LvUpMoney.ToString();
                var lvUpMoneyCount = PawnManager.MainPlayer.GetItemOrHuobiNum(_assistInfo.LvUpMoneyType);
                UILabel_lblHuobiNum.color = lvUpMoneyCount < _assistInfo.LvUpMoney ? Color.red : Color.white;
            }
            else
            {
                // Levels two or more above the owned one show only the number, like a reached
                // level but without the star sprite.
                UISprite_spriteStarShow.SetActiveByNGUITools(false);
                UILabel_lblLevel.SetActiveByNGUITools(true);
                UILabel_lblSuipian.SetActiveByNGUITools(false);
                UILabel_lblLevel.text = _level.ToString();
                UnityEngine_Transform_trTip.SetActiveByNGUITools(false);
                UILabel_lblHuobiNum.SetActiveByNGUITools(false);
                UISprite_spriteHuobiIcon.SetActiveByNGUITools(false);
            }
        }
        else if(_level == 1)
        {
            // With no owned Wujiang, node 1 acts as the unlock step and shows the same cost layout
            // as a next-level node.
            UISprite_spriteStarShow.SetActiveByNGUITools(false);
            UILabel_lblLevel.SetActiveByNGUITools(false);
            UILabel_lblSuipian.SetActiveByNGUITools(true);
            var suipian = PawnManager.MainPlayer.GetWujiangHunposhi(PawnInfo.HunBoDan);
            UILabel_lblSuipian.text = (suipian == null ? 0 : suipian.Count) + "/" + _assistInfo.SuipianNum;
            UnityEngine_Transform_trTip.SetActiveByNGUITools(_level == 1 && suipian != null && suipian.Count >= _assistInfo.SuipianNum);
            if (suipian == null || suipian.Count < _assistInfo.SuipianNum)
            {
                UILabel_lblSuipian.color = Color.red;
            }
            else
            {
                UILabel_lblSuipian.color = Color.white;
            }
            UISprite_spriteHuobiIcon.SetActiveByNGUITools(true);
            UISprite_spriteHuobiIcon.spriteName = SUITool.GetMoneyIconName(_assistInfo.LvUpMoneyType);
            UILabel_lblHuobiNum.SetActiveByNGUITools(true);
            UILabel_lblHuobiNum.text = _assistInfo.LvUpMoney.ToString();
            var lvUpMoneyCount = PawnManager.MainPlayer.GetItemOrHuobiNum(_assistInfo.LvUpMoneyType);
            UILabel_lblHuobiNum.color = lvUpMoneyCount < _assistInfo.LvUpMoney ? Color.red : Color.white;
        }
        else
        {
            // Every other node of an unowned pawn shows only its level number.
            UISprite_spriteStarShow.SetActiveByNGUITools(false);
            UILabel_lblLevel.SetActiveByNGUITools(true);
            UILabel_lblSuipian.SetActiveByNGUITools(false);
            UILabel_lblLevel.text = _level.ToString();
            UnityEngine_Transform_trTip.SetActiveByNGUITools(false);
            UILabel_lblHuobiNum.SetActiveByNGUITools(false);
            UISprite_spriteHuobiIcon.SetActiveByNGUITools(false);
        }
        // Placement runs in every state, after the content is set.
        SetZhanqiStarTransform(_level);
    }

    /// <summary>
    /// Sets the zhanqi star transform.
    /// </summary>
    private void SetZhanqiStarTransform(int level)
    {
        // Odd levels keep the path sprite unflipped and sit on the left at x = -80, with the path
        // drawn at +80. Even levels mirror both. Each level rises by 150, so level 1 sits at y =
        // -285 + 150 = -135 and level 2 at 15.
        UISprite_spriteStarPath.SetFlipType(level % 2 != 0 ? UISprite.Flip.Nothing : UISprite.Flip.Horizontally);
        transform.localPosition = new Vector3(level % 2 != 0 ? -_xOffset : _xOffset, _yStartPos + _height * level, 0f);
        // Only the path sprite's x changes; its y stays as it is.
        UISprite_spriteStarPath.transform.localPosition = new Vector3(level % 2 != 0 ? _xOffset : -_xOffset, UISprite_spriteStarPath.transform.localPosition.y, 0f);
    }

    /// <summary>
    /// Games the logic helps the clicks star.
    /// </summary>
    public void GameLogicHelpClicksStar()
    {
        // Goes through the same checks as a tap on the button.
        UIButton_btn_Clicked(null);
    }

    /// <summary>
    /// Ty the get components.
    /// </summary>
    private void TyGetComponents()
    {
        UISprite_spriteStarShow = this.GetComponentInChilds<UISprite>("dk/Sprite");
        UILabel_lblLevel = this.GetComponentInChilds<UILabel>("level");
        UILabel_lblSuipian = this.GetComponentInChilds<UILabel>("suipian");
        UIButton_btn = this.GetComponentInChilds<UIButton>("Button");
        UnityEngine_Transform_trTip = this.GetComponentInChilds<Transform>("pre_UnCheck");
        UISprite_spriteStarPath = this.GetComponentInChilds<UISprite>("Sprite");
        UILabel_lblHuobiNum = this.GetComponentInChilds<UILabel>("TongQian");
        UISprite_spriteHuobiIcon = this.GetComponentInChilds<UISprite>("TongQian/Sprite");
    }

    /// <summary>
    /// Ty the destory components.
    /// </summary>
    private void OnDestroyComponents()
    {
        UISprite_spriteStarShow = null;
        UILabel_lblLevel = null;
        UILabel_lblSuipian = null;
        UIButton_btn = null;
        UnityEngine_Transform_trTip = null;
        UISprite_spriteStarPath = null;
        UILabel_lblHuobiNum = null;
        UISprite_spriteHuobiIcon = null;
    }
}
