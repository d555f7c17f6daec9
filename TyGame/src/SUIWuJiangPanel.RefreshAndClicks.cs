using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using ixtador;

// The hero panel's handlers that Awake wires: advance (jinjie), equipment compose and level-up, one-key level-up, previous and next hero, sources of materials and fragments, bonds, and the refresh of the whole panel.
public partial class SUIWuJiangPanel : SUIPanelMobile
{
    public PawnObj GetCurrentWujiang()
    {
        return _pawn;
    }

    // Redraws everything that depends on the shown hero.
    private void Refresh()
    {
        if (_pawn == null)
            return;
        _currentWujiangId = _pawn.PawnID;
        _curselectWujiang = _pawn;
        _maxSkillLevel = SkillManager.FindPawnUpdateByLevel(_pawn.Level).EffectSkillLev;
        InitPawnItem();
        InitWujiangXingxiang();
        InitWujiangShuxing();
        InitSkillPad();
        // Reincarnation is open while a next Lunhui row exists.
        bool canLunhui = DataTemplate<Lunhui>.GetData(_pawn.PawnID, _pawn.Quality + 1) != null;
        UIButton_btnLunHui.Clicked -= BtnLunhuiClick;
        UIButton_btnLunHui.Clicked -= BtnLunhuiDisableClick;
        if (canLunhui)
            UIButton_btnLunHui.Clicked += BtnLunhuiClick;
        else
            UIButton_btnLunHui.Clicked += BtnLunhuiDisableClick;
        if (UIPanel_UIJinJie.gameObject.activeInHierarchy)
            InitJinjie();
        UISprite_JiNengAdd.SetActiveByNGUITools(_isSkillAdd);
    }

    // The hint effects on the buttons: level-up, advance, reincarnation and skill.
    private void RefreshButtonEffect()
    {
        if (_pawn == null)
            return;
        bool canJinjie = WujiangLevelUpHelper.CheckWujiangCanLevelUp(_pawn.Pawn);
        bool canLunhui = WujiangLevelUpHelper.CheckWujiangLunhui(_pawn);
        bool canSkill = WujiangLevelUpHelper.CheckWujiangJiNengShengJi(_pawn);
        bool jinjieOpen = UIPanel_UIJinJie.gameObject.activeInHierarchy;
        UnityEngine_Transform_pre_tx_tips01Jinjie.SetActiveByNGUITools(canJinjie && !jinjieOpen);
        UnityEngine_Transform_pre_tx_tips01Lunhui.SetActiveByNGUITools(canLunhui && !jinjieOpen);
        UnityEngine_Transform_pre_tx_tips01JiNeng.SetActiveByNGUITools(canSkill && !jinjieOpen);
        UnityEngine_Transform_pre_tx_tips01Shengji.SetActiveByNGUITools(_pawn.Level < PawnManager.MainPlayer.Juewei.WujiangMaxLevel && _ExpItemlist.Any(i => i.Count > 0));
        UISprite_tips.SetActiveByNGUITools(true);
        UISprite_Shengxingtips.SetActiveByNGUITools(true);
    }

    // The bond hint shows while one of the hero's bonds is complete with the heroes the player owns.
    private void InitWujiangYuanFen()
    {
        if (_pawn == null)
            return;
        List<YuanfenConfig> list = YuanFenManager.GetWuJiangYuanFen(_pawn.PawnInfo.ID);
        List<int> owned = PawnManager.MainPlayer.GetPlayers().Select(p => p.PawnID).ToList();
        bool finished = list != null && list.Any(c => c != null && YuanFenManager.CheckYuanFenFinished(c, owned) != null);
        UnityEngine_Transform_pre_tx_tips01YuanFen.SetActiveByNGUITools(finished);
    }

    // True when the slot's equipment can be composed or levelled now (hero level, coins and fragments).
    public static bool IsPawnHasItemKeZhuangbei(PawnObj pawn, int index)
    {
        if (pawn == null || pawn.Pawn == null)
            return false;
        string desc;
        return EquipLevelUpHelper.CheckEquipLevelupCondition(pawn.Pawn, index, out desc);
    }

    public static bool IsPawnHasItemKeZhuangbei(PawnObj pawn)
    {
        for (int i = 0; i < MaxNumPawnItem; i++)
            if (IsPawnHasItemKeZhuangbei(pawn, i))
                return true;
        return false;
    }

    // A hint on the roster: the hero can advance or reincarnate now.
    public static bool IsPawnKejinjieOrKelunhui(PawnObj pawn)
    {
        return pawn != null && (WujiangLevelUpHelper.CheckWujiangCanLevelUp(pawn.Pawn) || WujiangLevelUpHelper.CheckWujiangLunhui(pawn));
    }

    // The hero wears at least one item (gems go into equipment).
    public static bool IsPawnHasPawnItem(PawnObj pawn)
    {
        return pawn != null && pawn.Pawn != null && pawn.Pawn.Items.Any(item => item != null);
    }

    #region 进阶
    void UIButton_BtnJinJie_Clicked(GameObject go)
    {
        InitJinjie();
        ComponentExtention.SetActiveByNGUITools(UIPanel_UIJinJie, true, true);
        SetParticleVisible(false);
    }

    void UIButton_BtnBackJinjie_Clicked(GameObject go)
    {
        ComponentExtention.SetActiveByNGUITools(UIPanel_UIJinJie, false, true);
        RefreshButtonEffect();
    }

    void UIButton_BtnCloseJinjie_Clicked(GameObject go)
    {
        UIButton_BtnBackJinjie_Clicked(go);
    }

    void UIButton_BtnJinJieDo_Clicked(GameObject go)
    {
        jinjie nextjinjie = DataTemplate<jinjie>.GetData(_pawn.Pawn.ID, _pawn.Pawn.Jinjie + 1);
        if (nextjinjie == null)
            return;
        if (!WujiangLevelUpHelper.CheckWujiangCanLevelupItem(_pawn.Pawn) || !WujiangLevelUpHelper.CheckWujiangCanLevelupEquip(_pawn.Pawn))
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000270), SUIAnchorType.Center, null);
            return;
        }
        if (PawnManager.MainPlayer.GetItemOrHuobiNum(nextjinjie.LvUpMoneyType) < nextjinjie.LvUpMoney)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000057), SUIAnchorType.Center, null);
            return;
        }
        _prevZhandouli = GameFormula.GetPawnFightNum(_pawn.RealPawnAttrib, _pawn.Pawn.Skills);
        WujiangJinjie_C2S.Send(_pawn.PawnID);
    }

    void HandleRefreshJinjie(object[] args)
    {
        Refresh();
        RefreshButtonEffect();
        if (UIPanel_UIJinJie.gameObject.activeInHierarchy)
            SUIMessageBox.ShowWujiangJinjie();
    }

    // Where the advance material comes from.
    void UIButton_CaiLiao_Clicked(GameObject go)
    {
        int id = _pawn.Pawn.InfoConfig.WuJiangJinJieDaoJuID;
        SUIMessageBox.ShowDaojuGetFrom(new Item { TemplateID = id, Quality = ConfigHelper.GetMinItemQuality(id), Level = 1 });
    }
    #endregion

    #region 装备
    // Shows, or on a second click closes, where the slot's fragment comes from.
    void UIButton_suipian_Clicked(GameObject go)
    {
        if (SG.SUIItemGetFrom.Instance != null)
        {
            SG.SUIItemGetFrom.GameLogicHelpGetFromDestroy();
            return;
        }
        Item piece = UIButton_suipian.Data as Item;
        if (piece != null)
            SUIMessageBox.ShowDaojuGetFrom(piece);
    }

    // Compose the empty slot's equipment, or level the equipped item by one.
    void UIButton_btnTiHuanRight_Clicked(GameObject go)
    {
        EquipLevelUp(false);
    }

    // Level the equipped item as far as coins and fragments allow.
    void UIButton_LevelupAuto_Clicked(GameObject go)
    {
        EquipLevelUp(true);
    }

    void EquipLevelUp(bool maxLevel)
    {
        string desc;
        if (!EquipLevelUpHelper.CheckEquipLevelupCondition(_pawn.Pawn, _weizhi, out desc))
        {
            // A coin or fragment shortage comes back without text: the table's text for it (10000234 / 10000233).
            if (string.IsNullOrEmpty(desc))
                desc = NameManager.FindNameById(EquipLevelUpHelper.CheckEquipLevelUpMoney(_pawn.Pawn, _weizhi, out _) ? 10000233 : 10000234);
            SUIMessageBox.ShowSUIToolTipFloatingUp(desc, SUIAnchorType.Center, null);
            return;
        }
        _prevZhandouli = GameFormula.GetPawnFightNum(_pawn.RealPawnAttrib, _pawn.Pawn.Skills);
        _autoLevelUp = maxLevel;
        _equipLevelUpDoing = EquipLevelUpHelper.EquipLevelUp(_pawn.Pawn, _weizhi, maxLevel);
        _lastEquipLevelUpTime = Time.time;
    }

    void UIButton_ItemInfoBigClose_Clicked(GameObject go)
    {
        CloseItemLevelUp();
    }

    private void CloseItemLevelUp()
    {
        ZhuangbeiHecheng_S2C.Received -= ZhuangbeiHecheng_S2C_Received;
        UpdateItem_S2C.Received -= UpdateItem_S2C_Received;
        ComponentExtention.SetActiveByNGUITools(UnityEngine_Transform_trItemInfo, false, true);
        _equipLevelUpDoing = false;
        RefreshButtonEffect();
    }

    // The open slot's equipment was composed: show the new item.
    void ZhuangbeiHecheng_S2C_Received(ZhuangbeiHecheng_S2C obj, object data)
    {
        _equipLevelUpDoing = false;
        _pawn.RefreshPawnInfomation();
        _currentItem = _pawn.Pawn.Items[_weizhi];
        _curselectItem = _currentItem;
        InitPawnItem();
        InitCurrentItemInfo(_weizhi);
        InitWujiangShuxing();
        SUIMessageBox.ShowSUIToolLevelup();
        ShowZhandouliChange();
    }

    // A level change of the open slot's item.
    void UpdateItem_S2C_Received(UpdateItem_S2C obj, object data)
    {
        if (_currentItem == null || obj.GUID != _currentItem.GUID)
            return;
        _equipLevelUpDoing = false;
        _pawn.RefreshPawnInfomation();
        InitPawnItem();
        InitCurrentItemInfo(_weizhi);
        InitWujiangShuxing();
        SUIMessageBox.ShowSUIToolLevelup();
        ShowZhandouliChange();
    }

    void UIButton_Button_OnekeyAllUp_Clicked(GameObject go)
    {
        if (_OneKeyUpDoing)
            return;
        if (!IsPawnHasItemKeZhuangbei(_pawn))
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000270), SUIAnchorType.Center, null);
            return;
        }
        _OneKeyUpDoing = true;
        _prevZhandouli = GameFormula.GetPawnFightNum(_pawn.RealPawnAttrib, _pawn.Pawn.Skills);
        ZhuangbeiLevelupAll_C2S.Send(_pawn.PawnID);
    }

    void ZhuangbeiLevelupAllDone_S2C_Received(ZhuangbeiLevelupAllDone_S2C obj, object data)
    {
        _OneKeyUpDoing = false;
        _pawn.RefreshPawnInfomation();
        Refresh();
        RefreshButtonEffect();
        SUIMessageBox.ShowSUIlevelupOnekeySpe();
        ShowZhandouliChange();
    }

    // A floating "+n" of the power gained since _prevZhandouli was taken.
    void ShowZhandouliChange()
    {
        int now = GameFormula.GetPawnFightNum(_pawn.RealPawnAttrib, _pawn.Pawn.Skills);
        if (now > _prevZhandouli)
            SUIMessageBox.ShowRepeatSuiShuxingTips(NameManager.FindNameById(10000244) + "+" + (now - _prevZhandouli));
        _prevZhandouli = now;
    }
    #endregion

    #region 切换武将
    void UIButton_btnPrePawn_Clicked(GameObject go)
    {
        ChangePawn(-1);
    }

    void UIButton_btnNextPawn_Clicked(GameObject go)
    {
        ChangePawn(1);
    }

    // Steps through the roster's heroes in its order (wrapping), at most once per ChangePawnTime.
    void ChangePawn(int step)
    {
        if (Time.time - _tempChangePawnTime < ChangePawnTime)
            return;
        _tempChangePawnTime = Time.time;
        SUIDianJiangTaiPanel roster = SUIDianJiangTaiPanel.Instance;
        if (roster == null)
            return;
        _pawn = step < 0 ? roster.GetPrePawn(_pawn.PawnID, -step) : roster.GetNextPawn(_pawn.PawnID, step);
        _currentItem = null;
        ComponentExtention.SetActiveByNGUITools(UnityEngine_Transform_trItemInfo, false, true);
        InitWujiangYuanFen();
        Refresh();
        RefreshButtonEffect();
    }
    #endregion

    void UIButton_BtnYuanFen_Clicked(GameObject go)
    {
        SUIManager.Instance.ShowUIPanel(typeof(SUIYuanFenPanel));
    }
}
