/*
 * Groups every dialog config row by ID so GetDialogList can return all rows of one dialog in table
 * order. InitDataCompleted must run first, and an unknown ID returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ty;
using UnityEngine;
using Object = UnityEngine.Object;
using ixtador;


public class DialogConfigManager
{

    public DialogConfigManager()
    {
    }

    public static Dictionary<int, List<DialogConfig>> DictDialogTalk = new Dictionary<int, List<DialogConfig>>();
    public static void InitDataCompleted()
    {
        IEnumerable<ixtador.DialogConfig> dialogsConfig = DataTemplate<ixtador.DialogConfig>.GetAllData();
        if (dialogsConfig == null)
            return;

        List<DialogConfig> listDialogConfig = null;

        foreach (var item in dialogsConfig)
        {

            if (!DictDialogTalk.TryGetValue(item.ID, out listDialogConfig))
            {
                listDialogConfig = new List<DialogConfig>();
                DictDialogTalk[item.ID] = listDialogConfig;
            }
            // Contains stops a row that is already in the list from being added a second time.
            if (!listDialogConfig.Contains(item))
            {
                listDialogConfig.Add(item);
            }
        }
    }

    public static List<DialogConfig> GetDialogList(int ID)
    {
        List<DialogConfig> ret = null;
        DictDialogTalk.TryGetValue(ID, out ret);
        return ret;
    }

}
