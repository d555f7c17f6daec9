/*
 * Shows one shop entry and lets the player buy it. InitShangrenItemWidget looks the entry up in
 * ShangrenManager by shop type and the config's LiZhiID, then fills the icon, name, count and
 * total price, and attaches the click handler only if the entry is not yet bought. The data comes
 * from an item drop config or, when that is null, a daoju drop config; with neither, the widget is
 * blanked. A click compares the player's balance with CheckShangrenNeedMoney and either opens a
 * confirm dialog whose callback sends BuyXianliangShopItem_C2S, or shows a message for that shop
 * type. The server reply event marks the matching entry sold and detaches the click.
 */
using ixtador;
using UnityEngine;
using TyGame;

public class SUIShangrenItemWidget : SGMonoBehaviour
{
    private UIButton _btnItem;

    private UISprite _spriteIcon;

    private UISprite _spriteSuipian;

    private UISprite _spriteHuobi;

    private UILabel _lblItemName;

    private UILabel _lblHuobiCount;

    private UILabel _lblItemCount;

    private Transform _trSold;

    private bool _isBuy;

    private ShopType _shopType;

    private ShangdianConfig _shangdianConfig;

    /// <summary>
    /// HideInInspector keeps these public fields out of the Unity inspector while other code can
    /// still read them; InitShangrenItemWidget overwrites both on every call.
    /// </summary>
    [HideInInspector]
    public ItemDropItemConfig _itemDropConfig;

    [HideInInspector]
    public ItemDropDaojuConfig _itemDropDaojuConfig;

    /// <summary>
    /// Currency type code, written by GetShangrenItemPrice through its out parameter; it picks the
    /// currency name and icon, and which balance CheckShangrenNeedMoney reads.
    /// </summary>
    private int _huobiLeixing;

    /// <summary>
    /// Unit price; the shown cost and the balance check both use _price * _diaoluoshuliang, e.g. 20
    /// * 5 = 100.
    /// </summary>
    private int _price;

    /// <summary>
    /// Quantity per purchase, copied from whichever drop config is used; the blank branch of
    /// InitShangrenItemWidget does not reset it.
    /// </summary>
    private int _diaoluoshuliang;

    private string _strHuobiName = string.Empty;

    private void Awake()
    {
        // The button sits on this widget's own transform; every other part is found by a child
        // path, with "Huobi/Number" nested under the currency sprite.
        _btnItem = base.transform.GetComponent<UIButton>();
        _spriteIcon = GetComp<UISprite>("icon");
        _spriteSuipian = GetComp<UISprite>("SuiPian");
        _spriteHuobi = GetComp<UISprite>("Huobi");
        _lblItemName = GetComp<UILabel>("ItemName");
        _lblHuobiCount = GetComp<UILabel>("Huobi/Number");
        _lblItemCount = GetComp<UILabel>("ItemCount");
        _trSold = GetComp<Transform>("Sold");
        // Each live widget subscribes to the static reply event and filters in the handler; the
        // matching removal in OnDestroy keeps the event from calling destroyed widgets.
        BuyXianliangShopItem_S2C.Received += HandleBuyXianliangShopItem_S2C_Received;
    }

    private void OnDestroy()
    {
        BuyXianliangShopItem_S2C.Received -= HandleBuyXianliangShopItem_S2C_Received;
    }

    public void InitShangrenItemWidget(ShopType shopType, ShangdianConfig shangdianConfig)
    {
        _shopType = shopType;
        _shangdianConfig = shangdianConfig;
        _itemDropConfig = ShangrenManager.GetShangrenItem(_shopType, _shangdianConfig.LiZhiID);
        _itemDropDaojuConfig = ShangrenManager.GetShangrenDaojuItem(_shopType, _shangdianConfig.LiZhiID);
        // The same call returns the unit price and writes the currency code into _huobiLeixing.
        _price = ShangrenManager.GetShangrenItemPrice(_shopType, _shangdianConfig.LiZhiID, out _huobiLeixing);
        bool flag = ShangrenManager.IsShopItemBuy(_shopType, _shangdianConfig.LiZhiID);
        if (_itemDropConfig != null)
        {
            // The handler is removed before the conditional add, so calling Init again on a reused
            // widget never leaves two handlers attached.
            _btnItem.Clicked -= _btnItem_Clicked;
            if (!flag)
            {
                _btnItem.Clicked += _btnItem_Clicked;
            }
            // The template is keyed by item id and quality; when it is null, the icon, name,
            // counts and sold mark keep their previous values, but the currency below is still
            // set.
            ItemInfoConfig data = DataTemplate<ItemInfoConfig>.GetData(_itemDropConfig.DiaoLaDaoJuIDHao, _itemDropConfig.PinZhi);
            if (data != null)
            {
                _spriteIcon.atlas = SUIMainHUDPanel.ItemAtlas;
                _spriteIcon.spriteName = data.DaoJuTuBiaoZiYuan;
                _lblItemName.text = SUITool.GetItemName(new Item
                {
                    TemplateID = _itemDropConfig.DiaoLaDaoJuIDHao,
                    Quality = _itemDropConfig.PinZhi,
                    Level = _itemDropConfig.DengJi
                });
                _diaoluoshuliang = _itemDropConfig.DiaoLaShuLiang;
                _lblItemCount.text = _itemDropConfig.DiaoLaShuLiang.ToString();
                // The label shows the total price, not the unit price, e.g. unit 20 with count 5
                // shows 100.
                _lblHuobiCount.text = (_price * _itemDropConfig.DiaoLaShuLiang).ToString();
                _trSold.SetActiveByNGUITools(flag);
                bool flag2 = GameTool.CheckItemType(data, 1);
                bool flag3 = GameTool.CheckItemType(data, 5);
                // Either type check shows the overlay sprite; type 5 is tested first, so when both
                // hold it takes the ItemAtlas sprite rather than the FubenAtlas one.
                _spriteSuipian.SetActiveByNGUITools(flag2 || flag3);
                if (flag3)
                {
                    _spriteSuipian.atlas = SUIMainHUDPanel.ItemAtlas;
                    _spriteSuipian.spriteName = data.SuiPianTuBiaoZiYuan;
                }
                else if (flag2)
                {
                    _spriteSuipian.atlas = SUIMainHUDPanel.FubenAtlas;
                    _spriteSuipian.spriteName = data.SuiPianTuBiaoZiYuan;
                }
            }
            // Maps the currency code to a display name; any unlisted code gets the same name as
            // 10002.
            switch (_huobiLeixing)
            {
                case 10001:
                    _strHuobiName = NameManager.FindNameById(10000048);
                    break;
                case 10002:
                    _strHuobiName = NameManager.FindNameById(10000049);
                    break;
                case 10004:
                    _strHuobiName = NameManager.FindNameById(10000050);
                    break;
                case 10006:
                    _strHuobiName = NameManager.FindNameById(10000051);
                    break;
                case 10007:
                    _strHuobiName = NameManager.FindNameById(70031);
                    break;
                case 10008:
                    _strHuobiName = NameManager.FindNameById(9061);
                    break;
                case 10013:
                    _strHuobiName = NameManager.FindNameById(9076);
                    break;
                default:
                    _strHuobiName = NameManager.FindNameById(10000049);
                    break;
            }
            _spriteHuobi.spriteName = SUITool.GetMoneyIconName(_huobiLeixing);
        }
        else if (_itemDropDaojuConfig != null)
        {
            _btnItem.Clicked -= _btnItem_Clicked;
            if (!flag)
            {
                _btnItem.Clicked += _btnItem_Clicked;
            }
            // Name and icon are set only when the dropped id passes CheckIsHuobi; otherwise they
            // keep their earlier values, while count, price and sold mark are still updated.
            if (GameTool.CheckIsHuobi(_itemDropDaojuConfig.DiaoLaHuoBiIDHao))
            {
                ItemDaojuConfig data2 = DataTemplate<ItemDaojuConfig>.GetData(_itemDropDaojuConfig.DiaoLaHuoBiIDHao);
                _lblItemName.text = NameManager.FindNameById(data2.DaoJuMingChen);
                _spriteIcon.atlas = SUIMainHUDPanel.HeadAtlas;
                PawnInfoConfig pawnInfoByHunposhiID = PawnManager.MainPlayer.WujiangManager.GetPawnInfoByHunposhiID(data2.HuoBiID);
                // A currency id that maps to a pawn shows that pawn's head icon; otherwise the
                // config's own icon is used, looked up in HeadAtlas either way.
                _spriteIcon.spriteName = ((pawnInfoByHunposhiID != null) ? pawnInfoByHunposhiID.HeadIcon1 : data2.DaoJuTuBiaoZiYuan);
                if (GameTool.CheckIsHunposhi(_itemDropDaojuConfig.DiaoLaHuoBiIDHao))
                {
                    _spriteSuipian.SetActiveByNGUITools(true);
                    _spriteSuipian.atlas = SUIMainHUDPanel.ItemAtlas;
                    _spriteSuipian.spriteName = SUITool.StrHunposhi;
                }
            }
            _diaoluoshuliang = _itemDropDaojuConfig.DiaoLaShuLiang;
            _lblItemCount.text = _itemDropDaojuConfig.DiaoLaShuLiang.ToString();
            _lblHuobiCount.text = (_price * _itemDropDaojuConfig.DiaoLaShuLiang).ToString();
            _trSold.SetActiveByNGUITools(flag);
            switch (_huobiLeixing)
            {
                case 10001:
                    _strHuobiName = NameManager.FindNameById(10000048);
                    break;
                case 10002:
                    _strHuobiName = NameManager.FindNameById(10000049);
                    break;
                case 10004:
                    _strHuobiName = NameManager.FindNameById(10000050);
                    break;
                case 10006:
                    _strHuobiName = NameManager.FindNameById(10000051);
                    break;
                case 10007:
                    _strHuobiName = NameManager.FindNameById(70031);
                    break;
                case 10008:
                    _strHuobiName = NameManager.FindNameById(9061);
                    break;
                case 10013:
                    _strHuobiName = NameManager.FindNameById(9076);
                    break;
                default:
                    _strHuobiName = NameManager.FindNameById(10000049);
                    break;
            }
            _spriteHuobi.spriteName = SUITool.GetMoneyIconName(_huobiLeixing);
        }
        else
        {
            // With neither config, the entry cannot be clicked and all text, icons and the sold
            // mark are cleared.
            _btnItem.Clicked -= _btnItem_Clicked;
            _spriteIcon.spriteName = string.Empty;
            _spriteHuobi.spriteName = string.Empty;
            _lblItemName.text = string.Empty;
            _lblHuobiCount.text = string.Empty;
            _lblItemCount.text = string.Empty;
            _trSold.SetActiveByNGUITools(false);
        }
    }

    private void HandleBuyXianliangShopItem_S2C_Received(BuyXianliangShopItem_S2C obj, object data)
    {
        // Every widget receives every reply, and only the one whose shop type and LiZhiID both
        // match reacts; the sold mark follows IsBuy, but the click is detached in either case.
        if (obj.ShopType == _shopType && obj.Index == _shangdianConfig.LiZhiID)
        {
            _trSold.SetActiveByNGUITools(obj.IsBuy);
            _btnItem.Clicked -= _btnItem_Clicked;
        }
    }

    private void _btnItem_Clicked(GameObject go)
    {
        // During the Chongzhi guide step, the confirm dialog buys directly and skips the balance
        // check.
        if (GameLogic.IsDoingXinshouZhiyin && GameLogic.CurNoobGroup == NoobGuideGroup.Chongzhi && GameLogic.IsNoobGuideUndone(NoobGuideGroup.Chongzhi))
        {
            SUIMessageBox.ShowMessageBoxOKCancel(NameManager.FindNameById(100001109), NameManager.FindNameById(10000052), NameManager.FindNameById(10000053), BuyShangrenItemHandler, null);
        }
        else if (CheckShangrenNeedMoney())
        {
            // Enough funds: the detail dialog opens, with BuyShangrenItemHandler as the buy
            // callback.
            SUIMessageBox.ShowShangDianItemInfo(_shopType, _shangdianConfig, BuyShangrenItemHandler);
        }
        else
        {
            // Not enough funds: most shop types show a floating tip, Shangcheng opens its own
            // dialog, Heishi offers to open the recharge panel, and ShiLian or any unlisted type
            // shows nothing.
            switch (_shopType)
            {
                case ShopType.ShengWang:
                    SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70422), SUIAnchorType.Center);
                    break;
                case ShopType.Shangcheng:
                    SUIMessageBox.ShowDianJinShouOKCancel();
                    break;
                case ShopType.Gongxian:
                    SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70424), SUIAnchorType.Center);
                    break;
                case ShopType.Heishi:
                    SUIMessageBox.ShowMessageBoxOKCancel(NameManager.FindNameById(10000169), NameManager.FindNameById(10000052), NameManager.FindNameById(10000053), GoToChongzhiClick);
                    break;
                case ShopType.Zizhong:
                    SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70421), SUIAnchorType.Center);
                    break;
                case ShopType.Rongyu:
                    SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70423), SUIAnchorType.Center);
                    break;
                case ShopType.ShiLian:
                    break;
            }
        }
    }

    private void GoToChongzhiClick()
    {
        SUIManager.Instance.ShowUIPanel<SUIChongZhiPanel>();
    }

    private void BuyShangrenItemHandler()
    {
        // Only the shop type and LiZhiID are sent; the result comes back through
        // BuyXianliangShopItem_S2C to the handler above.
        BuyXianliangShopItem_C2S.Send(_shopType, _shangdianConfig.LiZhiID);
    }

    /// <summary>
    /// Returns true only if the balance for the current currency code covers price times quantity,
    /// e.g. code 10002 with YuanBao 90 against 20 * 5 = 100 returns false; any unlisted code
    /// returns false.
    /// </summary>
    public bool CheckShangrenNeedMoney()
    {
        switch (_huobiLeixing)
        {
            case 10001:
                if (PawnManager.MainPlayer.Money.Count >= _price * _diaoluoshuliang)
                {
                    return true;
                }
                break;
            case 10002:
                if (PawnManager.MainPlayer.YuanBao.Count >= _price * _diaoluoshuliang)
                {
                    return true;
                }
                break;
            case 10004:
                if (PawnManager.MainPlayer.ZiZhong.Count >= _price * _diaoluoshuliang)
                {
                    return true;
                }
                break;
            case 10006:
                if (PawnManager.MainPlayer.RongYu.Count >= _price * _diaoluoshuliang)
                {
                    return true;
                }
                break;
            case 10007:
                if (PawnManager.MainPlayer.GongXian.Count >= _price * _diaoluoshuliang)
                {
                    return true;
                }
                break;
            case 10008:
                if (PawnManager.MainPlayer.GongXun.Count >= _price * _diaoluoshuliang)
                {
                    return true;
                }
                break;
            case 10013:
                if (PawnManager.MainPlayer.ShengWang.Count >= _price * _diaoluoshuliang)
                {
                    return true;
                }
                break;
        }
        return false;
    }

    /// <summary>
    /// Runs the click path without a real button press; the null GameObject is fine, since the
    /// handler never reads it.
    /// </summary>
    public void GameLogicHelpClickPantao()
    {
        _btnItem_Clicked(null);
    }

    /// <summary>
    /// Sends the buy request directly, with no balance check and no dialog.
    /// </summary>
    public void GameLogicHelpBuyPantao()
    {
        BuyShangrenItemHandler();
    }
}
