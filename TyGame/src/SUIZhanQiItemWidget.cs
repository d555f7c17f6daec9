/*
 * Fills one card of a list with a pawn's name, icon, defence type, level, HP, quality background
 * and skill text, and passes clicks on it to the callback given to InitWidget. Awake finds the
 * child widgets and hooks the button, so InitWidget can only run after Awake. What the card shows
 * depends on two things: whether SUIZhanQiPanel returns an owned Wujiang for the pawn, and if so,
 * which assist config matches that Wujiang's level in the dictionary chosen by the panel's
 * AssistType.
 */
using System;
using UnityEngine;
using System.Linq;
using Ty;
using ixtador;
using TyGame;

public class SUIZhanQiItemWidget : SUIWidget
{
    /// <summary>
    /// 点击回调
    /// </summary>
    private Action<SUIWidget> HandleClick;

    public PawnInfoConfig PawnInfo;

    /// <summary>
    /// 名字背景图片
    /// </summary>
    private UISprite UISprite_iconbg;

    /// <summary>
    /// icon
    /// </summary>
    private UISprite UISprite_icon;

    /// <summary>
    /// 名字
    /// </summary>
    private UILabel UILabel_name;

    /// <summary>
    /// 等级
    /// </summary>
    private UILabel UILabel_level;

    /// <summary>
    /// 生命
    /// </summary>
    private UILabel UILabel_hp;

    /// <summary>
    /// 类型
    /// </summary>
    private UILabel UILabel_type;

    /// <summary>
    /// 技能
    /// </summary>
    private UILabel UILabel_skill;

    /// <summary>
    /// 按钮
    /// </summary>
    private UIButton UIButton_Button;

    /// <summary>
    /// Awake this instance.
    /// </summary>
    public override void Awake()
    {
        base.Awake();
        // The button field is only set by TyGetComponents, so that call has to come before the
        // Clicked subscription.
        TyGetComponents();
        UIButton_Button.Clicked += UIButton_Button_Clicked;
    }

    /// <summary>
    /// Raises the destroy event.
    /// </summary>
    public override void OnDestroy()
    {
        // Unsubscribes the handler added in Awake, so the button no longer calls into a destroyed
        // widget.
        UIButton_Button.Clicked -= UIButton_Button_Clicked;
        base.OnDestroy();
    }

    /// <summary>
    /// Inits the widget.
    /// </summary>
    /// <param name="obj">武将信息</param>
    /// <param name="Index">Index.</param>
    /// <param name="handleClick">点击回调</param>
    public override void InitWidget(object obj, int Index, Action<SUIWidget> handleClick = null, params object[] args)
    {
        // This is a direct cast, so an obj of another type throws. A null obj passes, stores the
        // callback and leaves the labels as they were.
        PawnInfo = (PawnInfoConfig)obj;
        HandleClick = handleClick;
        if (PawnInfo == null)
        {
            return;
        }

        UILabel_name.text = NameManager.FindNameById(PawnInfo.Name);
        UISprite_icon.spriteName = PawnInfo.HeadIcon1;
        UILabel_type.text = SUITool.GetPawnInfoDefenceType(PawnInfo.DefType);
        // The skill config key comes from the pawn ID. For example, ID 12 gives 12 * 100000 +
        // 20000 = 1220000. A missing entry is passed on to GetSkillDesc as it is.
        var skillDesc = DataTemplate<PawnSkillConfig>.GetData(PawnInfo.ID * 100000 + 20000);
        var wujiang = SUIZhanQiPanel.GetAssistWujiang(PawnInfo.ID);
        // For a pawn the player does not own, the level slot shows the text for name ID 11001 and
        // the background uses quality 0. HP comes from a temporary level-1 Wujiang with no Jinjie
        // or Lunhui, and falls back to "1" when there is no attribute config.
        if (wujiang == null)
        {
            UILabel_level.text = NameManager.FindNameById(11001);
            UISprite_iconbg.spriteName = SUITool.GetItemBgByPinzhi(0);
            var tempWuJiang = new Wujiang();
            tempWuJiang.ID = PawnInfo.ID;
            tempWuJiang.Level = 1;
            tempWuJiang.Jinjie = 0;
            tempWuJiang.Lunhui = 0;
            var attrib = UserManager.GetArenaRealAttribConfig(tempWuJiang);
            UILabel_hp.text = attrib == null ? "1" : attrib.MaxHP.ToString();
            UILabel_skill.text = SUITool.GetSkillDesc(skillDesc, 1);
            return;
        }
        UILabel_level.text = wujiang.Level.ToString();
        AssistInfoConfig assistInfo = null;
        if (SUIZhanQiPanel.AssistType == AssistPawnType.ZhanQi)
        {
            // Takes the first assist entry whose SkillLevel equals the owned level. If AssistType
            // is neither ZhanQi nor ZhanGu, assistInfo stays null.
            assistInfo = AssistManager.DicZhanqiAssistInfo[PawnInfo.ID].Where(item => item.SkillLevel == wujiang.Level).FirstOrDefault();
        }
        else if (SUIZhanQiPanel.AssistType == AssistPawnType.ZhanGu)
        {
            assistInfo = AssistManager.DicZhanguAssistInfo[PawnInfo.ID].Where(item => item.SkillLevel == wujiang.Level).FirstOrDefault();
        }
        // When no entry matches, the level and HP are blanked and the skill text uses level 1.
        if (assistInfo == null)
        {
            UILabel_level.text = string.Empty;
            UISprite_iconbg.spriteName = SUITool.GetItemBgByPinzhi(0);
            UILabel_hp.text = string.Empty;
            UILabel_skill.text = SUITool.GetSkillDesc(skillDesc, 1);
            return;
        }

        // The background comes from the matched entry's Quality, while HP and skill text use the
        // real owned Wujiang.
        UISprite_iconbg.spriteName = SUITool.GetItemBgByPinzhi(assistInfo.Quality);
        var attribConfig = UserManager.GetArenaRealAttribConfig(wujiang);
        UILabel_hp.text = attribConfig == null ? "1" : attribConfig.MaxHP.ToString();
        UILabel_skill.text = SUITool.GetSkillDesc(skillDesc, wujiang.Level);
    }

    /// <summary>
    /// Uis the button_ button_ clicked.
    /// </summary>
    /// <param name="go">Go.</param>
    private void UIButton_Button_Clicked(GameObject go)
    {
        if (HandleClick != null)
        {
            HandleClick(this);
        }
    }

    /// <summary>
    /// Games the logic help click item.
    /// </summary>
    public void GameLogicHelpClickItem()
    {
        // Runs the same path as a real tap. The handler ignores its GameObject argument, so
        // passing null changes nothing.
        UIButton_Button_Clicked(null);
    }

    /// <summary>
    /// Ty the get components.
    /// </summary>
    private void TyGetComponents()
    {
        UISprite_iconbg = this.GetComponentInChilds<UISprite>("bg/iconbg");
        UISprite_icon = this.GetComponentInChilds<UISprite>("bg/iconbg/icon");
        UILabel_name = this.GetComponentInChilds<UILabel>("bg/name");
        UILabel_level = this.GetComponentInChilds<UILabel>("bg/info/level");
        UILabel_hp = this.GetComponentInChilds<UILabel>("bg/info/hp");
        UILabel_type = this.GetComponentInChilds<UILabel>("bg/info/type");
        UILabel_skill = this.GetComponentInChilds<UILabel>("bg/info/skill");
        UIButton_Button = this.GetComponentInChilds<UIButton>("Button");
    }

    /// <summary>
    /// Ty the destory components.
    /// </summary>
    private void OnDestroyComponents()
    {
        UISprite_iconbg = null;
        UISprite_icon = null;
        UILabel_name = null;
        UILabel_level = null;
        UILabel_hp = null;
        UILabel_type = null;
        UILabel_skill = null;
        UIButton_Button = null;
    }
}
