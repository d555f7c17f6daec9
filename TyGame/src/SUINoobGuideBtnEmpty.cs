/*
 * Guide arrow with an optional second marker. Show activates the whole object only when the first
 * button is visible, sets its position and rotation, and toggles the second button. It then moves
 * the first button under the Guoku panel's general-item transform. SetUIWidgetVisible later
 * restores the visibility that Show recorded.
 */
using UnityEngine;
using TyGame;

public class SUINoobGuideBtnEmpty : SGMonoBehaviour
{
    private Transform _btn1;
    private Transform _btn2;

    private bool _visibleBtn1;
    private bool _visibleBtn2;

    private void Awake()
    {
        _btn1 = this.GetComp<Transform>("Button");
        _btn2 = this.GetComp<Transform>("Button2");
    }

    public void Show(Vector2 posBtn, bool visibleBtn1, Vector3 arrowRotate, Vector2 posBtn2, bool visibleBtn2 = false)
    {
        if (_btn1 == null || _btn2 == null)
            return;

        // With visibleBtn1 false the object is hidden and the second button's active state is left
        // unchanged, though visibleBtn2 is still recorded.
        gameObject.SetActiveByNGUITools(visibleBtn1);

        _btn1.transform.parent = this.transform;
        _btn1.transform.localPosition = Vector3.zero;
        _btn1.transform.localScale = Vector3.one;

        if (visibleBtn1)
        {
            _btn1.localPosition = posBtn;
            // Rotation is reset to identity before Rotate, so arrowRotate acts as absolute Euler
            // angles rather than adding to an earlier rotation.
            _btn1.localRotation = new UnityEngine.Quaternion();
            _btn1.Rotate(arrowRotate);
            _btn2.SetActiveByNGUITools(visibleBtn2);

            if (visibleBtn2)
            {
                _btn2.localPosition = posBtn2;
            }
        }

        _visibleBtn1 = visibleBtn1;
        _visibleBtn2 = visibleBtn2;

        GameLogicHelpSetParent(SUIGuokuPanel.GameLogicHelpWujiangItemPos());
    }

    public void SetUIWidgetVisible(bool visible)
    {
        if (visible)
        {
            this._btn1.SetActiveByNGUITools(_visibleBtn1);
            this._btn2.SetActiveByNGUITools(_visibleBtn2);
        }
        else
        {
            this._btn1.SetActiveByNGUITools(false);
            this._btn2.SetActiveByNGUITools(false);
        }
    }

    public void GameLogicHelpPosition(Vector3 pos)
    {
        this._btn1.localPosition = pos;
    }

    void GameLogicHelpSetParent(UnityEngine.Transform parent)
    {
        if (_btn1 == null || parent == null) return;
        _btn1.transform.parent = parent;
        _btn1.transform.localPosition = Vector2.zero;
        _btn1.transform.localScale = Vector2.one;
    }
}
