using UnityEngine;
using TyGame;

// A coloured message over the battle (prefab pre_BattleTips); it destroys itself after a delay.
public class SUIToolBattleTips : SGMonoBehaviour
{
    public void ShowSuiToolBattleTip(string message, Color color, float delayDestroy = 1f)
    {
        UILabel label = GetComponentInChildren<UILabel>();
        label.text = message;
        label.color = color;
        Destroy(gameObject, delayDestroy);
    }
}
