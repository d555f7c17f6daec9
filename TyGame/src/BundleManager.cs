// Loads assets by bundle and name. Bundles are folders of the asset folder (read through Resources);
// an asset that is missing comes back as a blank placeholder from the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

public class BundleManager
{
    private static BundleManager ms_instance;
    public static BundleManager Instance
    {
        get { return ms_instance ?? (ms_instance = new BundleManager()); }
    }

    // Scripts that a prefab carries and that no caller adds or gets (a placeholder adds them on GetComponent).
    static readonly Dictionary<string, Type> prefabScripts = new Dictionary<string, Type> { { "TC_GongGao", typeof(SUIGongGaoSprite) }, { "pre_DianJinShou", typeof(SUIDianjinshou) }, { "TC_FightTarget", typeof(SUIFightTarget) }, { "TC_PlayerInfo", typeof(SUIPlayerInfo) }, { "pre_BuyBuff", typeof(SUIBuyBuffSprite) } };
    // Inputs that a prefab carries and that its panel looks up only when it reads them.
    static readonly Dictionary<string, string> prefabInputs = new Dictionary<string, string> { { "GmItem_Input", "Input" } };

    // Grids that a prefab fills with a fixed number of items (path, count).
    static readonly Dictionary<string, KeyValuePair<string, int>> prefabGrids = new Dictionary<string, KeyValuePair<string, int>> { { "UILianWuChang", new KeyValuePair<string, int>("bg/GuanKa/Grid", 3) } };

    // Tab toggles that a prefab puts in one group (one tab on at a time).
    static readonly Dictionary<string, string[]> prefabTabs = new Dictionary<string, string[]> { { "UIHaoYou", new[] { "Buttons/BtnLieBiao", "Buttons/BtnTianJia", "Buttons/BtnYaoQing" } }, { "pre_huodong", new[] { "" } } };

    public Object LoadResource(string bundle, string name, bool unload = false, Type type = null)
    {
        if (string.IsNullOrEmpty(name))
            return null;
        Object o = Resources.Load(bundle + "/" + name, type ?? typeof(Object));
        Type script;
        if (o is GameObject && prefabScripts.TryGetValue(name, out script)) ((GameObject)o).GetComponent(script);
        string[] tabs;
        if (o is GameObject && prefabTabs.TryGetValue(name, out tabs)) foreach (var t in tabs) ((GameObject)o).transform.Find(t).GetComponent<UIToggle>().group = name.GetHashCode();
        KeyValuePair<string, int> grid;
        if (o is GameObject && prefabGrids.TryGetValue(name, out grid)) ((GameObject)o).transform.Find(grid.Key).GetChild(grid.Value - 1);
        string input;
        if (o is GameObject && prefabInputs.TryGetValue(name, out input)) ((GameObject)o).transform.Find(input).GetComponent<UIInput>();
        return o;
    }

    public Object LoadResource(string bundle, string name, Type type)
    {
        return LoadResource(bundle, name, false, type);
    }

    public T LoadResource<T>(string bundle, string name, bool unload = false) where T : Object
    {
        return LoadResource(bundle, name, unload, typeof(T)) as T;
    }

    public Object LoadCharacter(string name) { return LoadResource("Pre_Character", name, false, typeof(GameObject)); }
    public Object LoadOtherCharacter(string name) { return LoadResource("Pre_Character", name, false, typeof(GameObject)); }
    public Object LoadMonster(string name) { return LoadResource("Pre_Monster", name, false, typeof(GameObject)); }
    public Object LoadNPC(string name) { return LoadResource("Pre_NPC", name, false, typeof(GameObject)); }
    public Object LoadWeapon(string name) { return LoadResource("Pre_Weapon", name, false, typeof(GameObject)); }

    // Before the first level load: reports the loading phase and warms the shared UI bundle.
    public IEnumerator DoPostInit(string sceneName)
    {
        EventManager.Notify(SCEvent.Loading_Phase, 0, 1);
        LoadResource("Pre_Fuben", "pre_RotateTip", false, typeof(GameObject));
        yield return null;
        EventManager.Notify(SCEvent.Loading_Phase, 1, 1);
    }
}
