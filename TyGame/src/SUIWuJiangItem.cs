/*
 * Fills a hero head from the config row for a pawn ID, showing its icon and name, and greys the
 * icon unless the main player owns a hero with that ID.
 */
using System.Linq;
using UnityEngine;
using TyGame;
using ixtador;
using Ty;

// A hero head in a bond card (prefab WuJiangItem); grey while the player does not own the hero.
public class SUIWuJiangItem : SGMonoBehaviour
{
    private UISprite UISprite_icon;
    private UILabel UILabel_Name;

    private void Awake()
    {
        UISprite_icon = this.GetComponentInChilds<UISprite>("icon");
        UILabel_Name = this.GetComponentInChilds<UILabel>("Name");
    }

    public void InitWuJiangItem(int pawnID)
    {
        PawnInfoConfig pawn = DataTemplate<PawnInfoConfig>.GetData(pawnID);
        // An unknown ID returns early and leaves the icon, name and grey state from any earlier
        // call unchanged.
        if (pawn == null)
            return;
        UISprite_icon.atlas = SUIMainHUDPanel.HeadAtlas;
        UISprite_icon.spriteName = pawn.HeadIcon1;
        UILabel_Name.text = NameManager.FindNameById(pawn.Name);
        if (PawnManager.MainPlayer.WujiangManager.GetPlayers().Any(p => p.PawnID == pawnID))
            UISprite_icon.SetNormalFormGray();
        else
            UISprite_icon.SetGray();
    }
}
