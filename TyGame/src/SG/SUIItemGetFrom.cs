/*
 * Shows a popup that describes one item or currency and lists the places it can be obtained, each
 * as a row with a go-to button. ShowDaoju and ShowHuobi fill the same header widgets. Both then
 * pass an ItemPath record through GetLujing, which turns it into (source id, name id) pairs that
 * drive a pooled list of rows under the grid. Clicking a row's button hands its pair to
 * SUITool.ItemTiaozhuan and then destroys the popup, and every close path ends in DestroySelf.
 * Awake must run before either Show method, since it binds the widgets and publishes the static
 * Instance that the GameLogicHelp helpers use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using TyGame;
using ixtador;
namespace SG
{
    public class SUIItemGetFrom : SGMonoBehaviour
    {
        /// <summary>
        /// Cached row prefab shared by every instance. Because it is static it outlives any
        /// destroyed popup, and it is loaded from the bundle only while it is still null.
        /// </summary>
        private static GameObject prefabHuoquTiaojian;

        //获取item
        UILabel _lblItemCount;
        UILabel _lblItemName;
        UILabel _lblItemLv;
        UILabel _lblItemHave;
        UISprite _spriteItemBG;
        UISprite _spriteItemHead;
        UISprite _spriteSuipian;
        UIScrollView _scroll;
        UIGrid _grid;
        Item _tempItem;
        ItemDaojuConfig _tempHuobi;
        /// <summary>
        /// Set to the newest popup in Awake. Unity's overloaded equality makes it compare equal to
        /// null once that popup is destroyed, and the static helpers rely on that check.
        /// </summary>
        public static SUIItemGetFrom Instance { get; private set; }
        void Awake()
        {
            Instance = this;


            _spriteItemBG = GetComp<UISprite>("item1/ItemHeadBG");
            _spriteItemHead = GetComp<UISprite>("item1/ItemHeadBG/ItemHead");
            _spriteSuipian = GetComp<UISprite>("item1/ItemHeadBG/suipian");
            _lblItemCount = GetComp<UILabel>("item1/ItemLevel");
            _lblItemName = GetComp<UILabel>("item1/ItemName");
            _lblItemLv = GetComp<UILabel>("item1/ItemPin");
            _lblItemHave = GetComp<UILabel>("item1/have");
            _scroll = GetComp<UIScrollView>("item1/Scroll View");
            _grid = GetComp<UIGrid>("item1/Scroll View/Grid");

            // Both of these buttons only close the popup; neither of them requests a jump.
            GetComp<UIButton>("item1/BtnClose").Clicked += DestroySelf;
            GetComp<UIButton>("Button").Clicked += DestroySelf;
        }

        /// <summary>
        /// Lazily loads pre_HuoQuTiaoJian from the Pre_Fuben bundle on first use and returns the
        /// cached object afterwards.
        /// </summary>
        public static GameObject PrefabHuoquTiaojian
        {
            get
            {
                if (prefabHuoquTiaojian == null)
                {
                    prefabHuoquTiaojian = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_HuoQuTiaoJian", false, typeof(GameObject)) as GameObject;
                }
                return SUIItemGetFrom.prefabHuoquTiaojian;
            }
        }
        public void ShowDaoju(Item item)
        {
            // A null item, or one without config, takes the else branch, which blanks the header,
            // shows a zero count and hides every row.
            if (item != null && item.ItemInfoConfig != null)
            {
                _tempItem = item;

                // The badge sprite is shown for both card and piece items. When an item checks as
                // both, the piece branch wins and uses the item atlas, while a card alone uses the
                // fuben atlas; in either case the sprite name comes from SuiPianTuBiaoZiYuan.
                bool isShowShuzi = GameTool.CheckItemType(item.ItemInfoConfig, ITEM_TYPE.CARD);
                //判断是否有碎片
                bool isShowSuiPian = GameTool.CheckItemType(item.ItemInfoConfig, ITEM_TYPE.PIECE); ;
                _spriteSuipian.SetActiveByNGUITools(isShowShuzi || isShowSuiPian);
                if (isShowSuiPian)//使用 item 图集
                {
                    _spriteSuipian.atlas = SUIMainHUDPanel.ItemAtlas;
                    _spriteSuipian.spriteName = item.ItemInfoConfig.SuiPianTuBiaoZiYuan;
                }
                else if (isShowShuzi)//使用 fuben 图集
                {
                    _spriteSuipian.atlas = SUIMainHUDPanel.FubenAtlas;
                    _spriteSuipian.spriteName = item.ItemInfoConfig.SuiPianTuBiaoZiYuan;
                }
                _spriteItemBG.spriteName = SUITool.GetItemBgByPinzhi(item.ItemInfoConfig);
                _spriteItemHead.spriteName = item.ItemInfoConfig.DaoJuTuBiaoZiYuan;
                _lblItemCount.text = string.Empty;
                _lblItemName.text = SUITool.GetItemName(item.ItemInfoConfig.DaoJuMingChen);
                _lblItemLv.text = "Lv" + item.Level;
                _lblItemName.color = SUITool.GetItemColorByPinzhi(item.ItemInfoConfig);
                _lblItemLv.color = SUITool.GetItemColorByPinzhi(item.ItemInfoConfig);

                // The count comes from the first owned item that matches both template and
                // quality, or is 0 when nothing matches; other matching entries are not added in.
                Item haveItem = PawnManager.MainPlayer.ItemManager.m_DicItems.Values.Where(yuansu => yuansu.TemplateID == item.TemplateID && yuansu.Quality == item.Quality).FirstOrDefault();
                int count = haveItem == null ? 0 : haveItem.Count;


                _lblItemHave.text = count + NameManager.FindNameById(10000082);

                // With no route config the method returns with the header filled, and the grid
                // rows are hidden.
                ItemPath itemPath = ItemPathManager.GetItemPath(item.TemplateID, item.Quality, item.Level);
                if (itemPath == null)
                {
                    for (int i = 0; i < _grid.transform.childCount; i++)
                    {
                        _grid.transform.GetChild(i).SetActiveByNGUITools(false);
                    }
                    return;
                }
                List<Tuple<int, int>> lstPath = GetLujing(itemPath);
                // Rows are pooled: new ones are instantiated only to cover the shortfall, and none
                // is ever destroyed. Example: with 2 existing rows and 5 routes, 3 rows are
                // created; a later call with 1 route reuses row 0 and hides rows 1 to 4.
                for (int i = _grid.transform.childCount; i < lstPath.Count; i++)
                {
                    GameObject go = Instantiate(PrefabHuoquTiaojian) as GameObject;
                    // Assigning transform.parent directly keeps the prefab's world transform, so
                    // position and scale are reset to place the row in the grid's local space.
                    go.transform.parent = _grid.transform;
                    go.transform.localPosition = Vector3.zero;
                    go.transform.localScale = Vector3.one;
                }

                for (int i = 0; i < _grid.transform.childCount; i++)
                {
                    Transform child = _grid.transform.GetChild(i);
                    // Rows left over from an earlier, longer list stay as children but are hidden.
                    child.SetActiveByNGUITools(i < lstPath.Count);
                    if (i < lstPath.Count)
                    {
                        child.Find("Label").GetComponent<UILabel>().text = NameManager.FindNameById(lstPath[i].Item2);
                        var tempBtn = child.Find("BtnGoTo").GetComponent<UIButton>();
                        // The button carries its route pair in Data, and BtnEnterClick reads it
                        // back on click.
                        tempBtn.Data = lstPath[i];
                        // Removing the handler before adding it leaves exactly one subscription on
                        // a reused row, so a single click requests the jump only once.
                        tempBtn.Clicked -= BtnEnterClick;
                        tempBtn.Clicked += BtnEnterClick;
                    }
                }
                // Asks the grid to lay out its active rows again, because rows were added or
                // toggled above.
                _grid.repositionNow = true;
            }
            else
            {
                _spriteItemBG.spriteName = string.Empty;
                _spriteItemHead.spriteName = string.Empty;
                _lblItemCount.text = string.Empty;
                _lblItemName.text = string.Empty;
                _lblItemLv.text = string.Empty;
                _lblItemHave.text = "0" + NameManager.FindNameById(10000082);
                _spriteSuipian.SetActiveByNGUITools(false);
            
                for (int i = 0; i < _grid.transform.childCount; i++)
                {
                    _grid.transform.GetChild(i).SetActiveByNGUITools(false);
                }
            }
        }
        /// <summary>
        /// 显示伙币详细
        /// </summary> 
        public void ShowHuobi(ItemDaojuConfig huobi)
        {
            if (huobi != null)
            {
                _tempHuobi = huobi;
                // When CheckIsHunposhi holds, the head uses the head atlas and the icon of the
                // pawn linked to that id (blank if there is none), and the badge shows
                // SUITool.StrHunposhi. Otherwise the currency's own icon is taken from the item
                // atlas and no badge is shown.
                bool isHunposhi = GameTool.CheckIsHunposhi(huobi.HuoBiID);
                // The background grade is 3 for hunposhi and 0 otherwise, and it is passed to the
                // int form of GetItemBgByPinzhi.
                int pinzhi = isHunposhi ? 3 : 0;
                if (isHunposhi)
                {
                    _spriteItemHead.atlas = SUIMainHUDPanel.HeadAtlas;
                    var pawninfo = PawnManager.MainPlayer.WujiangManager.GetPawnInfoByHunposhiID(huobi.HuoBiID);
                    _spriteItemHead.spriteName = pawninfo == null ? string.Empty : pawninfo.HeadIcon1;

                    _spriteSuipian.SetActiveByNGUITools(true);
                    _spriteSuipian.atlas = SUIMainHUDPanel.ItemAtlas;
                    _spriteSuipian.spriteName = SUITool.StrHunposhi;
                }
                else
                {
                    _spriteItemHead.atlas = SUIMainHUDPanel.ItemAtlas;
                    _spriteItemHead.spriteName = huobi.DaoJuTuBiaoZiYuan;
                    _spriteSuipian.SetActiveByNGUITools(false);
                }


                _spriteItemBG.spriteName = SUITool.GetItemBgByPinzhi(pinzhi);
                _lblItemCount.text = string.Empty;
                _lblItemName.text = NameManager.FindNameById(huobi.DaoJuMingChen);
                _lblItemLv.text = string.Empty;
                // Currencies get no grade colour, so both labels are reset to white, replacing any
                // colour that an earlier ShowDaoju call set.
                _lblItemName.color = Color.white;
                _lblItemLv.color = Color.white;

                // The owned count is the length of the list that GetWujiangHunposhi returns for
                // this id.
                var list = PawnManager.MainPlayer.GetWujiangHunposhi(huobi.HuoBiID);
                int count = list.Count;
                _lblItemHave.text = count + NameManager.FindNameById(10000287);

                // Currency routes are looked up with quality 0 and level 1.
                ItemPath itemPath = ItemPathManager.GetItemPath(huobi.HuoBiID, 0, 1);
                // With no route config, each existing row keeps its active state and button data,
                // only its label is set to one shared name, and the grid is not repositioned.
                if (itemPath == null)
                {
                    for (int i = 0; i < _grid.transform.childCount; i++)
                    {
                        _grid.transform.GetChild(i).Find("Label").GetComponent<UILabel>().text = NameManager.FindNameById(70489);
                    }
                    return;
                }

                List<Tuple<int, int>> lstPath = GetLujing(itemPath);
                // This pooling and binding is the same as in ShowDaoju, so both copies need to
                // change together.
                for (int i = _grid.transform.childCount; i < lstPath.Count; i++)
                {
                    GameObject go = Instantiate(PrefabHuoquTiaojian) as GameObject;
                    go.transform.parent = _grid.transform;
                    go.transform.localPosition = Vector3.zero;
                    go.transform.localScale = Vector3.one;
                }

                for (int i = 0; i < _grid.transform.childCount; i++)
                {
                    Transform child = _grid.transform.GetChild(i);
                    child.SetActiveByNGUITools(i < lstPath.Count);
                    if (i < lstPath.Count)
                    {
                        child.Find("Label").GetComponent<UILabel>().text = NameManager.FindNameById(lstPath[i].Item2);
                        var tempBtn = child.Find("BtnGoTo").GetComponent<UIButton>();
                        tempBtn.Data = lstPath[i];
                        tempBtn.Clicked -= BtnEnterClick;
                        tempBtn.Clicked += BtnEnterClick;
                    }
                }
                _grid.repositionNow = true;
            }
            else
            {
                _spriteItemBG.spriteName = string.Empty;
                _spriteItemHead.spriteName = string.Empty;
                _lblItemCount.text = string.Empty;
                _lblItemName.text = string.Empty;
                _lblItemLv.text = string.Empty;
                _lblItemHave.text = "0" + NameManager.FindNameById(10000287);
                _spriteSuipian.SetActiveByNGUITools(false);

                for (int i = 0; i < _grid.transform.childCount; i++)
                {
                    _grid.transform.GetChild(i).SetActiveByNGUITools(false);
                }
            }
        }

        /// <summary>
        /// Builds the route list in a fixed order: the five FuBenLuJing fields first, then the shop
        /// and mode fields down to Xunxian. Each field above zero adds one pair: Item1 is that
        /// value and Item2 is its paired text id, which becomes the row label. Example: if only
        /// FuBenLuJing2 and LianWuChang are positive, the result is two rows in that order. The
        /// list holds at most 15 entries, and an empty list hides every row. itemPath is
        /// dereferenced directly, so it must not be null.
        /// </summary>
        public static List<Tuple<int, int>> GetLujing(ItemPath itemPath)
        {
            List<Tuple<int, int>> lstPath = new List<Tuple<int, int>>();
            if (itemPath.FuBenLuJing1 > 0)
            {
                lstPath.Add(new Tuple<int, int>(itemPath.FuBenLuJing1, itemPath.XianQiZiFuChuan1));
            }
            if (itemPath.FuBenLuJing2 > 0)
            {
                lstPath.Add(new Tuple<int, int>(itemPath.FuBenLuJing2, itemPath.XianQiZiFuChuan2));
            }
            if (itemPath.FuBenLuJing3 > 0)
            {
                lstPath.Add(new Tuple<int, int>(itemPath.FuBenLuJing3, itemPath.XianQiZiFuChuan3));
            }
            if (itemPath.FuBenLuJing4 > 0)
            {
                lstPath.Add(new Tuple<int, int>(itemPath.FuBenLuJing4, itemPath.XianQiZiFuChuan9));
            }
            if (itemPath.FuBenLuJing5 > 0)
            {
                lstPath.Add(new Tuple<int, int>(itemPath.FuBenLuJing5, itemPath.XianQiZiFuChuan10));
            }
            if (itemPath.SanJuDingLi > 0)
            {
                lstPath.Add(new Tuple<int, int>(itemPath.SanJuDingLi, itemPath.XianQiZiFuChuan4));
            }
            if (itemPath.LianWuChang > 0)
            {
                lstPath.Add(new Tuple<int, int>(itemPath.LianWuChang, itemPath.XianQiZiFuChuan5));
            }
            if (itemPath.HeiFuShangRen > 0)
            {
                lstPath.Add(new Tuple<int, int>(itemPath.HeiFuShangRen, itemPath.XianQiZiFuChuan6));
            }
            if (itemPath.RongYuShangRen > 0)
            {
                lstPath.Add(new Tuple<int, int>(itemPath.RongYuShangRen, itemPath.XianQiZiFu7));
            }
            if (itemPath.LueDuiShangRen > 0)
            {
                lstPath.Add(new Tuple<int, int>(itemPath.LueDuiShangRen, itemPath.XianQiZiFuChuan8));
            }
            if (itemPath.ShilianTrader > 0)
            {
                lstPath.Add(new Tuple<int, int>(itemPath.ShilianTrader, itemPath.XianQiZiFu11));
            }
            if (itemPath.GuildTrader > 0)
            {
                lstPath.Add(new Tuple<int, int>(itemPath.GuildTrader, itemPath.XianQiZiFuChuan12));
            }
            if (itemPath.Guoguanzhanjiang > 0)
            {
                lstPath.Add(new Tuple<int, int>(itemPath.Guoguanzhanjiang, itemPath.XianQiZiFuChuan13));
            }
            if (itemPath.Liezhuan > 0)
            {
                lstPath.Add(new Tuple<int, int>(itemPath.Liezhuan, itemPath.XianQiZiFuChuan14));
            }
            if (itemPath.Xunxian > 0)
            {
                lstPath.Add(new Tuple<int, int>(itemPath.Xunxian, itemPath.XianQiZiFuChuan15));
            }
            return lstPath;
        }
        /// <summary>
        /// Every row button routes here. A sender without a UIButton, or one whose Data is null, is
        /// ignored.
        /// </summary>
        public void BtnEnterClick(GameObject go)
        {
            UIButton button = go.GetComponent<UIButton>();
            if (button == null || button.Data == null)
            {
                return;
            }
            Tuple<int, int> tuple = button.Data as Tuple<int, int>;
            Tiaozhuan(tuple);
        }
        /// <summary>
        /// The jump is requested first and the popup is destroyed right after it.
        /// </summary>
        private void Tiaozhuan(Tuple<int, int> tuple)
        {
            SUITool.ItemTiaozhuan(tuple);
            DestroySelf(null);
        }
        /// <summary>
        /// Every close path ends here: both close buttons, a route click and
        /// GameLogicHelpGetFromDestroy. Each call resets SUIDianJiangTaiPanel.hunbodan to -1 and
        /// destroys the whole popup object, while the cached row prefab stays loaded.
        /// </summary>
        public void DestroySelf(GameObject go)
        {
            SUIDianJiangTaiPanel.hunbodan = -1;
            Destroy(gameObject);
        }

        /// <summary>
        /// These static hooks do nothing when no popup is alive. This one runs the same
        /// jump-and-close as a row click, but with a fixed pair instead of a row's data.
        /// </summary>
        public static void GameLogicHelpGetFromBtn()
        {
            if (Instance == null)
            {
                return;
            }
            Instance.Tiaozhuan(new Tuple<int, int>(10002, 1));
        }
        public static void GameLogicHelpGetFromLbl()
        {
            if (Instance == null)
            {
                return;
            }
            // Only the first row's label is rewritten, and only when the grid has at least one
            // row; its button data is left unchanged.
            if (Instance._grid.transform.childCount > 0)
            {
                Instance._grid.transform.GetChild(0).Find("Label").GetComponent<UILabel>().text = NameManager.FindNameById(10000322);
            }
        }
        public static void GameLogicHelpGetFromDestroy()
        {
            if (Instance != null)
            {
                Instance.DestroySelf(null);
            }
        }

    }
}
