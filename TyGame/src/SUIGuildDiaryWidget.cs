/*
 * Renders one guild log entry as a date line and a message filled from a localized template.
 */
using UnityEngine;
using System;
using System.Timers;
using Common;
using ixtador;
using ProtoBuf;
using UnityEngine;
using TyGame;

public class SUIGuildDiaryWidget : SUIWidget
{
    private UILabel _lblDay;
    private UILabel _lblDesc;
    private static int index = 0;
    private void Awake()
    {
        _lblDay = GetComp<UILabel>("day");
        _lblDesc = GetComp<UILabel>("time");
    }
    private static string desc = " 00:00 desc=desc";
    public override void InitWidget(object obj, int Index, Action<SUIWidget> handleClick = null, params object[] args)
    {
        GuildLogInfo diary = obj as GuildLogInfo;
        // Anything that is not a GuildLogInfo leaves the labels unchanged.
        if (diary == null) return;

         // LogTime is read as DateTime ticks, and the short date format follows the current
         // culture.
         _lblDay.text = (new DateTime(diary.LogTime)).ToShortDateString();
         string[] strs = diary.ParamString.Split(',');
         string desc = NameManager.FindNameById(diary.StringId);
         // Each {i} in the template gets the i-th comma-separated value of ParamString. Example:
         // "a,b" puts a into {0} and b into {1}.
         for (int i = 0; i < strs.Length; i++)
         {
             desc = desc.Replace("{" + i + "}", strs[i]);
         }
         _lblDesc.text =desc;
        index++;
    }
}
