/*
 * Fills one row of a world-boss damage ranking, for a player or for a guild. Each Init method
 * writes the labels and head sprite, shows a top-three badge for ranks 1 to 3, and finds the
 * WorldBossRankConfig whose UpRank..DownRank range holds the rank to build the reward text.
 * GetDropItemsInfoText turns a drop id into a space-separated list of amounts and names; for guild
 * rows it scales the amounts by the guild level's WBossIncrease. Awake must cache the child
 * widgets through TyGetComponents before either Init method runs.
 */
using ixtador;
using System.Linq;
using System.Text;
using Ty;
using UnityEngine;
using TyGame;

public class SUIShiJieBossPHItem : SGMonoBehaviour
{
    private UISprite UISprite_headbg;

    private UILabel UILabel_lblLevel;

    private UILabel UILabel_lblName;

    private UILabel UILabel_lblDamage;

    private UISprite UISprite_head;

    private UILabel UILabel_lblGuildName;

    private UILabel UILabel_lblGuildDesc;

    private UILabel UILabel_jiangli;

    private UILabel UILabel_lblPaiming;

    private UISprite UISprite_spriteTop3;

    private UIButton UIButton_btn;

    private void Awake()
    {
        TyGetComponents();
        // The click handler has an empty body; the subscription is removed again in OnDestroy.
        UIButton_btn.Clicked += UIButton_btn_Clicked;
    }

    private void OnDestroy()
    {
        UIButton_btn.Clicked -= UIButton_btn_Clicked;
    }

    public void InitPersonalPHBDamage(ShiJieBossDamage info, int paiming)
    {
        // The Level label shows the matching UserConfig's ID, or "1" when no config matches the
        // Weiming value.
        UserConfig juewei = UserManager.GetJuewei(info.UserInfo.Weiming);
        UILabel_lblGuildName.text = info.GuildName;
        UILabel_lblLevel.text = "Lv:" + (juewei == null ? "1" : juewei.ID.ToString());
        UILabel_lblName.text = info.UserInfo.Name;
        UILabel_lblDamage.text = info.Damage.ToString();
        UILabel_lblPaiming.text = paiming.ToString();
        UISprite_head.atlas = SUIMainHUDPanel.HeadAtlas;
        UISprite_head.spriteName = UserManager.GetUserDefine(info.UserInfo.Head, info.UserInfo.Modle).Head;
        // Ranks 1 to 3 use sprites "phb01" to "phb03"; any other rank, including 0 or negative,
        // hides the badge.
        if (paiming > 0 && paiming < 4)
        {
            UISprite_spriteTop3.SetActiveByNGUITools(true);
            UISprite_spriteTop3.spriteName = "phb0" + paiming;
        }
        else
        {
            UISprite_spriteTop3.SetActiveByNGUITools(false);
        }
        // Takes the first config whose inclusive range holds the rank, e.g. rank 5 matches UpRank
        // 4 and DownRank 10; with no match, the reward label keeps its previous text.
        WorldBossRankConfig worldBossRankConfig = (from item in DataTemplate<WorldBossRankConfig>.GetAllData()
                                                   where paiming >= item.UpRank && paiming <= item.DownRank
                                                   select item).FirstOrDefault();
        if (worldBossRankConfig != null)
        {
            // Passing 0 as the guild level means the player rewards are listed unscaled.
            UILabel_jiangli.text = GetDropItemsInfoText(worldBossRankConfig.PlayerDropID, 0);
        }
        UILabel_lblGuildDesc.text = NameManager.FindNameById(100000409);
    }

    public void InitGuildPHBDamage(ShiJieBossGuildDamage info, int paiming)
    {
        // Guild rows reuse the guild-name label for the president's name, with a different
        // caption.
        UILabel_lblGuildDesc.text = NameManager.FindNameById(70253);
        UILabel_lblGuildName.text = info.GuildPresidentName;
        UILabel_lblLevel.text = "Lv:" + info.GuildInfo.Level;
        UILabel_lblName.text = info.GuildInfo.GuildName;
        UILabel_lblDamage.text = info.Damage.ToString();
        UILabel_lblPaiming.text = paiming.ToString();
        UISprite_head.atlas = SUIMainHUDPanel.ItemAtlas;
        UISprite_head.spriteName = GuildManager.GetGuildIcon(info.GuildInfo.GuildIcon);
        if (paiming > 0 && paiming < 4)
        {
            UISprite_spriteTop3.SetActiveByNGUITools(true);
            UISprite_spriteTop3.spriteName = "phb0" + paiming;
        }
        else
        {
            UISprite_spriteTop3.SetActiveByNGUITools(false);
        }
        WorldBossRankConfig worldBossRankConfig = (from item in DataTemplate<WorldBossRankConfig>.GetAllData()
                                                   where paiming >= item.UpRank && paiming <= item.DownRank
                                                   select item).FirstOrDefault();
        if (worldBossRankConfig != null)
        {
            // The guild's level selects the bonus that scales each reward amount.
            UILabel_jiangli.text = GetDropItemsInfoText(worldBossRankConfig.GuildDropID, info.GuildInfo.Level);
        }
    }

    private void UIButton_btn_Clicked(GameObject go)
    {
    }

    private string GetDropItemsInfoText(int _dropId, int guildlevel)
    {
        StringBuilder stringBuilder = new StringBuilder();
        float num = 0f;
        stringBuilder.Append(string.Empty);
        // A level of 0 means no bonus; any other level looks up the GuildLevelConfig for that
        // level and uses its WBossIncrease as a fractional bonus.
        if (guildlevel == 0)
        {
            num = 0f;
        }
        else
        {
            GuildLevelConfig guildLevelConfig = (from item in DataTemplate<GuildLevelConfig>.GetAllData()
                                                 where item.Level == guildlevel
                                                 select item).FirstOrDefault();
            num = guildLevelConfig.WBossIncrease;
        }
        // Drop entries that carry none of the three configs are filtered out, so each remaining
        // entry hits one of the branches below.
        var list = (from item in ItemDropManager.GetItemDropItems(_dropId)
                    where item.ItemConfig != null || item.DaojuConfig != null || item.WujiangConfig != null
                    select item).ToList();
        if (list != null)
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].ItemConfig != null)
                {
                    Item item2 = new Item();
                    item2.TemplateID = list[i].ItemConfig.DiaoLaDaoJuIDHao;
                    item2.Level = list[i].ItemConfig.DengJi;
                    item2.Count = list[i].ItemConfig.DiaoLaShuLiang;
                    item2.Quality = list[i].ItemConfig.PinZhi;
                    Item item = item2;
                    // The amount is multiplied as a float and printed before the name, e.g. 10 *
                    // (1 + 0.25) prints "12.5" followed by the item name and a space.
                    string str = list[i].ItemConfig.DiaoLaShuLiang * (1f + num) + SUITool.GetItemName(item) + " ";
                    stringBuilder.Append(str);
                }
                else if (list[i].DaojuConfig != null)
                {
                    ItemDaojuConfig data = DataTemplate<ItemDaojuConfig>.GetData(list[i].DaojuConfig.DiaoLaHuoBiIDHao);
                    var str2 = list[i].DaojuConfig.DiaoLaShuLiang * (1f + num) + NameManager.FindNameById(data.DaoJuMingChen) + " ";
                    stringBuilder.Append(str2);
                }
                else if (list[i].WujiangConfig != null)
                {
                    PawnInfoConfig data2 = DataTemplate<PawnInfoConfig>.GetData(list[i].WujiangConfig.DiaoLaWuJiangID);
                    // General entries show their level before the name, with no count and no bonus
                    // scaling.
                    string str3 = "Lv:" + list[i].WujiangConfig.DengJi + NameManager.FindNameById(data2.Name) + " ";
                    stringBuilder.Append(str3);
                }
            }
            return stringBuilder.ToString();
        }
        return stringBuilder.ToString();
    }

    /// <summary>
    /// The child paths are relative to this object and must match the row prefab's hierarchy under
    /// "bg".
    /// </summary>
    private void TyGetComponents()
    {
        UISprite_headbg = this.GetComponentInChilds<UISprite>("bg/headbg");
        UILabel_lblLevel = this.GetComponentInChilds<UILabel>("bg/headbg/Level");
        UILabel_lblName = this.GetComponentInChilds<UILabel>("bg/headbg/Name");
        UILabel_lblDamage = this.GetComponentInChilds<UILabel>("bg/headbg/damage");
        UISprite_head = this.GetComponentInChilds<UISprite>("bg/headbg/head");
        UILabel_lblGuildName = this.GetComponentInChilds<UILabel>("bg/headbg/huizhang");
        UILabel_lblGuildDesc = this.GetComponentInChilds<UILabel>("bg/headbg/huizhang/1");
        UILabel_jiangli = this.GetComponentInChilds<UILabel>("bg/headbg/jiangli");
        UILabel_lblPaiming = this.GetComponentInChilds<UILabel>("bg/PaiMing");
        UISprite_spriteTop3 = this.GetComponentInChilds<UISprite>("bg/PaiMing/TOP3");
        UIButton_btn = this.GetComponentInChilds<UIButton>("bg/Button");
    }

    private void OnDestroyComponents()
    {
        UISprite_headbg = null;
        UILabel_lblLevel = null;
        UILabel_lblName = null;
        UILabel_lblDamage = null;
        UISprite_head = null;
        UILabel_lblGuildName = null;
        UILabel_lblGuildDesc = null;
        UILabel_jiangli = null;
        UILabel_lblPaiming = null;
        UISprite_spriteTop3 = null;
        UIButton_btn = null;
    }
}
