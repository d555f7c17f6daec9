/*
 * Shows one draw result as an item, a wujiang or a currency. It picks the case from the
 * ChoujiangItem's ids. A wujiang result also pushes entries onto static queues of
 * SUIHuodeWujiangPanel and SUIChouJiangPanel and may add to SUIChouJiangPanel.CashePawnInfoList,
 * so results must be fed in the order they are to be shown. A wujiang already in that cache is
 * shown as its converted hunposhi count instead. Active replays the five entry tweens from the
 * start.
 */
using UnityEngine;
using System;
using System.Linq;
using ixtador;
using TyGame;

public class SUIChoujiangItem : SGMonoBehaviour
{
    /// <summary>
    /// Set to true by wujiang results; this class never sets it back to false.
    /// </summary>
    public  bool IsNeedShowWujiang = false;

    private UISprite _spriteItemIcon;
    private UISprite _spriteItemBg;
    private UISprite _spriteItemBg1;
    private UILabel _lblItemName;
    private UILabel _lblItemCount;
    private UISprite _spriteTx;
    private UISprite _spriteSuipian;
    private Transform _trBigTx;

    private TweenRotation _tweenRotation;
    private TweenScale _tweenScale;
    private TweenAlpha _tweenAlpha;

    private TweenRotation _tweenRotation1;
    private TweenAlpha _tweenAlpha1;

    /// <summary>
    /// Written only by InitItem, so wujiang and currency results leave in it whatever an earlier
    /// call stored.
    /// </summary>
    private Item _item;
    public Item Item
    {
        get { return _item; }
    }

    void Awake()
    {
        _spriteItemIcon = this.GetComp<UISprite>("bg/icon");
        _spriteItemBg = this.GetComp<UISprite>("bg");
        _lblItemName = this.GetComp<UILabel>("bg/ItemName");
        _lblItemCount = this.GetComp<UILabel>("bg/ItemNumber");
        _spriteTx = this.GetComp<UISprite>("bg/tx");
        _spriteSuipian = this.GetComp<UISprite>("bg/SuiPian");
        _trBigTx = this.GetComp<Transform>("tx");

        // Child "1" holds the second background sprite and three of the tweens that Active
        // replays.
        Transform trBgTx = transform.Find("1");
        _spriteItemBg1 = trBgTx.GetComponent<UISprite>();
        _tweenRotation = trBgTx.GetComponent<TweenRotation>();
        _tweenScale = trBgTx.GetComponent<TweenScale>();
        _tweenAlpha = trBgTx.GetComponent<TweenAlpha>();

        _tweenRotation1 = this.GetComp<TweenRotation>("bg/tx");
        _tweenAlpha1 = this.GetComp<TweenAlpha>("bg");
    }

    /// <summary>
    /// Cases are checked in order. TemplateID &gt; 0 is an item. TemplateID 0 with WujiangID from
    /// 100 to 599 is a wujiang. TemplateID 0 with HuobiID &gt; 0 is a currency. Anything else,
    /// including a negative TemplateID, is blank. Example: TemplateID 0, WujiangID 600, HuobiID 3
    /// shows a currency.
    /// </summary>
    public void InitChoujiangItem(ChoujiangItem choujiangItem, bool isShowTx = true)
    {
        if (choujiangItem != null)
        {
            if (choujiangItem.TemplateID > 0)
            {
                var item = new Item()
                {
                    TemplateID = choujiangItem.TemplateID,
                    Level = choujiangItem.Level,
                    Quality = choujiangItem.Quality,
                    Count = choujiangItem.Count,
                };
                InitItem(item);
            }

            else if (choujiangItem.TemplateID == 0 && choujiangItem.WujiangID > 99 && choujiangItem.WujiangID < 600)
            {
                // The cache gains each new wujiang shown below, so a later result with the same id
                // takes this branch.
                PawnInfoConfig pawnInfo = SUIChouJiangPanel.CashePawnInfoList.FirstOrDefault(item => item.ID == choujiangItem.WujiangID);

                if (pawnInfo != null)
                {
                    ItemDaojuConfig itemdaoJu = DataTemplate<ItemDaojuConfig>.GetData(pawnInfo.HunBoDan);

                    _spriteItemIcon.atlas = SUIMainHUDPanel.HeadAtlas;
                    _spriteItemIcon.spriteName = pawnInfo.HeadIcon1;
                    _spriteItemBg.spriteName = SUITool.GetItemBgByPinzhi(3);
                    _spriteItemBg1.spriteName = _spriteItemBg.spriteName;
                    _lblItemName.text = SUITool.GetItemName(itemdaoJu.DaoJuMingChen);
                    // The converted count is shown and also enqueued, so the queue gets one entry
                    // per wujiang result in result order, with 0 for first-time ones.
                    var suipianNumber = WujiangManager.GetPawnZhesuanHunposhi(pawnInfo.ID, choujiangItem.Quality);
                    _lblItemCount.text = suipianNumber.ToString();
                    _spriteTx.SetActiveByNGUITools(false);
                    _spriteTx.color = SUITool.GetItemColorByPinzhi(3);
                    _spriteSuipian.atlas = SUIMainHUDPanel.ItemAtlas;
                    _spriteSuipian.SetActiveByNGUITools(true);
                    _spriteSuipian.spriteName = SUITool.StrHunposhi;
                    IsNeedShowWujiang = true;
                    SUIHuodeWujiangPanel.QueueWujiangZhesuanHunposhi.Enqueue(suipianNumber);
                }
                else
                {
                    var pawn = DataTemplate<PawnInfoConfig>.GetData(choujiangItem.WujiangID);

                    // An unknown id logs the id, blanks the item and returns early, so nothing is
                    // enqueued for it.
                    if (pawn == null)
                    {
                        ClientLog.Log("pawn ID:" + choujiangItem.WujiangID);
                        InitItem(null);
                        _trBigTx.SetActiveByNGUITools(isShowTx);
                        _spriteTx.SetActiveByNGUITools(isShowTx);
                        return;
                    }
                    _spriteItemIcon.atlas = SUIMainHUDPanel.HeadAtlas;
                    _spriteItemIcon.spriteName = pawn.HeadIcon1;
                    // A config with pinzhi01 0 is built just to get the background sprite.
                    _spriteItemBg.spriteName = SUITool.GetItemBgByPinzhi(new ItemInfoConfig() { pinzhi01 = 0 });
                    _spriteItemBg1.spriteName = _spriteItemBg.spriteName;
                    _lblItemName.text = NameManager.FindNameById(pawn.Name);
                    _lblItemCount.text = "Lv:" + choujiangItem.Level;
                    _spriteTx.SetActiveByNGUITools(false);
                    _spriteTx.color = SUITool.GetItemColorByPinzhi(choujiangItem.Quality);

                    _spriteSuipian.SetActiveByNGUITools(false);
                    IsNeedShowWujiang = true;
                    SUIHuodeWujiangPanel.QueueWujiangZhesuanHunposhi.Enqueue(0);
                    SUIChouJiangPanel.CashePawnInfoList.Add(pawn);
                }
                // Both the converted and the new branch reach this line; the result's Quality goes
                // into Lunhui.
                SUIChouJiangPanel.QueueChoujiangWujiang.Enqueue(new ixtador.Wujiang() { ID = choujiangItem.WujiangID, Level = choujiangItem.Level, Lunhui = choujiangItem.Quality });
            }
            else if (choujiangItem.TemplateID == 0 && choujiangItem.HuobiID > 0)
            {
                Item huobi = new Item()
                {
                    TemplateID = choujiangItem.HuobiID,
                    Level = choujiangItem.Level,
                    Quality = choujiangItem.Quality,
                    Count = choujiangItem.Count,
                };
                InitHuobi(huobi);
            }
            else
            {
                InitItem(null);
            }
        }
        else
        {
            InitItem(null);
        }
         // Every path applies these except the unknown-pawn return, which applies them itself.
         _trBigTx.SetActiveByNGUITools(isShowTx);
        _spriteTx.SetActiveByNGUITools(isShowTx);
    }

    /// <summary>
    /// A null item, or one with no config, blanks the texts and sprites and hides the shard mark;
    /// the icon atlas is left as it was. A type 5 item wins over a type 1 item and uses ItemAtlas;
    /// type 1 alone uses FubenAtlas.
    /// </summary>
    private void InitItem(Item item)
    {
        _item = item;
        if (_item != null && _item.ItemInfoConfig != null)
        {
            _spriteItemIcon.atlas = SUIMainHUDPanel.ItemAtlas;
            _spriteItemIcon.spriteName = _item.ItemInfoConfig.DaoJuTuBiaoZiYuan;
            _spriteItemBg.spriteName = SUITool.GetItemBgByPinzhi(_item.ItemInfoConfig);
            _spriteItemBg1.spriteName = _spriteItemBg.spriteName;
            _lblItemName.text = SUITool.GetItemName(_item.ItemInfoConfig.DaoJuMingChen);
            _lblItemCount.text = item.Count.ToString();
            _spriteTx.SetActiveByNGUITools(_item.ItemInfoConfig.pinzhi01 > 0);
            _spriteTx.color = SUITool.GetItemColorByPinzhi(_item.ItemInfoConfig);


            var isWujiangSuipian = GameTool.CheckItemType(item.ItemInfoConfig, 1);
            var isHunposhiSuipian = GameTool.CheckItemType(item.ItemInfoConfig, 5);

            _spriteSuipian.SetActiveByNGUITools(isWujiangSuipian || isHunposhiSuipian);
            if (isHunposhiSuipian)
            {
                _spriteSuipian.atlas = SUIMainHUDPanel.ItemAtlas;
                _spriteSuipian.spriteName = _item.ItemInfoConfig.SuiPianTuBiaoZiYuan;
            }
            else if (isWujiangSuipian)
            {
                _spriteSuipian.atlas = SUIMainHUDPanel.FubenAtlas;
                _spriteSuipian.spriteName = _item.ItemInfoConfig.SuiPianTuBiaoZiYuan;
            }
        }

        else
        {
            _spriteSuipian.SetActiveByNGUITools(false);
            _spriteItemIcon.spriteName = string.Empty;
            _spriteItemBg.spriteName = string.Empty;
            _spriteItemBg1.spriteName = string.Empty;
            _lblItemName.text = string.Empty;
            _lblItemCount.text = string.Empty;
        }
    }

    /// <summary>
    /// Hunposhi currency gets a quality 3 background and the matching pawn's head icon. Other
    /// currency gets quality 0 and its config icon, still drawn from HeadAtlas. _item is not
    /// changed.
    /// </summary>
    private void InitHuobi(Item huobi)
    {
        if (huobi != null)
        {
            ItemDaojuConfig huobiConfig = DataTemplate<ItemDaojuConfig>.GetData(huobi.TemplateID);
            if (huobiConfig != null)
            {
                var isHunposhi = GameTool.CheckIsHunposhi(huobi.TemplateID);
                int pinzhi = isHunposhi ? 3 : 0;
                _spriteItemBg.spriteName = SUITool.GetItemBgByPinzhi(pinzhi);
                _spriteItemBg1.spriteName = _spriteItemBg.spriteName;
                _lblItemName.text = NameManager.FindNameById(huobiConfig.DaoJuMingChen);
                _lblItemCount.text = huobi.Count.ToString();
                _spriteTx.SetActiveByNGUITools(pinzhi > 0);
                _spriteTx.color = SUITool.GetItemColorByPinzhi(pinzhi);

                _spriteItemIcon.atlas = SUIMainHUDPanel.HeadAtlas;

                if (isHunposhi)
                {
                    var pawnInfo = PawnManager.MainPlayer.WujiangManager.GetPawnInfoByHunposhiID(huobi.TemplateID);

                    _spriteItemIcon.spriteName = pawnInfo == null ? string.Empty : pawnInfo.HeadIcon1;

                    _spriteSuipian.atlas = SUIMainHUDPanel.ItemAtlas;
                    _spriteSuipian.spriteName = SUITool.StrHunposhi;
                    _spriteSuipian.SetActiveByNGUITools(true);
                }

                else
                {
                    _spriteItemIcon.spriteName = huobiConfig.DaoJuTuBiaoZiYuan;
                    _spriteSuipian.SetActiveByNGUITools(false);
                }
            }
            else
            {
                InitItem(null);
            }
        }
        else
        {
            InitItem(null);
        }
    }

    /// <summary>
    /// Overwrites only the count label, leaving the rest of the display as it is.
    /// </summary>
    public void SetItemCount(int count)
    {
        _lblItemCount.text = count.ToString();
    }

    /// <summary>
    /// Each tween is reset and then enabled, so every activation replays them from the start.
    /// Deactivating leaves them untouched.
    /// </summary>
    public void Active(bool active)
    {
        gameObject.SetActiveByNGUITools(active);
        if (active)
        {
            _tweenRotation.ResetToBeginning();
            _tweenScale.ResetToBeginning();
            _tweenAlpha.ResetToBeginning();
            _tweenRotation1.ResetToBeginning();
            _tweenAlpha1.ResetToBeginning();

            _tweenRotation.enabled = true;
            _tweenScale.enabled = true;
            _tweenAlpha.enabled = true;
            _tweenRotation1.enabled = true;
            _tweenAlpha1.enabled = true;
        }
    }
}
