/*
 * Fills one row of draw results with SUIChoujiangItem entries made from the pre_item_get prefab.
 * It reuses existing grid children, hides the extras and labels the row with its draw number.
 */
using UnityEngine;
using ixtador;
using System.Collections.Generic;
using Ty;

public class SUIChoujiangHunXiaTenItem : MonoBehaviour
{
    private GameObject _preItemWidget;

    private UIGrid UIGrid_Grid;
    
    private UILabel UILabel_times;

    /// <summary>
    /// Static and shared by every instance. Each fill appends the items it shows, and this class
    /// only ever adds to it.
    /// </summary>
    public static List<SUIChoujiangItem> ListChouJiangItem = new List<SUIChoujiangItem>();
    
    void Awake()
    {
        TyGetComponents();
        _preItemWidget = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_item_get") as GameObject;
    }

    void OnDestroy()
    {
        _preItemWidget = null;
    }

    public void InitChouJiangTenItemForHunxia(List<ChoujiangItem> _list, int _index)
    {
        if (_list != null)
        {
            // The grid only grows: with 4 children and 10 results, 6 are instantiated.
            for (int i = UIGrid_Grid.transform.childCount; i < _list.Count; i++)
            {
                GameObject _obj = Instantiate(_preItemWidget) as GameObject;
                _obj.transform.parent = UIGrid_Grid.transform;
                _obj.transform.localPosition = Vector3.zero;
                _obj.transform.localScale = Vector3.one; 
            }
            for (int i = 0; i < UIGrid_Grid.transform.childCount; i++)
            {
                SUIChoujiangItem _item = UIGrid_Grid.transform.GetChild(i).GetComponent<SUIChoujiangItem>();

                // Children beyond the result count are hidden and are not added to
                // ListChouJiangItem.
                _item.SetActiveByNGUITools(i < _list.Count);

                if (i < _list.Count)
                {
                    _item.InitChoujiangItem(_list[i]);
                    ListChouJiangItem.Add(_item);
                }
            }
            UIGrid_Grid.repositionNow = true;
        }

        // _index is zero-based, so 0 shows "1". The label is set even when _list is null.
        UILabel_times.text = (_index + 1).ToString();
    }

    private void TyGetComponents()
    {
        UIGrid_Grid = this.GetComponentInChilds<UIGrid>("Grid");
        UILabel_times = this.GetComponentInChilds<UILabel>("times");
    }
    private void OnDestroyComponents()
    {
        UIGrid_Grid = null;
        UILabel_times = null;
    }
}
