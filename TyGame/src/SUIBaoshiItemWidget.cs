/*
 * Shows one equipment item as a selectable row with its gem sockets. Awake finds the child widgets
 * and loads the socket prefab once. InitWidget then either clears the row for a null item or fills
 * its labels, makes sure the grid holds six socket objects, and binds the first
 * MaxBaoshiKongKeyongNum of them to gems. To do that it reads each socket's expected gem template
 * id from the item's config through reflection in GetBaoshiId. It then matches that id against the
 * player's items attached to this equipment, and leaves an AssistID per usable socket in ArrBaoshi
 * for other code to read. AddBtnClick and RemoveBtnClick wire callers to the row's toggle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ixtador;
using System.Reflection;
using UnityEngine;
using TyGame;

public class SUIBaoshiItemWidget : SGMonoBehaviour
{
    private UIToggle _btnItem;
    private UILabel _lblWJName;
    private UILabel _lblItemLv;
    private UILabel _lblItemName;
    private UISprite _spriteItemIcon;
    private UISprite _spriteItemBg;
    private UIGrid _gridBaoshiKong;
    private GameObject _preBaoshiKong;

    /// <summary>
    /// Cached reflection property list of the current item's config type; GetBaoshiId fills it
    /// lazily and InitWidget clears it, so each new item is read against its own config type.
    /// </summary>
    private List<PropertyInfo> _listItemInfoProps = new List<PropertyInfo>();

    public Item Item;
    [HideInInspector]
    public AssistID[] ArrBaoshi = new AssistID[MaxBaoshiKongNum];

    private const int MaxBaoshiKongNum = 6;
    /// <summary>
    /// Number of sockets usable on the current item, between zero and whatever GameTool reports; it
    /// is 0 for a null item and decides which socket objects are shown.
    /// </summary>
    public int MaxBaoshiKongKeyongNum
   { 
        get;
        private set;
    }

	void Awake()
	{
        _btnItem = GetComp<UIToggle>("Button");
        _lblWJName = GetComp<UILabel>("Button/have");
        _lblItemLv = GetComp<UILabel>("Button/icon/ItemLevel");
        _lblItemName = GetComp<UILabel>("Button/name");
        _spriteItemIcon = GetComp<UISprite>("Button/icon");
        _spriteItemBg = GetComp<UISprite>("Button/icon/bg");
        _gridBaoshiKong = GetComp<UIGrid>("Button/Grid");

        // The prefab reference is loaded only if it is not already set, so repeated Awake calls do
        // not reload it from the bundle.
        if (_preBaoshiKong == null)
        {
            _preBaoshiKong = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_BScao", false, typeof(GameObject)) as GameObject;
        }
    }

    public void InitWidget(Item item)
    {
        _listItemInfoProps.Clear();
        // The array is replaced, not cleared, so references bound for a previous item cannot leak
        // into this one.
        ArrBaoshi = new AssistID[MaxBaoshiKongNum];

        MaxBaoshiKongKeyongNum = item != null ? GameTool.GetBaoshikongNumByItem(item.ItemInfoConfig) : 0;

        if (item != null)
        {
            Item = item;
            this._lblItemLv.text = item.Level.ToString();
            this._lblItemName.text = SUITool.GetItemName(item.ItemInfoConfig.DaoJuMingChen);
            this._spriteItemIcon.spriteName = item.ItemInfoConfig.DaoJuTuBiaoZiYuan;
            this._spriteItemBg.spriteName = SUITool.GetItemBgByPinzhi(item.ItemInfoConfig);

            // Only parent IDs strictly between 100 and 600 (101 to 599) are looked up as a
            // PawnInfoConfig; any other value leaves the owner label blank.
            if (item.ParentWuJiangID > 100 && item.ParentWuJiangID < 600)
            {
                PawnInfoConfig pawnInfo = DataTemplate<PawnInfoConfig>.GetData(item.ParentWuJiangID);
                this._lblWJName.text = NameManager.FindNameById(pawnInfo.Name);
            }
            else
            {
                this._lblWJName.text = string.Empty;
            }

            _gridBaoshiKong.SetActiveByNGUITools(true);
            // Starts at the current child count, so sockets made by earlier calls are reused and
            // only the shortfall is created. For example, a grid with 2 children gets 4 new
            // sockets, and a full grid gets none; extra sockets are never removed, only hidden
            // below.
            for (int i = _gridBaoshiKong.transform.childCount; i < MaxBaoshiKongNum; i++)
            {
                GameObject obj = GameObject.Instantiate(_preBaoshiKong) as GameObject;
                obj.transform.parent = _gridBaoshiKong.transform;
                obj.transform.localPosition = Vector3.zero;
                obj.transform.localScale = Vector3.one;
            }

            // All items whose ParentItemID is this equipment's GUID are collected once, before the
            // loop, and then filtered per socket.
            List<Item> items = PawnManager.MainPlayer.ItemManager.m_DicItems.Values.Where(yuansu => yuansu.ParentItemID == item.GUID).ToList();
            for (int i = 0; i < MaxBaoshiKongNum; i++)
            {
                Transform baoshiTrans = _gridBaoshiKong.transform.GetChild(i);
                // Sockets at index MaxBaoshiKongKeyongNum and above are hidden. For example, with
                // 3 usable sockets, children 0 to 2 show and 3 to 5 hide.
                baoshiTrans.SetActiveByNGUITools(i < MaxBaoshiKongKeyongNum);
                if (i < MaxBaoshiKongKeyongNum)
                {
                    int tempBaoshiId = GetBaoshiId(i);

                    // Matching both template id and ChildIndex keeps two gems of the same kind in
                    // different sockets apart. FirstOrDefault gives null when the socket is empty.
                    Item tempBaoshi = items.Where(yuansu => yuansu.TemplateID == tempBaoshiId && yuansu.ChildIndex == i).FirstOrDefault();
                    ArrBaoshi[i] = baoshiTrans.GetComponent<AssistID>();
                    ArrBaoshi[i].Item = tempBaoshi;
                    if (tempBaoshi != null)
                    {
                        ArrBaoshi[i].ItemInfo = tempBaoshi.ItemInfoConfig;
                    }
                    else
                    {
                        // For an empty socket the expected gem's config is still attached when the
                        // socket names one (id above 0), so the socket can describe what belongs
                        // there.
                        ArrBaoshi[i].ItemInfo = tempBaoshiId > 0 ? DataTemplate<ItemInfoConfig>.GetData(tempBaoshiId) : null;
                    }

                    UISprite tempBaoshiSprite = baoshiTrans.Find("baoshi1").GetComponent<UISprite>();
                    // The gem icon appears only when the socket names a gem and a matching item
                    // was found; otherwise the socket shows without an icon.
                    tempBaoshiSprite.SetActiveByNGUITools(tempBaoshiId > 0 && tempBaoshi != null);
                    if (tempBaoshi != null && tempBaoshiId > 0)
                    {
                        tempBaoshiSprite.spriteName = tempBaoshi.ItemInfoConfig.DaoJuTuBiaoZiYuan;
                        tempBaoshiSprite.transform.Find("max").SetActiveByNGUITools(IsBaoshiMaxLv(tempBaoshi));
                    }
                }
            }
        }
        else
        {
            Item = null;
            this._lblItemLv.text = string.Empty;
            this._lblItemName.text = string.Empty;
            this._spriteItemIcon.spriteName = string.Empty;
            this._spriteItemBg.spriteName = string.Empty;
            this._lblWJName.text = string.Empty;
            _gridBaoshiKong.SetActiveByNGUITools(false);
        }
    }

    /// <summary>
    /// Looks up the first config property whose name contains "baoshikong" plus the 1-based socket
    /// number, so socket 0 reads a "baoshikong1" property. It returns that property's int value, or
    /// 0 when no property matches or the value is not an int. It depends on Item already being set,
    /// which InitWidget does before calling it.
    /// </summary>
    int GetBaoshiId(int indexOfBaoshiKong)
    {
        int id = 0;
        if (_listItemInfoProps.Count == 0)
        {
            _listItemInfoProps = Item.ItemInfoConfig.GetType().GetProperties().ToList();
        }
        var prop = _listItemInfoProps.Where(yuansu => yuansu.Name.Contains("baoshikong" + (indexOfBaoshiKong + 1))).FirstOrDefault();
        if (prop != null)
        {
            int? a = prop.GetValue(Item.ItemInfoConfig, null) as int?;
            id = a.HasValue ? a.Value : 0;
        }
        return id;
    }

    /// <summary>
    /// A gem counts as maxed when no attribute row exists for the next level. For example, a level
    /// 5 gem with no level 6 row returns true and shows the "max" marker.
    /// </summary>
    bool IsBaoshiMaxLv(Item baoshi)
    {
        //判断属性表是否有下一等级属性表
        ItemAttribConfig nextLvConfig = ItemTable.GetItemAttrib(baoshi.TemplateID, baoshi.Level + 1);
        return nextLvConfig == null;
    }

    public void AddBtnClick(UIEventListener.VoidDelegate dele)
    {
        this._btnItem.Clicked += dele;
    }
    /// <summary>
    /// Must receive the same delegate that was added, since removal matches by target and method.
    /// </summary>
    public void RemoveBtnClick(UIEventListener.VoidDelegate dele)
    {
        this._btnItem.Clicked -= dele;
    }
}
