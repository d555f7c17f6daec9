/*
 * Shows one attribute bonus as a text line. InitWidget takes an EffectType and float pair, turns
 * the key into an attribute name, and passes it to InitItemInfo. The line is shown as a percentage
 * when Index is below the count given in args[0].
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Ty;
using ixtador;
using static ixtador.Enums;
using TyGame;

public class SUIPaTaBuffText : SUIWidget {

    UILabel UILabel_day;

    public override void InitWidget(object obj, int Index, Action<SUIWidget> handleClick = null, params object[] args)
    {
        // obj must be a boxed KeyValuePair<EffectType, float>; any other type throws
        // InvalidCastException on unboxing.
        KeyValuePair<EffectType, float> kvp = (KeyValuePair<EffectType, float>)obj;

        // With no args the count is 0, so no line is a percentage. A count of 2 makes the lines at
        // Index 0 and 1 percentages.
        int curCount = args.Length <= 0 ? 0 : (int)args[0];

        InitItemInfo(BuffInfo.GetAttribName(kvp.Key), kvp.Value, Index < curCount);
    }


    public void InitItemInfo(string typeName, float value,  bool Perc = false)
    {
        if (Perc)
        {
            // Percent values are rounded to two places before scaling, e.g. 0.25 becomes "+25%".
            UILabel_day.text = string.Format("{0}+{1}%", typeName, (System.Math.Round(value, 2)) * 100);
        }
        else
        {
            // Flat values are printed unrounded after the plus sign.
            UILabel_day.text = string.Format("{0}+{1}", typeName, value);
        }
    }



    public override void Awake() {
        base.Awake();
        TyGetComponents();
    }

    public override void OnDestroy() {
        base.OnDestroy();
    }

    private void TyGetComponents()
    {
        UILabel_day = this.GetComponentInChilds<UILabel>("Info");
    }

    private void OnDestroyComponents()
    {
        UILabel_day = null;
    }
}
