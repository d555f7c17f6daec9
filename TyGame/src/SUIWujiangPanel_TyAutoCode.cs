/*
 * These are tutorial-guide helpers plus the widget lookup for the main panel (`SUIWuJiangPanel`).
 * `GameLogicHelpTriggerJinjie` starts the `YuanfenWujiang` guide group when the panel's current
 * `_pawn` passes `WujiangLevelUpHelper.CheckWujiangCanLevelUp`. The two static helpers read shared
 * state from `GameLogic`: `GameLogicHelpWujiangItemIndex` and `GameLogicHelpWujiangpanelPawn`.
 * They use it to reselect an item slot on the open panel and to move the guide button onto that
 * slot. Both helpers do nothing when the static `Instance` is null. `TyGetComponents` fills each
 * widget field by looking up a component of a given type at a slash-separated child path under
 * this panel.
 */
using UnityEngine;
using System;
using Ty;

public partial class SUIWuJiangPanel : SUIPanelMobile
{
	//教学指引检查可否进阶。（区别于 CheckAllBtnBadgeNumber();） 

    private void GameLogicHelpTriggerJinjie()
    {
        // The guide fires only when the check passes; otherwise the method has no effect. `_pawn`
        // must already be assigned, because its `Pawn` is read before any guide logic runs.
        if (WujiangLevelUpHelper.CheckWujiangCanLevelUp(_pawn.Pawn))
        {
            // Only the group identifier is passed here; what the guide shows and when it advances
            // is decided inside `GameLogic.TriggerNoobGuide`.
            GameLogic.TriggerNoobGuide(NoobGuideGroup.YuanfenWujiang);
        }
    }

    //武将进阶面板重新计算后，选中先前的武将（jinjiePlacehoolder）
    public static void GameLogicHelpJinjiePawnItem()
    {
        // `Instance` is null when no panel is live, so guide code can call this without first
        // checking whether the panel is open.
        if(null == Instance)
        {
            return;
        }
        // The same shared index also drives `GameLogicHelpZhuangbeiJinjiePos`, so the reselected
        // slot and the guide button's position refer to the same item. It must be a valid index
        // into the pawn's `Items`, or the lookup on the next line throws.
        int index = GameLogic.GameLogicHelpWujiangItemIndex;
        // The pawn comes from `GameLogic.GameLogicHelpWujiangpanelPawn`, not from this panel's
        // `_pawn`, so the guide reselects whichever pawn the guide state recorded. The item and
        // its index go through `BtnChoosePawnItem`, the same entry point the panel's own item
        // selection uses.
        Instance.BtnChoosePawnItem(GameLogic.GameLogicHelpWujiangpanelPawn.Pawn.Items[index] , index);
    }
    //武将进阶面板重新计算后，更新指引需要的位置（武器或防具）
    public static void GameLogicHelpZhuangbeiJinjiePos()
    {
        if(null == Instance)
        {
            return;
        }
        // The slot index is turned into a fixed coordinate, and `SUIToolTipManager` places the
        // `SUINoobGuideBtn2` guide element there. This keeps the pointer on the slot that was just
        // reselected.
        SUIToolTipManager.GameLogicHelpPosition<SUINoobGuideBtn2>(GameLogicHelpZhuangbeiJinjiePosGet(GameLogic.GameLogicHelpWujiangItemIndex));
    }

    /// <summary>
    /// Maps an item slot index to a fixed coordinate in a two-row, three-column layout. Indices 0–2
    /// form the row at y=160 and 3–5 the row at y=57. Within a row, x steps by 111: 51, 162, 273.
    /// For example, index 4 is column 4 % 3 = 1 (x=162) in the second row (y=57). Any index outside
    /// 0–5 matches no case and returns (0,0).
    /// </summary>
    private static Vector2 GameLogicHelpZhuangbeiJinjiePosGet(int i)
    {
        Vector2 value;
        // A default `Vector2` is (0,0). That zero vector is the result for any index the switch
        // does not list.
        value = new Vector2();
        switch(i)
        {
            // First row, left column; cases 1 and 2 keep y=160 and only move x to the right.
            case 0:
                value.x = 51;
                value.y = 160;
                break;
            case 1:
                value.x = 162;
                value.y = 160;
                break;
            case 2:
                value.x = 273;
                value.y = 160;
                break;
            // Second row starts here, back at the left column (x=51) with the lower y of 57.
            case 3:
                value.x = 51;
                value.y = 57;
                break;
            case 4:
                value.x = 162;
                value.y = 57;
                break;
            case 5:
                value.x = 273;
                value.y = 57;
                break;
        }
        
        // No clamping or validation happens here; the caller is responsible for passing an index
        // in 0–5 if it wants a real slot position.
        return value;
    }

	/// <summary>
	/// Binds every widget field by type and by path relative to this panel's transform, with "BG"
	/// as the shared root. Each path string must match the prefab hierarchy exactly, including case
	/// and spaces. Renaming or moving a node in the prefab means updating its string here.
	/// </summary>
	private void TyGetComponents()
	{
		UIButton_Button_OnekeyAllUp = Ty.UnityExtention.GetComponentInChilds<UIButton>(this,"BG/BaoWuBtn/Button");
		UIButton_btnPrePawn = Ty.UnityExtention.GetComponentInChilds<UIButton>(this,"BG/BtnLeft");
		// Nodes under "BG/Buttons" are the tab toggles and the back/close buttons. The tip marker
		// `pre_tx_tips01` is nested inside the skill toggle's node.
		UIButton_btnClose = Ty.UnityExtention.GetComponentInChilds<UIButton>(this,"BG/Buttons/BtnClose");
		UIToggle_toggleJiNeng = Ty.UnityExtention.GetComponentInChilds<UIToggle>(this,"BG/Buttons/BtnJiNeng");
		UISprite_JiNengAdd = Ty.UnityExtention.GetComponentInChilds<UISprite>(this,"BG/Buttons/BtnJiNeng/KeYiZhuangBei");
		UnityEngine_Transform_pre_tx_tips01JiNeng = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this,"BG/Buttons/BtnJiNeng/pre_tx_tips01");
		UIToggle_toggleTianFu = Ty.UnityExtention.GetComponentInChilds<UIToggle>(this,"BG/Buttons/BtnTianFu");
		UIToggle_toggleXingXiang = Ty.UnityExtention.GetComponentInChilds<UIToggle>(this,"BG/Buttons/BtnXingXiang");
		UIButton_btnBack = Ty.UnityExtention.GetComponentInChilds<UIButton>(this,"BG/Buttons/BtnBack");
		UIToggle_toggleShuXing = Ty.UnityExtention.GetComponentInChilds<UIToggle>(this,"BG/Buttons/BtnShuXing");
		UIButton_btnNextPawn = Ty.UnityExtention.GetComponentInChilds<UIButton>(this,"BG/BtnRight");
		UnityEngine_Transform_trWJTianFu = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this,"BG/TC_tianfu");
		// Everything under "BG/UIJinJie" belongs to the advancement sub-panel. It gets its own
		// `UIPanel` plus separate back and close buttons distinct from the main ones.
		UIPanel_UIJinJie = Ty.UnityExtention.GetComponentInChilds<UIPanel>(this,"BG/UIJinJie");
		UIButton_BtnBackJinjie = Ty.UnityExtention.GetComponentInChilds<UIButton>(this,"BG/UIJinJie/BG/BtnBack");
		UIButton_BtnCloseJinjie = Ty.UnityExtention.GetComponentInChilds<UIButton>(this,"BG/UIJinJie/BG/BtnClose");
		UIButton_BtnJinJieDo = Ty.UnityExtention.GetComponentInChilds<UIButton>(this,"BG/UIJinJie/BG/BtnJinJie");
		// "BG/UIJinJie/BG/CaiLiao" is looked up twice, once as a `UISprite` and again on the next
		// line as a `UIButton`. So the same node must carry both components.
		UISprite_CaiLiao = Ty.UnityExtention.GetComponentInChilds<UISprite>(this,"BG/UIJinJie/BG/CaiLiao");
		UIButton_CaiLiao = Ty.UnityExtention.GetComponentInChilds<UIButton>(this,"BG/UIJinJie/BG/CaiLiao");
		UILabel_TiaoJianJinjie = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/UIJinJie/BG/CaiLiao/TiaoJian");
		UILabel_LabelNeedLevelDesc = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/UIJinJie/BG/CaiLiao/TiaoJian/Label");
		UILabel_NumberJinjieMat = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/UIJinJie/BG/CaiLiao/Number");
		UISprite_spriteHuobiIcon = Ty.UnityExtention.GetComponentInChilds<UISprite>(this,"BG/UIJinJie/BG/CaiLiao/Sprite1");
		UILabel_lblHuobiNum = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/UIJinJie/BG/CaiLiao/Number1");
		UILabel_LabelMaxJinjie = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/UIJinJie/BG/LabelMaxJinjie");
		// Under "WuLi" the numeric suffix picks the field: node 1 goes to a ...Left field, 2 to
		// ...Right, and 3 to ...RightAdd. This pattern holds for the MinJie, WuLi, zhandouli and
		// ZhiLi labels alike.
		UILabel_MinJieRightJinjie = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/UIJinJie/BG/Sprite/WuLi/MinJie2");
		UILabel_MinJieLeftJinjie = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/UIJinJie/BG/Sprite/WuLi/MinJie1");
		UILabel_WuLiLeftJinjie = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/UIJinJie/BG/Sprite/WuLi/WuLi1");
		UILabel_WuLiRightJinjie = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/UIJinJie/BG/Sprite/WuLi/WuLi2");
		UILabel_WuLiRightJinjieAdd = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/UIJinJie/BG/Sprite/WuLi/WuLi3");
		UILabel_MinJieRightJinjieAdd = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/UIJinJie/BG/Sprite/WuLi/MinJie3");
		UILabel_zhandouliLeft = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/UIJinJie/BG/Sprite/WuLi/zhandouli1");
		UILabel_zhandouliRight = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/UIJinJie/BG/Sprite/WuLi/zhandouli2");
		UILabel_zhandouliRightAdd = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/UIJinJie/BG/Sprite/WuLi/zhandouli3");
		UILabel_ZhiLiRightJinjieAdd = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/UIJinJie/BG/Sprite/WuLi/ZhiLi3");
		UILabel_ZhiLiRightJinjie = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/UIJinJie/BG/Sprite/WuLi/ZhiLi2");
		UILabel_ZhiLiLeftJinjie = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/UIJinJie/BG/Sprite/WuLi/ZhiLi1");
		UISprite_CailiaoBack = Ty.UnityExtention.GetComponentInChilds<UISprite>(this,"BG/UIJinJie/BG/SpriteCailiaoBack");
		// "Wujiang1" feeds the ...Left fields and "Wujiang2" the ...Right fields. Only the
		// right-hand node has the extra effect sprite "SpriteJinjieEffect".
		UISprite_SpriteWujiangLeftJinjieBG = Ty.UnityExtention.GetComponentInChilds<UISprite>(this,"BG/UIJinJie/BG/Wujiang1/Bt/Background");
		UILabel_WJLevelJinjieLeft = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/UIJinJie/BG/Wujiang1/Bt/WJLevel");
		UISprite_SpriteWujiangLeftJinjie = Ty.UnityExtention.GetComponentInChilds<UISprite>(this,"BG/UIJinJie/BG/Wujiang1/Bt/Sprite");
		UILabel_WJNameJinjieleft = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/UIJinJie/BG/Wujiang1/Bt/WJName");
		UISprite_SpriteWujiangJinjieRightBG = Ty.UnityExtention.GetComponentInChilds<UISprite>(this,"BG/UIJinJie/BG/Wujiang2/Bt/Background");
		UILabel_WJLevelJinjieRight = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/UIJinJie/BG/Wujiang2/Bt/WJLevel");
		UISprite_SpriteWujiangJinjieRight = Ty.UnityExtention.GetComponentInChilds<UISprite>(this,"BG/UIJinJie/BG/Wujiang2/Bt/Sprite");
		UILabel_WJNameJinjieRight = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/UIJinJie/BG/Wujiang2/Bt/WJName");
		UISprite_JinjieWjiangEffect = Ty.UnityExtention.GetComponentInChilds<UISprite>(this,"BG/UIJinJie/BG/Wujiang2/Bt/SpriteJinjieEffect");
		// Each button under "BG/WJ" has a child named `pre_tx_tips01`. Because that leaf name
		// repeats, the parent segment of the path is what tells the YuanFen, LunHui, JinJie and
		// ShengJi markers apart.
		UIButton_BtnYuanFen = Ty.UnityExtention.GetComponentInChilds<UIButton>(this,"BG/WJ/BtnYuanFen");
		UnityEngine_Transform_pre_tx_tips01YuanFen = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this,"BG/WJ/BtnYuanFen/pre_tx_tips01");
		UILabel_lblLv = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/WJ/DengJi");
		UIButton_btnLunHui = Ty.UnityExtention.GetComponentInChilds<UIButton>(this,"BG/WJ/BtnLunHui");
		UnityEngine_Transform_pre_tx_tips01Lunhui = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this,"BG/WJ/BtnLunHui/pre_tx_tips01");
		// The "Background" sprites under BtnLunHui and BtnJinJie go to fields named ...tips rather
		// than ...Background. The field names do not follow the node names here.
		UISprite_Shengxingtips = Ty.UnityExtention.GetComponentInChilds<UISprite>(this,"BG/WJ/BtnLunHui/Background");
		UIButton_BtnJinJie = Ty.UnityExtention.GetComponentInChilds<UIButton>(this,"BG/WJ/BtnJinJie");
		UnityEngine_Transform_pre_tx_tips01Jinjie = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this,"BG/WJ/BtnJinJie/pre_tx_tips01");
		UISprite_tips = Ty.UnityExtention.GetComponentInChilds<UISprite>(this,"BG/WJ/BtnJinJie/Background");
		// "Progress Bar" contains a space, and the string must keep it. The experience and
		// fragment bars share this same sub-structure, each with its value `Label` as a child.
		UISlider_sliderJingyan = Ty.UnityExtention.GetComponentInChilds<UISlider>(this,"BG/WJ/JingYan/Progress Bar");
		UILabel_lblJingyanNum = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/WJ/JingYan/Progress Bar/Label");
		UISlider_sliderHunposhi = Ty.UnityExtention.GetComponentInChilds<UISlider>(this,"BG/WJ/SuiPian/Progress Bar");
		UILabel_lblHunposhiNum = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/WJ/SuiPian/Progress Bar/Label");
		UILabel_lblWJName = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/WJ/WJName");
		UISprite_spriteWJType = Ty.UnityExtention.GetComponentInChilds<UISprite>(this,"BG/WJ/WJType");
		UIButton_BtnShengJi = Ty.UnityExtention.GetComponentInChilds<UIButton>(this,"BG/WJ/BtnShengJi");
		UnityEngine_Transform_pre_tx_tips01Shengji = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this,"BG/WJ/BtnShengJi/pre_tx_tips01");
		// "BG/TC_ItemInfo" holds two item cards: "item1" binds the ...Left fields and "item2" the
		// ...Right fields. One "Button" on the container binds the big close button.
		UnityEngine_Transform_trItemInfo = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this,"BG/TC_ItemInfo");
		UIButton_ItemInfoBigClose = Ty.UnityExtention.GetComponentInChilds<UIButton>(this,"BG/TC_ItemInfo/Button");
		UnityEngine_Transform_UI_ItemLeft = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this,"BG/TC_ItemInfo/item1");
		// The left card's node is "BtnQueDing" while its field is `btnTiHuanLeft`. The right card
		// similarly maps "BtnShengJi" to `btnTiHuanRight`, so look nodes up by path, not by field
		// name.
		UIButton_btnTiHuanLeft = Ty.UnityExtention.GetComponentInChilds<UIButton>(this,"BG/TC_ItemInfo/item1/BtnQueDing");
		UISprite_spriteItemInfoBGLeft = Ty.UnityExtention.GetComponentInChilds<UISprite>(this,"BG/TC_ItemInfo/item1/ItemHeadBG");
		UISprite_spriteItemInfoIconLeft = Ty.UnityExtention.GetComponentInChilds<UISprite>(this,"BG/TC_ItemInfo/item1/ItemHeadBG/ItemHead");
		UILabel_ItemLevelLeft = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_ItemInfo/item1/ItemLevel");
		UILabel_ItemNameLeft = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_ItemInfo/item1/ItemName");
		UILabel_ItemPinLeft = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_ItemInfo/item1/ItemPin");
		UILabel_LabelDescLeft = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_ItemInfo/item1/Label2");
		UIScrollView_scrollItemInfoLeft = Ty.UnityExtention.GetComponentInChilds<UIScrollView>(this,"BG/TC_ItemInfo/item1/Scroll View");
		UILabel_lblItemInfoDescLeft = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_ItemInfo/item1/Scroll View/Grid/Label");
		UILabel_ItemFuMoLeft = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_ItemInfo/item1/ItemFuMo");
		UnityEngine_Transform_UI_ItemRight = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this,"BG/TC_ItemInfo/item2");
		UIButton_btnTiHuanRight = Ty.UnityExtention.GetComponentInChilds<UIButton>(this,"BG/TC_ItemInfo/item2/BtnShengJi");
		UILabel_LabelButtonLevelup = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_ItemInfo/item2/BtnShengJi/Label");
		// Only the right card has the automatic level-up button and the level-up arrow. The left
		// card has no equivalents of these fields.
		UIButton_LevelupAuto = Ty.UnityExtention.GetComponentInChilds<UIButton>(this,"BG/TC_ItemInfo/item2/BtnShengJiAuto");
		UILabel_LabelButtonLevelupAuto = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_ItemInfo/item2/BtnShengJiAuto/Label");
		UISprite_spriteItemInfoBGRight = Ty.UnityExtention.GetComponentInChilds<UISprite>(this,"BG/TC_ItemInfo/item2/ItemHeadBG");
		UISprite_spriteItemInfoIconRight = Ty.UnityExtention.GetComponentInChilds<UISprite>(this,"BG/TC_ItemInfo/item2/ItemHeadBG/ItemHead");
		UILabel_ItemLevel_Right = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_ItemInfo/item2/ItemLevel");
		UILabel_ItemLevelUpCurRight = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_ItemInfo/item2/ItemLevelUp");
		UISprite_SpriteLevelUpArrow = Ty.UnityExtention.GetComponentInChilds<UISprite>(this,"BG/TC_ItemInfo/item2/ItemLevelUp/Sprite");
		UILabel_ItemNameRight = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_ItemInfo/item2/ItemName");
		UILabel_ItemPin_Right = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_ItemInfo/item2/ItemPin");
		UILabel_LabelPieceName = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_ItemInfo/item2/LabelPieceName");
		UILabel_LabelPieceHave = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_ItemInfo/item2/LabelPieceHave");
		UILabel_LabelConditionDesc = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_ItemInfo/item2/LabelConditionDesc");
		UISprite_tongqian = Ty.UnityExtention.GetComponentInChilds<UISprite>(this,"BG/TC_ItemInfo/item2/tongqian");
		UILabel_moneyNeed = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_ItemInfo/item2/tongqian/Label");
		UIScrollView_scrollItemInfoRight = Ty.UnityExtention.GetComponentInChilds<UIScrollView>(this,"BG/TC_ItemInfo/item2/Scroll View");
		UILabel_lblItemInfoDescRight = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_ItemInfo/item2/Scroll View/Grid/Label");
		UISprite_suipian = Ty.UnityExtention.GetComponentInChilds<UISprite>(this,"BG/TC_ItemInfo/item2/suipian");
		// "item2/suipian" is resolved as both a `UISprite` and a `UIButton`. Its nested child,
		// also named "suipian", binds `UISprite_suipianSub`.
		UIButton_suipian = Ty.UnityExtention.GetComponentInChilds<UIButton>(this,"BG/TC_ItemInfo/item2/suipian");
		UISprite_suipianSub = Ty.UnityExtention.GetComponentInChilds<UISprite>(this,"BG/TC_ItemInfo/item2/suipian/suipian");
		UILabel_numberNeed = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_ItemInfo/item2/suipian/number");
		UILabel_ItemFuMoRight = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_ItemInfo/item2/ItemFuMo");
		// "BG/pre_ItemView" is the replacement item list, with a title label, a scroll view and
		// the grid inside it. Its close button sits under a separate "Panel" branch rather than
		// under "BG".
		UnityEngine_Transform_trItemTihuan = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this,"BG/pre_ItemView");
		UILabel_lblItemTihuanTitle = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/pre_ItemView/BG/Label");
		UIScrollView_scrollItem = Ty.UnityExtention.GetComponentInChilds<UIScrollView>(this,"BG/pre_ItemView/BG/Scroll View");
		UIGrid_gridItem = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this,"BG/pre_ItemView/BG/Scroll View/ItemGrid");
		// The double underscore in `UIButton__btnCloseTihuan` is part of the field's name; keep it
		// as it stands when referring to this field.
		UIButton__btnCloseTihuan = Ty.UnityExtention.GetComponentInChilds<UIButton>(this,"BG/pre_ItemView/Panel/Button");
		// "BG/pre_SkillPad" binds the skill pad root, the message label under "ResetSkillCD", and
		// the skill grid's transform.
		UnityEngine_Transform_trSkill = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this,"BG/pre_SkillPad");
		UILabel_lblMessage = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/pre_SkillPad/ResetSkillCD/Message");
		UnityEngine_Transform_trSkillGrid = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this,"BG/pre_SkillPad/SkillGrid");
		// The attribute labels all sit under one "Scroll View/shuxing" container, one node per
		// attribute. Three of them (minjie, wuli, zhili) each have an "up" child label bound to a
		// matching ...Up field.
		UnityEngine_Transform_trWJShuxing = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this,"BG/TC_WuJiangShuXing");
		UILabel_lblBaoji = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_WuJiangShuXing/pre_WJShuXing/Scroll View/shuxing/baoji");
		UILabel_lblBaojibeishu = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_WuJiangShuXing/pre_WJShuXing/Scroll View/shuxing/baojibeishu");
		UILabel_lblFashuqiangdu = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_WuJiangShuXing/pre_WJShuXing/Scroll View/shuxing/fashuqiangdu");
		UILabel_lblLevel = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_WuJiangShuXing/pre_WJShuXing/Scroll View/shuxing/Level");
		UILabel_lblMinjie = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_WuJiangShuXing/pre_WJShuXing/Scroll View/shuxing/minjie");
		UILabel_lblMinjieUp = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_WuJiangShuXing/pre_WJShuXing/Scroll View/shuxing/minjie/up");
		UILabel_lblMofafangyu = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_WuJiangShuXing/pre_WJShuXing/Scroll View/shuxing/mofafangyu");
		UILabel_lblMofahuifu = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_WuJiangShuXing/pre_WJShuXing/Scroll View/shuxing/mofahuifu");
		UILabel_lblShengming = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_WuJiangShuXing/pre_WJShuXing/Scroll View/shuxing/shengming");
		UILabel_lblShengminghuifu = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_WuJiangShuXing/pre_WJShuXing/Scroll View/shuxing/shengminghuifu");
		UILabel_lblWuli = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_WuJiangShuXing/pre_WJShuXing/Scroll View/shuxing/wuli");
		UILabel_lblWuliUp = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_WuJiangShuXing/pre_WJShuXing/Scroll View/shuxing/wuli/up");
		UILabel_lblWulifangyu = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_WuJiangShuXing/pre_WJShuXing/Scroll View/shuxing/wulifangyu");
		UILabel_lblWuligongji = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_WuJiangShuXing/pre_WJShuXing/Scroll View/shuxing/wuligongji");
		UILabel_lblZhili = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_WuJiangShuXing/pre_WJShuXing/Scroll View/shuxing/zhili");
		UILabel_lblZhiliUp = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_WuJiangShuXing/pre_WJShuXing/Scroll View/shuxing/zhili/up");
		UILabel_ZiZhi = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_WuJiangShuXing/pre_WJShuXing/Scroll View/shuxing/ZiZhi");
		UILabel_WJInfo = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_WuJiangShuXing/pre_WJShuXing/Scroll View/shuxing/WJInfo");
		UnityEngine_Transform_InfoGrid = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this,"BG/TC_WuJiangShuXing/pre_WJShuXing/Scroll View/shuxing/WJInfo/InfoGrid");
		// "WJInfo/InfoGrid" is bound twice, as a `Transform` on the previous line and as a
		// `UIGrid` here. The node must carry a `UIGrid` component for this lookup to find it.
		UIGrid_InfoGrid = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this,"BG/TC_WuJiangShuXing/pre_WJShuXing/Scroll View/shuxing/WJInfo/InfoGrid");
		// The field names here differ from the node names: "mingzhong" feeds `lblHitNum`, "shanbi"
		// feeds `lblMissNum`, and "xixue" feeds `lblHPStolen`.
		UILabel_lblHitNum = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_WuJiangShuXing/pre_WJShuXing/Scroll View/shuxing/mingzhong");
		UILabel_lblMissNum = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_WuJiangShuXing/pre_WJShuXing/Scroll View/shuxing/shanbi");
		UILabel_lblHPStolen = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_WuJiangShuXing/pre_WJShuXing/Scroll View/shuxing/xixue");
		// "BG/pre_WuJiangXingXiang" holds the power label, name label and type background. The
		// star grid is nested two levels deeper under "XingGrid/Grid".
		UnityEngine_Transform_trWJXingxiang = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this,"BG/pre_WuJiangXingXiang");
		UILabel_lblZhandouli = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/pre_WuJiangXingXiang/BGWJXX/power");
		UILabel_lblXingxiangWJName = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/pre_WuJiangXingXiang/BGWJXX/WJName");
		UISprite_spriteWJTypeBg = Ty.UnityExtention.GetComponentInChilds<UISprite>(this,"BG/pre_WuJiangXingXiang/BGWJXX/WJTypebg");
		UIGrid_gridXingxing = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this,"BG/pre_WuJiangXingXiang/BGWJXX/XingGrid/Grid");
		// "BG/TC_JingYanDan" is a dialog with a level label flanked by up and down buttons, plus
		// confirm, cancel and max buttons.
		UnityEngine_Transform_TC_JingYanDan = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this,"BG/TC_JingYanDan");
		UILabel_DataLevel = Ty.UnityExtention.GetComponentInChilds<UILabel>(this,"BG/TC_JingYanDan/bg/Level");
		UIButton_BtnUp = Ty.UnityExtention.GetComponentInChilds<UIButton>(this,"BG/TC_JingYanDan/bg/Level/BtnUp");
		UIButton_BtnDown = Ty.UnityExtention.GetComponentInChilds<UIButton>(this,"BG/TC_JingYanDan/bg/Level/BtnDown");
		UIButton_BtnQueRen = Ty.UnityExtention.GetComponentInChilds<UIButton>(this,"BG/TC_JingYanDan/bg/BtnQueRen");
		UIButton_BtnQuXiao = Ty.UnityExtention.GetComponentInChilds<UIButton>(this,"BG/TC_JingYanDan/bg/BtnQuXiao");
		// The node is "BtnMax" but the field is `BtnMaxLevel`. This is the last lookup, so every
		// field above is assigned once this method returns.
		UIButton_BtnMaxLevel = Ty.UnityExtention.GetComponentInChilds<UIButton>(this,"BG/TC_JingYanDan/bg/BtnMax");
	}
}
