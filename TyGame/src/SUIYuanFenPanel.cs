/*
 * Shows the yuanfen entries of the pawn currently selected in SUIWuJiangPanel as a list of items
 * in a grid. Awake finds the child widgets, publishes the static Instance and hooks the close
 * handlers. Start reads the pawn from SUIWuJiangPanel.Instance, so that panel must already exist,
 * then sets the title and builds one item per config. The item prefab is loaded once and cached in
 * PreInfo. OnDestroy unhooks the handlers and clears Instance.
 */
using UnityEngine;
using Ty;
using System.Collections.Generic;
using ixtador;
[PanelAttribute("UIYuanFen")]
public class SUIYuanFenPanel : SUIPanelMobile{

    /// <summary>
    /// Assigned in Awake and reset to null in OnDestroy, so it is null whenever no panel is alive.
    /// </summary>
    public static SUIYuanFenPanel Instance{get;private set;}
    private PawnObj CurPawn;
    private List<ixtador.YuanfenConfig> CurListYuanFen;
    private GameObject PreInfo;


    private UIButton UIButton_bgback;
    private UILabel UILabel_Title;
    private UIGrid UIGrid_Grid;
    private UIButton UIButton_BtnClose;

    protected override void Awake(){
        base.Awake();
        TyGetComponents();

        Instance = this;
        UIButton_BtnClose.Clicked += UIButton_BtnClose_Clicked;
        // The background uses the same handler as the close button, so tapping the backdrop also
        // closes the panel.
        UIButton_bgback.Clicked += UIButton_BtnClose_Clicked;
    }

    void UIButton_BtnClose_Clicked (GameObject go)
    {
        ClosePanel();
    }

    protected override void Start(){
        base.Start();
        CurPawn = SUIWuJiangPanel.Instance.GetCurrentWujiang();
        // The title is the pawn's name followed by a second text looked up by id.
        UILabel_Title.text = NameManager.FindNameById(CurPawn.PawnInfo.Name)+ NameManager.FindNameById(100000788);
        InitWuJiangYuanFen();
    }

    private void InitWuJiangYuanFen(){

        CurListYuanFen = YuanFenManager.GetWuJiangYuanFen(CurPawn.PawnInfo.ID);
        if(CurListYuanFen == null)
            return;
        for(int i =0; i < CurListYuanFen.Count; i++){
            YuanfenConfig CurYuanFen = CurListYuanFen[i];
            // The item is created before the null check, so a null config still produces a grid
            // item that is never initialised.
            SUIYuanFenItem YuanFenItem = CreateYuanFenItems(i);
            if(CurYuanFen == null || YuanFenItem == null)
                continue;
            YuanFenItem.InitYuanFenItem(CurYuanFen, CurPawn);
        }
    }

    private SUIYuanFenItem CreateYuanFenItems(int i){
        // The prefab is loaded on the first call only, and later items reuse the cached reference.
        if(PreInfo == null)
            PreInfo = BundleManager.Instance.LoadResource("Pre_Fuben","pre_yuanfen",false, typeof(GameObject)) as GameObject;
        if(PreInfo != null) {
            GameObject go = Instantiate(PreInfo) as GameObject;
            if(go != null) {
                // After parenting to the grid, local position and scale are reset so each copy
                // starts at the grid origin at unit scale, whatever the prefab's stored transform.
                go.transform.parent = UIGrid_Grid.transform;
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
                go.name = SUITool.CreateItemName("Item", 3, i);
                // Returns null when the prefab has no SUIYuanFenItem, and the caller then skips
                // that entry.
                return go.GetComponent<SUIYuanFenItem>();
            }
        }
        return null;
    }


    protected override void OnDestroy(){
        UIButton_BtnClose.Clicked -= UIButton_BtnClose_Clicked;
        UIButton_bgback.Clicked -= UIButton_BtnClose_Clicked;
        PreInfo = null;
        Instance = null;
        base.OnDestroy();
    }
    private void TyGetComponents()
    {
        // Paths are relative to this panel's hierarchy, and the label, grid and close button all
        // sit under "bgback".
        this.UIButton_bgback = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bgback");
        this.UILabel_Title = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bgback/biaopai/Title");
        this.UIGrid_Grid = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this, "bgback/ScrollView/Grid");
        this.UIButton_BtnClose = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bgback/BtnClose");
    }
    private void OnDestroyComponents()
    {
        this.UIButton_bgback = null;
        this.UILabel_Title = null;
        this.UIGrid_Grid = null;
        this.UIButton_BtnClose = null;
    }
}
