/*
 * Holds a data object for a GameObject and its subtree. Reading falls back to the nearest ancestor
 * context, while setting pushes the value into the TyDataBinding on this object and on descendants
 * that have no value of their own. GetOrCreate attaches a context where one is missing.
 */
using UnityEngine;

namespace Ty
{
    /// <summary>
    /// 数据绑定的数据环境设置
    /// </summary>
    public class TyDataContext : MonoBehaviour
    {
        /// <summary>
        /// 获取或设置数据绑定的数据源，如果没有绑定到自身的，返回上级UI树中最近的TyDataContext的DataContext属性值
        /// </summary>
        public object DataContext
        {
            get
            {
                if (dataContext != null)
                    return dataContext;
                else
                {
                    // Starts at the parent, since this object's own value was already checked
                    // above.
                    var transform = this.transform.parent;
                    while (transform != null)
                    {
                        var dataContext = transform.GetComponent<TyDataContext>();
                        if (dataContext != null && dataContext.dataContext != null)
                            return dataContext.dataContext;
                        transform = transform.parent;
                    }
                    return null;
                }

            }
            set
            {
                dataContext = value;
                var dataBinding = GetComponent<TyDataBinding>();
                // A binding with an explicitly set source is left alone.
                if (dataBinding != null && dataBinding.sourceObject == null)
                    dataBinding.UpdateBinding(value);
                UpdateChildBinding(transform);
            }
        }

        /// <summary>
        /// Descends the whole subtree but stops at any child whose context has its own non-null
        /// value, since that child and its descendants keep that value instead. Each binding
        /// reached receives this object's field, and a null value simply clears that binding.
        /// </summary>
        void UpdateChildBinding(Transform parent)
        {
            foreach (Transform child in parent.transform)
            {
                var dataContextChild = child.GetComponent<TyDataContext>();
                var isNeedUpdate = false;
                if (dataContextChild == null || dataContextChild.dataContext == null)
                    isNeedUpdate = true;
                if (isNeedUpdate)
                {
                    var dataBinding = child.GetComponent<TyDataBinding>();
                    if (dataBinding != null && dataBinding.sourceObject == null)
                        dataBinding.UpdateBinding(dataContext);
                    UpdateChildBinding(child);
                }
            }
        }

        public static TyDataContext GetOrCreate(Component com)
        {
            if (com == null)
                return null;
            return GetOrCreate(com.gameObject);
        }

        public static TyDataContext GetOrCreate(GameObject go)
        {
            if (go == null)
                return null;

            var ret = go.GetComponent<TyDataContext>();
            if (ret == null)
                ret = go.AddComponent<TyDataContext>();
            return ret;
        }

        internal object dataContext = null;
    }
}
