/*
 * Fills the equipment-detail area of the panel for one equipment slot of the shown pawn, with two
 * layouts chosen by whether `_currentItem` is set. With an item equipped, the left side shows the
 * item as it is now, with its runes, and the right side previews the next level with its cost,
 * pieces and blocking condition. With the slot empty, only the right side shows the level-1 item
 * the slot would receive. `_currentItem` and `_pawn` must be set before `InitCurrentItemInfo`
 * runs. `BuildItemAttrString` turns an attribute config into text and adds the current enchant
 * bonus to each value; it can also queue short change strings in `_attrChangeStrings`.
 */
using System.Linq;
using System.Collections.Generic;
using System;
using UnityEngine;
using System.Text;
using ixtador;
using Object = UnityEngine.Object;


 public partial class SUIWuJiangPanel : SUIPanelMobile 
 {

    /// <summary>
    /// Reads `_currentItem` rather than taking the item as a parameter, so the caller chooses the
    /// layout by setting that field first. `weizhi` is the slot index, and it is used again for
    /// every `EquipLevelUpHelper` check below.
    /// </summary>
    void InitCurrentItemInfo(int weizhi)
    {
        // Stored first because the money, condition and piece checks further down all read
        // `_weizhi`, not the parameter.
        _weizhi = weizhi;
        if (_currentItem != null)
        {
            // Rebuilt on every call, so `_listItemFumo` always matches the item now shown: it
            // holds every enchant config whose `BaowuID` equals this item's template id.
            _listItemFumo = DataTemplate<ItemFumoAttrConfig>.GetAllData().Where(item => item.BaowuID == _currentItem.TemplateID).ToList();
            UIButton_LevelupAuto.SetActiveByNGUITools(true);
            // In the two-column layout the level-up button sits left of centre and the two item
            // panels sit at x = -180 and x = 180. The empty-slot branch later moves the button to
            // x = 0.
            UIButton_btnTiHuanRight.transform.localPosition = new Vector3(-70, -180, 0);
            UnityEngine_Transform_UI_ItemLeft.SetActiveByNGUITools(true);
            UnityEngine_Transform_UI_ItemLeft.transform.localPosition = new Vector3(-180, 0, 0);
            UnityEngine_Transform_UI_ItemRight.SetActiveByNGUITools(true);
            UnityEngine_Transform_UI_ItemRight.transform.localPosition = new Vector3(180, 0, 0);
            UISprite_SpriteLevelUpArrow.SetActiveByNGUITools(true);
            UILabel_ItemLevelUpCurRight.SetActiveByNGUITools(true);
            ItemInfoConfig itemInfoCurr = _currentItem.ItemInfoConfig;
            // Despite its name, this holds the current item's attributes. It feeds the left
            // description and is the base passed to `BuildNextAttrString`.
            ItemAttribConfig nextItemAttribInfo = _currentItem.ItemAttributeConfig;
            int nextItemLevel = _currentItem.Level + 1;
            // Quality only steps up when the next level passes the current quality's level cap.
            // With a cap of 10 at level 10, the next level 11 is over the cap, so the config for
            // `pinzhi01 + 1` is fetched. At level 9 the next level 10 is not over the cap, so the
            // same config object is kept. A null result sends control to the else branch that
            // hides the right panel.
            ItemInfoConfig nextItemInfo = itemInfoCurr.PinZhiYingXiangDengJiShangWen < nextItemLevel ? DataTemplate<ItemInfoConfig>.GetData(_currentItem.TemplateID, itemInfoCurr.pinzhi01 + 1) : itemInfoCurr;
            // Attributes looked up by template id and the next level, independent of whether
            // quality changes.
            ItemAttribConfig nextItemAttribInfo4Attr = ItemTable.GetItemAttrib(_currentItem.TemplateID, nextItemLevel);

            UISprite_spriteItemInfoIconLeft.spriteName = itemInfoCurr.DaoJuTuBiaoZiYuan;
            UILabel_ItemLevelLeft.text = "Lv" + _currentItem.Level;
            string itemInfoName = NameManager.FindNameById(itemInfoCurr.DaoJuMingChen);
            // Strips everything from the full-width left bracket onward. Because the test is `>
            // 0`, a name that starts with the bracket is left whole.
            int indexOfZuoKuoHao = itemInfoName.IndexOf("（");
            if (indexOfZuoKuoHao > 0)
            {
                itemInfoName = itemInfoName.Substring(0, indexOfZuoKuoHao);
            }
            UILabel_ItemNameLeft.text = itemInfoName;
            UILabel_ItemNameLeft.color = SUITool.GetItemColorByPinzhi(itemInfoCurr);
            UILabel_ItemPinLeft.text = this.GetItemQualityString(itemInfoCurr.pinzhi01, itemInfoCurr.DaoJuLeiBie);
            UILabel_ItemPinLeft.color = SUITool.GetItemColorByPinzhi(itemInfoCurr);
            UISprite_spriteItemInfoBGLeft.spriteName = SUITool.GetItemBgByPinzhi(itemInfoCurr);

            StringBuilder itemInfoDesc = new StringBuilder();
            this.BuildItemAttrString(itemInfoDesc, nextItemAttribInfo);
            // Collects items attached to this item's GUID that pass `CheckItemType(..., 2)`. The
            // second `OrderByDescending` replaces the first sort key, so the list is ordered by
            // level from high to low; because LINQ ordering is stable, equal levels keep ascending
            // template-id order.
            var appendFuwenItems = PawnManager.MainPlayer.ItemManager.m_DicItems.Values.Where(item => item.ParentItemID == _currentItem.GUID && GameTool.CheckItemType(item.ItemInfoConfig, 2))
                .OrderBy(item => item.TemplateID).OrderByDescending(item => item.Level).ToList();
            // NGUI colour tag, so every rune line appended after it is drawn in this colour.
            itemInfoDesc.Append("\n[00B82E]");
            foreach (var appendItem in appendFuwenItems)
            {
                string appendFuwenName = NameManager.FindNameById(appendItem.ItemInfoConfig.DaoJuMingChen);
                // Unlike the item name above, rune names are cut at the ASCII "(" rather than the
                // full-width one.
                int appendFuwenNameZuoKuohao = appendFuwenName.IndexOf("(");
                if (appendFuwenNameZuoKuohao > 0)
                {
                    appendFuwenName = appendFuwenName.Substring(0, appendFuwenNameZuoKuohao);
                }
                // Each rune becomes two lines, for example "NameLv3:" and then its attribute text
                // indented by four spaces.
                itemInfoDesc.Append(appendFuwenName + "Lv"+  appendItem.Level + ":\n    " +  SUITool.GetItemShuxingShuomingDesc(appendItem.ItemAttributeConfig) +"\n");
            }
            UILabel_lblItemInfoDescLeft.text = itemInfoDesc.ToString();

            if (nextItemInfo != null)
            {
                // Gives the piece button an `Item` built from the next config's piece id at its
                // lowest quality and level 1.
                UIButton_suipian.Data = new Item { TemplateID = nextItemInfo.BaoWuSuiPianID, Quality = ConfigHelper.GetMinItemQuality(nextItemInfo.BaoWuSuiPianID), Level = 1 };
                string nextItemInfoName = NameManager.FindNameById(nextItemInfo.DaoJuMingChen);
                int indexOfZuoKuoHao1 = nextItemInfoName.IndexOf("(");
                if (indexOfZuoKuoHao1 > 0)
                {
                    nextItemInfoName = nextItemInfoName.Substring(0, indexOfZuoKuoHao1);
                }
                UILabel_ItemNameRight.text = nextItemInfoName;
                UILabel_ItemNameRight.color = SUITool.GetItemColorByPinzhi(nextItemInfo);
                UILabel_ItemLevel_Right.text = "Lv" + nextItemLevel;
                UISprite_spriteItemInfoIconRight.spriteName = nextItemInfo.DaoJuTuBiaoZiYuan;
                UISprite_spriteItemInfoBGRight.spriteName = SUITool.GetItemBgByPinzhi(nextItemInfo);

                // Cost is read from the row keyed by the current level, i.e. the price of going
                // from this level to the next.
                PawnUpdateConfig pawnUpdate = DataTemplate<PawnUpdateConfig>.GetData(_currentItem.Level);
                UILabel_moneyNeed.text = pawnUpdate.ZhuangBeiShengJiSuoRuTongJian.ToString();
                string checkStr = string.Empty;
                // Only the boolean result matters here: the label turns red when the money check
                // fails, and the message in `checkStr` is discarded.
                UILabel_moneyNeed.color = EquipLevelUpHelper.CheckEquipLevelUpMoney(_pawn.Pawn, _weizhi, out checkStr) ? Color.white : Color.red;

                // Reference comparison: when quality does not change (same config object from
                // above), no pieces are needed and "0" is shown.
                UILabel_numberNeed.text = nextItemInfo == itemInfoCurr ? "0" : nextItemInfo.PinZhiDiShengRuQiuSuiPianShuLiang.ToString();
                UILabel_ItemPin_Right.text = this.GetItemQualityString(nextItemInfo.pinzhi01, nextItemInfo.DaoJuLeiBie);
                UILabel_ItemPin_Right.color = SUITool.GetItemColorByPinzhi(nextItemInfo);
                UILabel_LabelButtonLevelup.text = NameManager.FindNameById(10000238);
                UILabel_ItemLevelUpCurRight.text = "Lv" + nextItemLevel;
                // Icons are only changed when the piece's config is found; otherwise the previous
                // sprites stay.
                ItemInfoConfig fuwenInfo = DataTemplate<ItemInfoConfig>.GetData(nextItemInfo.BaoWuSuiPianID, ConfigHelper.GetMinItemQuality(nextItemInfo.BaoWuSuiPianID));
                if (fuwenInfo != null)
                {
                    UISprite_suipian.spriteName = fuwenInfo.DaoJuTuBiaoZiYuan;
                    UISprite_suipianSub.spriteName = fuwenInfo.SuiPianTuBiaoZiYuan;
                }


                itemInfoDesc = new StringBuilder();
                // Records the pawn's fight number from its current attributes and skills into a
                // field, before any level-up has happened.
                _prevZhandouli = GameFormula.GetPawnFightNum(_pawn.RealPawnAttrib, _pawn.Pawn.Skills);
                // `itemInfoDesc` was reused for the left text, so a fresh builder is created first
                // to keep the right text separate.
                this.BuildNextAttrString(itemInfoDesc, nextItemAttribInfo, nextItemAttribInfo4Attr);

                UILabel_lblItemInfoDescRight.text = itemInfoDesc.ToString();
                // Called after the text changes so the scroll view matches the new content size.
                UIScrollView_scrollItemInfoRight.ResetPosition();


                string checkLevelUpConditionStr = string.Empty;
                // The returned bool controls the button look; the message string separately
                // controls whether the coin icon or the condition text is shown (empty message
                // shows coin, non-empty shows text).
                bool checkLevelupStatus = EquipLevelUpHelper.CheckEquipLevelupCondition(_pawn.Pawn, _weizhi, out checkLevelUpConditionStr);
                if (!checkLevelupStatus)
                {
                    // Clearing `tweenTarget` stops the button's hover/press tweens while its
                    // background is greyed; the else branch restores the background as target and
                    // un-greys it.
                    UIButton_btnTiHuanRight.tweenTarget = null;
                    UIButton_btnTiHuanRight.transform.Find("Background").GetComponent<UISprite>().SetGray(0.2f);
                    UIButton_LevelupAuto.tweenTarget = null;
                    UIButton_LevelupAuto.transform.Find("Background").GetComponent<UISprite>().SetGray(0.2f);
                }
                else
                {
                    UIButton_btnTiHuanRight.tweenTarget = UIButton_btnTiHuanRight.transform.Find("Background").gameObject;
                    UIButton_btnTiHuanRight.transform.Find("Background").GetComponent<UISprite>().SetNormalFormGray(0.2f);
                    UIButton_LevelupAuto.tweenTarget = UIButton_LevelupAuto.transform.Find("Background").gameObject;
                    UIButton_LevelupAuto.transform.Find("Background").GetComponent<UISprite>().SetNormalFormGray(0.2f);
                }
                UISprite_tongqian.SetActiveByNGUITools(string.IsNullOrEmpty(checkLevelUpConditionStr), true);

                UILabel_LabelConditionDesc.text = checkLevelUpConditionStr;
                UILabel_LabelConditionDesc.SetActiveByNGUITools(!string.IsNullOrEmpty(checkLevelUpConditionStr), true);


                // Finds the first item config whose `DaoJuIDHao` equals the next config's piece
                // id, for the piece name.
                ItemInfoConfig nextShowItemInfo = DataTemplate<ItemInfoConfig>.GetAllData().FirstOrDefault(iic => iic.DaoJuIDHao == nextItemInfo.BaoWuSuiPianID);
                string itemName = SUITool.GetItemName(nextShowItemInfo.DaoJuMingChen);
                UILabel_LabelPieceName.text = itemName;
                // Counts only pieces not attached to any general (`ParentWuJiangID == 0`) with the
                // piece template, summing stack counts: stacks of 3 and 5 show the prefix text
                // followed by 8.
                List<KeyValuePair<long, Item>> pieceItems = PawnManager.MainPlayer.ItemManager.m_DicItems.Where(item => item.Value.ParentWuJiangID == 0 && item.Value.TemplateID == nextItemInfo.BaoWuSuiPianID).ToList();
                UILabel_LabelPieceHave.text = NameManager.FindNameById(10000239) + pieceItems.Sum(item=>item.Value.Count);
                // Piece info shows only when the current level sits exactly at the quality cap, so
                // the next step raises quality, and nothing blocks the level-up.
                bool bshowPieceInfo = (itemInfoCurr.PinZhiYingXiangDengJiShangWen == _currentItem.Level) && string.IsNullOrEmpty(checkLevelUpConditionStr);
                UISprite_suipian.SetActiveByNGUITools(bshowPieceInfo, true);
                UILabel_LabelPieceName.SetActiveByNGUITools(bshowPieceInfo, true);
                UILabel_LabelPieceHave.SetActiveByNGUITools(bshowPieceInfo, true);

                // Reuses `checkStr` as a throwaway out target; only the boolean sets the colour.
                UILabel_LabelPieceHave.color = EquipLevelUpHelper.CheckEuipLevelupSuipian(_pawn.Pawn, _weizhi, out checkStr) ? Color.white : Color.red;
            }
            else
            {
                // No next-level config: the right preview is hidden and the left panel is centred.
                UnityEngine_Transform_UI_ItemRight.SetActiveByNGUITools(false);
                UnityEngine_Transform_UI_ItemLeft.SetActiveByNGUITools(true);
                UnityEngine_Transform_UI_ItemLeft.transform.localPosition = new Vector3(0, 0, 0);
            }
            UILabel_ItemFuMoLeft.SetActiveByNGUITools(true);
            UILabel_ItemFuMoRight.SetActiveByNGUITools(true);

            // Both sides show the same enchant level, since levelling does not change it; "0" when
            // the item has no enchant config.
            UILabel_ItemFuMoLeft.text = _currentItem.ItemFumoAttrConfig == null ? "0" : _currentItem.ItemFumoAttrConfig.FumoLevel.ToString();
            UILabel_ItemFuMoRight.text = _currentItem.ItemFumoAttrConfig == null ? "0" : _currentItem.ItemFumoAttrConfig.FumoLevel.ToString();
        }
        else
        {
            // Empty slot: enchant labels and the left panel are hidden, and the right panel is
            // centred to preview the item the slot would get.
            UILabel_ItemFuMoLeft.SetActiveByNGUITools(false);
            UILabel_ItemFuMoRight.SetActiveByNGUITools(false);

            UILabel_LabelButtonLevelup.text = NameManager.FindNameById(10000326);
            UnityEngine_Transform_UI_ItemLeft.SetActiveByNGUITools(false);
            UnityEngine_Transform_UI_ItemRight.SetActiveByNGUITools(true);
            UnityEngine_Transform_UI_ItemRight.transform.localPosition = Vector3.zero;
            UISprite_SpriteLevelUpArrow.SetActiveByNGUITools(false);
            UILabel_ItemLevelUpCurRight.SetActiveByNGUITools(false);

            // The slot's item template comes from the pawn's info; its config is read at quality 0
            // and its attributes at level 1.
            int wujiangZhuangbeiId = UserManager.GetWujiangZhuangbeiID(_pawn.PawnInfo, weizhi);
            ItemInfoConfig itemInfo = DataTemplate<ItemInfoConfig>.GetData(wujiangZhuangbeiId, 0);
            ItemAttribConfig itemAttr = ItemTable.GetItemAttrib(wujiangZhuangbeiId, 1);
            UILabel_ItemNameRight.text = SUITool.GetItemName(itemInfo.DaoJuMingChen);
            UILabel_ItemNameRight.color = SUITool.GetItemColorByPinzhi(itemInfo);
            UILabel_ItemLevel_Right.text = "LV1";
            UISprite_spriteItemInfoIconRight.spriteName = itemInfo.DaoJuTuBiaoZiYuan;
            UISprite_spriteItemInfoBGRight.spriteName = SUITool.GetItemBgByPinzhi(itemInfo);

            // Cost for an empty slot uses the level-1 row.
            PawnUpdateConfig pawnUpdate = DataTemplate<PawnUpdateConfig>.GetData(1L);
            UILabel_moneyNeed.text = pawnUpdate.ZhuangBeiShengJiSuoRuTongJian.ToString();

            string checkStr = string.Empty;
            UILabel_moneyNeed.color = EquipLevelUpHelper.CheckEquipLevelUpMoney(_pawn.Pawn, _weizhi, out checkStr) ? Color.white : Color.red;

            UILabel_numberNeed.text = itemInfo.PinZhiDiShengRuQiuSuiPianShuLiang.ToString();
            // Quality text is built for quality 0 to match the config fetched at quality 0 above.
            UILabel_ItemPin_Right.text = this.GetItemQualityString(0, itemInfo.DaoJuLeiBie);
            UILabel_ItemPin_Right.color = SUITool.GetItemColorByPinzhi(itemInfo);
            ItemInfoConfig itemShowInfo = DataTemplate<ItemInfoConfig>.GetAllData().FirstOrDefault(iic => iic.DaoJuIDHao == itemInfo.BaoWuSuiPianID);
            string itemName = NameManager.FindNameById(itemShowInfo.DaoJuMingChen);
            UILabel_LabelPieceName.text = itemName;
            // Same piece count as the item branch: unattached stacks of the piece template, summed
            // by `Count`.
            List<KeyValuePair<long, Item>> pieceItems = PawnManager.MainPlayer.ItemManager.m_DicItems.Where(item => item.Value.ParentWuJiangID == 0 && item.Value.TemplateID == itemInfo.BaoWuSuiPianID).ToList();
            UILabel_LabelPieceHave.text = NameManager.FindNameById(10000239) + pieceItems.Sum(item=>item.Value.Count);
            UILabel_LabelPieceHave.color = EquipLevelUpHelper.CheckEuipLevelupSuipian(_pawn.Pawn, _weizhi, out checkStr) ? Color.white : Color.red;

            UILabel_LabelButtonLevelup.text = NameManager.FindNameById(10000326);
            UIButton_suipian.Data = new Item { TemplateID = itemInfo.BaoWuSuiPianID, Quality = ConfigHelper.GetMinItemQuality(itemInfo.BaoWuSuiPianID), Level = 1 };

            StringBuilder itemInfoDesc = new StringBuilder();
            _prevZhandouli = GameFormula.GetPawnFightNum(_pawn.RealPawnAttrib, _pawn.Pawn.Skills);
            // With `_currentItem` null, `BuildItemAttrString` uses enchant level 0, so the plain
            // level-1 values are shown.
            this.BuildItemAttrString(itemInfoDesc, itemAttr);
            UILabel_lblItemInfoDescRight.text = itemInfoDesc.ToString();
            UIScrollView_scrollItemInfoRight.ResetPosition();

            string checkStrTmp = string.Empty;
            // Only the bool is used here; unlike the item branch, the condition text is always
            // hidden below.
            bool checkLevelupStatus = EquipLevelUpHelper.CheckEquipLevelupCondition(_pawn.Pawn, _weizhi, out checkStrTmp);
            if (!checkLevelupStatus)
            {
                UIButton_btnTiHuanRight.tweenTarget = null;
                UIButton_btnTiHuanRight.transform.Find("Background").GetComponent<UISprite>().SetGray(0.2f);
                UIButton_LevelupAuto.tweenTarget = null;
                UIButton_LevelupAuto.transform.Find("Background").GetComponent<UISprite>().SetGray(0.2f);
            }
            else
            {
                UIButton_btnTiHuanRight.tweenTarget = UIButton_btnTiHuanRight.transform.Find("Background").gameObject;
                UIButton_btnTiHuanRight.transform.Find("Background").GetComponent<UISprite>().SetNormalFormGray(0.2f);
                UIButton_LevelupAuto.tweenTarget = UIButton_LevelupAuto.transform.Find("Background").gameObject;
                UIButton_LevelupAuto.transform.Find("Background").GetComponent<UISprite>().SetNormalFormGray(0.2f);
            }

            if (itemInfo != null)
            {
                // Here the piece config is found by matching `DaoJuIDHao`, not by `GetData` at the
                // piece's lowest quality as in the item branch.
                ItemInfoConfig fuwenInfo = DataTemplate<ItemInfoConfig>.GetAllData().FirstOrDefault(iic => iic.DaoJuIDHao == itemInfo.BaoWuSuiPianID);
                if (fuwenInfo != null)
                {
                    UISprite_suipian.spriteName = fuwenInfo.DaoJuTuBiaoZiYuan;
                    UISprite_suipianSub.spriteName = fuwenInfo.SuiPianTuBiaoZiYuan;
                }
            }
            // In this layout the piece and coin info are always visible, the condition text and
            // auto-levelup button are hidden, and the single button is centred.
            UISprite_suipian.SetActiveByNGUITools(true, true);
            UISprite_tongqian.SetActiveByNGUITools(true, true);
            UILabel_LabelConditionDesc.SetActiveByNGUITools(false, true);
            UILabel_LabelPieceName.SetActiveByNGUITools(true, true);
            UILabel_LabelPieceHave.SetActiveByNGUITools(true, true);
            UIButton_LevelupAuto.SetActiveByNGUITools(false, true);
            UIButton_btnTiHuanRight.transform.localPosition = new Vector3(0, -180, 0);
        }
        // Runs for both layouts; the left scroll view is reset even when hidden, and
        // `_scrollNeedupdate` is set to 2.
        UIScrollView_scrollItemInfoLeft.ResetPosition();
        _scrollNeedupdate = 2;
    }

    /// <summary>
    /// Forwards a press or release to the type widget; a null widget is ignored.
    /// </summary>
    private void BtnwjTypeInfo_eventPress(SUIWuJiangType info, bool state)
    {
        if (info == null)
            return;
        info.ShowWuJiangType(state);
    }

    /// <summary>
    /// Appends a leading newline and then one "Name：value" line for each attribute above zero, in a
    /// fixed order from life to life steal. Each value is the base plus the bonus that the matching
    /// `GetAdd…` method returns for the current enchant level. When `addToQueue` is true, the same
    /// value is also added to `_attrChangeStrings` as "Name+value", one entry per line written.
    /// </summary>
    private void BuildItemAttrString(StringBuilder strBuilder, ItemAttribConfig itemAttr, bool addToQueue = false)
    {
        strBuilder.Append("\n");
        var attrChangeStrings = _attrChangeStrings;
        int curFumoLv = 0;
        // Enchant level is 0 when no item is selected or it has no enchant config, so every
        // `GetAdd…` call below receives 0 in the empty-slot layout.
        if (_currentItem != null && _currentItem.ItemFumoAttrConfig != null)
        {
            curFumoLv = _currentItem.ItemFumoAttrConfig.FumoLevel;
        }
        else
        {
            curFumoLv = 0;
        }
        // Example: base life 100 at enchant level 3; if `GetAddshengmingzhi(3)` returns 20, the
        // line shows the life name, "：", and `GetAttrValueDesc(120)`. A base of 0 or less skips
        // the attribute even if the enchant bonus would be positive.
        if (itemAttr.shengmingzhi01 > 0)
        {
            string part0 = NameManager.FindNameById(10000243) + "：" + SUITool.GetAttrValueDesc(itemAttr.shengmingzhi01 + GetAddshengmingzhi(curFumoLv)) + "\n";
            strBuilder.Append(part0);
            if (addToQueue)
            {
                attrChangeStrings.Enqueue(NameManager.FindNameById(10000243) + "+" + SUITool.GetAttrValueDesc(itemAttr.shengmingzhi01 + GetAddshengmingzhi(curFumoLv)));
            }
        }
        if (itemAttr.wuligongji01 > 0)
        {
            string part0 = NameManager.FindNameById(10000244) + "：" + SUITool.GetAttrValueDesc(itemAttr.wuligongji01 + GetAddwuligongji(curFumoLv)) + "\n";
            strBuilder.Append(part0);
            if (addToQueue)
            {
                attrChangeStrings.Enqueue(NameManager.FindNameById(10000244) + "+" + SUITool.GetAttrValueDesc(itemAttr.wuligongji01 + GetAddwuligongji(curFumoLv)));
            }
        }
        if (itemAttr.wulifangyu01 > 0)
        {
            string part0 = NameManager.FindNameById(10000245) + "：" + SUITool.GetAttrValueDesc(itemAttr.wulifangyu01 + GetAddwulifangyu(curFumoLv)) + "\n";
            strBuilder.Append(part0);
            if (addToQueue)
            {
                attrChangeStrings.Enqueue(NameManager.FindNameById(10000245) + "+" + SUITool.GetAttrValueDesc(itemAttr.wulifangyu01 + GetAddwulifangyu(curFumoLv)));
            }
        }
        if (itemAttr.fashushanghai01 > 0)
        {
            string part0 = NameManager.FindNameById(10000246) + "：" + SUITool.GetAttrValueDesc(itemAttr.fashushanghai01 + GetAddfashushanghai(curFumoLv)) + "\n";
            strBuilder.Append(part0);
            if (addToQueue)
            {
                attrChangeStrings.Enqueue(NameManager.FindNameById(10000246) + "+" + SUITool.GetAttrValueDesc(itemAttr.fashushanghai01 + GetAddfashushanghai(curFumoLv)));
            }
        }
        if (itemAttr.fashufangyu01 > 0)
        {
            string part0 = NameManager.FindNameById(10000247) + "：" + SUITool.GetAttrValueDesc(itemAttr.fashufangyu01 + GetAddfashufangyu(curFumoLv)) + "\n";
            strBuilder.Append(part0);
            if (addToQueue)
            {
                attrChangeStrings.Enqueue(NameManager.FindNameById(10000247) + "+" + SUITool.GetAttrValueDesc(itemAttr.fashufangyu01 + GetAddfashufangyu(curFumoLv)));
            }
        }
        // Crit rate is a float field, so the test is against `0f`; its enchant bonus is added like
        // the integer attributes.
        if (itemAttr.baojigailv01 > 0f)
        {
            string part0 = NameManager.FindNameById(10000248) + "：" + SUITool.GetAttrValueDesc(itemAttr.baojigailv01 + GetAddbaojigailv(curFumoLv)) + "\n";
            strBuilder.Append(part0);
            if (addToQueue)
            {
                attrChangeStrings.Enqueue(NameManager.FindNameById(10000248) + "+" + SUITool.GetAttrValueDesc(itemAttr.baojigailv01 + GetAddbaojigailv(curFumoLv)));
            }
        }
        // Crit multiplier is the only attribute shown without an enchant bonus; its base value is
        // used as is.
        if (itemAttr.baojibeishu01 > 0f)
        {
            string part0 = NameManager.FindNameById(10000249) + "：" + SUITool.GetAttrValueDesc(itemAttr.baojibeishu01) + "\n";
            strBuilder.Append(part0);
            if (addToQueue)
            {
                attrChangeStrings.Enqueue(NameManager.FindNameById(10000249) + "+" + SUITool.GetAttrValueDesc(itemAttr.baojibeishu01));
            }
        }
        if (itemAttr.shengminghuifusudu01 > 0)
        {
            string part0 = NameManager.FindNameById(10000250) + "：" + SUITool.GetAttrValueDesc(itemAttr.shengminghuifusudu01 + GetAddshengminghuifusudu(curFumoLv)) + "\n";
            strBuilder.Append(part0);
            if (addToQueue)
            {
                attrChangeStrings.Enqueue(NameManager.FindNameById(10000250) + "+" + SUITool.GetAttrValueDesc(itemAttr.shengminghuifusudu01 + GetAddshengminghuifusudu(curFumoLv)));
            }
        }
        if (itemAttr.fashuhuifusudu01 > 0)
        {
            string part0 = NameManager.FindNameById(10000251) + "：" + SUITool.GetAttrValueDesc(itemAttr.fashuhuifusudu01 + GetAddfashuhuifusudu(curFumoLv)) + "\n";
            strBuilder.Append(part0);
            if (addToQueue)
            {
                attrChangeStrings.Enqueue(NameManager.FindNameById(10000251) + "+" + SUITool.GetAttrValueDesc(itemAttr.fashuhuifusudu01 + GetAddfashuhuifusudu(curFumoLv)));
            }
        }
        // The last three attributes use their own name ids and follow the same base-plus-enchant
        // rule as the attributes above.
        if (itemAttr.HitNum > 0)
        {
            string part0 = NameManager.FindNameById(10000352) + "：" + SUITool.GetAttrValueDesc(itemAttr.HitNum + GetAddHitNum(curFumoLv)) + "\n";
            strBuilder.Append(part0);
            if (addToQueue)
            {
                attrChangeStrings.Enqueue(NameManager.FindNameById(10000352) + "+" + SUITool.GetAttrValueDesc(itemAttr.HitNum + GetAddHitNum(curFumoLv)));
            }
        }
        if (itemAttr.MissNum > 0)
        {
            string part0 = NameManager.FindNameById(10000353) + "：" + SUITool.GetAttrValueDesc(itemAttr.MissNum + GetAddMissNum(curFumoLv)) + "\n";
            strBuilder.Append(part0);
            if (addToQueue)
            {
                attrChangeStrings.Enqueue(NameManager.FindNameById(10000353) + "+" + SUITool.GetAttrValueDesc(itemAttr.MissNum + GetAddMissNum(curFumoLv)));
            }
        }
        if (itemAttr.HPStolen > 0)
        {
            string part0 = NameManager.FindNameById(10000354) + "：" + SUITool.GetAttrValueDesc(itemAttr.HPStolen + GetAddHPStolen(curFumoLv)) + "\n";
            strBuilder.Append(part0);
            if (addToQueue)
            {
                attrChangeStrings.Enqueue(NameManager.FindNameById(10000354) + "+" + SUITool.GetAttrValueDesc(itemAttr.HPStolen + GetAddHPStolen(curFumoLv)));
            }
        }
    }
}
