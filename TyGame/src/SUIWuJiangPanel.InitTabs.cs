/*
 * Fills the tabs of the general's panel from the selected `_pawn`: equipment slots, the portrait
 * and model, the attribute sheet, the star row and the skill list. Most Init methods return early
 * when `_pawn` is null and call RefreshPawnInfomation before reading derived attributes. Grid
 * children are created from prefabs only until a minimum count is reached, then reused on later
 * calls. InitSkillPad hands InitWujiangShuxing to each skill widget as a callback, and the methods
 * share the fields `_isSkillAdd`, `_maxSkillLevel` and `_listLunhui`.
 */
using System;
using System.Linq;
using UnityEngine;
using ixtador;

public partial class SUIWuJiangPanel : SUIPanelMobile
{
    #region 武将装备

    /// <summary>
    /// 初始化武将装备
    /// </summary>
    private void InitPawnItem()
    {
        // Walks six equipment slots, indexing `_pawn.Pawn.Items` and every slot array by the same
        // index, so each of them needs at least six entries; a slot with no button is skipped and
        // its other widgets keep their previous state.
        for (int s = 0; s < 6; s++)
        {
            if (_arrPawnItemBtn[s] == null)
            {
                continue;
            }
            // Removing before adding keeps exactly one handler attached when this method runs
            // again for another pawn.
            _arrPawnItemBtn[s].Clicked -= BtnChoosePawnItem;
            _arrPawnItemBtn[s].Clicked += BtnChoosePawnItem;
            // The button carries the slot's current item, which is null for an empty slot.
            _arrPawnItemBtn[s].GetComponent<AssistID>().Item = _pawn.Pawn.Items[s];
            // The equippable badge is hidden first and shown again only if the check passes, so a
            // badge left over from a previous pawn is cleared.
            _arrPawnItemKeZhuangbei[s].SetActiveByNGUITools(false);
            // An empty slot shows the slot's default item icon and quality frame, grayed, with the
            // level label hidden.
            if (_pawn.Pawn.Items[s] == null)
            {
                _arrPawnItemFG[s].SetActiveByNGUITools(true);
                // The placeholder item id comes from the pawn's info and the slot index, not from
                // any owned item.
                int itemid = UserManager.GetWujiangZhuangbeiID(_pawn.PawnInfo, s);
                ItemInfoConfig item = DataTemplate<ItemInfoConfig>.GetData(itemid, 0);
                _arrPawnItemFG[s].spriteName = item.DaoJuTuBiaoZiYuan;
                _arrPawnItemFG[s].SetGray(0.2f);
                _arrPawnItemBG[s].SetActiveByNGUITools(true);
                _arrPawnItemBG[s].spriteName = SUITool.GetItemBgByPinzhi(item);
                _arrPawnItemLevel[s].SetActiveByNGUITools(false);
                if (IsPawnHasItemKeZhuangbei(_pawn, s))
                {
                    _arrPawnItemKeZhuangbei[s].SetActiveByNGUITools(true);
                }

            }
            else
            {
                _arrPawnItemFG[s].SetActiveByNGUITools(true);
                _arrPawnItemBG[s].SetActiveByNGUITools(true);
                _arrPawnItemLevel[s].SetActiveByNGUITools(true);
                // The same sprite may have been grayed as a placeholder on an earlier call, so the
                // gray is undone before showing a real item.
                _arrPawnItemFG[s].SetNormalFormGray(0.2f);
                _arrPawnItemFG[s].spriteName = _pawn.Pawn.Items[s].ItemInfoConfig.DaoJuTuBiaoZiYuan;
                // For example, an item at Level 12 shows "lv12".
                _arrPawnItemLevel[s].text = "lv" + _pawn.Pawn.Items[s].Level.ToString();
                _arrPawnItemBG[s].spriteName = SUITool.GetItemBgByPinzhi(_pawn.Pawn.Items[s].ItemInfoConfig);
                if (IsPawnHasItemKeZhuangbei(_pawn, s))
                {
                    _arrPawnItemKeZhuangbei[s].SetActiveByNGUITools(true);
                }

            }


        }
    }

    #endregion

    #region 武将形象

    /// <summary>
    /// 初始化武将形象
    /// </summary>
    private void InitWujiangXingxiang()
    {
        if (_pawn == null)//不加这个经常报错
        {
            return;
        }
        // Refreshed first so that RealPawnAttrib and the other derived values read below are
        // current.
        _pawn.RefreshPawnInfomation();
        ClientLog.Log("_pawnID" + _pawn.PawnID);
        ClientLog.Log("_pawn.Pawn != null：" + (_pawn.Pawn != null).ToString());
        ClientLog.Log("_pawn.Pawn.Skills != null :" + (_pawn.Pawn.Skills != null).ToString());
        ClientLog.Log("_pawn.RealPawnAttrib != null :" + (_pawn.RealPawnAttrib != null).ToString());
        // Combat power is computed from the real attributes together with the pawn's skills.
        UILabel_lblZhandouli.text = GameFormula.GetPawnFightNum(_pawn.RealPawnAttrib, _pawn.Pawn.Skills).ToString();
        UILabel_lblXingxiangWJName.text = SUITool.GetPawnName(_pawn.PawnInfo.Name, _pawn.Jinjie);
        UILabel_lblXingxiangWJName.color = SUITool.GetPawnNameColor(_pawn.Jinjie);
        SetStarGrid(UIGrid_gridXingxing);
        // Adds the pawn's model, with its left and right weapon names, to the actor preview.
        UIActorCatch.AddNewCatchActor(_pawn.m_strModelName, _pawn.m_strLWeapon, _pawn.m_strRWeapon, false, false);
    }

    #endregion

    #region 武将属性

    /// <summary>
    /// 初始化武将属性
    /// </summary>
    private void InitWujiangShuxing()
    {
        if (_pawn == null)
        {
            return;
        }
        _pawn.RefreshPawnInfomation();
        UILabel_WJInfo.text = NameManager.FindNameById(_pawn.PawnInfo.TypeDesciption);
        {
            int i = 2;
            // Makes sure the info grid has at least two children; with 0 children two are created,
            // with 1 one is created, with 2 or more none.
            for (int s = UnityEngine_Transform_InfoGrid.transform.childCount; s < i; s++)
            {
                GameObject go = UnityEngine.Object.Instantiate(_prefabWjType) as GameObject;
                go.transform.parent = UnityEngine_Transform_InfoGrid;
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
            }
        }
        SUIWuJiangType type;
        // Child 0 shows the type info and child 1 the slot info, and both send presses to the same
        // handler.
        type = UnityEngine_Transform_InfoGrid.GetChild(0).GetComponent<SUIWuJiangType>();
        type.InitWuJiangType(_pawn);
        type.OnPress = this.BtnwjTypeInfo_eventPress;
        type = UnityEngine_Transform_InfoGrid.GetChild(1).GetComponent<SUIWuJiangType>();
        type.InitWuJiangSlot(_pawn);
        type.OnPress = this.BtnwjTypeInfo_eventPress;

        // The level-up row for the pawn's current level gives the maximum skill level, kept in a
        // field rather than shown here.
        _maxSkillLevel = SkillManager.FindPawnUpdateByLevel(_pawn.Level).EffectSkillLev;


        UILabel_lblZhandouli.text = GameFormula.GetPawnFightNum(_pawn.RealPawnAttrib, _pawn.Pawn.Skills).ToString();
        UILabel_ZiZhi.text = _pawn.PawnInfo.WuJiangZiZhi.ToString();
        UILabel_lblZhili.text = _pawn.RealPawnAttrib.Int.ToString();
        // Some labels add a MingPanAddShuXingConfig bonus to the real attribute, while the others
        // show the raw value.
        UILabel_lblWuligongji.text = (_pawn.RealPawnAttrib.PAtt + MingPanAddShuXingConfig.wuligongji).ToString();
        UILabel_lblWulifangyu.text = (_pawn.RealPawnAttrib.PDef + MingPanAddShuXingConfig.wulifangyu).ToString();
        UILabel_lblWuli.text = _pawn.RealPawnAttrib.Str.ToString();
        UILabel_lblShengminghuifu.text = (_pawn.RealPawnAttrib.HPReSpeed + MingPanAddShuXingConfig.shengminghuifusudu).ToString();
        UILabel_lblShengming.text = (_pawn.RealPawnAttrib.MaxHP + MingPanAddShuXingConfig.shengmingzhi).ToString();
        UILabel_lblMofahuifu.text = (_pawn.RealPawnAttrib.MPReSpeed + MingPanAddShuXingConfig.fashuhuifusudu).ToString();
        UILabel_lblMofafangyu.text = (_pawn.RealPawnAttrib.MDef + MingPanAddShuXingConfig.fashufangyu).ToString();
        UILabel_lblMinjie.text = _pawn.RealPawnAttrib.Dex.ToString();
        UILabel_lblLevel.text = (_pawn.Level).ToString();
        UILabel_lblFashuqiangdu.text = (_pawn.RealPawnAttrib.MFactor + MingPanAddShuXingConfig.fashushanghai).ToString();
        UILabel_lblBaojibeishu.text = _pawn.RealPawnAttrib.CritNum.ToString();
        UILabel_lblBaoji.text = SUITool.GetAttrValueDesc(_pawn.RealPawnAttrib.CritProp + MingPanAddShuXingConfig.baojigailv);
        UILabel_lblHitNum.text = _pawn.RealPawnAttrib.HitNum.ToString();
        UILabel_lblMissNum.text = _pawn.RealPawnAttrib.MissNum.ToString();
        UILabel_lblHPStolen.text = _pawn.RealPawnAttrib.HPStolen.ToString();

        UILabel name = GetComp<UILabel>("BG/TC_WuJiangShuXing/pre_WJShuXing/WJName");
        name.text = SUITool.GetPawnName(_pawn.PawnInfo.Name, _pawn.Jinjie);
        name.color = SUITool.GetPawnNameColor(_pawn.Jinjie);
        // The Lunhui row is looked up by pawn ID and current quality, which sets the growth
        // bonuses below.
        Lunhui data = DataTemplate<Lunhui>.GetData(_pawn.PawnID, _pawn.Quality);
        // Growth per level is scaled by a per-mille bonus and rounded to two places; for example,
        // StrAdd 150 and StrPerLv 2.0 give (1 + 0.15) × 2.0 = 2.3.
        UILabel_lblWuliUp.text = Math.Round((1 + data.StrAdd * 0.001) * _pawn.PawnAttrib.StrPerLv, 2).ToString();
        UILabel_lblMinjieUp.text = Math.Round((1 + data.DexAdd * 0.001) * _pawn.PawnAttrib.DexPerLv, 2).ToString();
        UILabel_lblZhiliUp.text = Math.Round((1 + data.IntAdd * 0.001) * _pawn.PawnAttrib.IntPerLv, 2).ToString();
    }

    #endregion

    #region 星星

    /// <summary>
    /// Rebuilds the star row: one star per Lunhui quality of this pawn, lit up to and including its
    /// current quality.
    /// </summary>
    private void SetStarGrid(UIGrid gridStar)
    {
        // Old stars are destroyed first so that repeated calls do not pile up.
        SUITool.DestoryGridChild(gridStar);
        // Sorted by quality so that Last() is the highest quality; if the pawn has no Lunhui rows,
        // Last() throws InvalidOperationException.
        _listLunhui = DataTemplate<Lunhui>.GetAllData().Where(l => l.ID == _pawn.PawnID).OrderBy(l => l.Quality).ToList();
        {
            GameObject star;
            // For example, a highest quality of 5 and a current quality of 2 give stars 0 to 2 lit
            // and stars 3 to 5 from the second prefab.
            for (int _s = 0; _s < _listLunhui.Last().Quality + 1; _s++)
            {
                if (_s <= _pawn.Quality)
                {
                    star = UnityEngine.Object.Instantiate(_preStar) as GameObject;
                }
                else
                {
                    star = UnityEngine.Object.Instantiate(_preStar2) as GameObject;
                }
                star.transform.parent = gridStar.transform;
                star.transform.localPosition = Vector3.zero;
                star.transform.localScale = Vector3.one;
            }
        }
        // Asks the grid to lay out the new stars.
        gridStar.repositionNow = true;
    }

    #endregion

    #region 技能

    /// <summary>
    /// 初始化技能面板
    /// </summary>
    private void InitSkillPad()
    {
        if (_pawn == null)//不加这个经常报错
        {
            return;
        }
        // The flag is reset here and then set by any widget that reports an available skill
        // upgrade.
        _isSkillAdd = false;
        int _min = 4;

        // Makes sure at least four skill widgets exist; extra children beyond four are left in
        // place.
        for (int s = UnityEngine_Transform_trSkillGrid.transform.childCount; s < _min; s++)
        {
            GameObject go = UnityEngine.Object.Instantiate(_prefabSkill) as GameObject;
            go.transform.parent = UnityEngine_Transform_trSkillGrid;
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
        }
        {
            // `i` counts filled widgets, and skills are shown in slot order 1, 2, 0, 3 with null
            // slots skipped; for example, if Skills[2] is null, widget 0 gets slot 1, widget 1
            // gets slot 0, widget 2 gets slot 3, and widget 3 is hidden below.
            int i = 0;
            if (_pawn.Pawn.Skills[1] != null)
            {
                SUISkillItemWidget kuang = UnityEngine_Transform_trSkillGrid.GetChild(i).GetComponent<SUISkillItemWidget>();
                kuang.InitSkillItemWidget(_pawn.Pawn.Skills[1], _pawn, this.InitWujiangShuxing);
                if (kuang._isSkillAdd == true)
                {
                    _isSkillAdd = true;
                }
                i++;
            }
            {
                if (_pawn.Pawn.Skills[2] != null)
                {
                    SUISkillItemWidget kuang = UnityEngine_Transform_trSkillGrid.GetChild(i).GetComponent<SUISkillItemWidget>();
                    kuang.InitSkillItemWidget(_pawn.Pawn.Skills[2], _pawn, this.InitWujiangShuxing);
                    if (kuang._isSkillAdd == true)
                    {
                        _isSkillAdd = true;
                    }
                    i++;
                }
            }
            {
                if (_pawn.Pawn.Skills[0] != null)
                {
                    SUISkillItemWidget kuang = UnityEngine_Transform_trSkillGrid.GetChild(i).GetComponent<SUISkillItemWidget>();
                    kuang.InitSkillItemWidget(_pawn.Pawn.Skills[0], _pawn, this.InitWujiangShuxing);
                    if (kuang._isSkillAdd == true)
                    {
                        _isSkillAdd = true;
                    }
                    i++;
                }
            }
            {
                if (_pawn.Pawn.Skills[3] != null)
                {
                    SUISkillItemWidget kuang = UnityEngine_Transform_trSkillGrid.GetChild(i).GetComponent<SUISkillItemWidget>();
                    kuang.InitSkillItemWidget(_pawn.Pawn.Skills[3], _pawn, this.InitWujiangShuxing);
                    if (kuang._isSkillAdd == true)
                    {
                        _isSkillAdd = true;
                    }
                    i++;
                }
            }
            // The add marker shows if any skill can be upgraded, and the tip shows only while the
            // UIJinJie panel is not active in the hierarchy.
            UISprite_JiNengAdd.SetActiveByNGUITools(_isSkillAdd);
            UnityEngine_Transform_pre_tx_tips01JiNeng.SetActiveByNGUITools(!UIPanel_UIJinJie.gameObject.activeInHierarchy && _isSkillAdd);


            // Widgets showing a skill are shown, and the rest are hidden.
            for (int s = 0; s < UnityEngine_Transform_trSkillGrid.childCount; s++)
            {
                UnityEngine_Transform_trSkillGrid.GetChild(s).SetActiveByNGUITools(s < i);
            }
        }
    }

    #endregion

}
