/*
 * Fills the experience-item part of the level-up view by showing its container and the level
 * label, then filling four item slots, each with quality background, icon, name and a needed/held
 * count.
 */
using UnityEngine;
using ixtador;

partial class SUIWuJiangPanel
{
    private void InitShengji()
    {
        this.UnityEngine_Transform_TC_JingYanDan.SetActiveByNGUITools(true);
        UILabel_DataLevel.text = _Datelevel.ToString();

        JingYanDanNum();

        int id = 0;
        // Slots 1 to 4 map to fixed item ids, so the slot arrays are indexed from 1 and need at
        // least five entries.
        for (int i = 1; i < 5; i++)
        {
            switch (i)
            {
                case 1: id = 32001; break;
                case 2: id = 32002; break;
                case 3: id = 32003; break;
                case 4: id = 32008; break;
            }
            ItemInfoConfig itemConfig = DataTemplate<ItemInfoConfig>.GetData(id, ConfigHelper.GetMinItemQuality(id));
            // A missing config leaves that slot as it was.
            if (itemConfig != null)
            {
               _ItemJingYanDanBG[i].spriteName = SUITool.GetItemBgByPinzhi(itemConfig);
               _ItemJingYanDanTp[i].atlas = SUIMainHUDPanel.ItemAtlas;
               _ItemJingYanDanTp[i].spriteName = itemConfig.DaoJuTuBiaoZiYuan;
               // When fewer are held than needed, the needed count is wrapped in NGUI's red colour
               // tag, e.g. x[ff0000]3[-]/1.
               if (GetNeedJingYanDanNum(id) <= GetHaveJingYanDanNum(id))
               {
                   _ItemJingYanDanNum[i].text = "x" + GetNeedJingYanDanNum(id) + "/" + GetHaveJingYanDanNum(id);
               }
               else
               {
                   _ItemJingYanDanNum[i].text = "x" + "[ff0000]" + GetNeedJingYanDanNum(id) + "[-]/" + GetHaveJingYanDanNum(id);
               }
               _ItemJingYanDanName[i].text = SUITool.GetItemName(itemConfig.DaoJuMingChen);        
            }
        }
    }
}
