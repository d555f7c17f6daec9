/*
 * Builds one child GameObject per element of an ICollection by instantiating a template and giving
 * each child a TyDataContext holding that element, so bindings inside the template resolve against
 * it. Children are tracked in a dictionary keyed by element, which lets change notifications add,
 * remove or rebind single children. Every Move or Reset, and any case that cannot be mapped, tears
 * down all children and rebuilds from the collection. After each change the virtual
 * OnUpdateItemsFinished hook and then the UpdateItemsFinished event run.
 */
using Ty;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using System.Collections;

namespace Ty
{
    /// <summary>
    /// 列表数据容器，根据IEnumerable的数据和ItemTemplate创建子对象，并使用TyDataBinding绑定元素数据
    /// </summary>
    public class TyItemsContainer : MonoBehaviour
    {
        [SerializeField]
        UnityEngine.Object itemTemplate;
        /// <summary>
        /// 用来创建元素的模板
        /// </summary>
        public UnityEngine.Object ItemTemplate
        {
            // Falls back to a GameObject in Resources named after this container's name plus
            // "Item", loaded on first read and then kept.
            get
            {
                // The prefab's template is missing art here: a placeholder row stands in for it.
                if (itemTemplate == null) itemTemplate = Resources.Load<GameObject>(name + "Item");
                return itemTemplate;
            }
            set
            {
                // Null is ignored, so the template cannot be cleared through this setter. A new
                // template rebuilds all children.
                if (value == null || itemTemplate == value)
                    return;
                itemTemplate = value;
                UpdateItems();
            }
        }

        /// <summary>
        /// key:item源数据, value创建的子对象
        /// </summary>
        Dictionary<object, GameObject> dic_obj_go = new Dictionary<object, GameObject>();

        /// <summary>
        /// Also the key source of dic_obj_go, so items are looked up by their own equality, and
        /// equal items share one entry; removing or replacing an item without its entry rebuilds all.
        /// </summary>
        ICollection sourceCollection;
        /// <summary>
        /// 数据源
        /// </summary>
        public ICollection SourceCollection
        {
            get
            {
                return sourceCollection;
            }
            set
            {
                // Compared by reference, so changes inside the same collection instance arrive
                // only through its change notifications.
                if (sourceCollection == value)
                    return;
                sourceCollection = value;
                UpdateItems();
            }
        }

        INotifyCollectionChanged cacheNotifyCollectionChanged = null;
        /// <summary>
        /// 更新子对象
        /// </summary>
        private void UpdateItems()
        {
            // GetChildTransforms returns an array copy, which is what allows destroying children
            // while iterating over it.
            foreach (var childTransform in gameObject.transform.GetChildTransforms())
                //删除所有数据容器的子对象
                //没有用UnityEngine.Object.Destroy，会有短暂一段时间子对象还存在
                UnityEngine.Object.DestroyImmediate(childTransform.gameObject);

            // The old collection is unsubscribed before the null check, so clearing the source or
            // template also stops notifications.
            ClearSourceCollectionRefrence();
            if (ItemTemplate == null || SourceCollection == null)
                return;
            //如果数据源是INotifyCollectionChanged，监听数据增删事件
            var tmpIn = SourceCollection as INotifyCollectionChanged;//这里显式实现接口，必须SourceCollection as INotifyCollectionChanged
            // Only collections implementing INotifyCollectionChanged get incremental updates.
            // Other collections are shown as they were at rebuild time.
            if (tmpIn != null)
            {
                tmpIn.AddCollectionChangedEventHandler(notifyCollectionChanged_CollectionChanged);
                cacheNotifyCollectionChanged = tmpIn;
            }

            //根据数据源为每个数据创建子物体
            dic_obj_go.Clear();
            foreach (var item in SourceCollection)
            {
                AddItem(item);
            }
            // Fires once after the whole batch, not once per item.
            UpdateItemsFinish();
        }

        /// <summary>
        /// 队容器子对象解绑数据源
        /// </summary>
        public void ClearSourceCollectionRefrence()
        {
            if (cacheNotifyCollectionChanged != null)
            {
                cacheNotifyCollectionChanged.RemoveCollectionChangedEventHandler(notifyCollectionChanged_CollectionChanged);
                cacheNotifyCollectionChanged = null;
            }
        }

        private void OnDestroy()
        {
            ClearSourceCollectionRefrence();
        }

        private void UpdateItemsFinish()
        {
            // The hook and the event are guarded separately, so an exception in an override still
            // lets event subscribers run.
            try
            {
                OnUpdateItemsFinished();
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogException(e);
            }
            try
            {
                if (UpdateItemsFinished != null)
                    UpdateItemsFinished();
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogException(e);
            }
        }

        protected virtual void OnUpdateItemsFinished()
        {

        }

        /// <summary>
        /// 添加元素
        /// </summary>
        /// <param name="item">元素</param>
        private void AddItem(object item)
        { 
            // Null elements get no child and no dictionary entry, which is why removing or
            // replacing a null forces a full rebuild.
            if (item == null)
                return;
            // If the instantiated object is not a GameObject, the element gets no entry and
            // ItemCreated is not raised.
            var gObject = UnityEngine.Object.Instantiate(ItemTemplate) as GameObject;
            if (gObject != null)
            {
                // Reparenting this way keeps the world transform, so the local scale is reset to
                // one afterwards.
                gObject.transform.parent = gameObject.transform;
                gObject.transform.localScale = Vector3.one;
                // An equal element already present is overwritten here, leaving the older child in
                // the hierarchy but no longer reachable through the dictionary.
                dic_obj_go[item] = gObject;
                //绑定元素数据
                SetDataContext(gObject, item);
                try
                {
                    if (ItemCreated != null)
                        ItemCreated(gObject);
                }
                catch (Exception e)
                {
                    UnityEngine.Debug.LogException(e);
                }
            }
        }

        /// <summary>
        /// A template without a TyDataContext gets one added. A template with several gets the same
        /// value on each, and each setter then pushes it into the bindings under it.
        /// </summary>
        private void SetDataContext(GameObject gameObject, object dataContext)
        {
            if (gameObject == null)
                return;
            var tyDataContexts = gameObject.GetComponents<TyDataContext>();
            if (tyDataContexts == null || tyDataContexts.Length <= 0)
            {
                var tyDataContext = gameObject.AddComponent<TyDataContext>();
                tyDataContext.DataContext = dataContext;
            }
            else
                foreach (var tyDataContext in tyDataContexts)
                    tyDataContext.DataContext = dataContext;//这个设置出发了容器的DataContext绑定
        }

        /// <summary>
        /// 对数据源增删对象的响应
        /// </summary>
        private void notifyCollectionChanged_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    bool isAdd = false;
                    //如果增加的对象是在数据源尾部（！！！注意：这里的判断不严谨，没有判断a,x,y,b这样的情况但在x,y之前；这里先不考虑这种可能性），只更新增加的对象
                    if (SourceCollection != null)
                    {
                        // A change counts as an append only when its starting index is the last
                        // index of the current collection. For example, with Count 5 and
                        // NewStartingIndex 4 the new children are added at the end, while an
                        // insert at index 2 rebuilds everything. With no collection set, new items
                        // are always added.
                        if (e.NewStartingIndex == SourceCollection.Count - 1)
                            isAdd = true;
                    }
                    else
                        isAdd = true;

                    if (isAdd)
                    {
                        foreach (var item in e.NewItems)
                            AddItem(item);
                        UpdateItemsFinish();
                    }
                    else
                        UpdateItems();
                    break;
                case NotifyCollectionChangedAction.Move:
                    // Children are never reordered in place, so a move is handled by a rebuild.
                    UpdateItems();
                    break;
                case NotifyCollectionChangedAction.Remove:
                    //如果删除对象里面有null或没有映射的对象就更新全部
                    bool isNullRemoved = false;
                    // A null key cannot be looked up in the dictionary, and an item whose entry an equal
                    // item took has none, so either forces a full rebuild.
                    foreach (var item in e.OldItems)
                    {
                        if (item == null || !dic_obj_go.ContainsKey(item))
                        {
                            UpdateItems();
                            isNullRemoved = true;
                            break;
                        }
                    }
                    //否则只更新删除的对象
                    if (!isNullRemoved)
                    {
                        // Runs only after every old item was found, so either all listed children
                        // are removed or the whole list is rebuilt. The finish notification runs
                        // once for the batch.
                        bool isChanged = false;
                        foreach (var item in e.OldItems)
                        {
                            GameObject tmpGo = null;
                            if (dic_obj_go.TryGetValue(item, out tmpGo))
                            {
                                UnityEngine.Object.DestroyImmediate(tmpGo);
                                dic_obj_go.Remove(item);
                                isChanged = true;
                            }
                        }
                        if (isChanged)
                            UpdateItemsFinish();
                    }
                    break;
                case NotifyCollectionChangedAction.Replace:
                    bool isSetNull = false;
                    object newItem = null;
                    // Applies the same all-or-nothing check as Remove before anything is changed.
                    for (int i = 0; i < e.OldItems.Count; ++i)
                    {
                        if (e.OldItems[i] == null || !dic_obj_go.ContainsKey(e.OldItems[i]))
                        {
                            UpdateItems();
                            isSetNull = true;
                            break;
                        }
                    }
                    if (!isSetNull)
                        for (int i = 0; i < e.OldItems.Count; ++i)
                        {
                            var oldItem = e.OldItems[i];
                            // Old and new items are paired by position.
                            if (i < e.NewItems.Count)
                                newItem = e.NewItems[i];

                            GameObject tmpGo = null;
                            if (dic_obj_go.TryGetValue(oldItem, out tmpGo))
                            {
                                dic_obj_go.Remove(oldItem);
                                // A non-null replacement reuses the existing child: the entry
                                // moves to the new element and the data context is set again, with
                                // no new instance and no finish notification. A null replacement
                                // destroys the child and raises the finish notification for it.
                                if (newItem != null)
                                {
                                    dic_obj_go[newItem] = tmpGo;
                                    SetDataContext(tmpGo, newItem);
                                }
                                else
                                {
                                    UnityEngine.Object.DestroyImmediate(tmpGo);
                                    UpdateItemsFinish();
                                }
                            }
                        }
                    break;
                case NotifyCollectionChangedAction.Reset:
                    UpdateItems();
                    break;
            }
        }

        /// <summary>
        /// 等到目标物体的之物体都被异步删掉的时候，执行后续操作
        /// </summary>
        /// <param name="targetChild">目标子对象</param>
        IEnumerator WaitForDestroyChild(GameObject targetChild)
        {
            //等到所有的异步的物体都被撤了再执行之后的操作
            while (targetChild.transform.parent == gameObject)
            {
                yield return null;
            }
            UpdateItemsFinish();
        }

        /// <summary>
        /// 获取源数据绑定的GameObject
        /// </summary>
        /// <param name="item">源数据</param>
        public GameObject GetBindedGameObjectFromItem(object item)
        {
            // Null is rejected up front because a Dictionary lookup throws on a null key.
            if (item == null)
                return null;
            GameObject ret = null;
            dic_obj_go.TryGetValue(item, out ret);
            return ret;
        }

        /// <summary>
        /// 在子对象更新之后调用
        /// </summary>
        public Action UpdateItemsFinished;
        /// <summary>
        /// 子对象创建的时候调用
        /// </summary>
        public Action<GameObject> ItemCreated;
    }
}
