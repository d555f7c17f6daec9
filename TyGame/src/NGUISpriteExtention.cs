// Grays out a sprite (locked features) and restores it.
using UnityEngine;

public static class NGUISpriteExtention
{
    public static void SetGray(this UISprite sprite, float darken = 0f)
    {
        if (sprite == null)
            return;
        sprite.gray = true;
        // darken scales the tint: 0 keeps white and 0.3 gives 0.7 gray; alpha is kept.
        float v = 1f - darken;
        sprite.color = new Color(v, v, v, sprite.color.a);
    }

    public static void SetNormalFormGray(this UISprite sprite, float darken = 0f)
    {
        if (sprite == null)
            return;
        sprite.gray = false;
        // Restoring always sets white, whatever the color was before graying.
        sprite.color = new Color(1f, 1f, 1f, sprite.color.a);
    }
}
