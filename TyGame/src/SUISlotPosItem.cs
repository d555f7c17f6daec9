/*
 * The owner calls InitSlotPosItem once to number the slot and set the click callback. It then
 * calls RefreshSlotPosItem whenever the chosen slot or the standing rule changes. A click only
 * reports this slot to the callback; drawing the selection is left to the owner.
 */
using System;
using UnityEngine;
using TyGame;

// One of the nine formation slots in the aura panel: slot number, selection mark and a grey state for slots the fighter may not stand on.
public class SUISlotPosItem : SGMonoBehaviour
{
    /// <summary>
    /// Cleared in OnDestroy together with the button hook.
    /// </summary>
    private Action<SUISlotPosItem> SelectAction;

    public int SlotID { get; private set; }

    #region 控件绑定代码

    UISprite UISprite_bgk;
    UISprite UISprite_Select;
    UILabel UILabel_Label;
    UIButton UIButton_Button;
    void TyGetComponents()
    {
        UISprite_bgk = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "bgk");
        UISprite_Select = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "Select");
        UILabel_Label = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "Label");
        UIButton_Button = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Button");
    }
    #endregion

    void Awake()
    {
        TyGetComponents();
        UIButton_Button.Clicked += UIButton_Button_Clicked;
    }

    private void UIButton_Button_Clicked(GameObject go)
    {
        if (SelectAction != null)
            SelectAction(this);
    }

    private void OnDestroy()
    {
        UIButton_Button.Clicked -= UIButton_Button_Clicked;
        SelectAction = null;
    }

    /// <summary>
    /// Every call also clears the selection and the grey state. A null callback makes clicks do
    /// nothing.
    /// </summary>
    public void InitSlotPosItem(int slotID, Action<SUISlotPosItem> selectAction = null)
    {
        SlotID = slotID;
        SelectAction = selectAction;
        UILabel_Label.text = slotID.ToString();
        RefreshSlotPosItem(false);
    }

    /// <summary>
    /// Both states are written on every call, so passing only select also undoes an earlier grey.
    /// </summary>
    public void RefreshSlotPosItem(bool select, bool cannotStand = false)
    {
        UISprite_Select.SetActiveByNGUITools(select);
        if (cannotStand)
            UISprite_bgk.SetGray();
        else
            UISprite_bgk.SetNormalFormGray();
    }
}
