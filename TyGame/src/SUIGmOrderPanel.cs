/*
 * Builds a GM command panel from the GMConfig and GMParameters tables and sends the chosen
 * command, with its integer arguments, through GM_C2S. Start finds the widgets, loads the prefabs
 * and collects the types of one named assembly. InitMenu then groups commands by Func into a
 * first-level menu, splits each group into second-level buttons, and gives each command a
 * parameter panel whose rows are either text inputs or selection buttons. A selection button opens
 * a filter list built by reflection from the table its parameter names, and picking an entry
 * stores its value in that button's ButtonTag through currentParameterGo. The OK button's GMData
 * then reads every row in order and sends the list.
 */
using System;
using System.Linq;
using UnityEngine;
using ixtador;
using TyGame;

[Panel("UIGmOrder")]
public class SUIGmOrderPanel : SUIPanelMobile
{
    /*** type ***/
    internal class GMData
    {
        /// <summary>
        /// Command ID copied from the GMConfig entry; it is passed to GM_C2S.Send with the argument
        /// list.
        /// </summary>
        internal int ID;

        internal SUIGmOrderPanel gmOrderPanel;
        /// <summary>
        /// Parameter rows in the order InitMenu created them, which is also the order of the
        /// arguments sent.
        /// </summary>
        internal System.Collections.Generic.List<GameObject> parameterGoList = new System.Collections.Generic.List<GameObject>();

        internal GMData(SUIGmOrderPanel gmOrderPanel)
        {
            this.gmOrderPanel = gmOrderPanel;
        }

        /// <summary>
        /// Builds one int per parameter row, in row order, and sends them with ID. Any exception
        /// while reading or parsing ends the handler without sending anything.
        /// </summary>
        internal void okButton_Clicked(GameObject go)
        {
            try
            {
                System.Collections.Generic.List<int> pList = new System.Collections.Generic.List<int>();
                foreach (var par in parameterGoList)
                {
                    // Instantiate names a clone after its prefab plus "(Clone)", so
                    // "GmItem_Btn(Clone)" takes this branch and "GmItem_Input(Clone)" takes the
                    // input branch.
                    if (par.name.Contains("Btn"))
                    {
                        var btnItem = SGMonoBehaviour.GetComp<UIButton>(par, "BtnItem");
                        ButtonTag btnTag = null;
                        gmOrderPanel.dic_parameterGo_tag.TryGetValue(btnItem.gameObject, out btnTag);

                        // The tag's value stays 0 until filterItemBtn_Clicked stores a picked
                        // entry's value.
                        pList.Add(btnTag.value);
                    }
                    else
                    {
                        // Text such as "abc" or an empty input makes int.Parse throw, so the catch
                        // below skips the send.
                        pList.Add(int.Parse(SGMonoBehaviour.GetComp<UIInput>(par, "Input").value));
                    }
                }

                GM_C2S.Send(ID, pList);
            }
            catch
            { }
        }
    }

    internal class ButtonTag
    {
        /// <summary>
        /// Parameter row this selection button belongs to; SelectButton_Clicked reads its table,
        /// grouping and value member names from here.
        /// </summary>
        internal GMParameters GMParameter;
        /// <summary>
        /// Integer argument chosen in the filter list, read by okButton_Clicked.
        /// </summary>
        internal int value;
    }

    internal class ShowAndValue
    {
        /// <summary>
        /// Value stored into the ButtonTag when this filter entry is picked.
        /// </summary>
        internal int value;
        /// <summary>
        /// Text shown on the filter entry and copied to the parameter button's label when picked.
        /// </summary>
        internal string show = string.Empty;
    }
    /*** method ***/
    //-----------------------------------------------------------------------
    protected override void Start()
    {
        // Each server reply to a GM command goes to GM_S2C_Received.
        GM_S2C.Received += GM_S2C_Received;

        GetComp<UIButton>("BG/bt_Close").Clicked += Close_Clicked;

        spriteFilter = GetComp<UISprite>("BG/SpriteFilter");
        // The filter overlay stays hidden until a selection button opens it.
        ComponentExtention.SetActiveByNGUITools(spriteFilter, false, true);

        gridMenu = GetComp<UIGrid>("BG/Sprite_Menu/ScrollView_Menu/Grid_Menu");
        secondMenuContainer = GetComp<UIWidget>("BG/Container_SecondMenu");
        // Loaded once here and instantiated on every SelectButton_Clicked, once for the outer list
        // and once per group.
        preScrollView_ItemFilter = BundleManager.Instance.LoadResource("Pre_NGUI", "GM_ScrollView_ItemFilter", false, typeof(GameObject));
        preFilter = BundleManager.Instance.LoadResource("Pre_NGUI", "BtnGmItemFilter", false, typeof(GameObject));

        // Only the assembly whose simple name, the part of FullName before the first comma,
        // matches is kept; its types are searched later for data table classes.
        foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
        {
            if (assembly.FullName.Split(',')[0] != "mw-proto-client")
                continue;

            types = assembly.GetTypes();
        }

        Container_Filter = GetComp<UIWidget>("BG/SpriteFilter/Container_Filter");
        Container_Items = GetComp<UIWidget>("BG/SpriteFilter/Container_Items");

        // InitMenu needs gridMenu and secondMenuContainer assigned above, so it must run after
        // them.
        InitMenu();

        base.Start();
    }
    //-----------------------------------------------------------------------
    private System.Collections.Generic.IList<GMConfig> listGm = new System.Collections.Generic.List<GMConfig>();
    private System.Collections.Generic.IList<GMParameters> listGmParameter = new System.Collections.Generic.List<GMParameters>();
    //-----------------------------------------------------------------------
    private UIGrid gridMenu;
    private UIWidget secondMenuContainer;
    /// <summary>
    /// Maps each selection button's BtnItem game object to its tag; the OK handler, the filter
    /// opener and the filter item handler all look up here.
    /// </summary>
    System.Collections.Generic.Dictionary<GameObject, ButtonTag> dic_parameterGo_tag = new System.Collections.Generic.Dictionary<GameObject, ButtonTag>();
    //-----------------------------------------------------------------------
    GameObject gridItemFilterScrollViewGo = null;
    UISprite spriteFilter = null;
    UnityEngine.Object preScrollView_ItemFilter = null;
    UnityEngine.Object preFilter = null;
    /// <summary>
    /// Maps each filter entry button to the text and value it applies when clicked.
    /// </summary>
    System.Collections.Generic.Dictionary<GameObject, ShowAndValue> dic_filterItemGo_tag = new System.Collections.Generic.Dictionary<GameObject, ShowAndValue>();
    Type[] types;
    UIWidget Container_Filter;
    UIWidget Container_Items;
    /// <summary>
    /// BtnItem that opened the current filter list; filterItemBtn_Clicked writes the picked value
    /// into its tag.
    /// </summary>
    GameObject currentParameterGo = null;
    //-----------------------------------------------------------------------

    private void GM_S2C_Received(GM_S2C obj, object data)
    {
        // A reply of any kind from the server ends the processing state.
        SUIProcessing.Disable();
    }

    private void Close_Clicked(GameObject go)
    {
        this.ClosePanel();
    }

    private void InitMenu()
    {
        // Both tables are copied into the lists; a null result leaves that list empty instead of
        // throwing.
        var configList = DataTemplate<GMConfig>.GetAllData();

        var configList2 = DataTemplate<GMParameters>.GetAllData();

        if (configList != null)
        {
            foreach (var item in configList)
            {
                listGm.Add(item);
            }
        }

        if (configList2 != null)
        {
            foreach (var item in configList2)
            {
                listGmParameter.Add(item);
            }
        }

        #region 左右菜单
        // Prefabs are loaded once and instantiated for every menu entry and parameter row below.
        var pre = BundleManager.Instance.LoadResource("Pre_NGUI", "BtnGmMenu", false, typeof(GameObject));
        var preSecondMenu = BundleManager.Instance.LoadResource("Pre_NGUI", "GM_SecondMenu", false, typeof(GameObject));
        var pre_Sprite_Parameters = BundleManager.Instance.LoadResource("Pre_NGUI", "GM_Sprite_Parameters", false, typeof(GameObject));
        var pre_GmItem_Btn = BundleManager.Instance.LoadResource("Pre_NGUI", "GmItem_Btn", false, typeof(GameObject));
        var pre_GmItem_Input = BundleManager.Instance.LoadResource("Pre_NGUI", "GmItem_Input", false, typeof(GameObject));

        int groupIndex = 0;
        // One first-level button per distinct Func value, in order of first appearance in listGm.
        foreach (var item1 in from item in listGm
                              group item by item.Func)
        {
            GameObject go = GameObject.Instantiate(pre) as GameObject;
            var xc = go.GetComponent<Transform>();

            xc.Find("Label").GetComponent<UILabel>().text = item1.Key;

            UIToggle toggle = xc.GetComponent<UIToggle>();
            // All first-level buttons share toggle group 1, so only one is active and the first
            // group starts selected.
            toggle.group = 1;
            if (groupIndex == 0)
                toggle.startsActive = true;

            xc.parent = gridMenu.transform;
            xc.localScale = Vector3.one;

            GameObject secondMenu = GameObject.Instantiate(preSecondMenu) as GameObject;
            var ss = secondMenu.GetComponent<Transform>();
            ss.parent = secondMenuContainer.transform;
            ss.localScale = Vector3.one;
            ss.localPosition = Vector3.zero;

            var uiToggleObject = xc.GetComponent<UIToggledObjects>();
            // Turning this menu button on activates its own second-level panel.
            uiToggleObject.activate = new System.Collections.Generic.List<GameObject>() { secondMenu };

            // 定位物体
            UIGrid gridItemDetail = SGMonoBehaviour.GetComp<UIGrid>(secondMenu, "ScrollView_ItemDetail/Grid_ItemDetail");
            //定位物体字段
            UIWidget containerParameters = SGMonoBehaviour.GetComp<UIWidget>(secondMenu, "Container_Parameters");

            int subIndex = 0;
            foreach (var sencondMenu in item1)
            {
                GameObject goItem = GameObject.Instantiate(pre) as GameObject;
                var pp = goItem.GetComponent<Transform>();

                // The second-level button reuses the first-level prefab, labelled with the
                // command's Sub text.
                pp.Find("Label").GetComponent<UILabel>().text = sencondMenu.Sub;

                UIToggle grodtoggle = pp.GetComponent<UIToggle>();
                // Each group gets its own toggle group, so second-level buttons in group 0 use 2
                // and those in group 1 use 3, and the first command of each group starts active.
                grodtoggle.group = groupIndex + 2;
                if (subIndex == 0)
                    grodtoggle.startsActive = true;

                pp.parent = gridItemDetail.transform;
                pp.localScale = Vector3.one;
                pp.localPosition = Vector3.zero;

                // 参数字段
                GameObject go_Sprite_Parameters = GameObject.Instantiate(pre_Sprite_Parameters) as GameObject;
                var pp1 = go_Sprite_Parameters.GetComponent<Transform>();
                pp1.parent = containerParameters.transform;
                pp1.localScale = Vector3.one;
                pp1.localPosition = Vector3.zero;

                // 子菜单
                var uiToggleObject1 = goItem.GetComponent<UIToggledObjects>();
                // Selecting a command shows only its parameter panel.
                uiToggleObject1.activate = new System.Collections.Generic.List<GameObject>() { go_Sprite_Parameters };

                // 参数格
                UIGrid parameterScrollGrid = SGMonoBehaviour.GetComp<UIGrid>(go_Sprite_Parameters, "ScrollView_Item/Grid_Item");

                // One GMData per command keeps its ID and rows, and its handler is bound to that
                // panel's OK button.
                GMData gmData = new GMData(this);
                gmData.ID = sencondMenu.ID;

                var okBtn = SGMonoBehaviour.GetComp<UIButton>(go_Sprite_Parameters, "Button_OK");
                okBtn.Clicked += gmData.okButton_Clicked;

                // Parameter rows are the GMParameters entries whose ID equals the command's ID, in
                // table order.
                foreach (var par in from item in listGmParameter where item.ID == sencondMenu.ID select item)
                {
                    GameObject parameGo = null;

                    // A row without a XianQiLi member name is typed in by hand; one with it
                    // becomes a selection button filled from a data table.
                    if (string.IsNullOrEmpty(par.XianQiLi))
                    {
                        parameGo = GameObject.Instantiate(pre_GmItem_Input) as GameObject;
                    }
                    else
                    {
                        parameGo = GameObject.Instantiate(pre_GmItem_Btn) as GameObject;

                        var btnItem = SGMonoBehaviour.GetComp<UIButton>(parameGo, "BtnItem");
                        btnItem.Clicked += SelectButton_Clicked;

                        // Tag keyed by the BtnItem game object, the same object the click handler
                        // receives and the OK handler looks up.
                        dic_parameterGo_tag.Add(btnItem.gameObject, new ButtonTag { GMParameter = par });
                    }

                    SGMonoBehaviour.GetComp<UILabel>(parameGo, "lb_Name").text = par.MaoShu;

                    var pp2 = parameGo.GetComponent<Transform>();
                    pp2.parent = parameterScrollGrid.transform;
                    pp2.localScale = Vector3.one;
                    pp2.localPosition = Vector3.zero;

                    gmData.parameterGoList.Add(parameGo);
                }

                // Grids are asked to reposition only after all their children are added.
                parameterScrollGrid.repositionNow = true;

                subIndex++;
            }

            gridItemDetail.repositionNow = true;

            groupIndex++;
        }

        gridMenu.repositionNow = true;
        #endregion
    }

    private void SelectButton_Clicked(GameObject go)
    {
        // Clears the previous filter list and every group list under Container_Items before any
        // new lookup, so a failed lookup below leaves the overlay empty.
        if (gridItemFilterScrollViewGo != null)
        {
            GameObject.Destroy(gridItemFilterScrollViewGo);
            foreach (Transform child in Container_Items.transform)
            {
                GameObject.Destroy(child.gameObject);
            }
        }

        ButtonTag btnTag = null;
        if (!dic_parameterGo_tag.TryGetValue(go, out btnTag))
        {
            return;
        }

        // The table type is the class from the collected assembly that derives directly from
        // EntryBase and whose name equals GuanLianShuJuBiao.
        var shaixuanType = types.FirstOrDefault(t => t.BaseType == typeof(EntryBase) && t.Name == btnTag.GMParameter.GuanLianShuJuBiao);
        if (shaixuanType == null)
        {
            return;
        }

        // Set only after both lookups succeed, so a failed click keeps the previous target.
        currentParameterGo = go;

        ComponentExtention.SetActiveByNGUITools(spriteFilter, true, true);
        spriteFilter.transform.position = Vector3.zero;
        gridItemFilterScrollViewGo = GameObject.Instantiate(preScrollView_ItemFilter) as GameObject;
        gridItemFilterScrollViewGo.transform.parent = Container_Filter.transform;
        gridItemFilterScrollViewGo.transform.localScale = Vector3.one;
        gridItemFilterScrollViewGo.transform.localPosition = Vector3.zero;

        UIGrid gridItemFilter = SGMonoBehaviour.GetComp<UIGrid>(gridItemFilterScrollViewGo, "Grid_ItemFilter");

        // Calls the static GetAllData of DataTemplate<T> for the found type, since T is only known
        // at run time.
        Type dataTemplateType = typeof(DataTemplate<>).MakeGenericType(shaixuanType);
        System.Collections.IEnumerable a = dataTemplateType.InvokeMember(
            "GetAllData",
            System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.InvokeMethod,
            null,
            null,
            null) as System.Collections.IEnumerable;

        System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<EntryBase>> dic = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<EntryBase>>();

        // ShaiShua names the property used to group entries; if it is not a public instance
        // property, all entries fall into a single group.
        var property = shaixuanType.GetProperty(btnTag.GMParameter.ShaiShua, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);

        var listChongZhi = DataTemplate<ChongZhiConfig>.GetAllData().ToList();

        if (property != null)
        {
            foreach (EntryBase t in a)
            {
                object v = property.GetValue(t, null);
                string key = string.Empty;
                if (v is int)
                {
                    // Int keys are shown through NameManager names; other values use ToString, and
                    // entries whose keys match share a group.
                    key = NameManager.FindNameById((int)v);
                }
                else
                {
                    key = v.ToString();
                }

                System.Collections.Generic.List<EntryBase> listOfKey = null;
                if (!dic.TryGetValue(key, out listOfKey))
                {
                    listOfKey = new System.Collections.Generic.List<EntryBase>();
                    dic.Add(key, listOfKey);
                }


                listOfKey.Add(t);
            }
        }
        else
        {
            System.Collections.Generic.List<EntryBase> listOfKey = new System.Collections.Generic.List<EntryBase>();
            foreach (EntryBase t in a)
            {
                listOfKey.Add(t);
            }
            dic.Add(string.Empty, listOfKey);
        }

        int index2 = 0;
        foreach (string key in dic.Keys)
        {
            // Each group gets its own list, shown by the group's key button.
            GameObject go3 = GameObject.Instantiate(preScrollView_ItemFilter) as GameObject;
            UIGrid gridItems = SGMonoBehaviour.GetComp<UIGrid>(go3, "Grid_ItemFilter");

            int num = 0;

            foreach (EntryBase t in dic[key])
            {
                var xianqili = t.GetType().InvokeMember(btnTag.GMParameter.XianQiLi,
                 System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                 null, t, null);
                var zhili = t.GetType().InvokeMember(btnTag.GMParameter.ZhiLi,
                 System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                 null, t, null);

                // Entries whose ZhiLi member is not an int cannot become an argument and are
                // skipped.
                if (!(zhili is int))
                    continue;

                // For parameter ID 7, values 40001 to 49999 are skipped, while 40000 and 50000
                // still appear.
                if (btnTag.GMParameter.ID == 7)
                {
                    //如果词条是40000-49999不显示，这部份词条由构筑员强制产出
                    if ((int)zhili > 40000 && (int)zhili < 50000)
                    {
                        continue;
                    }
                }
                else
                {
                    // Bounds of 0 and 0 mean no range check. With bounds 10 and 20, values 10 to
                    // 20 are shown and 25 is skipped.
                    if (btnTag.GMParameter.ZhiLiShuZhiXiaWen != 0 || btnTag.GMParameter.ZhiLiShuZhiShangWen != 0)
                    {
                        if
                        (
                            (int)zhili < btnTag.GMParameter.ZhiLiShuZhiXiaWen
                            ||
                            (int)zhili > btnTag.GMParameter.ZhiLiShuZhiShangWen
                        )
                        {
                            continue;
                        }
                    }
                }

                string subText;
                // XianQiLi supplies the display text, turned into a name only when it is an int
                // and the parameter asks for it.
                if (xianqili is int && btnTag.GMParameter.XianQiLiShiFouZhuaiHuanZiFuChuan)
                {
                    subText = NameManager.FindNameById((int)xianqili);
                }
                else
                {
                    subText = xianqili.ToString();
                }

                GameObject go4 = GameObject.Instantiate(preFilter) as GameObject;
                var bt = go4.GetComponent<UIButton>();
                bt.Clicked += filterItemBtn_Clicked;

                // The picked value is ZhiLi; the text is only for display.
                dic_filterItemGo_tag.Add(bt.gameObject, new ShowAndValue { show = subText, value = (int)zhili });
                SGMonoBehaviour.GetComp<UILabel>(go4, "Label").text = subText;

                go4.transform.parent = gridItems.transform;
                go4.transform.localScale = Vector3.one;
                go4.transform.localPosition = Vector3.zero;

                UIToggle grodtoggle = go4.GetComponent<UIToggle>();
                // Entries in each group list share toggle group 101 plus the group index, so the
                // groups do not deselect one another.
                grodtoggle.group = 101 + index2;

                num++;
            }

            // A group with no surviving entry gets no key button, and its list is discarded.
            if (num <= 0)
            {
                GameObject.Destroy(go3);
                continue;
            }

            GameObject go2 = GameObject.Instantiate(preFilter) as GameObject;
            SGMonoBehaviour.GetComp<UILabel>(go2, "Label").text = key;

            var pp = go2.GetComponent<Transform>();
            pp.parent = gridItemFilter.transform;
            pp.localScale = Vector3.one;
            pp.localPosition = Vector3.zero;

            UIToggle gri = go2.GetComponent<UIToggle>();
            // Key buttons share group 100, and the first group that survives filtering starts
            // active.
            gri.group = 100;
            if (index2 == 0)
                gri.startsActive = true;

            go3.transform.parent = Container_Items.transform;
            go3.transform.localScale = Vector3.one;
            go3.transform.localPosition = Vector3.zero;

            var uiToggleObject1 = go2.GetComponent<UIToggledObjects>();
            // Turning a key button on shows only its own group list.
            uiToggleObject1.activate = new System.Collections.Generic.List<GameObject>() { go3 };

            gridItems.repositionNow = true;

            index2++;
        }

        gridItemFilter.repositionNow = true;
    }

    private void filterItemBtn_Clicked(GameObject go)
    {
        ShowAndValue sav;
        // Ignores buttons that were not registered as filter entries.
        if (!dic_filterItemGo_tag.TryGetValue(go, out sav))
        {
            return;
        }

        ButtonTag bt = null;
        if (!dic_parameterGo_tag.TryGetValue(currentParameterGo, out bt))
        {
            return;
        }

        // The picked value goes into the tag of the button that opened the filter, which
        // okButton_Clicked later sends.
        bt.value = sav.value;

        // The parameter button shows the picked text in place of its previous label.
        SGMonoBehaviour.GetComp<UILabel>(currentParameterGo, "Label").text = sav.show;

        // Picking an entry closes the overlay; the lists stay until the next selection button
        // clears them.
        ComponentExtention.SetActiveByNGUITools(spriteFilter, false, true);
    }
}
