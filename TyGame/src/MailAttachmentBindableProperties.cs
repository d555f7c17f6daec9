/*
 * Registers a bindable property named "MailAttachment" that fills a UIItemWidget from one mail
 * attachment object. The callback checks the runtime type of the bound value and handles
 * MailHuobi, MailWujiang and MailItem in separate branches. Each branch sets the number text,
 * atlas, icon, quality or frame and name from config lookups. Most widget fields are set only when
 * their lookup succeeds, and fields a branch does not assign keep whatever value the widget
 * already had.
 */
using Ty;
using UnityEngine;
using ixtador;

[CreateBindableProperties]
public class MailAttachmentBindableProperties
{
    [CreateBindableProperties]
    public static void BindableProperties()
    {
        // The value type is object so that all three attachment classes can be bound through one
        // property; BindMailAttachment tells them apart by runtime type.
        Ty.TyBindableProperty.CreateBindableProperty("MailAttachment", typeof(object), typeof(UIItemWidget), BindMailAttachment);
    }

    static void BindMailAttachment(TyBindableProperty property, object target, object value)
    {
        var widget = target as UIItemWidget;
        // A target that is not a UIItemWidget is ignored entirely.
        if (widget == null) return;

        // Cleared for every value, including values of a type none of the branches below handle.
        widget.ItemCanComp = false;
        if (value is ixtador.MailHuobi)
        {
            ixtador.MailHuobi huobi = value as ixtador.MailHuobi;
            widget.ItemNumber = huobi.HuobiCount.ToString();
            ItemDaojuConfig huobiConfig = DataTemplate<ItemDaojuConfig>.GetData(huobi.HuobiID);
            if (huobiConfig != null)
            {
                bool isHunposhi = GameTool.CheckIsHunposhi(huobi.HuobiID);
                // A Hunposhi currency ID gets quality 3 and any other currency ID gets 0.
                int quality = isHunposhi ? 3 : 0;
                widget.SetItemQuality(quality);
                // Both currency cases use the head atlas, because a Hunposhi shows the head icon
                // of the pawn it belongs to.
                widget.ItemIconAtlas = SUIMainHUDPanel.HeadAtlas;
                if (isHunposhi)
                {
                    PawnInfoConfig hunConfig = PawnManager.MainPlayer.WujiangManager.GetPawnInfoByHunposhiID(huobi.HuobiID);
                    // If no pawn info matches the Hunposhi ID, the icon is set to an empty string.
                    widget.ItemIcon = hunConfig == null ? string.Empty : hunConfig.HeadIcon1;
                }
                else
                {
                    widget.ItemIcon = huobiConfig.DaoJuTuBiaoZiYuan;
                }
                var nameStr = NameManager.FindNameById(huobiConfig.DaoJuMingChen);
                // The name is overwritten only when the name lookup returns a string.
                if (nameStr != null)
                    widget.ItemName = nameStr;
            }
        }
        else if (value is ixtador.MailWujiang)
        {
            //武将
            ixtador.MailWujiang wujiang = value as ixtador.MailWujiang;
            // For example, WujiangLevel 12 produces "Lv12".
            widget.ItemNumber = "Lv" + wujiang.WujiangLevel;
            PawnInfoConfig wujiangConfig = DataTemplate<PawnInfoConfig>.GetData(wujiang.WujiangID);
            if (wujiangConfig != null)
            {
                var nameStr = NameManager.FindNameById(wujiangConfig.Name);
                if (nameStr != null)
                    widget.ItemName = nameStr;
            }
            // Keyed by both the Wujiang ID and its Lunhui value; atlas and icon are set only when
            // both this lookup and the UserDefine lookup succeed.
            Lunhui lunhuiConfig = DataTemplate<Lunhui>.GetData(wujiang.WujiangID, wujiang.WujiangLunhui);
            if (lunhuiConfig != null)
            {
                UserDefine userDefine = UserManager.GetUserDefine(wujiang.WujiangID, lunhuiConfig.Kind);
                if (userDefine != null)
                {
                    widget.ItemIconAtlas = SUIMainHUDPanel.HeadAtlas;
                    widget.ItemIcon = userDefine.Head;
                }
            }
            // Frame and name colour come from the Lunhui value alone, so they are set even when
            // every config lookup above failed.
            widget.QualitySpriteName = SUITool.GetPawnBiankuang(wujiang.WujiangLunhui);
            widget.ItemNameColor = SUITool.GetPawnNameColor(wujiang.WujiangLunhui);
        }
        else if (value is ixtador.MailItem)
        {
            //道具
            ixtador.MailItem itemm = value as ixtador.MailItem;
            widget.ItemNumber = itemm.ItemCount.ToString();
            // Keyed by template ID and quality, so one template at two qualities can resolve to
            // two different configs.
            ItemInfoConfig itemConfig = DataTemplate<ItemInfoConfig>.GetData(itemm.ItemTemplateID, itemm.ItemQuality);
            if (itemConfig != null)
            {
                // Items use the item atlas, unlike the currency and Wujiang branches.
                widget.ItemIconAtlas = SUIMainHUDPanel.ItemAtlas;
                widget.ItemIcon = itemConfig.DaoJuTuBiaoZiYuan;
                widget.QualitySpriteName = SUITool.GetItemBgByPinzhi(itemConfig);
                widget.ItemNameColor = SUITool.GetItemColorByPinzhi(itemConfig);
                var strName = SUITool.GetItemName(itemConfig.DaoJuMingChen);
                if (strName != null)
                    widget.ItemName = strName;
            }
        }
    }
}
