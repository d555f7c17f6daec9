/*
 * Static helpers for the game's NGUI screens. They turn config records into display text: template
 * strings whose $Name$ placeholders are filled by reflection, item and pawn names with tier
 * suffixes, times, large numbers and skill text, most of it fetched through
 * NameManager.FindNameById. Tier numbers 0 to 14 map to colours, frames and backgrounds, and slot
 * indices 0 to 9 map to formation positions. Grid helpers reuse child objects and create only the
 * ones missing. The star helpers share one lazily loaded star prefab in PreStar and find their
 * children by the names CreateStarInstance gives them. Other helpers scroll a view so a child is
 * visible and open panels from a jump code.
 */
using TyGame;
using System;
using System.Collections;
using System.Collections.Generic;
using ixtador;
using UnityEngine;
using System.Reflection;
using System.Text;
using System.Linq;


class SUITool
{
    public static string StrHunposhi = "ui_hunposhi_head";
    public static string StrSuipian = "ui_suipian01";

    /// <summary>
    /// Star prefab loaded from the bundle the first time any star method runs, then kept for every
    /// later call and every grid.
    /// </summary>
    static GameObject PreStar = null;
    /// <summary>
    /// Sprite names that ShowStarByScore and ShowStar assign: a full star, a half star and a dim
    /// one.
    /// </summary>
    private static string Star = "star_01";
    private static string HalfStar = "star_03";
    private static string StarAn = "star_02";
    

    /// <summary>
    /// Local offsets for formation slots 0 to 9, read by GetSlotPosition. Slots 1-3 sit at x = 60,
    /// slots 4-6 at x = 0 and slots 7-9 at x = -60. Within each group of three the y offsets run 0,
    /// -60, 60. Slot 0 shares the origin with slot 4.
    /// </summary>
    private static Vector3[] UISlotPosVects = new Vector3[]
    {
        Vector3.zero,//0
        new Vector3(60,0,0),//1
        new Vector3(60,-60,0),//2 
        new Vector3(60,60,0),//3
        new Vector3(0,0,0),//4
        new Vector3(0,-60,0),//5
        new Vector3(0,60,0),//6
        new Vector3(-60,0,0),//7
        new Vector3(-60,-60,0),//8
        new Vector3(-60,60,0),//9
    };

    /// <summary>
    /// 可站位的位置前排
    /// </summary>
    public static List<int> QianPaiIndexs = new List<int>() { 
        1,
        2,
        3
    };
    /// <summary>
    ///  可站位的位置中排
    /// </summary>
    public static List<int> ZhongPaiIndexs = new List<int>() { 
        4,
        5,
        6
    };
    /// <summary>
    /// 可站位的位置后排
    /// </summary>
    public static List<int> HouPaiIndexs = new List<int>()
    {
        7,
        8,
        9
    };

    /// <summary>
    /// Pads the index with zeros to len digits after the prefix, so ("Item", 3, 7) gives "Item007".
    /// Wider numbers are not cut: ("Item", 3, 1234) gives "Item1234".
    /// </summary>
    public static string CreateItemName(string prefix, int len, int index)
    {
        return string.Format(prefix + "{0:D" + len + "}", index);
    }

    /// <summary>
    /// 获得物品属性说明说明
    /// </summary>
    public static string GetItemShuxingShuomingDesc(ItemAttribConfig itemAttr, bool isNeedProcess = false)
    {
        // Fills a name template in which each $Key$ names a property of itemAttr. The property is
        // found by reflection on the object's runtime type, and its value is formatted by
        // GetAttrValueDesc. With a template "Attack $Att$" and Att = 0.15, the result is "Attack
        // 15%".
        if (itemAttr == null) return string.Empty;

        string config = NameManager.FindNameById(itemAttr.ShuXingShuiMengID);

        if (config == null)
            return string.Empty;
        string str = config;
        if (string.IsNullOrEmpty(str)) return string.Empty;

        //处理换行符号
        str = str.Replace("\\n", "?");

        char[] s = str.ToArray();
        // True while the loop is between an opening and a closing '$'. Characters read in that
        // state build the property name instead of being copied to the output.
        bool isStart = false;//$符合判断

        StringBuilder strBuilder = new StringBuilder();
        StringBuilder attrKey = new StringBuilder();
        for (int i = 0; i < s.Count(); i++)
        {
            if (s[i] == '$')
            {
                // Each '$' flips the state. When the flip closes a key, the collected name is
                // resolved. If the template ends with a key still open, its characters are
                // dropped.
                isStart = !isStart;
                if (isStart == false)
                {
                    PropertyInfo field = itemAttr.GetType().GetProperty(attrKey.ToString());
                    // A key that matches no property adds nothing to the output and the text
                    // around it is kept.
                    if (field != null)
                    {
                        // A value that cannot be converted to float is shown as a single space.
                        try
                        {
                            strBuilder.Append(SUITool.GetAttrValueDesc(Convert.ToSingle(field.GetValue(itemAttr, null))));
                        }
                        catch (Exception)
                        {
                            strBuilder.Append(" ");
                        }
                        // In processed mode each resolved value is followed by a line break, and
                        // spaces outside keys are dropped (see the loop below).
                        if (isNeedProcess)
                        {
                            strBuilder.Append("\n");
                        }
                    }
                    // A fresh builder for the next key, so names never run together.
                    attrKey = new StringBuilder();
                }
            }
            else
            {
                if (isStart == false)
                {
                    if (s[i] == ' ' && (isNeedProcess == true)) continue;

                    if (s[i] == '?')
                    {
                        strBuilder.Append("\n");
                    }
                    else
                        strBuilder.Append(((char)s[i]).ToString());
                }
                else
                    attrKey.Append(((char)s[i]).ToString());//计算$$属性的值
            }
        }
        return strBuilder.ToString();
    }

    /// <summary>
    /// 获得物品道具说明说明
    /// </summary>
    public static string GetItemDaojuShuomingDesc(Item item)
    {
        if (item == null) return string.Empty;
        ItemAttribConfig itemAttr = item.ItemAttributeConfig;

        // The description ID is checked for 0 before the lookup. ID 0 means the item has no tool
        // description.
        if (itemAttr == null || itemAttr.DaoJuShuiMengIDHao == 0) return string.Empty;

        string config = NameManager.FindNameById(itemAttr.DaoJuShuiMengIDHao);

        if (string.IsNullOrEmpty(config)) return string.Empty;

        //处理换行符号
        config = config.Replace("\\n", "?");

        char[] s = config.ToArray();
        bool isStart = false;//$符合判断

        StringBuilder strBuilder = new StringBuilder();
        StringBuilder attrKey = new StringBuilder();
        for (int i = 0; i < s.Count(); i++)
        {
            if (s[i] == '$')
            {
                isStart = !isStart;
                if (isStart == false)
                {
                    // The key is looked up on the attribute config first and then on the item's
                    // info config. Values are written with plain ToString, without the percent
                    // formatting of the other description method. A key found on neither object
                    // becomes a space.
                    PropertyInfo field = itemAttr.GetType().GetProperty(attrKey.ToString());
                    if (field != null)
                        strBuilder.Append(field.GetValue(itemAttr, null).ToString());
                    else
                    {
                        field = item.ItemInfoConfig.GetType().GetProperty(attrKey.ToString());
                        if (field != null)
                            strBuilder.Append(field.GetValue(item.ItemInfoConfig, null).ToString());
                        else
                            strBuilder.Append(" ");
                    }
                    attrKey = new StringBuilder();
                }
            }
            else
            {
                if (isStart == false)
                {
                    // '?' is the line-break marker left by the Replace above.
                    if (s[i] == '?')
                    {
                        strBuilder.Append("\n");
                    }
                    else
                        strBuilder.Append(((char)s[i]).ToString());
                }
                else
                    attrKey.Append(((char)s[i]).ToString());//计算$$属性的值
            }
        }
        return strBuilder.ToString();
    }

    /// <summary>
    /// 获得时间格式的字符串表示
    /// </summary>
    public static string GetTimeString(TimeSpan timeSpan)
    {
        string str = string.Empty;
        // Hours appear only when the span is over one hour, and they are total hours, so they do
        // not wrap at 24. 3725 s gives "01:02:05", 90000 s gives "25:00:00" and 125 s gives
        // "02:05".
        if (timeSpan.TotalHours > 1)
        {
            str += string.Format("{0:D2}:{1:D2}:{2:D2}", (int)(timeSpan.TotalHours), timeSpan.Minutes, timeSpan.Seconds);
        }
        else
        {
            str += string.Format("{0:D2}:{1:D2}", timeSpan.Minutes, timeSpan.Seconds);
        }
        return str;
    }
    /// <summary>
    /// 获得时间格式的字符串表示
    /// </summary>
    /// <param name="tick">时间（单位：秒）</param>
    public static string GetTimeString(long tick)
    {
        // Builds a TimeSpan of tick seconds as the gap between now and now plus tick, then formats
        // it with the overload above.
        DateTime now = DateTime.Now;
        return GetTimeString(now.AddSeconds(tick) - now);
    }

    /// <summary>
    /// 根据品质获得道具颜色
    /// </summary>
    public static Color GetItemColorByPinzhi(ItemInfoConfig itemInfo)
    {
        // A null info gets a colour of its own rather than the tier 0 colour.
        if (itemInfo == null)
            return new Color(255, 189, 17);
        return GetItemColorByPinzhi(itemInfo.pinzhi01);
    }
    /// <summary>
    /// 根据品质获得道具颜色
    /// </summary>
    public static Color GetItemColorByPinzhi(int pinzhi)
    {
        // Tiers form five bands: 0, 1-2, 3-5, 6-9 and 10-14. Values outside 0-14 fall back to the
        // tier 0 colour. GetItemBgByPinzhi and GetPawnNameColor use the same bands.
        switch (pinzhi)
        {
            case 0://白色
                return new Color(255, 255, 255);
            case 1://绿色
            case 2:
                return new Color(0, 255, 0);
            case 3:
            case 4:
            case 5:
                return new Color(0, 255, 244);
            case 6://紫色
            case 7:
            case 8:
            case 9:
                return new Color(251, 0, 255);
            case 10://金色
            case 11:
            case 12:
            case 13:
            case 14:
                return new Color(255, 184, 0);
            default:
                return new Color(255, 255, 255);
        }
    }

    

    /// <summary>
    /// 根据品质获得道具背景
    /// </summary>
    public static string GetItemBgByPinzhi(ItemInfoConfig itemInfo)
    {
        if (itemInfo == null)
            return string.Empty;

        return GetItemBgByPinzhi(itemInfo.pinzhi01);
    }
    /// <summary>
    /// 根据品质获得道具背景
    /// </summary>
    public static string GetItemBgByPinzhi(int pinzhi)
    {
        // Same bands as the colour table. Each band picks one background sprite, and out-of-range
        // tiers use the first one.
        switch (pinzhi)
        {
            case 0://白色
                return "ui_dikuang01";
            case 1:
            case 2:
                return "ui_dikuang02";
            case 3:
            case 4:
            case 5:
                return "ui_dikuang03";
            case 6:
            case 7:
            case 8:
            case 9:
                return "ui_dikuang04";
            case 10:
            case 11:
            case 12:
            case 13:
            case 14:
                return "ui_dikuang05";
            default:
                return "ui_dikuang01";
        }
    }

    /// <summary>
    /// 根据武将的品质获得武将的名字颜色
    /// </summary>
    /// <returns>The pawn name color.</returns>
    public static Color GetPawnNameColor(int pawnJinjie)
    {
        // The same tier bands and colours as GetItemColorByPinzhi, applied to a pawn's tier.
        switch (pawnJinjie)
        {
            case 0://白色
                return new Color(255, 255, 255);
            case 1://绿色
            case 2:
                return new Color(0, 255, 0);
            case 3:
            case 4:
            case 5:
                return new Color(0, 255, 244);
            case 6://紫色
            case 7:
            case 8:
            case 9:
                return new Color(251, 0, 255);
            case 10://金色
            case 11:
            case 12:
            case 13:
            case 14:
                return new Color(255, 184, 0);
            default:
                return new Color(255, 255, 255);
        }
    }


    /// <summary>
    /// 获取武将头像框
    /// </summary>
    /// <param name="pawnJinjie">武将品质</param>
    /// <returns></returns>
    public static string GetPawnBiankuang(int pawnJinjie)
    {
        // Unlike the other band tables, the default here shares the top band's frame, so a
        // negative tier or one above 14 gets "ui_txk05".
        switch (pawnJinjie)
        {
            case 0://白色
                return "ui_txk01";
            case 1:
            case 2:
                return "ui_txk02";
            case 3:
            case 4:
            case 5:
                return "ui_txk03";
            case 6://紫色
            case 7:
            case 8:
            case 9:
                return "ui_txk04";
            case 10://金色
            case 11:
            case 12:
            case 13:
            case 14:
            default:
                return "ui_txk05";
        }
    }

    /// <summary>
    /// 根据武将类型获取背景图片
    /// </summary>
    public static string GetPawnTypeBgByPawnType(Enums.PawnMainType type)
    {
        // PMT_None and any type not listed share the last background.
        switch (type)
        {
            case Enums.PawnMainType.PMT_Dex://物理
                return "ui_jiuguanbg_min";
            case Enums.PawnMainType.PMT_Int://魔法
                return "ui_jiuguanbg_zhi";
            case Enums.PawnMainType.PMT_None://不限
            default:
                return "ui_jiuguanbg_wu";
        }
    }

    /// <summary>
    /// 根据类型获取图片
    /// </summary>
    public static UIAtlas GetIconAtlasType(Enums.IconAtlasType type)
    {
        // Returns one of the atlases held statically by SUIMainHUDPanel. Types not listed get the
        // item atlas.
        switch (type)
        {
            case Enums.IconAtlasType.IconAtlas_Head:
                return SUIMainHUDPanel.HeadAtlas;
            case Enums.IconAtlasType.IconAtlas_Fuben:
                return SUIMainHUDPanel.FubenAtlas;
            case Enums.IconAtlasType.IconAtlas_Item:
                return SUIMainHUDPanel.ItemAtlas;
            default:
                return SUIMainHUDPanel.ItemAtlas;
        }
    }

    /// <summary>
    /// 获得道具的名字 名字后面附加的信息
    /// </summary>
    public static string GetItemName(Item item)
    {
        // Forwards the item's own quality and level to the overload below.
        return GetItemName(item.ItemInfoConfig, item.Quality, item.Level);
    }
    /// <summary>
    /// 获得道具的名字 名字后面附加的信息
    /// </summary>
    public static string GetItemName(ItemInfoConfig itemInfo, int quality = 0, int level = 1)
    {
        if (itemInfo == null)
            return string.Empty;
        string itemAttadd = string.Empty;
        // The suffix counts steps above the first value of each tier band. Quality 2 gives "+1", 5
        // gives "+2" and 14 gives "+4". Band starts 0, 1, 3, 6 and 10, and any quality outside
        // 0-14, get no suffix. GetPawnName uses the same table.
        switch (quality)
        {
            case 0:  //初级
                break;
            case 1:
                break;
            case 2:
                itemAttadd = "+1";
                break;
            case 3:
                break;
            case 4:
                itemAttadd = "+1";
                break;
            case 5:
                itemAttadd = "+2";
                break;
            case 6:
                break;
            case 7:
                itemAttadd = "+1";
                break;
            case 8:
                itemAttadd = "+2";
                break;
            case 9:
                itemAttadd = "+3";
                break;
            case 10:
                break;
            case 11:
                itemAttadd = "+1";
                break;
            case 12:
                itemAttadd = "+2";
                break;
            case 13:
                itemAttadd = "+3";
                break;
            case 14:
                itemAttadd = "+4";
                break;
        }

        string itemName = GetItemName(itemInfo.DaoJuMingChen);
        // For items that GameTool.CheckItemType accepts with 2, the level and a fixed name
        // fragment go in front. Level 5 gives "5" + name(10000324) + item name + suffix.
        if (GameTool.CheckItemType(itemInfo, 2))
        {
            return level + NameManager.FindNameById(10000324) + itemName + itemAttadd;
        }
        return itemName + itemAttadd;

    }

    public static string GetItemName(int NameID)
    {
        // Keeps only the text before the first full-width '（'. "Name（note）" becomes "Name". A
        // bracket at index 0 is not cut, because the test needs flag > 0.
        string itemName = NameManager.FindNameById(NameID);
        int flag = itemName.IndexOf("（");
        if (flag > 0)
        {
            itemName = itemName.Substring(0, flag);
        }
        return itemName;
    }
	
	public static string GetPawnName(int pawnNameID, int jinjie)
	{
		string pinzhistr = string.Empty;
		// Same tier-to-suffix table as GetItemName: 2 gives "+1" and 9 gives "+3".
		switch(jinjie)
        {
		  case 0://白色
            break;
          case 1:
            break;
          case 2:
             pinzhistr = "+1";
            break;
          case 3:
            break;
          case 4:
             pinzhistr = "+1";
            break;
          case 5:
             pinzhistr = "+2";
            break;
          case 6:
            break;
          case 7:
             pinzhistr = "+1";
            break;
          case 8:
             pinzhistr = "+2";
            break;
          case 9:
             pinzhistr = "+3";
            break;
          case 10:
            break;
          case 11:
             pinzhistr = "+1";
            break;
          case 12:
             pinzhistr = "+2";
            break;
          case 13:
             pinzhistr = "+3";
            break;
          case 14:
             pinzhistr = "+4";
            break;
		}

        string name = NameManager.FindNameById(pawnNameID) + pinzhistr;

        return name;
	}
	
	/// <summary>
    /// 根据武将进阶数获取名称
    /// </summary>
    public static string GetJingJieJieSuoName(int jinjie)
    {
        // The name ID is 1800 plus the tier, so tier 3 reads name 1803.
        int i = 1800 + jinjie;
        return NameManager.FindNameById(i);
    }

  /// <summary>
    /// 属性值描述
    /// </summary>
    public static string GetAttrValueDesc(float attr)
    {
        // Values below 1, including zero and negatives, are shown as percentages rounded to two
        // decimals: 0.125 gives "12.5%" and 0 gives "0%". Values of 1 and above are printed as
        // they are: 20 gives "20".
        return attr < 1 ? Math.Round(attr * 100f, 2) + "%" : attr.ToString();
    }

    /// <summary>
    /// 获得当前威名比率
    /// </summary>
    public static float GetCurrentWeimingRatio()
    {
        // Progress within the current level: both counts are measured from the threshold of the
        // current Juewei level. With CurWeiMing 150, threshold 100 and NeedWeiMing 300, the result
        // is 50 / 200 = 0.25.
        int cur = PawnManager.MainPlayer.CurWeiMing - PawnManager.MainPlayer.Juewei.LevelUpNeedWeiming;
        int total = PawnManager.MainPlayer.NeedWeiMing - PawnManager.MainPlayer.Juewei.LevelUpNeedWeiming;
        // When the next threshold equals the current one, the total is set to the current amount,
        // so any non-zero progress reads as full.
        if (total == 0) total = cur;
        return (float)cur / (float)total;
    }
    /// <summary>
    /// 获得当前威名描述
    /// </summary>
    public static string GetCurrentWeimingDesc()
    {
        // Same arithmetic as GetCurrentWeimingRatio, shown as text: the example there gives
        // "50/200".
        int cur = PawnManager.MainPlayer.CurWeiMing - PawnManager.MainPlayer.Juewei.LevelUpNeedWeiming;
        int total = PawnManager.MainPlayer.NeedWeiMing - PawnManager.MainPlayer.Juewei.LevelUpNeedWeiming;
        if (total == 0) total = cur;
        return cur + "/" + total;
    }


    internal static int GetKey(int p1, int p2)
    {
        // Packs two ints into one key: (3, 25) gives 30025. Keys stay distinct only while p2 stays
        // within 0-9999.
        return p1 * 10000 + p2;
    }



    internal static string GetTimeSeconds(int sec)
    {
        string strTime = string.Empty;
        // Above one hour the text has hour, minute and second parts, each followed by a unit name:
        // 3725 gives 1, 2 and 5 with their units. Zero or negative input returns an empty string.
        if (sec > 3600)
        {
            strTime = strTime + (sec / 3600) + NameManager.FindNameById(100000782); ;
            strTime = strTime + ((sec / 60) % 60) + NameManager.FindNameById(100000783);
            strTime = strTime + (sec % 60) + NameManager.FindNameById(100000784);
            return strTime;
        }
        // Between 61 and 3600 seconds only minutes and seconds are shown: 125 gives 2 and 5.
        if (sec > 60)
        {
            strTime = strTime + (sec / 60) + NameManager.FindNameById(100000783);
            strTime = strTime + (sec % 60) + NameManager.FindNameById(100000784);

            return strTime;
        }
        if (sec > 0)
        {
            strTime = strTime + sec + NameManager.FindNameById(100000784);

            return strTime;
        }

        return strTime;
    }
    internal static string GetStrByChengZhang(string str, double _upWuliChengzhang)
    {
        // ("Str", 1.5) gives "(Str+1.5)".
        return "(" + str + "+" + _upWuliChengzhang + ")";
    }

    private static void ScrollIntoChild(UIScrollView scrollView, UIGrid grid, int showIndex = 0, Transform showChild = null)
    {
        // Returns early on a null view or grid, on a negative index with no child given, or on
        // Custom and Unrestricted movement, because only one-axis scrolling is handled.
        if (scrollView == null || grid == null || ((showIndex < 0 && showChild == null) || scrollView.movement == UIScrollView.Movement.Custom || scrollView.movement == UIScrollView.Movement.Unrestricted))
            return;
        BetterList<Transform> childs = new BetterList<Transform>();
        int childCount = 0;
        // Only active children are counted. When a Transform is given, its position among all
        // children becomes showIndex.
        for (int i = 0; i < grid.transform.childCount; i++)
        {
            Transform child = grid.transform.GetChild(i);
            if (child.gameObject.activeInHierarchy)
            {
                childCount++;
                childs.Add(child);
                if (showIndex < 0 && showChild == child)
                {
                    showIndex = i;
                }
            }
        }
        int totalPotision = 1;
        int curPosition = 1;
        if (grid.maxPerLine > 0)
        {
            // Both values are rounded-up divisions by maxPerLine. With 10 active children and
            // maxPerLine 4, totalPotision = 3. showIndex 5 gives curPosition = 6/4 + 1 = 2. With
            // maxPerLine <= 0 both stay 1.
            totalPotision = childs.size / grid.maxPerLine + (childs.size % grid.maxPerLine > 0 ? 1 : 0);
            curPosition = (showIndex + 1) / grid.maxPerLine + ((showIndex + 1) % grid.maxPerLine > 0 ? 1 : 0);
        }
        if (curPosition > totalPotision)
            return;
        //get base info
        bool isVertical = scrollView.movement == UIScrollView.Movement.Vertical;
        float cellWidth = grid.cellWidth * grid.transform.localScale.x;
        float cellHeight = grid.cellHeight * grid.transform.localScale.y;
        int visableCount = 0;
        // visableCount is how many whole scaled cells fit in the panel's view along the scroll
        // axis. A 400-high view with 100-high cells gives 4.
        Vector2 viewSize = scrollView.panel.GetViewSize();
        if (isVertical)
        {
            visableCount = (int)(viewSize.y / cellHeight);
        }
        else
        {
            visableCount = (int)(viewSize.x / cellWidth);
        }
        //位置调整
        if (isVertical)//坚着的
        {
            // Vertical case: curColPosition is the row of the target, numbered from 1, and
            // totalColPosition is the number of rows. There are 20 one-per-row children and 4
            // visible rows in the traces below.
            int colCount = grid.maxPerLine <= 0 ? 1 : grid.maxPerLine;
            int curColPosition = showIndex + 1;
            curColPosition = curColPosition / colCount + (curColPosition % colCount <= 0 ? 0 : 1);
            int totalColPosition = childCount / colCount + (childCount % colCount <= 0 ? 0 : 1);
            // A target within the first visible rows needs no scroll. For showIndex 2, row 3 <= 4,
            // so curPosition stays 1.
            if (curColPosition <= visableCount)//未移动出面板
            {
                curPosition = 1;
            }
            else if (visableCount > totalColPosition - curColPosition)
            {
                // Near the end, the view scrolls only far enough to show the last rows. For
                // showIndex 18, row 19 leaves 1 row after it, fewer than 4, so curPosition = 20 -
                // 4 + 1 = 17 and rows 17-20 show.
                curPosition = (totalColPosition - visableCount) + 1;
            }
            else
            {
                // Otherwise the target row becomes the top row. showIndex 9 gives curPosition 10.
                curPosition = curColPosition;
            }
        }
        else
        {
            if (totalPotision == curPosition)
            {
                // Horizontal case: a target in the last column scrolls just far enough to show the
                // last columns, and never before the first.
                curPosition = Math.Max(1, (totalPotision - visableCount) + 1);

            }
            else if (totalPotision > curPosition)
            {
                // An earlier column is moved back until at least visableCount columns follow it,
                // stopping at 1. With totalPotision 10, visableCount 4 and curPosition 8, it steps
                // to 7 and then to 6.
                while (totalPotision - curPosition < visableCount)
                {
                    if (curPosition == 1)
                        break;
                    curPosition--;
                }
            }
            else
            {
                curPosition = 1;
            }
        }

        if (isVertical)
        {
            // The transform and the clip offset move by equal and opposite amounts, so the clip
            // area stays in place while the content shifts by (curPosition - 1) cells. The shift
            // is added to the current position, so it lands on the target only when the view
            // starts unscrolled.
            float cury = scrollView.transform.localPosition.y;
            float cliponfy = scrollView.panel.clipOffset.y;
            scrollView.transform.localPosition = new Vector3(scrollView.transform.localPosition.x, cury + cellHeight * (curPosition - 1), scrollView.transform.localPosition.z);
            scrollView.panel.clipOffset = new Vector2(scrollView.panel.clipOffset.x, cliponfy - cellHeight * (curPosition - 1));
        }
        else
        {
            float curx = scrollView.transform.localPosition.x;
            float cliponfx = scrollView.panel.clipOffset.x;
            scrollView.transform.localPosition = new Vector3(curx - cellWidth * (curPosition - 1), scrollView.transform.localPosition.y, scrollView.transform.localPosition.z);
            scrollView.panel.clipOffset = new Vector2(cliponfx + cellWidth * (curPosition - 1), scrollView.panel.clipOffset.y);
        }
    }

    public static void ScrollIntoChild(UIScrollView scrollView, UIGrid grid, Transform showChild)
    {
        // -1 makes the private overload search the children for showChild.
        ScrollIntoChild(scrollView, grid, -1, showChild);
    }

    public static void ScrollIntoChild(UIScrollView scrollView, UIGrid grid, int showIndex)
    {
        // A null child makes the private overload use the index directly.
        ScrollIntoChild(scrollView, grid, showIndex, null);
    }



    /// <summary>
    /// 根据光环ID获取光环属性描述
    /// </summary>
    public static string GetGuangHuanShuxingDes(GuanghuanConfig config)
    {
        string sGuangHuanShuxing = string.Empty;

        if (config == null)
            return sGuangHuanShuxing;

        // For PAT_PDef the value is multiplied by 100 before it replaces $Value1$, so 0.05 shows
        // as 5. Other types show Value1 unchanged.
        if (config.AttribType1 == Enums.PawnAttribType.PAT_PDef)
        {
            sGuangHuanShuxing = NameManager.FindNameById(config.GuanghuanDiscription).Replace("$Value1$", (config.Value1 * 100).ToString());
        }
        else
        {
            sGuangHuanShuxing = NameManager.FindNameById(config.GuanghuanDiscription).Replace("$Value1$", (config.Value1).ToString());
        }

        return sGuangHuanShuxing;
    }

    /// <summary>
    /// 获取属性描述
    /// </summary>
    public static string GetShuxingDes(Enums.PawnAttribType pawnAttribType, Enums.NumAddType type, float Value)
    {
        string str = string.Empty;
        // The value text comes from UserFightManager according to the add type. Each listed
        // attribute prefixes it with its own name and '+'. Attributes not listed give an empty
        // string.
        string value2 = UserFightManager.GetValueStringByType(type, Value);
        switch (pawnAttribType)
        {
            case Enums.PawnAttribType.PAT_Str://物理强度
                str = NameManager.FindNameById(2051) + "+" + value2;
                break;
            case Enums.PawnAttribType.PAT_Int:
                str = NameManager.FindNameById(2052) + "+" + value2;
                break;
            case Enums.PawnAttribType.PAT_Dex:
                str = NameManager.FindNameById(2053) + "+" + value2;
                break;
            case Enums.PawnAttribType.PAT_PAtt:
                str = NameManager.FindNameById(2055) + "+" + value2;
                break;
            case Enums.PawnAttribType.PAT_MAtt:
                str = NameManager.FindNameById(2056) + "+" + value2;
                break;
            case Enums.PawnAttribType.PAT_CritPro:
                str = NameManager.FindNameById(2057) + "+" + value2;
                break;
            case Enums.PawnAttribType.MagicCrit:
                str = NameManager.FindNameById(2059) + "+" + value2;
                break;
            case Enums.PawnAttribType.PAT_CritNum:
                str = NameManager.FindNameById(2058) + "+" + value2;
                break;
            case Enums.PawnAttribType.PAT_HPRe:
                str = NameManager.FindNameById(2062) + "+" + value2;
                break;
            case Enums.PawnAttribType.PAT_HP:
                str = NameManager.FindNameById(2063) + "+" + value2;
                break;
            case Enums.PawnAttribType.PAT_PDef:
                str = NameManager.FindNameById(2064) + "+" + value2;
                break;
            case Enums.PawnAttribType.PAT_MDef:
                str = NameManager.FindNameById(2065) + "+" + value2;
                break;
		}
        return str;
    }

    /// <summary>
    /// 创建Grid中的Child（实例化，Picker）
    /// 效率分析：如果List中只是修改少部分数据，效率较高。
    /// </summary>
    public static List<T> SUICreateGridItems<T>(ICollection list, UIWidgetContainer container, GameObject prefab, Action<SUIWidget> action = null, params object[] args) where T : SUIWidget
    {
        List<T> lists = new List<T>();
        // Null input returns an empty list, not null.
        if (list == null || container == null || prefab == null)
        {
            return lists;
        }

        if (list != null)
        {
            // Existing children are reused across calls. Only the shortfall between the current
            // child count and the collection size is instantiated, at the container's origin with
            // unit scale.
            for (int i = container.transform.childCount; i < list.Count; i++)
            {
                Transform trans = (GameObject.Instantiate(prefab) as GameObject).transform;
                trans.parent = container.transform;
                trans.localPosition = Vector3.zero;
                trans.localScale = Vector3.one;
            }
            int j = 0;
            // Child j is paired with the j-th element in the collection's enumeration order. Null
            // elements are not initialised and not added, so the returned list can be shorter than
            // the collection.
            foreach (var item in list)
            {
                T widget = container.transform.GetChild(j).GetComponent<T>();
                widget.SetActiveByNGUITools(j < list.Count);
                if (j < container.transform.childCount && item != null)
                {
                    widget.InitWidget(item, j, action, args);
                    lists.Add(widget);
                }
                j++;
            }
            // Children beyond the collection size are hidden rather than destroyed, so a later,
            // longer list can reuse them.
            for (int i = j; i < container.transform.childCount; i++)
            {
                container.transform.GetChild(i).SetActiveByNGUITools(false);
            }

            UIGrid grid = container as UIGrid;
            if (grid != null)
            {
                // Setting repositionNow makes the grid lay out its children again, so hidden ones
                // close their gaps.
                grid.repositionNow = true;
            }

        }
        return lists;
    }

    /// <summary>
    /// 获得帮派职位 通过position
    /// </summary>
    public static string GetGuildPositionName(int position)
    {
        // Casts the int to the enum and uses the overload below. A position with no config returns
        // an empty string.
        return GetGuildPositionName((Enums.GuildPositionType)position);
    }
    /// <summary>
    /// 获得帮派职位
    /// </summary>
    public static string GetGuildPositionName(Enums.GuildPositionType positionType)
    {
        PositionRightConfig config = null;
        if (GuildManager.DicPositionRightConfig.TryGetValue(positionType, out config))
        {
            return NameManager.FindNameById(config.Name);
        }
        return string.Empty;

    }

    /// <summary>
    /// 获取防御墙Config
    /// </summary>
    public static DefTypeConfig GetWJDefConfig(Enums.SkillDefineType type)
    {
        // The enum value is used directly as the DefTypeConfig template ID.
        int FangYuID = (int)type;
        return DataTemplate<DefTypeConfig>.GetData(FangYuID);
    }
    /// <summary>
    /// 获得防御墙类型
    /// </summary>
    public static string GetWJDefType(Enums.SkillDefineType type)
    {
        int FangYuID = (int)type;
        DefTypeConfig _info = DataTemplate<DefTypeConfig>.GetData(FangYuID);
        // Returns the config's Icon, or an empty string when no config has this ID.
        if (_info == null)
            return string.Empty;
        return _info.Icon;
    }

    public static string GetMoneyIconName(MoneyType MoneyType)
    {
        return GetMoneyIconName((int)MoneyType);
    }

    internal static string GetMoneyIconName(int _huobiLeixing)
    {
        string result = string.Empty;
        // The money type's number is used as the ID of an ItemDaojuConfig. The result is that
        // record's icon resource, or an empty string when no record exists.
        ItemDaojuConfig _info = DataTemplate<ItemDaojuConfig>.GetData(_huobiLeixing);
        if (_info != null)
        {
            result = _info.DaoJuTuBiaoZiYuan;
        }
        return result;
    }

    /// <summary>
    /// 创建Grid中的Child（实例化，Item）
    /// </summary>
    public static T SUICreateItem<T>(int Index, Transform parent, GameObject prefab, object obj, Action<SUIWidget> action, params object[] args) where T : SUIWidget
    {
        // Returns null when there is no parent or prefab. A prefab without a T component gives a
        // null result after the object has already been created.
        if (parent == null || prefab == null)
        {
            return null;
        }

        Transform trans = (GameObject.Instantiate(prefab) as GameObject).transform;
        trans.parent = parent.transform;
        trans.localPosition = Vector3.zero;
        trans.localScale = Vector3.one;
        // Index 7 gives the name "Item007".
        trans.name = SUITool.CreateItemName("Item", 3, Index);

        T widget = trans.GetComponent<T>();
        if (widget != null)
        {
            widget.InitWidget(obj, Index, action, args);
        }
        return widget;
    }

    /// <summary>
    /// 初始化星级显示
    /// </summary>
    /// <param name="nStar"></param>
    public static void UpdateGrid(UIGrid Grid, int nStar = 0, bool Show = true)
    {
        // The star prefab is loaded once and cached in PreStar for all star methods.
        if (PreStar == null)
        {
            PreStar = BundleManager.Instance.LoadResource("Pre_Fuben", "Star") as GameObject;
        }
        Grid.SetActiveByNGUITools(Show);
        if (!Show)
        {
            return;
        }

        // Shows nStar + 1 stars, so nStar = 2 shows three. Missing children are created first, and
        // any extra children are hidden.
        int count = Grid.transform.childCount;
        if (count < nStar + 1)
        {
            for (int i = count; i < nStar + 1; i++)
            {
                CreateStarInstance(Grid, i);
            }
            count = nStar + 1;
        }

        for (int i = 0; i < count; i++)
        {
            Transform child = Grid.transform.GetChild(i);
            child.SetActiveByNGUITools(i < nStar + 1);
        }

        Grid.repositionNow = true;
    }

    private static void CreateStarInstance(UIGrid Grid, int Count)
    {
        // The "Star" + index name is required: ShowStarByScore and ShowStar find children with
        // Find("Star" + i), so a grid must be filled through this method.
        GameObject trans = GameObject.Instantiate(PreStar) as GameObject;
        if (trans != null)
        {
            trans.transform.parent = Grid.transform;
            trans.transform.localPosition = Vector3.zero;
            trans.transform.localScale = Vector3.one;
            trans.name = "Star" + Count;

        }
    }

    /// <summary>
    /// 根据进度显示星级
    /// </summary>
    public static void ShowStarByScore(UIGrid Grid, int CurNum, int TotalNum, int TotalStarNum = 5)
    {
        if (PreStar == null)
        {
            PreStar = BundleManager.Instance.LoadResource("Pre_Fuben", "Star") as GameObject;
        }

        // SingelNum is the score per half star. With TotalNum 100 and 5 stars it is 10. CurNum 35
        // then gives 3 halves, which is 1 full star, a half star at index 1 and dim stars after
        // it. When TotalNum is below twice the star count, SingelNum is 0 and every star is dim.
        int SingelNum = TotalNum / TotalStarNum / 2;
        int TativeNum = SingelNum != 0 ? CurNum / SingelNum : 0;
        int IntNum = TativeNum / 2;

        // Tops the grid up to TotalStarNum named stars. Children already present are reused.
        for (int i = Grid.transform.childCount; i < TotalStarNum; i++)
        {
            CreateStarInstance(Grid, i);
        }

        for (int i = 0; i < TotalStarNum; i++)
        {
            UISprite Sprite = Grid.transform.Find("Star" + i).GetComponent<UISprite>();
            if (i < IntNum)
            {
                Sprite.spriteName = Star;
            }
            else if (i == IntNum && TativeNum % 2 == 1)
            {
                Sprite.spriteName = HalfStar;
            }
            else
            {
                Sprite.spriteName = StarAn;
            }
        }
        Grid.Reposition();
    }

    /// <summary>
    /// 几颗星
    /// </summary>
    public static void ShowStar(UIGrid Grid, int CurNum, int TotalNum)
    {
        if (PreStar == null)
        {
            PreStar = BundleManager.Instance.LoadResource("Pre_Fuben", "Star") as GameObject;
        }
        // CurNum stars are full and the rest up to TotalNum are dim. Every star up to TotalNum is
        // activated, which undoes HideStar. Children past TotalNum are left as they are.
        for(int i = Grid.transform.childCount; i < TotalNum; i++)
        {
            CreateStarInstance(Grid, i);
        }
        for (int i = 0; i < TotalNum; i++)
        {
            UISprite Sprite = Grid.transform.Find("Star" + i).GetComponent<UISprite>();
            Sprite.SetActiveByNGUITools(true);
            if (i < CurNum)
            {
                Sprite.spriteName = Star;
            }
            else
            {
                Sprite.spriteName = StarAn;
            }
        }
        Grid.Reposition();
    }

    public static void HideStar(UIGrid Grid)
    {
        if (Grid == null)
        {
            return;
        }
        // Deactivates every child but keeps them, so the star methods can show them again without
        // creating new ones.
        for (int i = 0; i < Grid.transform.childCount; i++)
        {
            Grid.transform.GetChild(i).SetActiveByNGUITools(false);
        }
    }

    /// <summary>
    /// 清除星级
    /// </summary>
    public static void ClearStar(UIGrid Grid)
    {
        // Destroys children from the last index down, because DestroyImmediate detaches each child
        // at once and would shift the indices of a forward loop.
        for (int i = Grid.transform.childCount - 1; i >= 0; i--)
        {
            GameObject.DestroyImmediate(Grid.transform.GetChild(i).gameObject);
        }
    }



    public static string GetStringByNum(int num)
    {
        string IntNum = string.Empty;
        // Up to 999999 the number is printed in full. Up to 99,999,999 it is divided by 10000,
        // with the remainder cut, and a unit name added: 12,345,678 gives "1234" and that unit.
        // Larger numbers are divided by 100,000,000 with two decimals: 250,000,000 gives "2.50"
        // and a second unit.
        if (num <= 999999)
        {
            IntNum = num.ToString();
        }
        else if (num <= 99999999)
        {
            IntNum = (num / 10000) + NameManager.FindNameById(10000134);
        }
        else
        {
            IntNum = (num / 100000000f).ToString("F2") + NameManager.FindNameById(10000135);
        }
        return IntNum;
    }

    public static string GetSkillDesc(PawnSkillConfig pawnSkill, int level)
    {
        if (pawnSkill == null)
            return string.Empty;
        string str = string.Empty;
        // Each value grows linearly with level: base + (level - 1) * step. SkillDamage 100 with
        // step 20 at level 3 gives 140. The placeholder shows the absolute value.
        int skillDamage = (int)(pawnSkill.SkillDamage + (level - 1) * pawnSkill.SkillDamageAdd);
        str = NameManager.FindNameById(pawnSkill.SkillDes).Replace("$SkillDamage$", Math.Abs(skillDamage).ToString());

        // Each placeholder whose base field is negative becomes a single space. The tests below
        // check the base values, not the level-scaled ones.
        string strBufTime = " ";
        string strBufType = " ";
        string strCureValue = " ";
        string strCureDamage = " ";
        float onceDamage = pawnSkill.OnceDamage + (level - 1) * pawnSkill.OnceDamageAdd;
        float intervalDamage = pawnSkill.IntervalDamage + (level - 1) * pawnSkill.IntervalDamageAdd;
        if (pawnSkill != null)
        {
            if (pawnSkill.BuffTime >= 0)
                strBufTime = pawnSkill.BuffTime.ToString();

            // OnceDamage goes through GetAttrValueDesc, so a value below 1 is shown as a
            // percentage.
            if (pawnSkill.OnceDamage >= 0)
                strCureValue = GetAttrValueDesc(onceDamage);

            if (pawnSkill.IntervalDamage >= 0)
                strCureDamage = intervalDamage.ToString();

            if (pawnSkill.BuffType > 0)
                strBufType = BuffInfo.GetBuffName(pawnSkill);
        }
        // The placeholders are replaced one after another in the string the damage replace has
        // already produced.
        return str.Replace("$BuffTime$", strBufTime)
                .Replace("$BuffType$", strBufType)
                .Replace("$OnceDamage$", strCureValue)
                .Replace("$IntervalDamage$", strCureDamage);
    }

    //获取武将信息界面的防御类型
    public static string GetPawnInfoDefenceType(Enums.SkillDefineType type)
    {
        string str = string.Empty;
        // Each defence type has its own name ID. A type not listed gives an empty string.
        switch (type)
        {
            case Enums.SkillDefineType.SDeT_Fire:
                str = NameManager.FindNameById(38006);
                break;
            case Enums.SkillDefineType.SDeT_Ice:
                str = NameManager.FindNameById(38005);
                break;
            case Enums.SkillDefineType.SDeT_Lightening:
                str = NameManager.FindNameById(38008);
                break;
            case Enums.SkillDefineType.SDeT_MImmune:
                str = NameManager.FindNameById(38004);
                break;
            case Enums.SkillDefineType.SDeT_None:
                str = NameManager.FindNameById(38001);
                break;
            case Enums.SkillDefineType.SDeT_Normal:
                str = NameManager.FindNameById(38002);
                break;
            case Enums.SkillDefineType.SDeT_PImmune:
                str = NameManager.FindNameById(38003);
                break;
            case Enums.SkillDefineType.SDeT_Poison:
                str = NameManager.FindNameById(38007);
                break;
        }
        return str;
    }
    /// <summary>
    /// 销毁grid上的点
    /// </summary>
    public static void DestoryGridChild(UIGrid grid)
    {
        // Every child is collected before any is destroyed, because DestroyImmediate removes
        // children from the transform at once and would shift the indices of a live loop.
        Queue<GameObject> tempQueue = new Queue<GameObject>();
        for (int i = 0; i < grid.transform.childCount; i++)
        {
            tempQueue.Enqueue(grid.transform.GetChild(i).gameObject);
        }
        while (tempQueue.Count > 0)
        {
            GameObject.DestroyImmediate(tempQueue.Dequeue());
        }
    }
    /// <summary>
    /// 获取法宝分解的经验
    /// </summary>
    public static int GetCurItemFuMoExp(Item _item)
    {
        int totalFumoExp = 0;
        if (_item.ItemFumoAttrConfig != null)
        {
            // Sums the NeedFumoValue of every level row for this item template, up to and
            // including the current level, and subtracts that from the item's Exp. Rows of 10, 20
            // and 30 with the current level at 2 turn Exp 100 into 70. Items with no level config
            // return Exp unchanged.
            List<ItemFumoAttrConfig> _affix = DataTemplate<ItemFumoAttrConfig>.GetAllData().Where(item => item.BaowuID == _item.TemplateID
                && item.FumoLevel <= _item.ItemFumoAttrConfig.FumoLevel).ToList();
            if (_affix != null)
            {
                for (int j = 0; j < _affix.Count; j++)
                {
                    totalFumoExp += _affix[j].NeedFumoValue;
                }
            }
            return _item.Exp - totalFumoExp;
        }
        return _item.Exp;
    }

    public static void SetScrollViewAmount(UIScrollView scrollView, int activeNum, int colNum)
    {
        if (scrollView != null)
        {
            // Integer division: 23 active children in 4 columns give 5 * 5 = 25. colNum must not
            // be zero.
            scrollView.momentumAmount = (activeNum / colNum) * 5;
        }
    }

    public static Vector3 GetSlotPosition(int Index)
    {
        // Index must be 0-9, the bounds of UISlotPosVects.
        return UISlotPosVects[Index];
    }

    public static string GetSlotPosName(int Index)
    {
       // Slot name IDs are consecutive from 100001021, so slot 3 reads 100001024.
       return NameManager.FindNameById(100001021+Index);
    }

    public static Color GetSlotPosColor(int Index)
    {
        // Index 3 and below, including 0, counts as the first group (slots 1-3 in the lists
        // above), 4-6 as the second and everything above 6 as the third. CheckSlotCan and
        // GetSlotCanStandString use the same split.
        if(Index <= 3)
        {
            return Color.red;
        }
        else if(Index <= 6)
        {
            return Color.green;
        }
        else
        {
            return Color.blue;
        }
    }

    /// <summary>
    /// Returns the shared static list itself, so a caller that changes it changes it for every
    /// later caller.
    /// </summary>
    public static List<int> CheckSlotCan(int Index)
    {
        if(Index <= 3)
        {
            return QianPaiIndexs;
        }
        else if(Index <= 6)
        {
            return ZhongPaiIndexs;
        }
        else
        {
            return HouPaiIndexs;
        }
    }

    public static string GetSlotCanStandString(int Index)
    {
        if (Index <= 3)
        {
            return NameManager.FindNameById(70274);
        }
        else if (Index <= 6)
        {
            return NameManager.FindNameById(70275);
        }
        else
        {
            return NameManager.FindNameById(70276);
        }
    }

    /// <summary>
    /// 判断是否补充行动力
    /// </summary>
    public static void IsShowXingDongLiInfos()
    {
        // Offers the card-based refill dialog when SUIMainHUDPanel reports one is available, and
        // the purchase dialog otherwise.
        if (SUIMainHUDPanel.IsGetXingDongLiKa())
        {
            SUIMainHUDPanel.ShowGetXingDongLiKaOkCancel();
        }
        else
        {
            SUIMainHUDPanel.ShowBuyXingDongLiOkCancel();
        }
    }

    /// <summary>
    /// 通过枚举优先跳转道具界面
    /// </summary>
    public static void OpenPanel(TiaozhuanBackPanel tiaozhuan)
    {
        // Several jump values open the same panel. Shop entries set
        // SUIShangrenPanel.ShowShangrenType before the shop panel is shown. Values not listed do
        // nothing.
        switch (tiaozhuan)
        {
            case TiaozhuanBackPanel.Diangjiangtai_Wujiang_Zhuangbei:
                SUIManager.Instance.ShowUIPanel(typeof(SUIDianJiangTaiPanel));
                break;
            case TiaozhuanBackPanel.Diangjiangtai_Wujiang_Hunposhi:
                SUIManager.Instance.ShowUIPanel(typeof(SUIDianJiangTaiPanel));
                break;
            case TiaozhuanBackPanel.Diangjiangtai_Wujiang_Jinjiedan:
                SUIManager.Instance.ShowUIPanel(typeof(SUIDianJiangTaiPanel));
                break;
            case TiaozhuanBackPanel.Wujiang:
                SUIManager.Instance.ShowUIPanel(typeof(SUIDianJiangTaiPanel));
                break;
            case TiaozhuanBackPanel.Dianjiangtai:
                SUIManager.Instance.ShowUIPanel(typeof(SUIDianJiangTaiPanel));
                break;
            case TiaozhuanBackPanel.Fuben:
                SUIManager.Instance.ShowUIPanel(typeof(SUIFubenPanel));
                break;
            case TiaozhuanBackPanel.Sanzudingli:
                SUIManager.Instance.ShowUIPanel(typeof(SUISanzuDingliPanel));
                break;
            case TiaozhuanBackPanel.HeshiShangren:
                SUIShangrenPanel.ShowShangrenType = ShopType.Heishi;
                SUIManager.Instance.ShowUIPanel(typeof(SUIShangrenPanel));
                break;
            case TiaozhuanBackPanel.RongyuShangren:
                SUIShangrenPanel.ShowShangrenType = ShopType.Rongyu;
                SUIManager.Instance.ShowUIPanel(typeof(SUIShangrenPanel));
                break;
            case TiaozhuanBackPanel.Lueduoshangren:
                SUIShangrenPanel.ShowShangrenType = ShopType.Zizhong;
                SUIManager.Instance.ShowUIPanel(typeof(SUIShangrenPanel));
                break;
            case TiaozhuanBackPanel.Shilianshangren:
                SUIShangrenPanel.ShowShangrenType = ShopType.ShiLian;
                SUIManager.Instance.ShowUIPanel(typeof(SUIShangrenPanel));
                break;
            case TiaozhuanBackPanel.Gonghuishangren:
                SUIShangrenPanel.ShowShangrenType = ShopType.Gongxian;
                SUIManager.Instance.ShowUIPanel(typeof(SUIShangrenPanel));
                break;
            case TiaozhuanBackPanel.Guoguanzhangjiang:
				SUIManager.Instance.ShowUIPanel(typeof(SUIYuanZhenPanel));
				break;
			case TiaozhuanBackPanel.Liezhuan:
				SUIManager.Instance.ShowUIPanel(typeof(SUILiezhuanPanel));
				break;
            case TiaozhuanBackPanel.Zhanqi:
                SUIManager.Instance.ShowUIPanel(typeof(SUIZhanQiPanel));
                break;
            case TiaozhuanBackPanel.Zhangu:
                SUIManager.Instance.ShowUIPanel(typeof(SUIZhanQiPanel));
                break;
        }
    }
    /// <summary>
    /// 通过id跳转道具界面
    /// </summary>
    public static void ItemTiaozhuan(Tuple<int, int> tuple)
    {
        // Only Item1 is read. Small codes 1-6 and 8 select shops and panels, other codes are read
        // by range, and codes that match nothing, such as 7 or 40000-99999, do nothing.
        if (tuple.Item1 == 1)//帮派商人
        {
            SUIManager.Instance.CloseAllPanelButMainHUD();
            SUIShangrenPanel.ShowShangrenType = ShopType.Heishi;
            SUIManager.Instance.ShowUIPanel(typeof(SUIShangrenPanel));
        }
        else if (tuple.Item1 == 2)//荣誉商人
        {
            SUIManager.Instance.CloseAllPanelButMainHUD();
            SUIShangrenPanel.ShowShangrenType = ShopType.Rongyu;
            SUIManager.Instance.ShowUIPanel(typeof(SUIShangrenPanel));
        }
        else if (tuple.Item1 == 3)//掠夺商店
        {
            SUIManager.Instance.CloseAllPanelButMainHUD();
            SUIShangrenPanel.ShowShangrenType = ShopType.Zizhong;
            SUIManager.Instance.ShowUIPanel(typeof(SUIShangrenPanel));
        }
        else if (tuple.Item1 == 4)//竞技者商人
        {
            SUIManager.Instance.CloseAllPanelButMainHUD();
            SUIShangrenPanel.ShowShangrenType = ShopType.ShiLian;
            SUIManager.Instance.ShowUIPanel(typeof(SUIShangrenPanel));
        }
        else if (tuple.Item1 == 5)//联盟商店
        {
            SUIManager.Instance.CloseAllPanelButMainHUD();
            SUIShangrenPanel.ShowShangrenType = ShopType.Gongxian;
            SUIManager.Instance.ShowUIPanel(typeof(SUIShangrenPanel));
        }
        else if (tuple.Item1 == 6)//官阶
        {
			SUIManager.Instance.CloseAllPanelButMainHUD();
			SUIManager.Instance.ShowUIPanel(typeof(SUIYuanZhenPanel));
		}
        else if (tuple.Item1 == 8 )//招贤纳士
        {
            SUIManager.Instance.CloseAllPanelButMainHUD();
            SUIManager.Instance.ShowUIPanel(typeof(SUIChouJiangPanel));
        }
        else if (tuple.Item1 / 10000 == 1)//关卡
        {
            // Codes 10000-19999 are stage IDs. The stage config is stored on SUIFubenPanel and
            // checked, and only a valid stage opens the panel. An invalid one shows a floating tip
            // instead.
            SUIFubenPanel.DangQianFuben = null;//清空
            SUIFubenPanel.TiaoZhuanFuben = DataTemplate<FubenConfig>.GetData(tuple.Item1);
            if (SUIGuankaFubenWidget.CheckGuankaIsValide(SUIFubenPanel.TiaoZhuanFuben))
            {
                // Here the stage panel is shown before the other panels are closed, and its target
                // is copied to _cailiaofuben afterwards. Every other branch closes first.
                SUIManager.Instance.ShowUIPanel(typeof(SUIFubenPanel));
                SUIManager.Instance.CloseAllPanelButMainHUD();
                SUIFubenPanel._cailiaofuben = SUIFubenPanel.TiaoZhuanFuben;
            }
            else
            {
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(11001),SUIAnchorType.Center);
            }
     
        }
        else if (tuple.Item1 / 10000 == 2)//武将之魂，训练战场
        {
            // Codes 20000-29999 and 30000-39999 are ranges that each open one panel. The first
            // also passes SUIDianJiangTaiPanel.hunbodan on to SUILianwuchangPanel.
            SUIManager.Instance.CloseAllPanelButMainHUD();
            SUILianwuchangPanel.GetNewWujiang = SUIDianJiangTaiPanel.hunbodan;
            SUIManager.Instance.ShowUIPanel(typeof(SUILianwuchangPanel));
        }
        else if (tuple.Item1 / 10000 == 3)//三族定粮
        {
            SUIManager.Instance.CloseAllPanelButMainHUD();
            SUIManager.Instance.ShowUIPanel(typeof(SUISanzuDingliPanel));
        }
		else if (tuple.Item1 / 100000 > 0)// 猎传
		{
			// Any code of 100000 or more reaches this branch, because its division by 10000 is at
			// least 10. The full code is passed to the panel in _isTiaoZhan.
			SUIManager.Instance.CloseAllPanelButMainHUD();
			SUILiezhuanPanel._isTiaoZhan = tuple.Item1;
			SUILiezhuanPanel.GetNewWuJiang = SUIDianJiangTaiPanel.hunbodan;
			SUIManager.Instance.ShowUIPanel(typeof(SUILiezhuanPanel));
		}
    }
    public static string GetZhiWeiForGuild(string playId)
    {
        string pId = string.Empty;
        MemberChange tempMember = null;
        // Looks the player up in GuildManager's member table by ID and maps the stored position to
        // its name. An unknown player or an unlisted position gives an empty string.
        if (GuildManager.DicGuildMember.TryGetValue(playId, out tempMember))
        {
            switch ((Enums.GuildPositionType)tempMember.MemberInfo.MemberPosition)
            {
                case Enums.GuildPositionType.President:
                    pId = NameManager.FindNameById(14001);
                    break;
                case Enums.GuildPositionType.VicePresident:
                    pId = NameManager.FindNameById(14002);
                    break;
                case Enums.GuildPositionType.Senior:
                    pId = NameManager.FindNameById(14003);
                    break;
                case Enums.GuildPositionType.Member:
                    pId = NameManager.FindNameById(14004);
                    break;
                default:
                    pId = string.Empty;
                    break;
            }
        }
        return pId;
    }
}
