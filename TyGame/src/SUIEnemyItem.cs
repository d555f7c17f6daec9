/*
 * Shows one enemy head icon as a pressable button and passes its press and release to a callback.
 * Awake finds the button and the "Sprite" child and hooks the press event; InitEnemyItem then
 * stores the enemy config and the callback and sets the icon from HeadIcon1.
 */
using ixtador;
using Ty;
using UnityEngine;
using TyGame;

public class SUIEnemyItem : SGMonoBehaviour {

    System.Action<SUIEnemyItem, bool> PressAction;
    private UIButton UIButton_pre_Enemy;
    private UISprite UISprite_Sprite;

    void Awake() {
        TyGetComponents();
        UIButton_pre_Enemy.eventPress += UIButton_pre_Enemy_eventPress;
    }

    void UIButton_pre_Enemy_eventPress(GameObject go, bool state) {
        // Presses that arrive before InitEnemyItem, or after it was given no callback, are
        // ignored.
        if (PressAction != null) {
            PressAction(this, state);
        }
    }

    void OnDestroy() {
        UIButton_pre_Enemy.eventPress -= UIButton_pre_Enemy_eventPress;
    }

    public void InitEnemyItem(PawnInfoConfig enemyInfo,System.Action<SUIEnemyItem, bool> pressAction = null) {

        PressAction = pressAction;

        EnemyInfo = enemyInfo;
        UISprite_Sprite.spriteName = EnemyInfo.HeadIcon1;
    }


    public PawnInfoConfig EnemyInfo { get; private set; }
    public UIWidget UISprite {
        get { return UISprite_Sprite; }
    }
    void TyGetComponents() {
        // The button is found with an empty name, the sprite under the child named "Sprite".
        UIButton_pre_Enemy = this.GetComponentInChilds<UIButton>(string.Empty);
        UISprite_Sprite = this.GetComponentInChilds<UISprite>("Sprite");
    }
}
