/*
 * Helpers for the item part of the general panel that build text comparing an item's current
 * attributes with its next level, name an item's quality and type, and fill the energy bar. For
 * each attribute, BuildNextAttrString shows the item's value plus its fumo bonus and the gain to
 * the next level. The GetAdd methods work out that bonus by summing entries of _listItemFumo for
 * every fumo level up to the item's. The fumo level is read from _currentItem, and short gain
 * lines can be pushed into the shared queue _attrChangeStrings.
 */
using UnityEngine;
using ixtador;
using System.Linq;
using System.Text;

/// <summary>
///  武将 - 进阶界面
/// </summary>
public partial class SUIWuJiangPanel
{
    /// <summary>
    /// 把下一级的属性加成变化拼成一个string
    /// </summary>
    private void BuildNextAttrString(StringBuilder strBuilder, ItemAttribConfig itemAttr, ItemAttribConfig nextAttr, bool addToQueue = false)
    {
        //添加一个换行
        strBuilder.Append("\n");

        // The queue is a field, so lines pushed here are added to whatever it already holds.
        var queue = _attrChangeStrings;
        var fumoLevel = 0;

        // Items without a fumo config count as fumo level 0, which makes every GetAdd call below
        // return 0.
        if (_currentItem.ItemFumoAttrConfig != null)
        {
            fumoLevel = _currentItem.ItemFumoAttrConfig.FumoLevel;
        }
        else
        {
            fumoLevel = 0;
        }

        // An attribute is listed only when its current value is positive, so one that only the
        // next level has is not shown. Each line is white "name:" plus the current value with fumo
        // bonus, then green "+" plus next minus current. E.g. life 100, fumo bonus 20 and next 130
        // give name:120 +30 before GetAttrValueDesc formats the numbers.
        if (itemAttr.shengmingzhi01 > 0)
        {
            string s = "[FFFFFF]" + NameManager.FindNameById(10000243) + ":"
                    + SUITool.GetAttrValueDesc(itemAttr.shengmingzhi01 + GetAddshengmingzhi(fumoLevel))
                    + "[00FF00]+" + SUITool.GetAttrValueDesc(nextAttr.shengmingzhi01 - itemAttr.shengmingzhi01) + "\n";
            strBuilder.Append(s);
            if(addToQueue)
            {
                // The queued line holds only the name and the gain, not the current value.
                queue.Enqueue("[00FF00]" + NameManager.FindNameById(10000243) + "+"
                      + SUITool.GetAttrValueDesc(nextAttr.shengmingzhi01 - itemAttr.shengmingzhi01));
            }
        }

        // Same pattern for each attribute below: the fumo bonus goes into the shown value only,
        // never into the gain.
        if (itemAttr.wuligongji01 > 0)
        {
            string s = "[FFFFFF]" + NameManager.FindNameById(10000244) + ":"
                    + SUITool.GetAttrValueDesc(itemAttr.wuligongji01 + GetAddwuligongji(fumoLevel))
                    + "[00FF00]+" + SUITool.GetAttrValueDesc(nextAttr.wuligongji01 - itemAttr.wuligongji01) + "\n";
            strBuilder.Append(s);
            if (addToQueue)
            {
                queue.Enqueue("[00FF00]" + NameManager.FindNameById(10000244) + "+"
                      + SUITool.GetAttrValueDesc(nextAttr.wuligongji01 - itemAttr.wuligongji01));
            }
        }

        if (itemAttr.wulifangyu01 > 0)
        {
            string s = "[FFFFFF]" + NameManager.FindNameById(10000245) + ":"
                    + SUITool.GetAttrValueDesc(itemAttr.wulifangyu01 + GetAddwulifangyu(fumoLevel))
                    + "[00FF00]+" + SUITool.GetAttrValueDesc(nextAttr.wulifangyu01 - itemAttr.wulifangyu01) + "\n";
            strBuilder.Append(s);
            if (addToQueue)
            {
                queue.Enqueue("[00FF00]" + NameManager.FindNameById(10000245) + "+"
                      + SUITool.GetAttrValueDesc(nextAttr.wulifangyu01 - itemAttr.wulifangyu01));
            }
        }

        if (itemAttr.fashushanghai01 > 0)
        {
            string s = "[FFFFFF]" + NameManager.FindNameById(10000246) + ":"

                    + SUITool.GetAttrValueDesc(itemAttr.fashushanghai01 + GetAddfashushanghai(fumoLevel))
                    + "[00FF00]+" + SUITool.GetAttrValueDesc(nextAttr.fashushanghai01 - itemAttr.fashushanghai01) + "\n";
            strBuilder.Append(s);
            if (addToQueue)
            {
                queue.Enqueue("[00FF00]" + NameManager.FindNameById(10000246) + "+"
                      + SUITool.GetAttrValueDesc(nextAttr.fashushanghai01 - itemAttr.fashushanghai01));
            }
        }

        if (itemAttr.fashufangyu01 > 0)
        {
            string s = "[FFFFFF]" + NameManager.FindNameById(10000247) + ":"

                    + SUITool.GetAttrValueDesc(itemAttr.fashufangyu01 + GetAddfashufangyu(fumoLevel))
                    + "[00FF00]+" + SUITool.GetAttrValueDesc(nextAttr.fashufangyu01 - itemAttr.fashufangyu01) + "\n";
            strBuilder.Append(s);
            if (addToQueue)
            {
                queue.Enqueue("[00FF00]" + NameManager.FindNameById(10000247) + "+"
                      + SUITool.GetAttrValueDesc(nextAttr.fashufangyu01 - itemAttr.fashufangyu01));
            }
        }

        if (itemAttr.baojigailv01 > 0)
        {
            string s = "[FFFFFF]" + NameManager.FindNameById(10000248) + ":"

                    + SUITool.GetAttrValueDesc(itemAttr.baojigailv01 + GetAddbaojigailv(fumoLevel))
                    + "[00FF00]+" + SUITool.GetAttrValueDesc(nextAttr.baojigailv01 - itemAttr.baojigailv01) + "\n";
            strBuilder.Append(s);
            if (addToQueue)
            {
                queue.Enqueue("[00FF00]" + NameManager.FindNameById(10000248) + "+"
                      + SUITool.GetAttrValueDesc(nextAttr.baojigailv01 - itemAttr.baojigailv01));
            }
        }

        // Unlike the other attributes, the crit multiplier adds no fumo bonus to its shown value.
        if (itemAttr.baojibeishu01 > 0)
        {
            string s = "[FFFFFF]" + NameManager.FindNameById(10000249) + ":"

                    + SUITool.GetAttrValueDesc(itemAttr.baojibeishu01)
                    + "[00FF00]+" + SUITool.GetAttrValueDesc(nextAttr.baojibeishu01 - itemAttr.baojibeishu01) + "\n";
            strBuilder.Append(s);
            if (addToQueue)
            {
                queue.Enqueue("[00FF00]" + NameManager.FindNameById(10000249) + "+"
                      + SUITool.GetAttrValueDesc(nextAttr.baojibeishu01 - itemAttr.baojibeishu01));
            }
        }

        if (itemAttr.shengminghuifusudu01 > 0)
        {
            string s = "[FFFFFF]" + NameManager.FindNameById(10000250) + ":"

                    + SUITool.GetAttrValueDesc(itemAttr.shengminghuifusudu01 + GetAddshengminghuifusudu(fumoLevel))
                    + "[00FF00]+" + SUITool.GetAttrValueDesc(nextAttr.shengminghuifusudu01 - itemAttr.shengminghuifusudu01) + "\n";
            strBuilder.Append(s);
            if (addToQueue)
            {
                queue.Enqueue("[00FF00]" + NameManager.FindNameById(10000250) + "+"
                      + SUITool.GetAttrValueDesc(nextAttr.shengminghuifusudu01 - itemAttr.shengminghuifusudu01));
            }
        }

        if (itemAttr.fashuhuifusudu01 > 0)
        {
            string s = "[FFFFFF]" + NameManager.FindNameById(10000251) + ":"

                    + SUITool.GetAttrValueDesc(itemAttr.fashuhuifusudu01 + GetAddfashuhuifusudu(fumoLevel))
                    + "[00FF00]+" + SUITool.GetAttrValueDesc(nextAttr.fashuhuifusudu01 - itemAttr.fashuhuifusudu01) + "\n";
            strBuilder.Append(s);
            if (addToQueue)
            {
                queue.Enqueue("[00FF00]" + NameManager.FindNameById(10000251) + "+"
                      + SUITool.GetAttrValueDesc(nextAttr.fashuhuifusudu01 - itemAttr.fashuhuifusudu01));
            }
        }

        if (itemAttr.HitNum > 0)
        {
            string s = "[FFFFFF]" + NameManager.FindNameById(10000352) + ":"

                    + SUITool.GetAttrValueDesc(itemAttr.HitNum + GetAddHitNum(fumoLevel))
                    + "[00FF00]+" + SUITool.GetAttrValueDesc(nextAttr.HitNum - itemAttr.HitNum) + "\n";
            strBuilder.Append(s);
            if (addToQueue)
            {
                queue.Enqueue("[00FF00]" + NameManager.FindNameById(10000352) + "+"
                      + SUITool.GetAttrValueDesc(nextAttr.HitNum - itemAttr.HitNum));
            }
        }

        if (itemAttr.MissNum > 0)
        {
            string s = "[FFFFFF]" + NameManager.FindNameById(10000353) + ":"

                    + SUITool.GetAttrValueDesc(itemAttr.MissNum + GetAddMissNum(fumoLevel))
                    + "[00FF00]+" + SUITool.GetAttrValueDesc(nextAttr.MissNum - itemAttr.MissNum) + "\n";
            strBuilder.Append(s);
            if (addToQueue)
            {
                queue.Enqueue("[00FF00]" + NameManager.FindNameById(10000353) + "+"
                      + SUITool.GetAttrValueDesc(nextAttr.MissNum - itemAttr.MissNum));
            }
        }

        // Last attribute; the builder ends with the newline of the last line added, or with only
        // the leading newline if no attribute was positive.
        if (itemAttr.HPStolen > 0)
        {
            string s = "[FFFFFF]" + NameManager.FindNameById(10000354) + ":"

                    + SUITool.GetAttrValueDesc(itemAttr.HPStolen + GetAddHPStolen(fumoLevel))
                    + "[00FF00]+" + SUITool.GetAttrValueDesc(nextAttr.HPStolen - itemAttr.HPStolen) + "\n";
            strBuilder.Append(s);
            if (addToQueue)
            {
                queue.Enqueue("[00FF00]" + NameManager.FindNameById(10000354) + "+"
                      + SUITool.GetAttrValueDesc(nextAttr.HPStolen - itemAttr.HPStolen));
            }
        }
    }

    /// <summary>
    /// The type text comes from item types 1001 to 1006 and stays empty for any other type; quality
    /// picks one of five name ids by range, and the result is quality name followed by type text.
    /// </summary>
    private string GetItemQualityString(int quality, int itemType)
    {
        // 卡片类型的文字
        string typeString = string.Empty;
        switch (itemType)
        {
            case 1001:
                typeString = NameManager.FindNameById(10000261);
                break;
            case 1002:
                typeString = NameManager.FindNameById(10000262);
                break;
            case 1003:
                typeString = NameManager.FindNameById(10000263);
                break;
            case 1004:
                typeString = NameManager.FindNameById(10000264);
                break;
            case 1005:
                typeString = NameManager.FindNameById(10000265);
                break;
            case 1006:
                typeString = NameManager.FindNameById(10000266);
                break;
            default:
                break;
        }

        // Ranges are 0–2, 3–5, 6–9 and 10–14; anything else, negatives and values above 14
        // included, falls to 1051. E.g. quality 7 with type 1003 returns name 1054 followed by
        // name 10000263.
        int nameIndex = 0;
        switch (quality)
        {
            case 0:
            case 1:
            case 2:
                nameIndex = 1052;   
                break;
            case 3:
            case 4:
            case 5:
                nameIndex = 1053;  
                break;
            case 6:
            case 7:
            case 8:
            case 9:
                nameIndex = 1054;   
                break;
            case 10:
            case 11:
            case 12:
            case 13:
            case 14:
                nameIndex = 1055;   
                break;

            default:
                nameIndex = 1051;   
                break;
        }

        return NameManager.FindNameById(nameIndex) + typeString;
    }

    /// <summary>
    /// 获取能量进度条的值
    /// </summary>
    private string GetNengliangBar(Item item, out float barValue)
    {
        // Reads the attribute row for the next level; no row means the item is at its top level,
        // so the bar is full and the text is Max.
        var attr = ItemTable.GetItemAttrib(item.TemplateID, item.Level + 1);
        if (attr == null)
        {
            barValue = 1.0f;
            return "Max";
        }
        else
        {
            // Bar is exp over the next level's required energy, e.g. Exp 30 of 120 gives 0.25 and
            // "30/120"; the float casts avoid integer division, which would give 0.
            barValue = (float)item.Exp / (float)attr.XiangQianBaoDanShengJiRuQiuNengLiangZhi;
            return item.Exp + "/" + attr.XiangQianBaoDanShengJiRuQiuNengLiangZhi;
        }
    }
    #region 符灌增加对应属性
    //生命值附灌增量
    private int GetAddshengmingzhi(int _itemAddlevel)
    {
        // Sums the life bonus of every fumo level from 1 up to the given level, so level 3 adds
        // the entries for levels 1, 2 and 3. Level 0 or below skips the loop and returns 0.
        int Addshengmingzhi = 0;
        for (int i = 1; i < _itemAddlevel + 1; i++)
        {
            // Only the first entry found for a level counts, and each level repeats a linear
            // search of the list.
            var a = _listItemFumo.Where(item => item.FumoLevel == i).FirstOrDefault();

            Addshengmingzhi += a.shengmingzhi01;
        }
        return Addshengmingzhi;
    }
    //物理攻击附灌增量
    private int GetAddwuligongji(int _itemAddlevel)
    {
        // Same cumulative sum over levels 1 to the given level, for wuligongji01.
        int Addwuligongji = 0;
        for (int i = 1; i < _itemAddlevel + 1; i++)
        {
            var a = _listItemFumo.Where(item => item.FumoLevel == i).FirstOrDefault();

            Addwuligongji += a.wuligongji01;
        }
        return Addwuligongji;
    }
    //物理防御附灌增量
    private int GetAddwulifangyu(int _itemAddlevel)
    {
        // Same cumulative sum, for wulifangyu01.
        int Addwulifangyu = 0;
        for (int i = 1; i < _itemAddlevel + 1; i++)
        {
            var a = _listItemFumo.Where(item => item.FumoLevel == i).FirstOrDefault();

            Addwulifangyu += a.wulifangyu01;
        }
        return Addwulifangyu;
    }
    //法术伤害附灌增量
    private int GetAddfashushanghai(int _itemAddlevel)
    {
        // Same cumulative sum, for fashushanghai01.
        int Addfashushanghai = 0;
        for (int i = 1; i < _itemAddlevel + 1; i++)
        {
            var a = _listItemFumo.Where(item => item.FumoLevel == i).FirstOrDefault();

            Addfashushanghai += a.fashushanghai01;
        }
        return Addfashushanghai;
    }
    //法术防御附灌增量
    private int GetAddfashufangyu(int _itemAddlevel)
    {
        // Same cumulative sum, for fashufangyu01.
        int Addfashufangyu = 0;
        for (int i = 1; i < _itemAddlevel + 1; i++)
        {
            var a = _listItemFumo.Where(item => item.FumoLevel == i).FirstOrDefault();

            Addfashufangyu += a.fashufangyu01;
        }
        return Addfashufangyu;
    }
    //暴击概率附灌增量
    private float GetAddbaojigailv(int _itemAddlevel)
    {
        // Same cumulative sum, but the total is a float, unlike the other sums.
        float Addbaojigailv = 0;
        for (int i = 1; i < _itemAddlevel + 1; i++)
        {
            var a = _listItemFumo.Where(item => item.FumoLevel == i).FirstOrDefault();

            Addbaojigailv += a.baojigailv01;
        }
        return Addbaojigailv;
    }
    //生命回复速度附灌增量
    private int GetAddshengminghuifusudu(int _itemAddlevel)
    {
        // Same cumulative sum, for shengminghuifusudu01.
        int Addshengminghuifusudu = 0;
        for (int i = 1; i < _itemAddlevel + 1; i++)
        {
            var a = _listItemFumo.Where(item => item.FumoLevel == i).FirstOrDefault();

            Addshengminghuifusudu += a.shengminghuifusudu01;
        }
        return Addshengminghuifusudu;
    }
    //法术回复速度附灌增量
    private int GetAddfashuhuifusudu(int _itemAddlevel)
    {
        // Same cumulative sum, for fashuhuifusudu01.
        int Addfashuhuifusudu = 0;
        for (int i = 1; i < _itemAddlevel + 1; i++)
        {
            var a = _listItemFumo.Where(item => item.FumoLevel == i).FirstOrDefault();

            Addfashuhuifusudu += a.fashuhuifusudu01;
        }
        return Addfashuhuifusudu;
    }
    //命中值附灌增量
    private int GetAddHitNum(int _itemAddlevel)
    {
        // Same cumulative sum, for HitNum.
        int Addfashuhuifusudu = 0;
        for (int i = 1; i < _itemAddlevel + 1; i++)
        {
            var a = _listItemFumo.Where(item => item.FumoLevel == i).FirstOrDefault();

            Addfashuhuifusudu += a.HitNum;
        }
        return Addfashuhuifusudu;

    }
    //闪避值附灌增量
    private int GetAddMissNum(int _itemAddlevel)
    {
        // Same cumulative sum, for MissNum.
        int Addfashuhuifusudu = 0;
        for (int i = 1; i < _itemAddlevel + 1; i++)
        {
            var a = _listItemFumo.Where(item => item.FumoLevel == i).FirstOrDefault();

            Addfashuhuifusudu += a.MissNum;
        }
        return Addfashuhuifusudu;
    }
    //吸取生命值附灌增量
    private int GetAddHPStolen(int _itemAddlevel)
    {
        // Same cumulative sum, for HPStolen.
        int Addfashuhuifusudu = 0;
        for (int i = 1; i < _itemAddlevel + 1; i++)
        {
            var a = _listItemFumo.Where(item => item.FumoLevel == i).FirstOrDefault();

            Addfashuhuifusudu += a.HPStolen;
        }
        return Addfashuhuifusudu;
    }
    #endregion
}
