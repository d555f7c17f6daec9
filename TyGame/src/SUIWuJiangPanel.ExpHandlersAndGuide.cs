/*
 * Plans which experience items to spend to level up the selected wujiang and looks up level and
 * experience figures from PawnUpdateConfig. It also holds the panel's click handlers for equipment
 * swap, tab switching, back and close, its teardown, and static entry points that the guide uses
 * to press the panel's buttons. JingYanDanNum fills DicShengjiData with a count per experience
 * item, and GetNeedJingYanDanNum reads that plan back. BtnChoosePawnItem stores the chosen slot in
 * _curselectItem and _curselectItemweizhi, and Tiaozhuan replays that choice later. Every static
 * helper works through the static Instance, which OnDestroy clears, so the helpers do nothing once
 * the panel is gone.
 */
using System;
using UnityEngine;
using SG;
using System.Collections.Generic;
using ixtador;
using System.Linq;

public partial class SUIWuJiangPanel : SUIPanelMobile
{
    /// <summary>
    /// Builds the item plan for reaching _Explevelup experience and leaves it in DicShengjiData,
    /// keyed by item ID. _LeijiUseExp gets the planned experience total, _AllItemExp gets the
    /// experience the list's items hold, and _OddExp is left holding the remainder. Each item's
    /// wujiangjingyanzhi01 must be nonzero, because it is used as a divisor below.
    /// </summary>
    private void JingYanDanNum()
    {
        DicShengjiData.Clear();
        _LeijiUseExp = 0;
        _AllItemExp = 0;
        _needexp = 0;
        // Down shows only while the target level is at least two above the current level. Up and
        // Max show only while the target is below the rank's wujiang level cap.
        ComponentExtention.SetActiveByNGUITools(UIButton_BtnDown, _Datelevel > _pawn.Level+1, true);
        ComponentExtention.SetActiveByNGUITools(UIButton_BtnUp, _Datelevel < PawnManager.MainPlayer.Juewei.WujiangMaxLevel, true);
        ComponentExtention.SetActiveByNGUITools(UIButton_BtnMaxLevel, _Datelevel < PawnManager.MainPlayer.Juewei.WujiangMaxLevel, true);
        // Sorting by experience per item, lowest first, makes the greedy passes below spend the
        // smallest items before the larger ones.
        _ExpItemlist = (from item in _ExpItemlist
                        orderby item.ItemAttributeConfig.wujiangjingyanzhi01
                        select item).ToList();
        // The list is in ascending order, so this picks the lowest-value item that has a positive
        // count.
        Item maxstote = (from Item in _ExpItemlist
                         where Item.Count > 0
                         select Item).FirstOrDefault();
        if (maxstote != null)
        {
            // Raises the target so that it is never less than one of that item.
            if (_Explevelup < maxstote.ItemAttributeConfig.wujiangjingyanzhi01)
                _Explevelup = maxstote.ItemAttributeConfig.wujiangjingyanzhi01;
        }
        else if (_Explevelup == 0)
        {
            // The configured fallback applies only when no item is owned and no target has been
            // set.
            _Explevelup = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.pawn_levelup_item);
        }
        int _tempid = 0;
        // Makes sure the four fixed template IDs are always in the list, adding zero-count entries
        // at the minimum quality for any that are missing, so each of them takes part in the plan.
        for (int i = 1; i < 5; i++)
        {
            switch (i)
            {
                case 1:
                    _tempid = 32001;
                    break;
                case 2:
                    _tempid = 32002;
                    break;
                case 3:
                    _tempid = 32003;
                    break;
                case 4:
                    _tempid = 32008;
                    break;
            }
            Item First = (from Item in _ExpItemlist
                          where Item.TemplateID == _tempid
                          select Item).FirstOrDefault();
            if (First == null)
            {
                Item _item = new Item();
                _item.TemplateID = _tempid;
                _item.Count = 0;
                _item.Quality = ConfigHelper.GetMinItemQuality(_tempid);
                _ExpItemlist.Add(_item);
            }
        }
        // Sorted again because the placeholders were appended at the end of the list.
        _ExpItemlist = (from item in _ExpItemlist
                        orderby item.ItemAttributeConfig.wujiangjingyanzhi01
                        select item).ToList();
        for (int i = 0; i < _ExpItemlist.Count; i++)
        {
            // This total uses the counts held in the list, while the caps below read the counts in
            // the player's inventory.
            _AllItemExp += _ExpItemlist[i].ItemAttributeConfig.wujiangjingyanzhi01 * _ExpItemlist[i].Count;
        }
        // When the owned items can cover the target, the plan uses owned items only. Otherwise it
        // plans every owned item plus extra ones.
        if (_Explevelup <= _AllItemExp)
        {
            _OddExp = _Explevelup;
            for (int i = 0; i < _ExpItemlist.Count; i++)
            {
                if (_OddExp > 0)
                {
                    // Rounds up. For 900 experience left with items worth 500 each, num is 2.
                    int num = _OddExp / _ExpItemlist[i].ItemAttributeConfig.wujiangjingyanzhi01;
                    if (_OddExp % _ExpItemlist[i].ItemAttributeConfig.wujiangjingyanzhi01 > 0)
                        num++;
                    // Caps at the inventory count. GetHaveJingYanDanNum matches by DaoJuIDHao even
                    // though it is passed TemplateID.
                    if (num > GetHaveJingYanDanNum(_ExpItemlist[i].TemplateID))
                        num = GetHaveJingYanDanNum(_ExpItemlist[i].TemplateID);
                    // Each TemplateID must appear only once in the list, because Dictionary.Add
                    // throws on a repeated key. Items reached after the remainder drops to zero or
                    // below get no entry, and GetNeedJingYanDanNum returns 0 for them.
                    DicShengjiData.Add(_ExpItemlist[i].TemplateID, num);
                    _OddExp -= num * _ExpItemlist[i].ItemAttributeConfig.wujiangjingyanzhi01;
                    _LeijiUseExp += num * _ExpItemlist[i].ItemAttributeConfig.wujiangjingyanzhi01;
                }
            }
        }
        else
        {
            // _OddExp now holds the shortfall beyond everything owned, not the full target.
            _OddExp = _Explevelup - _AllItemExp;
            for (int i = 0; i < _ExpItemlist.Count; i++)
            {
                if (_OddExp >= _ExpItemlist[i].ItemAttributeConfig.wujiangjingyanzhi01)
                {
                    int num = _OddExp / _ExpItemlist[i].ItemAttributeConfig.wujiangjingyanzhi01;
                    if (_OddExp % _ExpItemlist[i].ItemAttributeConfig.wujiangjingyanzhi01 > 0)
                        num++;
                    // Limits the extra items so that owned plus extra never exceeds
                    // _UseJingYanDanMaxNum.
                    if (num > _UseJingYanDanMaxNum - GetHaveJingYanDanNum(_ExpItemlist[i].TemplateID))
                        num = _UseJingYanDanMaxNum - GetHaveJingYanDanNum(_ExpItemlist[i].TemplateID);
                    // The recorded count is the owned amount plus the extra items, so it can be
                    // larger than what the player holds.
                    DicShengjiData.Add(_ExpItemlist[i].TemplateID, num + GetHaveJingYanDanNum(_ExpItemlist[i].TemplateID));
                    _OddExp -= num * _ExpItemlist[i].ItemAttributeConfig.wujiangjingyanzhi01;
                    _LeijiUseExp += num * _ExpItemlist[i].ItemAttributeConfig.wujiangjingyanzhi01;
                }
                else if (_OddExp < 0)
                {
                    // Once the shortfall is covered, later items record only their owned count.
                    DicShengjiData.Add(_ExpItemlist[i].TemplateID, GetHaveJingYanDanNum(_ExpItemlist[i].TemplateID));
                }
                else
                {
                    // A shortfall from zero up to just below one item's value adds exactly one
                    // extra item of this kind.
                    DicShengjiData.Add(_ExpItemlist[i].TemplateID, 1 + GetHaveJingYanDanNum(_ExpItemlist[i].TemplateID));
                    _OddExp -= 1 * _ExpItemlist[i].ItemAttributeConfig.wujiangjingyanzhi01;
                    _LeijiUseExp += 1 * _ExpItemlist[i].ItemAttributeConfig.wujiangjingyanzhi01;
                }
            }
            // Adds the owned experience so _LeijiUseExp covers owned and extra items alike.
            _LeijiUseExp += _AllItemExp;
        }
        // Trims any overshoot, largest items first. Example with values 100, 500 and 1000, 3, 2
        // and 1 owned, and a target of 1200: the first pass plans 3×100 and 2×500, which is 1300.
        // That overshoots by 100, so one item worth 100 is removed, leaving 2×100 + 2×500 = 1200.
        // Only DicShengjiData and _OddExp change here.
        if (_LeijiUseExp > _Explevelup)
        {
            _ExpItemlist = (from item in _ExpItemlist
                            orderby item.ItemAttributeConfig.wujiangjingyanzhi01 descending
                            select item).ToList();
            _OddExp = _LeijiUseExp - _Explevelup;
            int num;
            for (int i = 0; i < _ExpItemlist.Count; i++)
            {
                if (_OddExp >= _ExpItemlist[i].ItemAttributeConfig.wujiangjingyanzhi01)
                {
                    // The lookup uses ItemInfoConfig.DaoJuIDHao, while the entries were added
                    // under TemplateID. A count is reduced only where those two values agree and
                    // the planned count is positive.
                    if (DicShengjiData.TryGetValue(_ExpItemlist[i].ItemInfoConfig.DaoJuIDHao, out num) && num > 0)
                    {
                        int _num = _OddExp / _ExpItemlist[i].ItemAttributeConfig.wujiangjingyanzhi01;
                        // Items are removed only when enough of them are planned to take out the
                        // whole quotient. Otherwise this item is left as it is.
                        if (num >= _num)
                        {
                            DicShengjiData[_ExpItemlist[i].ItemInfoConfig.DaoJuIDHao] = num - _num;
                            _OddExp -= _num * _ExpItemlist[i].ItemAttributeConfig.wujiangjingyanzhi01;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Returns the experience still needed to go from the pawn's current level to uplevel. The
    /// NeedExp of each row for level i is summed for i from the current level up to uplevel−1, and
    /// the current experience is then subtracted. For example, at level 5 with 30 experience, rows
    /// of 100 and 150 give 220 for uplevel 7. If uplevel is at or below the current level, the
    /// result is −CurExp.
    /// </summary>
    private int GetUpLevelNeedExp(int uplevel)
    {
        int _allexp = 0;
        PawnObj curPawn = _pawn;
        var models = from item in DataTemplate<PawnUpdateConfig>.GetAllData() where item.Level >= curPawn.Level select item;
         List<PawnUpdateConfig> listcon = (from item in models orderby item.Level select item).ToList<PawnUpdateConfig>();

      PawnUpdateConfig Firstcon;
         // Every level in this range must have a config row, since a missing row leaves Firstcon
         // null.
         for(int i = curPawn.Level;i < uplevel;i++)
         {
             Firstcon =  (from item in listcon
                            where item.Level == i
                            select item).FirstOrDefault();
             _allexp += Firstcon.NeedExp;
         }
        _allexp -= curPawn.CurExp;
        return _allexp;
    }

    /// <summary>
    /// Reads the planned count for an item ID from the last JingYanDanNum run, or 0 if that item
    /// has no entry.
    /// </summary>
    private int GetNeedJingYanDanNum(int _index)
    {
        int _num = 0;
        if (DicShengjiData.TryGetValue(_index, out _num))
        {
            return _num;
        }
        else
            return 0;
    }

    /// <summary>
    /// Counts the player's inventory by DaoJuIDHao. If several stacks match, only the first one
    /// found is counted.
    /// </summary>
    private int GetHaveJingYanDanNum(int _index)
    {
        int _num = 0;
        Item _item = (from item in PawnManager.MainPlayer.ItemManager.m_DicItems.Values
                      where item.ItemInfoConfig != null && item.ItemInfoConfig.DaoJuIDHao == _index
                      select item).FirstOrDefault();
        if (_item != null)
        {
            return _num = _item.Count;
        }
        else
            return 0;
    }

    /// <summary>
    /// Returns the level where the pawn would stop if given _exp more experience. It walks the rows
    /// from the current level and subtracts each level's NeedExp while the experience lasts. This
    /// relies on index i−1 of the data list holding the row for level i. For example, at level 5
    /// with 30 experience, adding 200 gives 230; after the level-5 row of 100, 130 is left, which
    /// is less than the level-6 row of 150, so the result is 6.
    /// </summary>
    private int GetAllJingYanDanUseLevel(int _exp)
    {
        int _userlevel = 0;
        var _data = DataTemplate<PawnUpdateConfig>.GetAllData().ToList<PawnUpdateConfig>();
        // A zero or negative input returns 0 right away.
        if (_exp <= 0)
        {
            return 0;
        }
        _exp += _pawn.CurExp;
        // If the experience covers every row up to the end of the table, the loop finishes without
        // a break and the result stays 0.
        for (int i = _pawn.Level; i < _data.Count(); i++)
        {
            if (_data != null)
            {
                if (_exp >= _data[i - 1].NeedExp)
                {
                    _exp -= _data[i - 1].NeedExp;
                }
                else
                {
                    _userlevel = _data[i - 1].Level;
                    break;
                }
            }
        }
        return _userlevel;
    }

    /// <summary>
    /// Adds up every attribute field of the item's attribute row for its ID and level into a single
    /// float. Returns 0 when there is no such row.
    /// </summary>
    private float GetItemAttrValue(ixtador.Item currentItem)
    {
        float value = 0;

        ixtador.ItemAttribConfig itemAttrStar = ItemTable.GetItemAttrib(currentItem.ItemInfoConfig.DaoJuIDHao, currentItem.Level);
        if (itemAttrStar != null)
        {
            value = itemAttrStar.wuli01 + itemAttrStar.minjie01 + itemAttrStar.zhili01 + itemAttrStar.shengmingzhi01 + itemAttrStar.wuligongji01
                + itemAttrStar.wulifangyu01 + itemAttrStar.fashufangyu01 + itemAttrStar.fashushanghai01 + itemAttrStar.baojigailv01 + itemAttrStar.baojibeishu01
                + itemAttrStar.shengminghuifusudu01 + itemAttrStar.fashuhuifusudu01 + itemAttrStar.yidongsudu01 + itemAttrStar.HitNum
                + itemAttrStar.MissNum + itemAttrStar.HPStolen;
        }
        return value;
    }


    #region 替换界面
    /// <summary>
    /// 关闭装备替换界面
    /// </summary>
    /// <param name="go"></param>
    private void BtnTihuanClick(GameObject go)
    {
        // Also resets GameLogic.TiaoZhuan_Type, so no jump type is left pending after the swap
        // view closes.
        CloseItemLevelUp();
        GameLogic.TiaoZhuan_Type = TiaozhuanBackPanel.Null;
    }
    /// <summary>
    /// 点击替换列表装备图标
    /// </summary>
    /// <param name="itemWidget"></param>
    private void BtnTihuanPawnItem(UIItemWidget itemWidget)
    {
        Item _currentItemCompound = itemWidget.Item;
        // An item whose level is above the pawn's level is refused with a tooltip, and nothing is
        // sent.
        if (_pawn.Level < _currentItemCompound.Level)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000270), SUIAnchorType.Center, null);
            return;
        }

        // Sends a use request for one of the item on this pawn and closes the swap list right
        // away, without waiting for a server reply.
        UseItem_C2S.Send(_currentItemCompound.GUID, _pawn.PawnID, _currentItemCompound.TemplateID, 1);
        BtnTihuanClose(null);
    }
    /// <summary>
    /// 点击关闭替换界面
    /// </summary>
    /// <param name="go"></param>
    private void BtnTihuanClose(GameObject go)
    {
        ComponentExtention.SetActiveByNGUITools(UnityEngine_Transform_trItemTihuan, false, true);
    }
    private void HandleTihuanUpdate(object[] args)
    {
    }
    #endregion

    #region 职业按钮
    private void BtnChoosePawnItem(GameObject go)
    {
        // Reads the item and the slot index from the AssistID component on the pressed slot
        // button.
        BtnChoosePawnItem(go.GetComponent<AssistID>().Item, go.GetComponent<AssistID>().Type);
    }
    /// <summary>
    /// 点击职业按钮
    /// </summary>
    /// <param name="pawnItem"></param>
    /// <param name="weizhi"></param>
    private void BtnChoosePawnItem(ixtador.Item pawnItem, int weizhi)
    {
        // A null item, or one whose GUID is zero or less, counts as an empty slot for
        // _currentItem. _curselectItem keeps the raw item so that Tiaozhuan can repeat the
        // selection.
        _currentItem = (pawnItem == null || pawnItem.GUID <= 0) ? null : pawnItem;
        _curselectItem = pawnItem;
        _curselectItemweizhi = weizhi;
        InitCurrentItemInfo(weizhi);
       ComponentExtention.SetActiveByNGUITools(UnityEngine_Transform_trItemInfo, true, true);
        SetParticleVisible(false);
        // Removing the handlers before adding them keeps exactly one registration per event,
        // however many times a slot is clicked.
        ZhuangbeiHecheng_S2C.Received -= ZhuangbeiHecheng_S2C_Received;
        UpdateItem_S2C.Received -= UpdateItem_S2C_Received;
        ZhuangbeiHecheng_S2C.Received += ZhuangbeiHecheng_S2C_Received;
        UpdateItem_S2C.Received += UpdateItem_S2C_Received;
        UIMusicManager.PlaySound(SUIMusicDef.ClickZhuangbei);
    }
    /// <summary>
    /// 点击属性按钮
    /// </summary>
    /// <param name="go"></param>
    private void BtnWujiangShuxingClick(GameObject go)
    {
        // Pawn data is refreshed before the attribute tab shows. Each tab handler shows its own
        // tab and hides the other four.
        _pawn.RefreshPawnInfomation();
        ComponentExtention.SetActiveByNGUITools(UnityEngine_Transform_trWJShuxing, true, true);
        ComponentExtention.SetActiveByNGUITools(UnityEngine_Transform_trWJXingxiang, false, true);
        ComponentExtention.SetActiveByNGUITools(UnityEngine_Transform_trSkill, false, true);
        ComponentExtention.SetActiveByNGUITools(UnityEngine_Transform_trItemInfo, false, true);
        ComponentExtention.SetActiveByNGUITools(UnityEngine_Transform_trWJTianFu, false, true);
    }
    /// <summary>
    /// 点击技能按钮
    /// </summary>
    /// <param name="go"></param>
    private void BtnJinengClick(GameObject go)
    {
        ComponentExtention.SetActiveByNGUITools(UnityEngine_Transform_trWJShuxing, false, true);
        ComponentExtention.SetActiveByNGUITools(UnityEngine_Transform_trWJXingxiang, false, true);
        ComponentExtention.SetActiveByNGUITools(UnityEngine_Transform_trSkill, true, true);
        ComponentExtention.SetActiveByNGUITools(UnityEngine_Transform_trItemInfo, false, true);
        ComponentExtention.SetActiveByNGUITools(UnityEngine_Transform_trWJTianFu, false, true);
    }
    /// <summary>
    /// 点击武将造型按钮
    /// </summary>
    /// <param name="go"></param>
    private void BtnWujiangXingxiangClick(GameObject go)
    {
        ComponentExtention.SetActiveByNGUITools(UnityEngine_Transform_trWJShuxing, false, true);
        ComponentExtention.SetActiveByNGUITools(UnityEngine_Transform_trWJXingxiang, true, true);
        ComponentExtention.SetActiveByNGUITools(UnityEngine_Transform_trSkill, false, true);
        ComponentExtention.SetActiveByNGUITools(UnityEngine_Transform_trItemInfo, false, true);
        ComponentExtention.SetActiveByNGUITools(UnityEngine_Transform_trWJTianFu, false, true);

        // The wujiang's model and weapons are loaded for display. Back and close later remove them
        // with DeleteCatchActor.
        UIActorCatch.AddNewCatchActor(_pawn.m_strModelName, _pawn.m_strLWeapon, _pawn.m_strRWeapon, false, false);
    }
    /// <summary>
    /// 点击武将天赋按钮
    /// </summary>
    /// <param name="go"></param>
    private void BtnTianfuClick(GameObject go)
    {
        ComponentExtention.SetActiveByNGUITools(UnityEngine_Transform_trWJShuxing, false, true);
        ComponentExtention.SetActiveByNGUITools(UnityEngine_Transform_trWJXingxiang, false, true);
        ComponentExtention.SetActiveByNGUITools(UnityEngine_Transform_trSkill, false, true);
        ComponentExtention.SetActiveByNGUITools(UnityEngine_Transform_trItemInfo, false, true);
        ComponentExtention.SetActiveByNGUITools(UnityEngine_Transform_trWJTianFu, true, true);
    }
    #endregion

    /// <summary>
    /// Closes this panel and, if the DianJiangTai panel exists, shows it again, closes its wujiang
    /// info and re-inits it.
    /// </summary>
    private void BtnBackClick(GameObject go)
    {
        ClosePanel();

        SUIDianJiangTaiPanel diangjiangtai = SUIManager.Instance.GetUI(typeof(SUIDianJiangTaiPanel)) as SUIDianJiangTaiPanel;
        if (diangjiangtai != null)
        {
            ComponentExtention.SetActiveByNGUITools(diangjiangtai, true, true);
            diangjiangtai.CloseWujiangInfo();
            diangjiangtai.Init();
        }
        UIActorCatch.DeleteCatchActor();
    }
    /// <summary>
    /// Close also shuts the DianJiangTai panel, while back returns to it.
    /// </summary>
    private void BtnCloseClick(GameObject go)
    {
        UIActorCatch.DeleteCatchActor();
        ClosePanel();
        SUIManager.Instance.CloseUIPanel(typeof(SUIDianJiangTaiPanel));
    }
    /// <summary>
    /// 点击轮回
    /// </summary>
    /// <param name="go"></param>
    private void BtnLunhuiClick(GameObject go)
    {
        SUIManager.Instance.ShowUIPanel(typeof(SUILunHuiPanel));
    }

    /// <summary>
    /// 未解锁时点击轮回
    /// </summary>
    /// <param name="go"></param>
    private void BtnLunhuiDisableClick(GameObject go)
    {
        SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000129), SUIAnchorType.Center, null);
    }

    protected override void OnEnable()
    {
        base.OnEnable();
    }

    void OnDisable()
    {

    }

    /// <summary>
    /// Removes every handler that the panel registers and drops the prefab references. Clearing
    /// Instance turns the static guide helpers into no-ops. The experience-up and level-up events
    /// both lead to HandleWujiangLevelUp.
    /// </summary>
    protected override void OnDestroy()
    {
        ZhuangbeiHecheng_S2C.Received -= ZhuangbeiHecheng_S2C_Received;
        UpdateItem_S2C.Received -= UpdateItem_S2C_Received;

        UIButton_btnBack.Clicked -= BtnBackClick;
        UIButton_btnClose.Clicked -= BtnCloseClick;
        UIButton_btnPrePawn.Clicked -= UIButton_btnPrePawn_Clicked;
        UIButton_btnNextPawn.Clicked -= UIButton_btnNextPawn_Clicked;
        UIButton_btnTiHuanLeft.Clicked -= BtnTihuanClick;
        UIButton_btnTiHuanRight.Clicked -= UIButton_btnTiHuanRight_Clicked;
        UIButton__btnCloseTihuan.Clicked -= BtnTihuanClose;
        UIToggle_toggleJiNeng.Clicked -= BtnJinengClick;
        UIToggle_toggleShuXing.Clicked -= BtnWujiangShuxingClick;
        UIToggle_toggleXingXiang.Clicked -= BtnWujiangXingxiangClick;
        UIToggle_toggleTianFu.Clicked -= BtnTianfuClick;

        UIButton_ItemInfoBigClose.Clicked -= UIButton_ItemInfoBigClose_Clicked;
        UIButton_BtnJinJie.Clicked -= UIButton_BtnJinJie_Clicked;
        UIButton_BtnBackJinjie.Clicked -= UIButton_BtnBackJinjie_Clicked;
        UIButton_BtnCloseJinjie.Clicked -= UIButton_BtnCloseJinjie_Clicked;
        UIButton_BtnJinJieDo.Clicked -= UIButton_BtnJinJieDo_Clicked;
        UIButton_LevelupAuto.Clicked -= UIButton_LevelupAuto_Clicked;
        UIButton_CaiLiao.Clicked -= UIButton_CaiLiao_Clicked;
        UIButton_suipian.Clicked -= UIButton_suipian_Clicked;
        UIButton_BtnYuanFen.Clicked -= UIButton_BtnYuanFen_Clicked;
        UIButton_Button_OnekeyAllUp.Clicked -= UIButton_Button_OnekeyAllUp_Clicked;
        ZhuangbeiLevelupAllDone_S2C.Received -= ZhuangbeiLevelupAllDone_S2C_Received;

        UIButton_BtnShengJi.Clicked -= UIButton_BtnShengJi_Clicked;
        UIButton_BtnUp.Clicked -= UIButton_BtnUp_Clicked;
        UIButton_BtnUp.eventPress -= UIButton_BtnUp_eventPress;
        UIButton_BtnDown.Clicked -= UIButton_BtnDown_Clicked;
        UIButton_BtnDown.eventPress -= UIButton_BtnDown_eventPress;
        UIButton_BtnQueRen.Clicked -= UIButton_BtnQueRen_Clicked;
        UIButton_BtnQuXiao.Clicked -= UIButton_BtnQuXiao_Clicked;
        UIButton_BtnMaxLevel.Clicked -= UIButton_BtnMaxLevel_Clicked;

        EventManager.UnSubscribe(SCEvent.Wujiang_ExpUp, HandleWujiangLevelUp);
        EventManager.UnSubscribe(SCEvent.Wujiang_JinJie, HandleRefreshJinjie);
        EventManager.UnSubscribe((SCEvent)(SCEvent.Wujiang_LevelUp), HandleWujiangLevelUp);

        _prefabWjType = null;
        _prefabItemVs = null;
        _prefabSkill = null;
        _preStar = null;
        _preStar2 = null;
        Instance = null;
        base.OnDestroy();
    }
    /// <summary>
    /// Shows or hides all of the panel's tip sprites and effects together.
    /// </summary>
    public void SetParticleVisible(bool visible)
    {
        ComponentExtention.SetActiveByNGUITools(UISprite_tips, visible, true);
        ComponentExtention.SetActiveByNGUITools(UISprite_Shengxingtips, visible, true);
        ComponentExtention.SetActiveByNGUITools(UnityEngine_Transform_pre_tx_tips01Jinjie, visible, true);
        ComponentExtention.SetActiveByNGUITools(UnityEngine_Transform_pre_tx_tips01Lunhui, visible, true);
        ComponentExtention.SetActiveByNGUITools(UnityEngine_Transform_pre_tx_tips01YuanFen, visible, true);
        ComponentExtention.SetActiveByNGUITools(UnityEngine_Transform_pre_tx_tips01JiNeng, visible, true);
        ComponentExtention.SetActiveByNGUITools(UISprite_JiNengAdd, visible, true);
    }

    /// <summary>
    /// 调转
    /// </summary>
    /// <param name="tiaozhuan"></param>
    private void Tiaozhuan(TiaozhuanBackPanel tiaozhuan)
    {
        switch (tiaozhuan)
        {
            case TiaozhuanBackPanel.Diangjiangtai_Wujiang_Zhuangbei:
                SetParticleVisible(false);
                BtnChoosePawnItem(_curselectItem, _curselectItemweizhi);
                UIButton_suipian_Clicked(UIButton_suipian.gameObject);
                break;
            case TiaozhuanBackPanel.Diangjiangtai_Wujiang_Hunposhi:
                SetParticleVisible(false);
                SUIManager.Instance.ShowUIPanel(typeof(SUILunHuiPanel));
                break;
            case TiaozhuanBackPanel.Diangjiangtai_Wujiang_Jinjiedan:
                SetParticleVisible(false);
                UIButton_BtnJinJie_Clicked(null);
                UIButton_CaiLiao_Clicked(null);
                break;
            default:
                break;
        }
    }


    /// <summary>
    /// 新手引导调用的技能按钮点击
    /// </summary>
    public static void GameLogicHelpPawnSkill1()
    {
        if (Instance != null)
            Instance.BtnJinengClick(null);
    }
    /// <summary>
    /// Puts the ID of the pawn's third skill in _currentSkillId and triggers level-up on the first
    /// widget in the skill grid. The pawn needs at least three skills, and the grid needs at least
    /// one child.
    /// </summary>
    public static void GameLogicHelpPawnSkill2(Action handler)
    {
        if (Instance != null)
        {
            Instance._currentSkillId = Instance._pawn.Pawn.Skills[2].ID;
            SUISkillItemWidget item = Instance.UnityEngine_Transform_trSkillGrid.GetChild(0).GetComponent<SUISkillItemWidget>();
            if (item != null)
                item.BtnSkillLevelUp(null);
        }
        // The callback runs even when no panel instance exists.
        if (handler != null)
            handler.Invoke();
    }
    /// <summary>
    /// 退出界面
    /// </summary>
    public static void GameLogicHelpClose()
    {
        if (Instance != null)
            Instance.ClosePanel();
    }
    /// <summary>
    /// 选择装备
    /// </summary>
    /// <param name="itemIndex"></param>
    public static void GameLogicHelpZhuangbeiSelect(int itemIndex)
    {
        // itemIndex is first mapped through IndexWeizhiList to a slot button index.
        if (Instance != null)
            Instance.BtnChoosePawnItem(Instance._arrPawnItemBtn[IndexWeizhiList[itemIndex]].gameObject);
    }

    /// <summary>
    /// 碎片装备显示
    /// </summary>
    public static void GameLogicHelpZhuangbeiSuipianClick()
    {
        // This helper and GameLogicHelpZhuangbeiClick call the same fragment-button handler.
        if (Instance != null)
            Instance.UIButton_suipian_Clicked(Instance.UIButton_suipian.gameObject);
    }
    /// <summary>
    /// 关闭碎片装备显示,同点击
    /// </summary>
    public static void GameLogicHelpZhuangbeiClick()
    {
        if (Instance != null)
            Instance.UIButton_suipian_Clicked(Instance.UIButton_suipian.gameObject);
    }
    /// <summary>
    /// 碎片合成
    /// </summary>
    public static void GameLogicHelpZhuangbeiHecheng()
    {
        // Merging and levelling both press the same right-hand swap button.
        if (Instance != null)
            Instance.UIButton_btnTiHuanRight_Clicked(null);
    }
    /// <summary>
    /// 装备升级
    /// </summary>
    public static void GameLogicHelpZhuangbeiShengji()
    {
        if (Instance != null)
            Instance.UIButton_btnTiHuanRight_Clicked(null);
    }
    /// <summary>
    /// 装备确定
    /// </summary>
    public static void GameLogicHelpZhuangbeiQueding()
    {
        if (Instance != null)
            Instance.BtnTihuanClick(null);
    }
    /// <summary>
    /// 装备自动升级
    /// </summary>
    public static void GameLogicHelpZhuangbeiAutoLevelUp()
    {
        if (Instance != null)
            Instance.UIButton_LevelupAuto_Clicked(null);
    }
    /// <summary>
    /// 一键装备
    /// </summary>
    public static void GameLogicHelpOnekeyUp()
    {
        if (Instance == null)
            return;
        Instance.UIButton_Button_OnekeyAllUp_Clicked(null);
    }
    /// <summary>
    /// 武将进阶按钮
    /// </summary>
    public static void GameLogicHelpJinjie()
    {
        if (Instance == null)
            return;
        Instance.UIButton_BtnJinJie_Clicked(null);
    }
    /// <summary>
    /// 刷新武将进阶显示
    /// </summary>
    public static bool GameLogicHelpJinjieCanRefreshUI()
    {
        // True only when the panel exists and its promotion view is active in the hierarchy.
        return Instance != null && Instance.UIPanel_UIJinJie.gameObject.activeInHierarchy;
    }

    /// <summary>
    /// 刷新武将进阶显示
    /// </summary>
    public static void GameLogicHelpJinjieRefreshUI()
    {
        if (Instance == null)
            return;
        Instance.InitJinjie();
        ComponentExtention.SetActiveByNGUITools(Instance.UIPanel_UIJinJie, true, true);
    }
    /// <summary>
    /// 进阶
    /// </summary>
    public static void GameLogicHelpJinjieDo()
    {
        if (Instance == null)
            return;
        Instance.UIButton_BtnJinJieDo_Clicked(null);
    }
    /// <summary>
    /// 返回武将属性面板
    /// </summary>
    public static void GameLogicHelpJinjieClose()
    {
        if (Instance == null)
            return;
        Instance.UIButton_BtnCloseJinjie_Clicked(null);
    }
    /// <summary>
    /// 武将缘分
    /// </summary>
    public static void GameLogicHelpYuanfenClick()
    {
        if (Instance == null)
            return;
        Instance.UIButton_BtnYuanFen_Clicked(null);
    }

    /////////////////轮回相关
    /// <summary>
    /// 显示轮回页面
    /// </summary>
    public static void GameLogicHelpShowLunhui()
    {
        if (Instance == null)
            return;
        Instance.BtnLunhuiClick(null);
    }
    public static void GameLogicHelpHunposhiClick()
    {
        // Checks the LunHui panel's instance, not this panel's, before handing the call over.
        if (SUILunHuiPanel.Instance == null)
            return;
        SUILunHuiPanel.GameLogicHelpPawnHunposhi();
    }
    /// <summary>
    /// 湖光碎影,准备面板,调转
    /// </summary>
    public static void GameLogicHelpHunposhiTiaozhuan()
    {
        // Needs this panel to be open. It then removes the get-from popup, closes every panel but
        // the main HUD and opens SUILunwuchang.
        if (Instance == null)
            return;
        SUIItemGetFrom.GameLogicHelpGetFromDestroy();
        SUIManager.Instance.CloseAllPanelButMainHUD();
        SUIManager.Instance.ShowUIPanel<SUILianwuchangPanel>();
    }


    /// <summary>
    /// 检查默认选中的是哪个武将 
    /// 轮回引导
    /// </summary>
    /// <returns></returns>
    public static bool GameLogicHelpHunposhiPawn(int? pawnId)
    {
        // Picks the pawn for the LunHui guide and stores it in
        // GameLogic.GameLogicHelpWujiangpanelPawn.
        List<PawnObj> lists = PawnManager.MainPlayer.GetPlayers();
        if (lists == null)
        {
            return false;
        }
        // With no ID, the first pawn that passes CheckWujiangLunhui is stored, and true is
        // returned. If none passes, nothing is stored and false is returned.
        if (!pawnId.HasValue)
        {
            foreach (var item in lists)
            {
                if (WujiangLevelUpHelper.CheckWujiangLunhui(item))
                {
                    GameLogic.GameLogicHelpWujiangpanelPawn = item;
                    return true;
                }
            }
        }
        else
        {
            // With an ID given, the result is true even when no pawn matches, and null is then
            // stored.
            GameLogic.GameLogicHelpWujiangpanelPawn = lists.FirstOrDefault(item => item.PawnID == pawnId && pawnId.HasValue);
            return true;
        }
        return false;
    }
}
