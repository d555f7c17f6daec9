/*
 * InitSkillItemWidget draws the row from the skill and hero and works out _isSkillAdd. The
 * level-up button checks the cap and the coins again before sending LevelUpSkill_C2S. The reply is
 * caught by a one-shot Skill_Upgrade subscription, which redraws this row with the same skill and
 * hero and then calls the owner's refresh handler.
 */
using System;
using UnityEngine;
using ixtador;
using TyGame;

// One hero skill row in the hero panel: icon, name, level, the coin cost of the next level and the level-up button.
public class SUISkillItemWidget : SGMonoBehaviour
{
    // True when the skill can be levelled now (below the cap of the hero's level and enough coins).
    public bool _isSkillAdd;

    private Skill _skill;
    private PawnObj _pawn;
    /// <summary>
    /// Called after each upgrade reply, so the owning panel can redraw figures outside this row.
    /// </summary>
    private Action _refreshHandler;

    private UISprite _spriteSkillIcon;
    private UILabel _lblSkillName;
    private UILabel _lblSkillLevel;
    private UILabel _lblTongqianNum;
    private UIButton _btnLevelUp;
    private Transform _trLock;

    private void Awake()
    {
        _spriteSkillIcon = this.GetComp<UISprite>("bg/BtnSkillIcon/SkillIcon");
        _lblSkillName = this.GetComp<UILabel>("bg/SkillName");
        _lblSkillLevel = this.GetComp<UILabel>("bg/SkillLevel/LabelSkill");
        _lblTongqianNum = this.GetComp<UILabel>("bg/Need/TongQian/TongqianNum");
        _btnLevelUp = this.GetComp<UIButton>("bg/BtnSkillLevelUp");
        _trLock = this.GetComp<Transform>("bg/Lock");
        _btnLevelUp.Clicked += BtnSkillLevelUp;
    }

    private void OnDestroy()
    {
        _btnLevelUp.Clicked -= BtnSkillLevelUp;
        EventManager.UnSubscribe(SCEvent.Skill_Upgrade, HandleSkillUpgrade);
    }

    public void InitSkillItemWidget(Skill skill, PawnObj pawn, Action refreshHandler)
    {
        _skill = skill;
        _pawn = pawn;
        _refreshHandler = refreshHandler;
        PawnSkillConfig config = skill.PawnSkillConfig;
        if (config != null)
        {
            _spriteSkillIcon.spriteName = config.Image;
            _lblSkillName.text = NameManager.FindNameById(config.Name);
        }
        // The cap comes from the row for the hero's level. For example, skill level 5 with
        // EffectSkillLev 10 reads "5/10" and keeps the button.
        int maxLevel = SkillManager.FindPawnUpdateByLevel(pawn.Level).EffectSkillLev;
        int cost = GetLevelUpCost();
        // The skill is locked while the hero's Jinjie is below the config's unlock value. With no
        // config it is never locked.
        bool locked = config != null && pawn.Jinjie < config.JiNengJieSuoTiaoJian;
        _lblSkillLevel.text = skill.Level + "/" + maxLevel;
        _lblTongqianNum.text = cost.ToString();
        _trLock.SetActiveByNGUITools(locked);
        // The button hides at the cap and while locked, but stays when coins are short, so a press
        // can still bring up the coin prompt.
        _btnLevelUp.SetActiveByNGUITools(!locked && skill.Level < maxLevel);
        _isSkillAdd = !locked && skill.Level < maxLevel && PawnManager.MainPlayer.Money.Count >= cost;
    }

    // The coin cost of the next level, by the skill's slot (0 Skill2, 1 Skill1, 2 big skill, 3 passive).
    private int GetLevelUpCost()
    {
        // The row is keyed by the skill's current level. A missing row makes the cost 0.
        PawnUpdateConfig update = DataTemplate<PawnUpdateConfig>.GetData(_skill.Level);
        if (update == null)
            return 0;
        // The skill's position in the hero's skill array picks the cost column. A skill not in the
        // array gives -1 and falls to the passive column.
        switch (Array.IndexOf(_pawn.Pawn.Skills, _skill))
        {
            case 0: return update.SuiJiJiNeng2ShengJiSuoRuTongJian;
            case 1: return update.SuiJiJiNeng1ShengJiSuoRuTongJian;
            case 2: return update.ZhuDongJiNengShengJiSuoRuTongJian;
            default: return update.BeiDongJiNengShengJiSuoRuTongJian;
        }
    }

    public void BtnSkillLevelUp(GameObject go)
    {
        if (_skill == null || _pawn == null)
            return;
        if (_skill.Level >= SkillManager.FindPawnUpdateByLevel(_pawn.Level).EffectSkillLev)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000270), SUIAnchorType.Center, null);
            return;
        }
        if (PawnManager.MainPlayer.Money.Count < GetLevelUpCost())
        {
            SUIMessageBox.ShowDianJinShouOKCancel();
            return;
        }
        // Removing before adding keeps a single handler, even when the button is pressed again
        // before a reply comes.
        EventManager.UnSubscribe(SCEvent.Skill_Upgrade, HandleSkillUpgrade);
        EventManager.Subscribe(SCEvent.Skill_Upgrade, HandleSkillUpgrade);
        UIMusicManager.PlaySound(SUIMusicDef.SkillLevelUp);
        LevelUpSkill_C2S.Send(Globals.UserStrID, _pawn.PawnID, _skill.ID);
    }

    private void HandleSkillUpgrade(params object[] args)
    {
        // The handler removes itself, so only the first Skill_Upgrade after a press redraws this
        // row.
        EventManager.UnSubscribe(SCEvent.Skill_Upgrade, HandleSkillUpgrade);
        if (_skill != null && _pawn != null)
            InitSkillItemWidget(_skill, _pawn, _refreshHandler);
        if (_refreshHandler != null)
            _refreshHandler();
    }
}
