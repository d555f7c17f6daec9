/*
 * The panel shows announcement tabs built from HuodongManager.GongGaoData: first a main icon, then
 * the selected tab's text after a click. Icon textures live in the static IconDataList. Static
 * helpers compare icon versions saved in PlayerPrefs under "IconNameData" (entries "name|version"
 * joined by ';') with the server list, and return the names whose data must be fetched. They also
 * rebuild textures from hex strings stored under each icon name. Start closes the panel at once
 * when IconDataList is empty, so CreateTextureData must have added at least one icon before the
 * panel can show anything.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Ty;

[PanelAttribute("UIGongGao")]
public class SUIGongGaoPanel : SUIPanelMobile
{
    /// <summary>
    /// Prefab loaded in Start and cloned once per tab by CrearteGongGaoTab; cleared in OnDestroy.
    /// </summary>
    private GameObject _preGongGaoTab;

    #region UI

    private UILabel UILabel_LblGongGaoMingCheng;
    private UIButton UIButton_BtnClose;
    private UITexture UITexture_TxtIcon;
    private UIGrid UIGrid_GrdHuoDong;
    private Transform UnityEngine_Transform_TrnWenZi;
    private UILabel UILabel_LblBiaoTi;
    private UILabel UILabel_LblHuoDongShiJian;
    private UILabel UILabel_LblHuoDongNeiRong;
    private UILabel UILabel_LblWenXinTiShi; 
    #endregion

    /// <summary>
    /// TyGetComponents must run before the subscription below, otherwise UIButton_BtnClose is still
    /// null.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        TyGetComponents();
        UIButton_BtnClose.Clicked += UIButton_BtnClose_Clicked;
    }

    protected override void Start()
    {
        base.Start();
        // The panel stays open only if at least one icon texture exists; otherwise the else branch
        // closes it through the close handler, which also opens the sign-in panel.
        if (IconDataList.Count > 0)
        {
            _preGongGaoTab = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_GongGao", false, typeof(GameObject)) as GameObject;
            // The title is cleared first so that a missing GongGaoData leaves no stale text.
            UILabel_LblGongGaoMingCheng.text = string.Empty;
            if (HuodongManager.GongGaoData != null)
            {
                UILabel_LblGongGaoMingCheng.text = HuodongManager.GongGaoData.Name;
            }
            // The panel opens showing the main icon with the text area hidden; the first tab click
            // swaps the two (see Flag).
            UnityEngine_Transform_TrnWenZi.SetActiveByNGUITools(false);
            UITexture_TxtIcon.SetActiveByNGUITools(true);
            string IconName = string.Empty;
            if (HuodongManager.GongGaoData != null)
            {
                IconName = HuodongManager.GongGaoData.MainIcon;
            }
            // An empty MainIcon makes the name lookup return null, so the texture is left as it is
            // in the prefab.
            GongGaoIconData Icon = GetGongGaoIcon(IconName);
            if (Icon != null)
            {
                UITexture_TxtIcon.mainTexture = Icon.TxtIcon;
            }
            InitGongGaoTab();
        }
        else
        {
            // The handler ignores its argument, so null is passed.
            UIButton_BtnClose_Clicked(null);
        }
    }

    protected override void OnDestroy()
    {
        UIButton_BtnClose.Clicked -= UIButton_BtnClose_Clicked;
        _preGongGaoTab = null;
        base.OnDestroy();
    }
    #region UI Event
    /// <summary>
    /// Every close, whether from the button or from the empty-icon path in Start, goes on to
    /// ShowQiandaoPanel on the main HUD.
    /// </summary>
    private void UIButton_BtnClose_Clicked(GameObject go)
    {
        ClosePanel();
        SUIMainHUDPanel.Instance.ShowQiandaoPanel();
    }  

    /// <summary>
    /// Returns null for any index outside 0..Count-1, for example -1 or Count, instead of throwing.
    /// </summary>
    private GongGaoIconData GetGongGaoIcon(int Index)
    {
        if (Index < 0 || Index >= IconDataList.Count)
        {
            return null;
        }

        return IconDataList[Index];
    }

    /// <summary>
    /// Linear search by Name where the first match wins, so if one name was added twice, the
    /// earlier texture is returned. An empty name returns null without scanning.
    /// </summary>
    private GongGaoIconData GetGongGaoIcon(string IconName)
    {
        if (IconName == string.Empty)
        {
            return null;
        }

        foreach (GongGaoIconData IconData in IconDataList)
        {
            if (IconData.Name == IconName)
            {
                return IconData;
            }
        }

        return null;
    }

    /// <summary>
    /// Builds one tab per entry in GongGaoDataList, giving it its list position, the icon matched
    /// by the entry's Icon name and SelectGongGaoTab as its click callback. Reposition runs once
    /// after all children are parented to the grid.
    /// </summary>
    private void InitGongGaoTab()
    {
        if (HuodongManager.GongGaoData == null || HuodongManager.GongGaoData.GongGaoDataList == null)
        {
            return;
        }

        for (int index = 0; index < HuodongManager.GongGaoData.GongGaoDataList.Count; ++index)
        {
            SUIGongGaoItem item = CrearteGongGaoTab(index);
            if (null == item)
            {
                // A failed clone or a prefab without SUIGongGaoItem skips that entry only; later
                // tabs keep their own list index, so a tab's Index always matches GongGaoDataList.
                continue;
            }
            item.InitGongGaoData(index, GetGongGaoIcon(HuodongManager.GongGaoData.GongGaoDataList[index].Icon), SelectGongGaoTab);
        }

        UIGrid_GrdHuoDong.Reposition();
    }

    /// <summary>
    /// Parents the clone under the grid and resets local position and scale so it sits in grid
    /// space before Reposition. It is named with SUITool.CreateItemName using the tab index.
    /// </summary>
    private SUIGongGaoItem CrearteGongGaoTab(int index)
    {
        GameObject go = Instantiate(_preGongGaoTab) as GameObject;
        if (go != null)
        {
            go.transform.parent = UIGrid_GrdHuoDong.transform;
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            go.name = SUITool.CreateItemName("Item", 3, index);

            return go.GetComponent<SUIGongGaoItem>();
        }
        return null;
    }

    /// <summary>
    /// Instance field, so each new panel starts in icon view. It becomes false on the first valid
    /// selection, and the text area then stays visible.
    /// </summary>
    private bool Flag = true;
    /// <summary>
    /// 点击活动Tab
    /// </summary>
    private void SelectGongGaoTab(SUIGongGaoItem obj)
    {
        if (obj == null)
        {
            return;
        }

        if (Flag)
        {
            UnityEngine_Transform_TrnWenZi.SetActiveByNGUITools(true);
            UITexture_TxtIcon.SetActiveByNGUITools(false);
            Flag = false;
        }

        // Details come from HuodongManager.GetHuoDongData by the tab's Index. If that returns
        // null, the labels keep their previous text even though the view has already switched.
        GongGaoData HuoDongData = HuodongManager.GetHuoDongData(obj.Index);
        if (HuoDongData == null)
        {
            return;
        }

        UILabel_LblBiaoTi.text = HuoDongData.BiaoTi;
        UILabel_LblHuoDongShiJian.text = HuoDongData.HuoDongShiJian;
        UILabel_LblHuoDongNeiRong.text = HuoDongData.HuoDongNeiRong;
        UILabel_LblWenXinTiShi.text = HuoDongData.WenXinTiShi;
    }
    #endregion

    /// <summary>
    /// Static and shared by every panel instance. CreateTextureData only appends to it; nothing in
    /// this class removes entries.
    /// </summary>
    public static List<GongGaoIconData> IconDataList = new List<GongGaoIconData>();
    public static bool Started = false;

    /// <summary>
    /// 读取本地已经存在的icon数据
    /// </summary>
    private static Dictionary<string, long> GetLocalIconData()
    {
        // Parses the saved manifest: for example, "a|3;b|5" gives {a:3, b:5}. Pieces without
        // exactly one '|' are ignored, and long.Parse throws on a version that is not a number.
        Dictionary<string, long> LocalIconData=new Dictionary<string, long>();

        string[] IconsData = null;
        string[] IconData = null;
        string IconNameData = string.Empty;

        IconNameData = PlayerPrefs.GetString("IconNameData");

        if (IconNameData != string.Empty)
        {
            IconsData = IconNameData.Split(';');
            if (IconsData != null)
            {
                foreach (string str in IconsData)
                {
                    IconData = str.Split('|');
                    if (IconData != null && IconData.Length == 2)
                    {
                        // A name is kept only while its texture data is still stored; otherwise
                        // its key is deleted and the name is left out of the result.
                        if (PlayerPrefs.GetString(IconData[0]) != string.Empty)
                        {
                            // The indexer overwrites, so a name listed twice keeps its last
                            // version.
                            LocalIconData[IconData[0]] = long.Parse(IconData[1]);
                        }
                        else
                        {
                            PlayerPrefs.DeleteKey(IconData[0]);
                        }
                    }
                }
            }
        }

        return LocalIconData;
    }
    
    /// <summary>
    /// 检查是否需要更新Icon
    /// 返回名字列表
    /// </summary>
    internal static string IconVersionCheck()
    {
        // Returns the ';'-joined icon names whose data must be fetched, and updates the saved
        // manifest to match the server where needed.
        if (HuodongManager.GongGaoData == null 
            || HuodongManager.GongGaoData.ItemIconList == null 
            || HuodongManager.GongGaoData.ItemIconList.Count == 0)
        {
            return string.Empty;
        }

        Dictionary<string, long> LocalIconData=GetLocalIconData();

        Dictionary<string, long> ServerIconData = new Dictionary<string, long>();
        foreach (IconInfo item in HuodongManager.GongGaoData.ItemIconList)
        {
            ServerIconData[item.Name] = item.Version;
        }

        if (LocalIconData.Count == 0 && ServerIconData.Count == 0)
        {
            return string.Empty;
        }

        //如果本地数据管理文件是空的
        if (LocalIconData.Count == 0)
        {
            // With no usable local record, every server icon is requested and the manifest is
            // written from the server list right away. For example, server {a:3, b:5} stores
            // "a|3;b|5" and returns "a;b".
            string IconNameData = string.Empty;
            string IconNames = string.Empty;
            foreach (KeyValuePair<string, long> p in ServerIconData)
            {
                if (IconNameData != string.Empty)
                {
                    IconNameData += ";";
                }
                IconNameData += p.Key + "|" + p.Value.ToString();

                if (IconNames != string.Empty)
                {
                    IconNames += ";";
                }
                IconNames += p.Key;
            }

            PlayerPrefs.SetString("IconNameData", IconNameData);
            return IconNames;
        }

        //如果最新数据为空
        if (ServerIconData.Count == 0)
        {
            PlayerPrefs.SetString("IconNameData", string.Empty);
            foreach (KeyValuePair<string, long> p in LocalIconData)
            {
                PlayerPrefs.DeleteKey(p.Key);
            }

            return string.Empty;
        }

        //2个都不为空要开始比对
        string IconNameMng = string.Empty;
        string IconNamesMng = string.Empty;

        // First pass, over local entries, with local {a:3, b:5, c:1} and server {a:3, b:6, d:2}. c
        // is no longer on the server, so its data is deleted and it drops out of the new manifest.
        // b's version changed, so it is queued and recorded at version 6. a matches, so its
        // texture is rebuilt now from stored data.
        foreach (KeyValuePair<string,long> p in LocalIconData)
        {
            long IconVersion = 0;
            //如果最新数据中没有此数据
            if (!ServerIconData.TryGetValue(p.Key, out IconVersion))
            {
                PlayerPrefs.DeleteKey(p.Key);
            }
            else
            {
                //版本不一致
                if (p.Value!=IconVersion)
                {
                    if (IconNamesMng != string.Empty)
                    {
                        IconNamesMng += ";";
                    }
                    IconNamesMng += p.Key;
                }
                else
                {
                    //相同的部分要生成出数据
                    CreateTextureData(p.Key);
                }

                if (IconNameMng != string.Empty)
                {
                    IconNameMng += ";";
                }
                IconNameMng = IconNameMng + p.Key + "|" + IconVersion.ToString();
            }
        }

        //循环2，把最新数据的和已经存在的数据比较，将其中没有的部分加入要更新集合中
        foreach (KeyValuePair<string,long> p in ServerIconData)
        {
            // Second pass adds server-only names to both the manifest and the queue. Continuing
            // the example, d is added, giving manifest "a|3;b|6;d|2" and return value "b;d".
            long IconVersion = 0;
            if (LocalIconData.TryGetValue(p.Key,out IconVersion))
            {
                //已经都添加过了
                continue;
            }

            if (IconNameMng != string.Empty)
            {
                IconNameMng += ";";
            }
            IconNameMng = IconNameMng + p.Key + "|" + p.Value.ToString();
            
            if (IconNamesMng!=string.Empty)
            {
                IconNamesMng += ";";
            }
            IconNamesMng += p.Key;
        }

        // The manifest is saved only when something is queued. After a removal alone (local {a:3,
        // c:1}, server {a:3}) the old manifest still lists c, but c's data is gone, so the next
        // GetLocalIconData drops it.
        if (IconNamesMng != string.Empty)
        {
            PlayerPrefs.SetString("IconNameData", IconNameMng);
        }

        return IconNamesMng;
    }
    
    /// <summary>
    /// Decodes a hex string from NewData, or from PlayerPrefs under Name when NewData is empty,
    /// into image bytes. It then loads them into a new texture and appends the result to
    /// IconDataList. Empty data returns without adding anything.
    /// </summary>
    internal static void CreateTextureData(string Name, string NewData = "")
    {
        ClientLog.Log("CreateTextureData:" + Name +":"+string.IsNullOrEmpty(NewData));
        string Data = string.Empty;
        if (NewData == string.Empty)
        {
            Data = PlayerPrefs.GetString(Name);
        }
        else
        {
            Data = NewData;
        }

        if (Data == string.Empty)
        {
            return;
        }

        GongGaoIconData IconData = new GongGaoIconData();
        IconData.Name = Name;

        List<byte> IconBytes = new List<byte>();
        for (int i=0;i<Data.Length;i+=2)
        {
            // Reads two hex characters per byte: "ff08" becomes 0xFF, 0x08. A string of odd length
            // throws at Data[i + 1].
            IconBytes.Add(byte.Parse(new string(new char[] { Data[i], Data[i + 1] }), System.Globalization.NumberStyles.HexNumber));
        }

        // LoadImage resizes the texture to the decoded image, so the 0x0 starting size does not
        // limit it.
        Texture2D Texture = new Texture2D(0, 0);
        Texture.LoadImage(IconBytes.ToArray());

        Texture.name = IconData.Name;
        IconData.TxtIcon = Texture;

        IconDataList.Add(IconData);
        ClientLog.Log("CreateTextureData: IconDataList.Add(GGIconData)"+Name+"IconDataList.Count:"+IconDataList.Count);
    }
    #region ATTRIBUTE_METHOD
    /// <summary>
    /// Paths are relative to this panel's hierarchy. If a path no longer matches, that field stays
    /// null, and for the close button Awake then fails when it subscribes.
    /// </summary>
    private void TyGetComponents()
    {
        UILabel_LblGongGaoMingCheng = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/bg1/tital");
        UIButton_BtnClose = UnityExtention.GetComponentInChilds<UIButton>(this, "bg/BtnClose");
        UITexture_TxtIcon = UnityExtention.GetComponentInChilds<UITexture>(this, "bg/icon");
        UIGrid_GrdHuoDong = UnityExtention.GetComponentInChilds<UIGrid>(this, "bg/ScrollView/Grid");
        UnityEngine_Transform_TrnWenZi = UnityExtention.GetComponentInChilds<Transform>(this, "bg/wenzi");
        UILabel_LblBiaoTi = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/wenzi/Label1");
        UILabel_LblHuoDongShiJian = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/wenzi/Label2");
        UILabel_LblHuoDongNeiRong = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/wenzi/ScrollView/Label3");
        UILabel_LblWenXinTiShi = UnityExtention.GetComponentInChilds<UILabel>(this, "bg/wenzi/Label4");
    }

    /// <summary>
    /// Clears each widget reference set by TyGetComponents.
    /// </summary>
    private void OnDestroyComponents()
    {
        UILabel_LblGongGaoMingCheng = null;
        UIButton_BtnClose = null;
        UITexture_TxtIcon = null;
        UIGrid_GrdHuoDong = null;
        UnityEngine_Transform_TrnWenZi = null;
        UILabel_LblBiaoTi = null;
        UILabel_LblHuoDongShiJian = null;
        UILabel_LblHuoDongNeiRong = null;
        UILabel_LblWenXinTiShi = null;
    }
    #endregion
}

/// <summary>
/// Pairs an icon name with its decoded texture; GetGongGaoIcon(string) looks entries up by Name.
/// </summary>
public class GongGaoIconData
{
    public string Name { get; set; }
    public Texture TxtIcon { get; set; }
}
