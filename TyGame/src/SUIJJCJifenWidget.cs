/*
 * Shows one row of the arena points reward list or, for an Index of zero or below, the rules row
 * with the player's count of currency 10011. A reward row fills its grid with the drop entries
 * whose drop table ID matches its config's DropID. It also stores a "name+count" line for each
 * entry in the static LingJianglist, under the row's point value. The claim button shows only when
 * enough points are held and the reward is unclaimed. A click sends the claim request and sets
 * balg, which makes Update show the stored lines one by one as tips.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Linq;
using ixtador;
using TyGame;

public class SUIJJCJifenWidget : SUIWidget
{
	private UILabel _lblJifen = null;
	private UIGrid _grid = null;
	private UIButton _btn = null;
	private Transform _trGuize = null;
    private UISprite _liYilingqu = null;
    private UILabel _todayJifen = null;
    /// <summary>
    /// Static, so the first instance loads the item prefab and every later instance reuses it.
    /// </summary>
    private static GameObject _prefab = null;
	
    private Action<SUIWidget> _action = null;
    private JJCPointConfig _config = null;
    private List<string> LingJiangText = null;
    /// <summary>
    /// Shared by all instances and keyed by point value; a later row with the same point replaces
    /// the earlier list.
    /// </summary>
    public static Dictionary<int,List<string>> LingJianglist= new Dictionary<int, List<string>>();
	void Awake()
	{
		_lblJifen = this.GetComp<UILabel>("bg/jifen");
		_grid     = this.GetComp<UIGrid>("bg/Grid");
		_btn      = this.GetComp<UIButton>("bg/BtnLingQu");
		_trGuize  = this.GetComp<Transform>("bg/guize"); ;
        _liYilingqu = this.GetComp<UISprite>("bg/Get");
        _todayJifen = this.GetComp<UILabel>("bg/todaypoints");
		_btn.Clicked += _btn_Clicked;
		
        if (_prefab == null)
        {
            _prefab = BundleManager.Instance.LoadResource ("Pre_Fuben", "pre_item_vs") as GameObject;
		}
	}
	
    /// <summary>
    /// Time.time of the last tip Update showed; together with _showTime it keeps the reward tips at
    /// least 0.3 seconds apart.
    /// </summary>
    float _lastShowTipTime = 0;
    private float _showTime = 0.3f;
	
	public override void InitWidget(object obj, int Index, Action<SUIWidget> handleClick = null, params object[] args)
	{
		_action = handleClick;
		if (Index > 0)
		{
			//奖励界面
			_trGuize.SetActiveByNGUITools(false);
			_btn.SetActiveByNGUITools(true);
			_grid.SetActiveByNGUITools(true);
            _todayJifen.SetActiveByNGUITools(false);
			_config = obj as JJCPointConfig;
			if (_config == null)
			{
				return;
			}
			
			_lblJifen.text =_config.Point+ NameManager.FindNameById(100001102);
			
			List<ItemDropItemConfig> item1 = DataTemplate<ItemDropItemConfig>.GetAllData().Where(item => item.DiaoLaBiaoIDHao == _config.DropID).ToList<ItemDropItemConfig>();
			
			List<ItemDropDaojuConfig> daoju1 = DataTemplate<ItemDropDaojuConfig>.GetAllData().Where(item => item.DiaoLaBiaoIDHao == _config.DropID).ToList<ItemDropDaojuConfig>();
            InitDropItem(item1, daoju1);
            LingJianglist[_config.Point] = LingJiangText;
            int currenthuobi = PawnManager.MainPlayer.GetHuoBi(10011).Count;
            // The button needs both conditions: with 120 points held, a 100-point reward shows the
            // button, unless it is already claimed, in which case the claimed sprite shows
            // instead.
            bool bisshow =currenthuobi>= _config.Point &&!JJCManager.IsJJCJifenjiangliYilingqu(_config.Point);
            _btn.SetActiveByNGUITools(bisshow);
            _liYilingqu.SetActiveByNGUITools(JJCManager.IsJJCJifenjiangliYilingqu(_config.Point));
            
		}
		else
		{
			//规则
			_trGuize.SetActiveByNGUITools(true);
			_btn.SetActiveByNGUITools(false);
			_grid.SetActiveByNGUITools(false);
            _todayJifen.SetActiveByNGUITools(true);
			
			int currenthuobi = PawnManager.MainPlayer.GetHuoBi(10011).Count;
			_lblJifen.text = currenthuobi+NameManager.FindNameById(100001102);
		}
	}
	void InitDropItem(List<ItemDropItemConfig> listDropItem, List<ItemDropDaojuConfig> listDropDaoju)
	{
        LingJiangText = new List<string>();
		int allCount = 0;
		if (listDropItem!=null) allCount+=listDropItem.Count;
		if (listDropDaoju!=null) allCount+=listDropDaoju.Count;
		
		// The grid only grows: children are added up to the entry count, and the loop below hides
		// surplus ones rather than destroying them.
		for (int i = _grid.transform.childCount; i< allCount; i++)
		{
			NGUITools.AddChild(_grid.gameObject, _prefab);
		}
		
		for (int i = 0; i < _grid.transform.childCount; i++)
		{
			Transform child = _grid.transform.GetChild(i);
			child.SetActiveByNGUITools(i < allCount);
			// Cells are filled in order, item drops first and then currency drops. With 2 item
			// drops, 1 currency drop and 5 children, cells 0 and 1 show items, cell 2 shows
			// listDropDaoju[0], and cells 3 and 4 are hidden.
			if (i < allCount)
			{
				UIItemWidget itemWidget = child.GetComponent<UIItemWidget>();
				if (i < listDropItem.ToList<ItemDropItemConfig>().Count)
				{
					Item item = new Item{ TemplateID = listDropItem[i].DiaoLaDaoJuIDHao, Level = listDropItem[i].DengJi, Count = listDropItem[i].DiaoLaShuLiang, Quality = listDropItem[i].PinZhi };
					itemWidget.InitItemWidget(item);
					var Iteminfo = DataTemplate<ItemInfoConfig>.GetAllData().FirstOrDefault(t => t.DaoJuIDHao == listDropItem[i].DiaoLaDaoJuIDHao);
					// A line is recorded only when the item's info entry exists, so the tip list
					// can be shorter than the number of visible cells.
					if (Iteminfo != null)
					{
                        LingJiangText.Add(SUITool.GetItemName(Iteminfo.DaoJuMingChen) + "+" + item.Count);
					}
				}
				else
				{
					ItemDropDaojuConfig dropDaojuConfig = listDropDaoju[i - listDropItem.Count];
					ItemDaojuConfig daojuConfig = DataTemplate<ItemDaojuConfig>.GetData(dropDaojuConfig.DiaoLaHuoBiIDHao);
					itemWidget.InitHuobiWidget(new Item{ TemplateID = dropDaojuConfig.DiaoLaHuoBiIDHao, Count = dropDaojuConfig.DiaoLaShuLiang});
                    if (daojuConfig != null)
                    {
                        LingJiangText.Add(SUITool.GetItemName(daojuConfig.DaoJuMingChen) + "+" + dropDaojuConfig.DiaoLaShuLiang);
                    }
				}
			}
		}
		
		_grid.repositionNow = true;
	}

    private void Item_eventPress(UIItemWidget itemWidget, bool state)
    {
        if (itemWidget == null || itemWidget.Item == null)
        {
            return;
        }

        Item item = PawnManager.MainPlayer.ItemManager.m_DicItems.Values.Where(item1 => item1.TemplateID == itemWidget.Item.TemplateID).FirstOrDefault();
        int haveCount = item == null ? 0 : item.Count;
        var itemIntro = SUIMessageBox.ShowSUIIntroItem(itemWidget.Item, haveCount, state);
        if (itemIntro != null)
        {
            itemIntro.AnchorWidget = itemWidget.GetComponent<UISprite>();
            itemIntro.Offset = new Vector2(0, 160);
        }
    }
	
    void _btn_Clicked(GameObject go)
    {
        if (_config != null)
        {
            balg = true;
            JingjichangJifenGetRewards_C2S.Send(_config.Point);
        }
    }
    bool balg = false;

    int _selectlingquitem = 0;
    void Update()
    {
        if (balg)
        {
           
           // Tips are looked up by point value, so they come from whichever list the most recent
           // row built for that point.
           List<string>  aa; LingJianglist.TryGetValue(_config.Point, out aa);
           if (Time.time - _lastShowTipTime > _showTime&&_selectlingquitem<aa.Count)
           {
               _lastShowTipTime = Time.time;
               SUIMessageBox.ShowSuiShuxingTips(aa[_selectlingquitem], SUIAnchorType.Center);
               _selectlingquitem++;
           }
           // Once every line has been shown, or at once when the list is empty, the flag and the
           // index reset for the next claim.
           if (_selectlingquitem>=aa.Count)
           {
               balg = false;
               _selectlingquitem = 0;
           }
        }
    }

}
