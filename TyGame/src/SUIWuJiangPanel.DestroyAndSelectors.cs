/*
 * Holds teardown code and small selectors for the hero panel. OnDestroyComponents sets every bound
 * control field to null. Each static kv function turns an item, or a long-keyed item pair, into
 * one int key. MyDictionary ties an item to a float number.
 */
using System.Collections.Generic;
using Ty;
using ixtador;
using UnityEngine;

public partial class SUIWuJiangPanel : SUIPanelMobile
{
    /// <summary>
    /// Drops every cached control reference so the panel no longer points at destroyed NGUI
    /// objects. A control added to this panel needs its own line here, or its field keeps the stale
    /// object.
    /// </summary>
    void OnDestroyComponents()
    {
	    // Only the references are dropped; the controls are not destroyed here. The order of these
	    // lines has no effect, since none reads another.
	    UIButton_Button_OnekeyAllUp = null;
	    UIButton_btnPrePawn = null;
	    UIButton_btnClose = null;
	    UIToggle_toggleJiNeng = null;
	    UISprite_JiNengAdd = null;
	    UnityEngine_Transform_pre_tx_tips01JiNeng = null;
	    UIToggle_toggleTianFu = null;
	    UIToggle_toggleXingXiang = null;
	    UIButton_btnBack = null;
	    UIToggle_toggleShuXing = null;
	    UIButton_btnNextPawn = null;
	    UnityEngine_Transform_trWJTianFu = null;
	    // The UIJinJie sub-panel's fields follow, down to the left and right hero cards and their
	    // attribute labels.
	    UIPanel_UIJinJie = null;
	    UIButton_BtnBackJinjie = null;
	    UIButton_BtnCloseJinjie = null;
	    UIButton_BtnJinJieDo = null;
	    UISprite_CaiLiao = null;
	    UIButton_CaiLiao = null;
	    UILabel_TiaoJianJinjie = null;
	    UILabel_LabelNeedLevelDesc = null;
	    UILabel_NumberJinjieMat = null;
	    UISprite_spriteHuobiIcon = null;
	    UILabel_lblHuobiNum = null;
	    UILabel_LabelMaxJinjie = null;
	    UILabel_MinJieRightJinjie = null;
	    UILabel_MinJieLeftJinjie = null;
	    UILabel_WuLiLeftJinjie = null;
	    UILabel_WuLiRightJinjie = null;
	    UILabel_WuLiRightJinjieAdd = null;
	    UILabel_MinJieRightJinjieAdd = null;
	    UILabel_zhandouliLeft = null;
	    UILabel_zhandouliRight = null;
	    UILabel_zhandouliRightAdd = null;
	    UILabel_ZhiLiRightJinjieAdd = null;
	    UILabel_ZhiLiRightJinjie = null;
	    UILabel_ZhiLiLeftJinjie = null;
	    UISprite_CailiaoBack = null;
	    UISprite_SpriteWujiangLeftJinjieBG = null;
	    UILabel_WJLevelJinjieLeft = null;
	    UISprite_SpriteWujiangLeftJinjie = null;
	    UILabel_WJNameJinjieleft = null;
	    UISprite_SpriteWujiangJinjieRightBG = null;
	    UILabel_WJLevelJinjieRight = null;
	    UISprite_SpriteWujiangJinjieRight = null;
	    UILabel_WJNameJinjieRight = null;
	    UISprite_JinjieWjiangEffect = null;
	    UIButton_BtnYuanFen = null;
	    UnityEngine_Transform_pre_tx_tips01YuanFen = null;
	    UILabel_lblLv = null;
	    UIButton_btnLunHui = null;
	    UnityEngine_Transform_pre_tx_tips01Lunhui = null;
	    UISprite_Shengxingtips = null;
	    UIButton_BtnJinJie = null;
	    UnityEngine_Transform_pre_tx_tips01Jinjie = null;
	    UISprite_tips = null;
	    UISlider_sliderJingyan = null;
	    UILabel_lblJingyanNum = null;
	    UISlider_sliderHunposhi = null;
	    UILabel_lblHunposhiNum = null;
	    UILabel_lblWJName = null;
	    UISprite_spriteWJType = null;
	    UIButton_BtnShengJi = null;
	    UnityEngine_Transform_pre_tx_tips01Shengji = null;
	    // The item detail cards follow; the right card also holds the level-up buttons, piece
	    // counts and price.
	    UnityEngine_Transform_trItemInfo = null;
	    UIButton_ItemInfoBigClose = null;
	    UnityEngine_Transform_UI_ItemLeft = null;
	    UIButton_btnTiHuanLeft = null;
	    UISprite_spriteItemInfoBGLeft = null;
	    UISprite_spriteItemInfoIconLeft = null;
	    UILabel_ItemLevelLeft = null;
	    UILabel_ItemNameLeft = null;
	    UILabel_ItemPinLeft = null;
	    UILabel_LabelDescLeft = null;
	    UIScrollView_scrollItemInfoLeft = null;
	    UILabel_lblItemInfoDescLeft = null;
	    UILabel_ItemFuMoLeft = null;
	    UnityEngine_Transform_UI_ItemRight = null;
	    UIButton_btnTiHuanRight = null;
	    UILabel_LabelButtonLevelup = null;
	    UIButton_LevelupAuto = null;
	    UILabel_LabelButtonLevelupAuto = null;
	    UISprite_spriteItemInfoBGRight = null;
	    UISprite_spriteItemInfoIconRight = null;
	    UILabel_ItemLevel_Right = null;
	    UILabel_ItemLevelUpCurRight = null;
	    UISprite_SpriteLevelUpArrow = null;
	    UILabel_ItemNameRight = null;
	    UILabel_ItemPin_Right = null;
	    UILabel_LabelPieceName = null;
	    UILabel_LabelPieceHave = null;
	    UILabel_LabelConditionDesc = null;
	    UISprite_tongqian = null;
	    UILabel_moneyNeed = null;
	    UIScrollView_scrollItemInfoRight = null;
	    UILabel_lblItemInfoDescRight = null;
	    UISprite_suipian = null;
	    UIButton_suipian = null;
	    UISprite_suipianSub = null;
	    UILabel_numberNeed = null;
	    UILabel_ItemFuMoRight = null;
	    // The replacement list comes next, then the skill, attribute and look tabs.
	    UnityEngine_Transform_trItemTihuan = null;
	    UILabel_lblItemTihuanTitle = null;
	    UIScrollView_scrollItem = null;
	    UIGrid_gridItem = null;
	    UIButton__btnCloseTihuan = null;
	    UnityEngine_Transform_trSkill = null;
	    UILabel_lblMessage = null;
	    UnityEngine_Transform_trSkillGrid = null;
	    UnityEngine_Transform_trWJShuxing = null;
	    UILabel_lblBaoji = null;
	    UILabel_lblBaojibeishu = null;
	    UILabel_lblFashuqiangdu = null;
	    UILabel_lblLevel = null;
	    UILabel_lblMinjie = null;
	    UILabel_lblMinjieUp = null;
	    UILabel_lblMofafangyu = null;
	    UILabel_lblMofahuifu = null;
	    UILabel_lblShengming = null;
	    UILabel_lblShengminghuifu = null;
	    UILabel_lblWuli = null;
	    UILabel_lblWuliUp = null;
	    UILabel_lblWulifangyu = null;
	    UILabel_lblWuligongji = null;
	    UILabel_lblZhili = null;
	    UILabel_lblZhiliUp = null;
	    UILabel_ZiZhi = null;
	    UILabel_WJInfo = null;
	    UnityEngine_Transform_InfoGrid = null;
	    UIGrid_InfoGrid = null;
	    UILabel_lblHitNum = null;
	    UILabel_lblMissNum = null;
	    UILabel_lblHPStolen = null;
	    UnityEngine_Transform_trWJXingxiang = null;
	    UILabel_lblZhandouli = null;
	    UILabel_lblXingxiangWJName = null;
	    UISprite_spriteWJTypeBg = null;
	    UIGrid_gridXingxing = null;
	    // The TC_JingYanDan dialog's level label and buttons come last.
	    UnityEngine_Transform_TC_JingYanDan = null;
	    UILabel_DataLevel = null;
	    UIButton_BtnUp = null;
	    UIButton_BtnDown = null;
	    UIButton_BtnQueRen = null;
	    UIButton_BtnQuXiao = null;
	    UIButton_BtnMaxLevel = null;
    }
    
    /// <summary>
    /// Key selector that yields the item's template ID, so all items of the same template compare
    /// equal under it.
    /// </summary>
    static int kv(ixtador.Item item)
    {
        // Two items of the same template but different quality or level give the same key.
        return item.TemplateID;
    }

    /// <summary>
    /// Despite the name, this holds a single item paired with a float value, not a collection.
    /// </summary>
    public class MyDictionary
    {
        /// <summary>
        /// Key may be null and Value stays 0 until it is set; the class checks neither.
        /// </summary>
        public Item Key;
        public float Value;
    }

    /// <summary>
    /// Key selector that yields the item's level.
    /// </summary>
    static int kv1(Item item)
    {
        // Items of the same level share a key, whatever their template.
        return item.Level;
    }

    /// <summary>
    /// Yields the stack count of the pair's item and ignores the long key. The item must be
    /// non-null.
    /// </summary>
    static int kv2(KeyValuePair<long,Item> item)
    {
        // Because the long key is ignored, two pairs with counts 3 and 3 give equal keys even when
        // their keys differ.
        return item.Value.Count;
    }

    /// <summary>
    /// Same body as kv2. Both return the item count.
    /// </summary>
    static int kv3(KeyValuePair<long, Item> item)
    {
        // For any pair it returns the same value as kv2, so either can stand in for the other.
        return item.Value.Count;
    }
}
