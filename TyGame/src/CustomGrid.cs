/*
 * Keeps a vertically scrolling NGUI list of MaxCount entries backed by a small pool of reused item
 * objects. Init fills the first rows, and Update calls Validate every frame. Validate returns
 * items that have left the clip region to a cache and pulls cached or new objects in for indices
 * that came into view at either edge. Positions come from GetPosition using this object's UIGrid
 * cell size, and visibility is tested against the parent scroll view's UIPanel clip region.
 * Validate and Refresh do nothing until OnInitItem is set.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class CustomGrid : MonoBehaviour
{
    /// <summary>
    /// 主体滚动条
    /// </summary>
    public GameObject ParentScrollView;
    /// <summary>
    /// 预制板
    /// </summary>
    public GameObject PreTemplate;
    /// <summary>
    /// 数据 数量
    /// </summary>
    public int MaxCount;
    /// <summary>
    /// 每行最大数量
    /// </summary>
    public int MaxCountPerLine = 1;
    /// <summary>
    /// 一次显示过的行数量
    /// </summary>
    public int MaxLineShow = 1;
    /// <summary>
    /// 预制回收板数量
    /// </summary>
    private readonly List<GameObject> _cacheObjs = new List<GameObject>();
    /// <summary>
    /// 当前显示对象
    /// </summary>
    private readonly Dictionary<int, GameObject> _currentGameObjects = new Dictionary<int, GameObject>();
    /// <summary>
    /// 初始化回调方法
    /// </summary>
    public System.Action<GameObject, int> OnInitItem;
    /// <summary>
    /// 移除回调方法
    /// </summary>

    public System.Action<GameObject, int> OnItemRemove;
	void Awake ()
	{
        // Falls back to the direct parent as the scroll view only when none was assigned and that
        // parent carries a UIScrollView.
        if (!ParentScrollView && transform.parent.gameObject.GetComponent<UIScrollView>())
	    {
            ParentScrollView = transform.parent.gameObject;
	    }
	}

	void Start () {
	
	}

	void Update ()
	{
	    // Runs every frame, so scrolling triggers recycling without any call from the owner.
	    Validate();
	}

    /// <summary>
    /// 销毁控件 销毁所有关联盒子 预制体
    /// </summary>
    void OnDestory()
    {
        // Destroys the pooled objects held in the cache; objects currently shown stay in
        // _currentGameObjects.
        foreach (GameObject obj in _cacheObjs)
        {
            DestroyObject(obj);
        }
    }

    #region 新增方法

    /// <summary>
    /// 设置grid 显示的行列数
    /// </summary>
    public void Init()
    {
        // Without a scroll view nothing is built, since the visibility tests read its panel and
        // scroll components.
        if (ParentScrollView == null)
        {
            return;
        }

        //清理残存对象
        foreach (var kvp in _currentGameObjects.ToList())
        {
            // Returns every shown object to the cache first, so calling Init again reuses them
            // instead of instantiating more.
            GiveBackGameObject(kvp.Key);
        }

        UIScrollView nowScroll = ParentScrollView.GetComponent<UIScrollView>();
        UIPanel nowPanel = ParentScrollView.GetComponent<UIPanel>();

        // The row loop is inclusive, so MaxLineShow + 1 rows are built; with MaxCountPerLine 4,
        // MaxLineShow 3 and MaxCount 10, rows 0 to 3 offer 16 slots and the index check stops at
        // 10 items.
        for (int i = 0; i <= MaxLineShow; i++)
        {
            for (int j = 0; j < MaxCountPerLine; j++)
            {
                int index = i * MaxCountPerLine + j;
                if (index < MaxCount)
                {
                    GameObject obj = GetGameObject(index);
                    SetObjPosition(obj, index);
                }
            }
        }
    }

    /// <summary>
    /// 用于刷新数据
    /// </summary>
    public void Refresh()
    {
        if (OnInitItem == null)
        {
            return;
        }

        //当前需要显示的
        foreach (var kvp in _currentGameObjects.ToList())
        {
            //如果在范围内保持显示 否则的话 放到存储箱 
            if (IsVisible(kvp.Key))
            {
                // Calls OnInitItem again on a still visible item so changed data is redrawn in
                // place.
                OnInitItem(kvp.Value, kvp.Key);
            }
            else
            {
                // The index overload of IsVisible is used here, so its edge exemptions apply.
                GiveBackGameObject(kvp.Key);
            }
        }
    }

    /// <summary>
    /// 检验显示对象
    /// </summary>
    private void Validate()
    {
        if (OnInitItem == null)
        {
            return;
        }

        //显示对象全部在范围内 返回
        bool flag = true;
        // Walks every child, including deactivated cached objects, because returned objects stay
        // parented under this transform; the quick exit happens only when all of them sit inside
        // the clip region.
        for (int i = 0; i < transform.childCount; i++)
        {
            if (!IsVisible(transform.GetChild(i).gameObject))
            {
                flag = false;
                break;
            }
        }

        if (flag)
        {
            return;
        }

        //找到上下边界点
        int min = MaxCount, max = 0;
        // Iterates over a snapshot because GiveBackGameObject removes entries from the dictionary,
        // which would break a live enumeration.
        foreach (var kvp in _currentGameObjects.ToList())
        {
            if (!IsVisible(kvp.Value))
            {
                GiveBackGameObject(kvp.Key);
            }
            else
            {
                if (!kvp.Value.activeInHierarchy)
                {
                    NGUITools.SetActive(kvp.Value, true);
                }

                if (kvp.Key < min)
                {
                    min = kvp.Key;
                }
                if (kvp.Key > max)
                {
                    max = kvp.Key;
                }
            }
        }

        //检测上边
        min -= 1;
        // Starts one before the lowest shown index and walks toward index 0, filling each index
        // while it is visible; with no shown items min began at MaxCount, so this scan starts at
        // MaxCount - 1.
        while (min >= 0) //只需要检测上面在显示范围内的
        {
            if (IsVisible(min))
            {
                GameObject obj = GetGameObject(min);
                SetObjPosition(obj, min);
                --min;
            }
            else
            {
                break;
            }
        }

        //检测下面
        max += 1;
        // Mirrors the scan toward the end of the list from one past the highest shown index; with
        // no shown items it starts at index 1.
        while (max < MaxCount) //只需要检测下面范围内的
        {
            if (IsVisible(max))
            {
                GameObject obj = GetGameObject(max);
                SetObjPosition(obj, max);
                ++max;
            }
            else
            {
                break;
            }
        }
    }

    /// <summary>
    /// 设置物体位置
    /// </summary>
    private void SetObjPosition(GameObject obj, int index)
    {
        obj.transform.localPosition = GetPosition(index);
    }

    /// <summary>
    /// 获取特定位置中心锚点坐标
    /// </summary>
    private Vector3 GetPosition(int index)
    {
        UIGrid nowGrid = gameObject.GetComponent<UIGrid>();
        // Cells run left to right, then top to bottom with y going negative; with MaxCountPerLine
        // 3, index 7 gives column 1 and row 2, so (cellWidth, -2 * cellHeight, 0).
        return new Vector3((index % MaxCountPerLine * nowGrid.cellWidth),(-(index / MaxCountPerLine) * nowGrid.cellHeight), 0);
    }

    /// <summary>
    /// 判断是否在可视范围
    /// </summary>
    private bool IsVisible(GameObject obj)
    {
        // Checks an object by its current local position with no index, so the edge exemptions
        // below never apply.
        return IsVisible(obj.transform.localPosition);
    }

    private bool IsVisible(int index)
    {
        Vector3 pos = GetPosition(index);
        // Computes where the index would sit and passes the index on so the first and last rows
        // can be exempted.
        return IsVisible(pos, index);
    }

    /// <summary>
    /// 判断obj 是否在可见范围内
    /// </summary>
    private bool IsVisible(Vector3 itemPos, int index = -1)
    {

        UIGrid tempGrid = gameObject.GetComponent<UIGrid>();

        //单元宽高
        int itemWidth = (int)tempGrid.cellWidth;
        int itemHeight = (int)tempGrid.cellHeight;

        //显示对象坐标
        Vector3 tempPos = itemPos;

        var tempPanel = ParentScrollView.GetComponent<UIPanel>();
        var tempScroll = ParentScrollView.GetComponent<UIScrollView>();

        // Only vertical scrolling is checked; for any other movement every position counts as
        // visible.
        if (tempScroll.movement == UIScrollView.Movement.Vertical)
        {
            // Below finalClipRegion.y minus finalClipRegion.w an index is still kept if it is
            // above MaxCount - MaxCountPerLine * MaxLineShow, e.g. with MaxCount 20,
            // MaxCountPerLine 2 and MaxLineShow 3, indices above 14 stay.
            if (tempPos.y < (tempPanel.finalClipRegion.y - tempPanel.finalClipRegion.w))
            {
                if (index == -1)
                {
                    return false;
                }
                else if (index <= MaxCount - MaxCountPerLine * MaxLineShow)
                {
                    return false;
                }
            }

            // Above the clip limit, with one and a half cells of slack, an index up to
            // MaxCountPerLine * MaxLineShow (6 in the same example) is still kept.
            if ((tempPos.y - itemHeight * 1.5f) > (tempPanel.finalClipRegion.y))
            {
                if (index == -1)
                {
                    return false;
                }
                else if (index > MaxCountPerLine * MaxLineShow)
                {
                    return false;
                }
            }
        }



        return true;
    }

    /// <summary>
    /// 获取物体
    /// </summary>>index 数据的下标
    private GameObject GetGameObject(int index)
    {
        GameObject obj = null;
        // Reuses the most recently returned object when the cache has one, otherwise clones
        // PreTemplate.
        if (_cacheObjs.Count > 0)
        {
            obj = _cacheObjs.Last();
            _cacheObjs.Remove(obj);
            NGUITools.SetActive(obj, true);
        }
        else
        {
            obj = Instantiate(PreTemplate) as GameObject;
        }

        if (obj != null)
        {
            // Reparents and resets position and scale before OnInitItem runs; callers set the real
            // position afterwards through SetObjPosition.
            obj.transform.parent = transform;
            obj.transform.localPosition = Vector3.zero;
            obj.transform.localScale = Vector3.one;
            if (OnInitItem != null)
            {
                OnInitItem(obj, index);
            }
        }

        // The indexer assignment replaces any object already recorded for this index.
        _currentGameObjects[index] = obj;
        return obj;
    }

    /// <summary>
    /// 归还物体
    /// </summary>
    private void GiveBackGameObject(int index)
    {
        // The index must be present in _currentGameObjects, or the dictionary lookup throws
        // KeyNotFoundException.
        GameObject obj = _currentGameObjects[index];
        NGUITools.SetActive(obj, false);
        _cacheObjs.Add(obj);
        _currentGameObjects.Remove(index);
        // OnItemRemove runs after the object is deactivated and moved to the cache.
        if (OnItemRemove != null)
        {
            OnItemRemove(obj, index);
        }
    }
    #endregion

}
