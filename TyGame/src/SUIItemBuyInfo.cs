/*
 * Shows a purchase confirmation popup for one shop entry and closes itself when either button is
 * clicked. ShowItemInfo asks ShangrenManager for the entry's item drop config or prop drop config,
 * plus its unit price and currency type. It then fills name, icon, owned count, description and
 * total price from whichever config was found, trying the item config first. Awake must run before
 * ShowItemInfo, since it resolves the child widgets by path and hooks the buttons; OnDestroy
 * unhooks them. The buy callback given to ShowItemInfo runs just before the popup destroys itself.
 */
using System;
using System.Linq;
using ixtador;
using Ty;
using UnityEngine;
using TyGame;

public class SUIItemBuyInfo : SGMonoBehaviour
{
    public System.Action HandleBuy;
    [HideInInspector]
    public ItemDropItemConfig _itemDropConfig;
    [HideInInspector]
    public ItemDropDaojuConfig _itemDropDaojuConfig;

    /// <summary>
    /// Currency type written through GetShangrenItemPrice's out parameter; it picks the currency
    /// icon in both display branches.
    /// </summary>
    int _huobiLeixing;
    /// <summary>
    /// Unit price from ShangrenManager; the shown total multiplies it by the drop quantity.
    /// </summary>
    int _price;

    private UIButton UIButton_BtnBuy;

    private UISprite UISprite_ItemHeadBG;

    private UISprite UISprite_ItemHead;

    private UISprite UISprite_SuiPian;

    private UILabel UILabel_ItemName;

    private UILabel UILabel_ItemCount;

    private UIButton UIButton_BtnCancel;

    private UISprite UISprite_SPSuipian;

    private UILabel UILabel_ItemDiscrib;

    private UILabel UILabel_ItemPrice;

    private UISprite UISprite_HuoBiSprite;

    private void Awake()
    {
        TyGetComponents();

        UIButton_BtnCancel.Clicked += UIButton_BtnCancel_Clicked;
        UIButton_BtnBuy.Clicked += UIButton_BtnBuy_Clicked;
    }

    private void UIButton_BtnBuy_Clicked(GameObject go)
    {
        if (HandleBuy != null)
        {
            HandleBuy();
        }
        // The callback runs before Destroy is requested, so buy and cancel differ only in whether
        // HandleBuy is called.
        Destroy(gameObject);
    }

    private void OnDestroy()
    {
        UIButton_BtnCancel.Clicked -= UIButton_BtnCancel_Clicked;
        UIButton_BtnBuy.Clicked -= UIButton_BtnBuy_Clicked;
    }

    private void UIButton_BtnCancel_Clicked(GameObject go)
    {
        Destroy(gameObject);
    }

    public void ShowItemInfo(ShopType shopType, ShangdianConfig shangdianConfig, Action handbuy)
    {
        HandleBuy = handbuy;
        // Both lookups use the entry's LiZhiID. When both are non-null the item config wins, and
        // when neither is found no widget is changed.
        _itemDropConfig = ShangrenManager.GetShangrenItem(shopType, shangdianConfig.LiZhiID);
        _itemDropDaojuConfig = ShangrenManager.GetShangrenDaojuItem(shopType, shangdianConfig.LiZhiID);
        _price = ShangrenManager.GetShangrenItemPrice(shopType, shangdianConfig.LiZhiID, out _huobiLeixing);

        if (_itemDropConfig != null)
        {
            // The item template is fetched by drop ID and quality; if it is missing, only the
            // currency icon below is set.
            ItemInfoConfig tmpItemInfoConfig = DataTemplate<ItemInfoConfig>.GetData(_itemDropConfig.DiaoLaDaoJuIDHao, _itemDropConfig.PinZhi);
            if (tmpItemInfoConfig != null)
            {
                UISprite_ItemHead.atlas = SUIMainHUDPanel.ItemAtlas;
                UISprite_ItemHead.spriteName = tmpItemInfoConfig.DaoJuTuBiaoZiYuan;
                UISprite_ItemHeadBG.spriteName = SUITool.GetItemBgByPinzhi(tmpItemInfoConfig);

                Item tmpItem = new Item();
                tmpItem.TemplateID = _itemDropConfig.DiaoLaDaoJuIDHao;
                tmpItem.Quality = _itemDropConfig.PinZhi;
                tmpItem.Level = _itemDropConfig.DengJi;

                UILabel_ItemName.text = SUITool.GetItemName(tmpItem);
                // Total price: a unit price of 50 with DiaoLaShuLiang 3 shows 150.
                UILabel_ItemPrice.text = (_price * _itemDropConfig.DiaoLaShuLiang).ToString();
                // When KeXiangQian is 2, the description gets a second line: a fixed 0, a slash
                // and the socket count from GetBaoshikongNumByItem, wrapped in two name-table
                // texts.
                UILabel_ItemDiscrib.text = SUITool.GetItemDaojuShuomingDesc(tmpItem) + (tmpItemInfoConfig.KeXiangQian != 2 ? string.Empty : "\n" + NameManager.FindNameById(10000083) + 0 + "/" +
                    GameTool.GetBaoshikongNumByItem(tmpItemInfoConfig) + NameManager.FindNameById(10000084));

                // Uses only the first stack in the player's item dictionary whose TemplateID
                // matches; other stacks of the same template are not added to the shown count.
                Item item = PawnManager.MainPlayer.ItemManager.m_DicItems.Values.Where(_ =>
                {
                    return _.TemplateID == tmpItem.TemplateID;
                }).FirstOrDefault();
                if (item != null)
                {
                    UILabel_ItemCount.text = item.Count + NameManager.FindNameById(10000082);
                }
                else
                {
                    UILabel_ItemCount.text = "0" + NameManager.FindNameById(10000082);
                }

                // The overlay shows for either type. When both checks pass, the danhun branch wins
                // and uses the item atlas; plain suipian uses the Fuben atlas.
                bool suipian = GameTool.CheckItemType(tmpItemInfoConfig, 1);
                bool danhun = GameTool.CheckItemType(tmpItemInfoConfig, 5);
                UISprite_SuiPian.SetActiveByNGUITools((suipian || danhun) ? true : false);
                if (danhun)
                {
                    UISprite_SuiPian.atlas = SUIMainHUDPanel.ItemAtlas;
                    UISprite_SuiPian.spriteName = tmpItemInfoConfig.SuiPianTuBiaoZiYuan;
                }
                else if (suipian)
                {
                    UISprite_SuiPian.atlas = SUIMainHUDPanel.FubenAtlas;
                    UISprite_SuiPian.spriteName = tmpItemInfoConfig.SuiPianTuBiaoZiYuan;
                }
            }

            UISprite_HuoBiSprite.spriteName = SUITool.GetMoneyIconName(_huobiLeixing);
        }
        else if (_itemDropDaojuConfig != null)
        {
            // Prop drops are displayed only when their ID passes CheckIsHuobi; otherwise only the
            // currency icon is set.
            if (GameTool.CheckIsHuobi(_itemDropDaojuConfig.DiaoLaHuoBiIDHao))
            {
                ItemDaojuConfig tmpItemDaojuConfig = DataTemplate<ItemDaojuConfig>.GetData(_itemDropDaojuConfig.DiaoLaHuoBiIDHao);
                UILabel_ItemName.text = NameManager.FindNameById(tmpItemDaojuConfig.DaoJuMingChen);
                UISprite_ItemHead.atlas = SUIMainHUDPanel.HeadAtlas;
                // HuoBiID is mapped to a general. With no match, the prop's own icon and an owned
                // count of 0 are shown; otherwise the general's head icon and the count of that
                // general's HunBoDan stones are shown.
                PawnInfoConfig pawnInfoConfig = PawnManager.MainPlayer.WujiangManager.GetPawnInfoByHunposhiID(tmpItemDaojuConfig.HuoBiID);

                if (pawnInfoConfig == null)
                {
                    UISprite_ItemHead.spriteName = tmpItemDaojuConfig.DaoJuTuBiaoZiYuan;
                    UILabel_ItemCount.text = "0" + NameManager.FindNameById(10000082);
                }
                else
                {
                    UISprite_ItemHead.spriteName = pawnInfoConfig == null ? string.Empty : pawnInfoConfig.HeadIcon1;
                    UILabel_ItemCount.text = PawnManager.MainPlayer.GetWujiangHunposhi(pawnInfoConfig.HunBoDan).Count + NameManager.FindNameById(10000082);
                }
                UILabel_ItemPrice.text = (_price * _itemDropDaojuConfig.DiaoLaShuLiang).ToString();
                // The background uses the fixed quality value 3 rather than one read from the
                // config.
                UISprite_ItemHeadBG.spriteName = SUITool.GetItemBgByPinzhi(3);
                UILabel_ItemDiscrib.text = NameManager.FindNameById(tmpItemDaojuConfig.HuoBiDaoJuShuiMeng);

                // This is the only place this branch touches the overlay; it never hides it, so
                // otherwise the overlay keeps its prefab state.
                if (GameTool.CheckIsHunposhi(_itemDropDaojuConfig.DiaoLaHuoBiIDHao))
                {
                    UISprite_SuiPian.SetActiveByNGUITools(true);
                    UISprite_SuiPian.atlas = SUIMainHUDPanel.ItemAtlas;
                    UISprite_SuiPian.spriteName = SUITool.StrHunposhi;
                }
            }

            UISprite_HuoBiSprite.spriteName = SUITool.GetMoneyIconName(_huobiLeixing);
        }
    }

    /// <summary>
    /// Resolves each widget by its path under this object, so these paths are tied to the prefab
    /// hierarchy.
    /// </summary>
    void TyGetComponents()
    {
        UIButton_BtnBuy = this.GetComponentInChilds<UIButton>("BtnBuy");
        UISprite_ItemHeadBG = this.GetComponentInChilds<UISprite>("ItemHeadBG");
        UISprite_ItemHead = this.GetComponentInChilds<UISprite>("ItemHeadBG/ItemHead");
        UISprite_SuiPian = this.GetComponentInChilds<UISprite>("ItemHeadBG/SuiPian");
        UILabel_ItemName = this.GetComponentInChilds<UILabel>("ItemName");
        UILabel_ItemCount = this.GetComponentInChilds<UILabel>("ItemName/have");
        UIButton_BtnCancel = this.GetComponentInChilds<UIButton>("BtnCancel");
        UISprite_SPSuipian = this.GetComponentInChilds<UISprite>("SuiPian");
        UILabel_ItemDiscrib = this.GetComponentInChilds<UILabel>("Scroll View/ItemInfoLabel");
        UILabel_ItemPrice = this.GetComponentInChilds<UILabel>("TongQian/Number");
        UISprite_HuoBiSprite = this.GetComponentInChilds<UISprite>("TongQian/Sprite");
    }

    void OnDestroyComponents()
    {
        UIButton_BtnBuy = null;
        UISprite_ItemHeadBG = null;
        UISprite_ItemHead = null;
        UISprite_SuiPian = null;
        UILabel_ItemName = null;
        UILabel_ItemCount = null;
        UIButton_BtnCancel = null;
        UISprite_SPSuipian = null;
        UILabel_ItemDiscrib = null;
        UILabel_ItemPrice = null;
        UISprite_HuoBiSprite = null;
    }
}
