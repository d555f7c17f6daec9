/*
 * Lays out a collapsible tree of NGUI rows inside a scroll view. In Awake each UITreeViewItem
 * looks for the nearest UITreeViewItem above it, or failing that the UITreeView, then registers
 * itself there under its Index and takes its Level from the parent. Clicking a branch flips
 * IsOpened, which makes UITreeView run RefreshItemPosition over the level-1 items. Each item then
 * recursively places its open children and sets itself just below the previous sibling, using that
 * sibling's ShowHeight. Siblings are read by index from 0 up to Count-1, so their keys must run
 * from 0 with no gaps.
 */
using System;
using System.Collections.Generic;

using UnityEngine;


/// <summary>
/// Root of the tree: holds the level-1 items keyed by Index and the scroll view that is re-clamped
/// after each layout pass.
/// </summary>
[AddComponentMenu("NGUI/Interaction/TreeView")]
public class UITreeView : MonoBehaviour
{
    public UIScrollView ScrollView;
    /// <summary>
    /// Scroll view's starting y, taken in Awake; StartY begins with the same value.
    /// </summary>
    private float InitStartY;
    /// <summary>
    /// Item列表
    /// </summary>
    public Dictionary<int, UITreeViewItem> DictItems = new Dictionary<int, UITreeViewItem>();

    /// <summary>
    /// Level1Item之间的距离
    /// </summary>
    public float IntervalDis = 5f;

    /// <summary>
    /// Top y of the first level-1 item; RefreshTreeViewItems resets it to 0 before laying out, so
    /// after a refresh the first root item sits at y=0.
    /// </summary>
    public float StartY { get; set; }

    void Awake()
    {
        if (ScrollView == null)
        {
            // Falls back to a child named "ScrollView"; if there is no such child, Find returns
            // null and the gameObject access throws.
            ScrollView = transform.Find("ScrollView").gameObject.GetComponent<UIScrollView>();
        }

        StartY = InitStartY = ScrollView.transform.localPosition.y;
    }

    void Start()
    {
        if (ScrollView != null)
        {
            ScrollView.ResetPosition(); 
        }
    }

    /// <summary>
    /// Re-lays out the whole tree from the root. Item is the node that changed, ItemOpen is its new
    /// state and Location says whether to scroll to it; only an opening with Location true scrolls,
    /// any other call just re-clamps.
    /// </summary>
    public void RefreshTreeViewItems(UITreeViewItem Item,bool ItemOpen,bool Location=false)
    {
        StartY = 0;

        // Reads DictItems[0] through DictItems[Count-1] in order, so each root item is placed
        // after its predecessor's ShowHeight is known; a gap in the keys throws
        // KeyNotFoundException.
        for (int i = 0; i < DictItems.Count; i++)
        {
            UITreeViewItem Obj = DictItems[i];
            if (Obj != null)
            {
                Obj.RefreshItemPosition();
            }
        }

        if (ScrollView != null)
        {
            if (Location == true && ItemOpen == true)
            {
                // Position of the opened item in the scroll view's space, used as the target to
                // bring it into view.
                Vector3 tempPos = SGameTool.GetRelative(Item.transform, ScrollView.transform);
                ScrollView.MoveToPosition(tempPos);

                // Marks the cached bounds stale before clamping, because the content height has
                // just changed.
                ScrollView.CalculatedBounds = false;

                ScrollView.RestrictWithinBounds(true);
            }
            else
            {
                ScrollView.CalculatedBounds = false;

                ScrollView.RestrictWithinBounds(true); 
            }
        }
    }

    /// <summary>
    /// Registers a root item under its Index; a duplicate key overwrites the earlier entry, which
    /// is why FindParentItem moves a colliding index to Count first.
    /// </summary>
    internal void AddTreeViewItems(UITreeViewItem uITreeViewItem)
    {
        DictItems[uITreeViewItem.Index] = uITreeViewItem;
    }
}



/// <summary>
/// Tree node: a row driven by a UIToggle, with an optional "Subs" child that holds its children and
/// that it shows, hides and stacks beneath itself.
/// </summary>
[AddComponentMenu("NGUI/Interaction/TreeViewItem")]
public class UITreeViewItem : MonoBehaviour
{
    /// <summary>
    /// Subscriptions go straight to the UIToggle's Clicked, so they fire on every click alongside
    /// Toggle_Clicked.
    /// </summary>
    public event UIEventListener.VoidDelegate Clicked
    {
        add
        {
            Toggle.Clicked += value;
        }
        remove
        {
            Toggle.Clicked -= value;
        }
    }
    /// <summary>
    /// The UITreeView at the top of the tree; root items find it directly, and deeper items copy it
    /// from their parent.
    /// </summary>
    private UITreeView RootTree;
    /// <summary>
    /// 父节点
    /// </summary>
    public UITreeViewItem ParentItem { get; set; }

    /// <summary>
    /// 子节点Obj
    /// </summary>
    private GameObject SubItemsObj;

    /// <summary>
    /// 子节点列表
    /// </summary>
    public Dictionary<int, UITreeViewItem> DictChildren=new Dictionary<int,UITreeViewItem>();
    
    /// <summary>
    /// Item 级别,如一级则Level=1,大于1的意味着有上级父节点ParentItem
    /// </summary>
    private Int32 Level;

    /// <summary>
    /// 兄弟Item 索引,应不重复,同时父节点ParentItem中子Item索引也应不重复
    /// </summary>
    public Int32 Index;

    /// <summary>
    /// 默认是否打开显示子列表
    /// </summary>
    public bool StartOpened = false;

    /// <summary>
    /// 节点携带的数据
    /// </summary>
    public object ItemData;

    UIToggle toggle;

    /// <summary>
    /// Item的真实高度
    /// </summary>
    float ShowHeight;

    /// <summary>
    /// Item的自身高度
    /// </summary>
    public float height;




    /// <summary>
    /// Looked up on first use and cached.
    /// </summary>
    UIToggle Toggle
    {
        get
        {
            if (toggle==null)
            {
                toggle = this.GetComponent<UIToggle>(); 
            }
            return toggle;
        }
    }

    /// <summary>
    /// Level stays 0 until FindParentItem runs, which is how a child detects a parent that has not
    /// resolved yet.
    /// </summary>
    bool isOpened=false;
    /// <summary>
    /// 展开或合上显示
    /// </summary>
    public bool IsOpened
    {
        get { return isOpened; }
        set
        {
            // Leaves can't be opened: setting true on an item with no children is ignored, and
            // IsOpened stays false.
            if (DictChildren.Count==0)
            {
                return;
            }
            if (isOpened!=value)
            {
                isOpened = value;
                // Any change re-lays out the whole tree, and an opening also scrolls to this item.
                RootTree.RefreshTreeViewItems(this, isOpened, true);
            }
        }
    }

    bool m_value;
    /// <summary>
	/// Whether the checkbox is checked or not.
	/// </summary>

	public bool Value
    {
        get { return m_value; }
        set
        {
            // Compares against the stored value, not the toggle's own state.
            if (Value != value)
            {
                m_value = value;
                Toggle.value = m_value;
            }
        }
    }


    public System.Action<UITreeViewItem> OnToggleClickedAction;

    /// <summary>
    /// Parent lookup must come first so Level and RootTree are set before the IsOpened setter calls
    /// RootTree; StartOpened only takes effect if children have already registered, because the
    /// setter ignores an empty DictChildren.
    /// </summary>
    void Awake()
    {
        FindParentItem();
        FindSubitemsObj();
        IsOpened = StartOpened;

        Toggle.Clicked += Toggle_Clicked;
    }
    /// <summary>
    /// Leaves report the click through OnToggleClickedAction; branches expand or collapse instead
    /// and never invoke the action.
    /// </summary>
    void Toggle_Clicked(GameObject go)
    {
        if (DictChildren.Count==0)
        {
            if (OnToggleClickedAction!=null)
            {
                OnToggleClickedAction(this);
            }
        }
        else
        {
            IsOpened = !isOpened;
        }
    }

    void OnDestroy()
    {
        Toggle.Clicked -= Toggle_Clicked;
    }

    /// <summary>
    /// 查询父节点
    /// </summary>
    void FindParentItem()
    {
        // Already resolved, for example when a child's Awake resolved this item before its own
        // Awake ran.
        if (ParentItem != null || RootTree!=null)
        {
            return ;
        }

        // The search starts at the parent transform, so the item does not find itself.
        ParentItem = NGUITools.FindInParents<UITreeViewItem>(this.transform.parent);
        if (ParentItem == null)
        {
            Level = 1;
            RootTree = NGUITools.FindInParents<UITreeView>(this.transform.parent);
            // A placeholder prefab leaves every Index 0: the items then take their places in the order they come.
            if (RootTree.DictItems.ContainsKey(Index)) Index = RootTree.DictItems.Count;
            RootTree.AddTreeViewItems(this);
        }
        else
        {
            // A parent at Level 0 has not resolved yet; resolving it now makes Level = parent + 1
            // correct and supplies RootTree.
            if (ParentItem.Level==0)
            {
                ParentItem.FindParentItem();
            }

            Level = ParentItem.Level + 1;
            // Same collision rule as for roots: if every child has Index 0, the first keeps 0, the
            // second becomes 1 and the third 2.
            if (ParentItem.DictChildren.ContainsKey(Index)) Index = ParentItem.DictChildren.Count;
            ParentItem.AddTreeViewItems(this);
            RootTree = ParentItem.RootTree;
        }
    }

    /// <summary>
    /// Registers a child under its Index; a duplicate key overwrites the earlier entry.
    /// </summary>
    void AddTreeViewItems(UITreeViewItem uITreeViewItem)
    {
        DictChildren[uITreeViewItem.Index] = uITreeViewItem;
    }

    /// <summary>
    /// 查询子节点
    /// </summary>
    void FindSubitemsObj()
    {
        Transform sub = this.transform.Find("Subs");
        if (sub != null)
        {
            SubItemsObj = sub.gameObject;
            // Subs sits one row height below the item, so the children start under it.
            sub.localPosition = new Vector3(0, -Height, 0);
        }
    }


    #region 节点显示合并操作

    public float Height
    {
        get 
        {
            if (height<1)
            {
                height = this.GetComponent<UISprite>().height;
            }
            return height; 
        }
    }






    /// <summary>
    /// Returns the y this item should take: the previous sibling's y minus its ShowHeight. For
    /// example, a sibling at y=-40 with ShowHeight 45 gives -85. Index 0 takes RootTree.StartY at
    /// level 1 and 0 at deeper levels, which is the top of the parent's Subs; a missing predecessor
    /// also gives 0.
    /// </summary>
    float GetPreIndexItemEndPosY()
    {
        if (Index>0)
        {
            // Resolves the parent links if this item's Awake has not run yet.
            if (ParentItem==null && RootTree==null)
            {
                FindParentItem();
            }

            UITreeViewItem treeViewItemPre=null;
            if (Level>1 && ParentItem!=null)
            {
                ParentItem.DictChildren.TryGetValue(Index - 1, out treeViewItemPre);
            }
            else if (Level == 1 && RootTree != null)
            {
                RootTree.DictItems.TryGetValue(Index - 1, out treeViewItemPre);
            }

            if (treeViewItemPre != null)
            {
                return treeViewItemPre.transform.localPosition.y - treeViewItemPre.ShowHeight;
            }
        }
        else
        {
            if (Level == 1 && RootTree != null)
            {
                return RootTree.StartY;
            } 
        }

        //默认都放在最前
        return 0f;
    }

    /// <summary>
    /// Places this item, then, if it is open, activates Subs and places each child in index order,
    /// adding their heights into ShowHeight; a closed item deactivates Subs and counts only its own
    /// row. Example: Height 40, open, two children returning 45 each, Subs y-scale 1 and
    /// IntervalDis 5 give 40+45+45+5=135.
    /// </summary>
    internal float RefreshItemPosition()
    {
        transform.localPosition = new Vector3(transform.localPosition.x, GetPreIndexItemEndPosY(), transform.localPosition.z);

        ShowHeight = Height;

        if (IsOpened == true)
        {
            if (SubItemsObj != null)
            {
                SubItemsObj.SetActive(true);
            }

            //设置子类位置
            for (int i = 0; i < DictChildren.Count; i++)
            {
                UITreeViewItem treeViewItem = DictChildren[i];
                if (treeViewItem != null)
                {
                    // Child heights are in Subs' local units, so they are scaled by its y scale to
                    // convert them into this item's space.
                    ShowHeight += treeViewItem.RefreshItemPosition() * SubItemsObj.transform.localScale.y;
                }
            }
        }
        else
        {
            if (SubItemsObj != null)
            {
                SubItemsObj.SetActive(false);
            }
        }

        ShowHeight += RootTree.IntervalDis;

        return ShowHeight;
    }

    #endregion
}
