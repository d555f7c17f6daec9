/*
 * Shows one goods cell in one of two modes: InitShopItem fills it from a mall row and
 * InitChongZhiItem from a recharge row. Each mode clears the other mode's main record. The shared
 * _IsChongZhi flag, not the cell's own data, decides where a click goes: to the recharge handler
 * or to the mall panel's selection. Awake finds the child widgets that both modes write to.
 */
using System;
using UnityEngine;
using ixtador;
using TyGame;

// One goods cell (prefab pre_SCItem) of the mall or of the recharge list: icon, name, price and, for recharge, the yuanbao it gives.
public class UIStoreItem : SGMonoBehaviour
{
    // True while the recharge panel uses these cells, false in the mall.
    public static bool _IsChongZhi;

    public ShopItem ShopItem { get; private set; }
    public ShangChengConfig ShopItemInfo { get; private set; }
    public ItemInfoConfig ItemInfo { get; private set; }
    public ItemAttribConfig ItemAttrib { get; private set; }
    public ChongZhiConfig ChongZhiItem { get; private set; }
    public string ItemName { get; private set; }
    /// <summary>
    /// Zero for recharge cells, whose ShopItem is null.
    /// </summary>
    public int ID { get { return ShopItem == null ? 0 : ShopItem.ID; } }

    private Action<UIStoreItem> _chongZhiHandler;

    private UIButton _btnItem;
    private UISprite _spriteIcon;
    private UISprite _spriteBg;
    private UILabel _lblName;
    private UILabel _lblPrice;
    private UISprite _spritePrice;
    private UILabel _lblDesc;
    private Transform _trTuijian;

    void Awake()
    {
        _btnItem = GetComp<UIButton>("BtnItem");
        _spriteIcon = GetComp<UISprite>("BtnItem/icon");
        _spriteBg = GetComp<UISprite>("BtnItem/bgk");
        _lblName = GetComp<UILabel>("BtnItem/ItemName");
        _lblPrice = GetComp<UILabel>("BtnItem/Price");
        _spritePrice = GetComp<UISprite>("BtnItem/Price/Sprite");
        _lblDesc = GetComp<UILabel>("BtnItem/Desc");
        _trTuijian = GetTransform("BtnItem/TuiJian");
        _btnItem.Clicked += BtnItem_Clicked;
    }

    void OnDestroy()
    {
        _btnItem.Clicked -= BtnItem_Clicked;
    }

    public void BtnItem_Clicked(GameObject go)
    {
        if (_IsChongZhi)
        {
            // Both a handler and a recharge row are needed, so a cell filled for the mall does
            // nothing while in recharge mode.
            if (_chongZhiHandler != null && ChongZhiItem != null)
                _chongZhiHandler(this);
        }
        else if (SUIShangChengPanel.Instance != null && ShopItem != null)
        {
            SUIShangChengPanel.Instance.SelectShangChengItem(this);
        }
    }

    public void InitShopItem(ShopItem shopItem, ShangChengConfig shopItemInfo, ItemInfoConfig itemInfo, ItemAttribConfig itemAttrib)
    {
        ShopItem = shopItem;
        ShopItemInfo = shopItemInfo;
        ItemInfo = itemInfo;
        ItemAttrib = itemAttrib;
        ChongZhiItem = null;
        // shopItemInfo and shopItem are used without null checks. Only itemInfo may be null, which
        // leaves the icon empty.
        ItemName = SUITool.GetItemName(itemInfo, shopItemInfo.PinZhi, shopItemInfo.DengJi);
        _lblName.text = ItemName;
        _spriteIcon.atlas = SUIMainHUDPanel.ItemAtlas;
        _spriteIcon.spriteName = itemInfo == null ? string.Empty : itemInfo.DaoJuTuBiaoZiYuan;
        _spriteBg.spriteName = SUITool.GetItemBgByPinzhi(shopItemInfo.PinZhi);
        _lblPrice.text = shopItemInfo.ChanJia.ToString();
        // SellType 2 is paid in tongqian, 1 in yuanbao.
        _spritePrice.spriteName = shopItemInfo.SellType == 2 ? "SC_tongqian01" : "SC_yuanbao01";
        _lblDesc.text = string.Empty;
        // The recommend mark shows when Tuijian is above zero.
        _trTuijian.SetActiveByNGUITools(shopItem.Tuijian > 0);
    }

    public void InitChongZhiItem(ChongZhiConfig config, Action<UIStoreItem> handler)
    {
        ChongZhiItem = config;
        _chongZhiHandler = handler;
        // ShopItemInfo, ItemInfo and ItemAttrib keep whatever an earlier InitShopItem set. The
        // icon atlas, the frame and the price sprite are not touched.
        ShopItem = null;
        ItemName = config.ShangPinMingChen;
        _lblName.text = ItemName;
        _spriteIcon.spriteName = config.ZiYuanTuBiao;
        // In recharge mode the price label shows the recharge amount.
        _lblPrice.text = config.ChongZhiJinE.ToString();
        _lblDesc.text = NameManager.FindNameById(config.MaoShuZiFuChuanBiao);
        _trTuijian.SetActiveByNGUITools(false);
    }
}
