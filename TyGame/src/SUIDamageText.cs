/*
 * Floating text over a pawn's head; its color, text, font and size pass straight through to the
 * child label.
 */
using TyGame;
using UnityEngine;

public class SUIDamageText : SUIFloatingElement
{
    protected UILabel _lbl;
    protected Pawn m_actor;

    void Awake()
    {
        base.Awake();
        _lbl = SGMonoBehaviour.GetComp<UILabel>(_go3, "Label");
    }

    #region Property
    public Pawn Actor
    {
        get
        {
            return m_actor;
        }
        set
        {
            m_actor = value;
            if (m_actor != null)
            {
                // Only Target is set here; the Target setter runs one Following pass at once.
                this.Target = m_actor.GetSocket(EActorSocket.Head.ToString());
            }
        }
    }

    public Color Color
    {
        get
        {
            return _lbl.color;
        }
        set
        {
            _lbl.color = value;
        }
    }
   
    public string Text
    {
        get
        {
            return _lbl.text;
        }
        set
        {
            _lbl.text = value;
        }
    }

    public UIFont Font
    {
        get
        {
            return _lbl.bitmapFont;
        }
        set
        {
            _lbl.bitmapFont = value;
        }
    }

    public int FontSize
    {
        get
        {
            // Size is the font's default size times the x scale: a default of 20 with scale 1.5
            // gives 30, and setting 30 divides back to 1.5 on every axis.
            return (int)(_lbl.bitmapFont.defaultSize * _trans3.localScale.x);
        }
        set
        {
            _trans3.localScale = (float)value / (float)_lbl.bitmapFont.defaultSize * Vector3.one;
        }
    }
    #endregion
}
