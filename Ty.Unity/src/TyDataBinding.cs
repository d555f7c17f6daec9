/*
 * Moves one value from a source object to a target component property. A dot-separated path is
 * walked by reflection from the source, and the value at its end is handed to a TyBindableProperty
 * on a component of the same GameObject. The source is either set explicitly or taken from the
 * nearest TyDataContext up the transform tree. The source and every intermediate value on the path
 * that implements INotifyPropertyValueChanged is subscribed, so a change at one step re-walks only
 * the rest of the path. A static constructor registers the built-in "Visible" and "Text"
 * properties, then runs every attributed factory method found in the loaded assemblies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Component = UnityEngine.Component;

namespace Ty
{
    /// <summary>
    /// 创建bindableproperty的方法标签
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public class CreateBindablePropertiesAttribute : Attribute
    {
    }

    /// <summary>
    /// 数据绑定的单程数据流通路类
    /// </summary>
    public class TyDataBinding : MonoBehaviour
    {
        /// <summary>
        /// Type,(属性名,属性信息)
        /// </summary>
        private static Dictionary<Type, Dictionary<string, PropertyInfo>> dic_type_name_pro = new Dictionary<Type, Dictionary<string, PropertyInfo>>();

        /// <summary>
        /// Runs once before the type is first used, so the built-in properties are registered
        /// before any Awake looks them up. "Visible" toggles the owning GameObject's active state
        /// and ignores values that are not bool. "Text" writes a string property named text on the
        /// target through reflection, writing null as an empty string.
        /// </summary>
        static TyDataBinding()
        {
            //初始化一个物体是否可见的bindableproperty
            TyBindableProperty.CreateBindableProperty("Visible", typeof(bool), typeof(Component),
                (property, target, value) =>
                {
                    var com = target as Component;
                    if ((value is bool) && com != null && com.gameObject != null)
                        com.gameObject.SetActive((bool)value);
                }, null, true);
            // The text of a label (any component with a string property "text"), as the prefabs' bindings set it.
            TyBindableProperty.CreateBindableProperty("Text", typeof(string), typeof(Component),
                (property, target, value) => target.GetType().GetProperty("text", typeof(string))?.SetValue(target, value == null ? "" : value.ToString()), null, true);
            //通过特性加载可以绑定的属性
            ReLoadBindablePropertiesPrivate();
        }

        /// <summary>
        /// Lets the scan be rerun from the component's context menu. Every attributed method is
        /// invoked again, so factories run once per reload as well as once when the type loads.
        /// </summary>
        [ContextMenu("ReLoadBindableProperties")]
        public void ReLoadBindableProperties()
        {
            TyDataBinding.ReLoadBindablePropertiesPrivate();
        }

        /// <summary>
        /// Scans every class in every loaded assembly. A class qualifies when it or a base class
        /// carries CreateBindablePropertiesAttribute, and inside it each public static method that
        /// takes no parameters and also carries the attribute is invoked.
        /// </summary>
        private static void ReLoadBindablePropertiesPrivate()
        {
            //查找所有类型
            try
            {
                var assemblys = System.AppDomain.CurrentDomain.GetAssemblies();
                foreach (var assembly in assemblys)
                {
                    // Exceptions are caught per method, per assembly and around the whole scan.
                    // One failing factory, or one assembly whose types cannot be loaded, is logged
                    // and the scan continues with the rest.
                    try
                    {
                        var types = assembly.GetTypes();
                        foreach (var type in types)
                        {
                            //如果类型爱有使用CreateBindablePropertiesAttribute声明，则找到所有static方法定义bindableproperty
                            if (!type.IsClass)
                                continue;
                            if (type.GetCustomAttributes(typeof(CreateBindablePropertiesAttribute), true).Length <= 0)
                                continue;
                            // Only public static methods are returned here, so attributed instance
                            // or non-public methods are never run.
                            var methods = type.GetMethods(BindingFlags.Static | BindingFlags.Public);
                            foreach (var method in methods)
                            {
                                //查找有CreateBindablePropertiesAttribute声明的无参数的方法，并执行
                                if (method.GetParameters().Length > 0)
                                    continue;
                                if (method.GetCustomAttributes(typeof(CreateBindablePropertiesAttribute), true).Length <= 0)
                                    continue;
                                try
                                {
                                    method.Invoke(null, null);
                                }
                                catch (Exception e)
                                {
                                    Debug.LogException(e);
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Debug.LogException(e);
                    }

                }
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }

        /// <summary>
        /// 数据绑定的源对象，是所有属性查找和变化检测的根对象，如果不指定，根据UI树向上找TyDataContext，找到第一个就停止。
        /// </summary>
        internal object sourceObject = null;
        /// <summary>
        /// 属性绑定路径，用.隔开的路径: Property.Children.Value
        /// </summary>
        List<string> propertiesStr = new List<string>();
        /// <summary>
        /// 路径的序列化文本
        /// </summary>
        [SerializeField]
        string path = "";

        #region target
        /// <summary>
        /// Serialized names are resolved once in Awake. targetComponentType is matched against each
        /// component's Type.FullName, and targetPropertyName against the FullName of the bindable
        /// properties registered for that component's type.
        /// </summary>
        [SerializeField]
        string targetComponentType = null;
        object targetObject = null;
        [SerializeField]
        string targetPropertyName = "";
        TyBindableProperty targetProperty = null;
        #endregion

        /// <summary>
        /// When no component type is serialized, targetObject and targetProperty stay as set
        /// through the properties. The path is parsed and bound last, so the first value push
        /// already has its target resolved.
        /// </summary>
        private void Awake()
        {
            if (!string.IsNullOrEmpty(targetComponentType))
            {
                var coms = this.gameObject.GetComponents(typeof(Component));
                var targetComT = coms.Select(c => c.GetType()).ToList().FirstOrDefault(t =>
                {
                    return t.FullName == targetComponentType;
                });
                targetObject = this.gameObject.GetComponent(targetComT);

                // The first registered property with a matching FullName wins. If none matches,
                // targetProperty stays null and UpdateValue pushes nothing.
                targetProperty = TyBindableProperty.GetBindablePropertiesByOwnerType(targetObject.GetType()).ToList().FirstOrDefault(i =>
                {
                    return i.FullName == targetPropertyName;
                });
            }

            UpdatePath(path);
        }

        /// <summary>
        /// 获取或设置数据绑定的数据源，如果没有绑定到自身的，返回UI树中向上最近的TyDataContext的DataContext属性值
        /// </summary>
        public object SourceObject
        {
            get
            {
                // An explicitly set source takes precedence. Otherwise the walk starts at this
                // object's own transform, so a TyDataContext on the same GameObject counts, and it
                // reads each context's own field and stops at the first non-null one.
                if (sourceObject != null)
                    return sourceObject;
                else
                {
                    var transform = this.transform;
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
                // Compared by reference. Setting null falls back to the inherited context, because
                // the rebinding below reads the property, not the field.
                if (sourceObject == value)
                    return;
                sourceObject = value;
                UpdateBinding(SourceObject);
            }
        }
        /// <summary>
        /// 获取或设置属性绑定的路径
        /// </summary>
        public string Path
        {
            get
            {
                return path;
            }
            set
            {
                // Null or empty paths are ignored, so a path can be changed but never cleared
                // through this setter.
                if (path == value || string.IsNullOrEmpty(value))
                    return;
                path = value;
                UpdatePath(value);
            }
        }

        private void UpdatePath(string path)
        {
            if (string.IsNullOrEmpty(path))
                return;
            // "Items.Count" becomes ["Items", "Count"], and each segment must name a public
            // property of the value reached so far.
            propertiesStr = new List<string>(path.Split('.'));
            UpdateBinding(SourceObject);
        }

        public object TargetObject
        {
            get
            {
                return targetObject;
            }
            set
            {
                if (targetObject == value)
                    return;
                targetObject = value;
                // Changing the target pushes the current end-of-path value to it at once, without
                // walking the path again.
                UpdateValue();
            }
        }
        public TyBindableProperty TargetProperty
        {
            get
            {
                return targetProperty;
            }
            set
            {
                if (targetProperty == value || value == null)
                    return;
                targetProperty = value;
                UpdateValue();
            }
        }

        /// <summary>
        /// notifyObjList holds the source followed by each intermediate value on the path, so the
        /// object at position k owns the property named by segment k. currentObj is the value at
        /// the end of the path.
        /// </summary>
        List<object> notifyObjList = new List<object>();
        object currentObj = null;

        /// <summary>
        /// 清除属性绑定路径
        /// </summary>
        /// <param name="index">从属性路径的哪个位置开始清除</param>
        void ClearBindingFromIndex(int index)
        {
            // -1 means the whole chain, and values below it are treated as -1.
            if (index < -1)
                index = -1;

            // Keeps the first index+1 objects and unsubscribes and drops the rest. ToArray copies
            // them first because the list is modified inside the loop.
            foreach (var obj in notifyObjList.Skip(index + 1).ToArray())
            {
                if (obj is INotifyPropertyValueChanged)
                {
                    (obj as INotifyPropertyValueChanged).RemoveNotifyPropertyValueChangedEventHandler(notifyPropertyChanged_PropertyChanged);
                }
                notifyObjList.Remove(obj);
            }
            currentObj = null;
        }

        public void ClearBinding()
        {
            ClearBindingFromIndex(-1);
        }

        private void OnDestroy()
        {
            ClearBinding();
        }

        /// <summary>
        /// 获取属性信息的时候查询字典缓存
        /// </summary>
        static private PropertyInfo GetPropertyInfoFromCashe(Type type, string propertyName)
        {
            if (type == null || string.IsNullOrEmpty(propertyName))
                return null;
            Dictionary<string, PropertyInfo> dic = null;
            // The first lookup for a type caches all its public properties by name. If two share a
            // name, the one listed later by GetProperties replaces the earlier one.
            if (!dic_type_name_pro.TryGetValue(type, out dic))
            {
                dic = new Dictionary<string, PropertyInfo>();
                dic_type_name_pro[type] = dic;
                foreach (var pro in type.GetProperties())
                {
                    dic[pro.Name] = pro;
                }
            }
            PropertyInfo ret = null;
            dic.TryGetValue(propertyName, out ret);
            return ret;
        }

        /// <summary>
        /// （从指定位置开始）更新属性变化绑定注册
        /// </summary>
        /// <param name="index">属性路径绑定的起始位置</param>
        internal void UpdateBinding(object sourceObj, int index = -1)
        {
            // index is the path segment to resume from. For path "A.B.C" from scratch (index -1),
            // the chain becomes [source, source.A, source.A.B] and currentObj is source.A.B.C,
            // since the last value never enters the chain. With index 1, [source, source.A] is
            // kept and only B and C are read again.
            ClearBindingFromIndex(index);

            // A null source leaves the chain cleared and currentObj null. It returns before
            // pushing anything, so the target keeps its last value.
            if (sourceObj == null)
                return;
            var objList = notifyObjList.Take(index + 1).ToList();
            // Falls back to sourceObj only when nothing is kept (index -1 or an empty chain).
            // Otherwise the walk resumes from the last kept object and sourceObj is not used.
            if (objList.Count <= 0)
                objList.Add(sourceObj);
            currentObj = objList[objList.Count - 1];

            for (int i = (index < 0 ? 0 : index); i < propertiesStr.Count; ++i)
            {
                // A null value part way along ends the walk with currentObj null, and that null is
                // then pushed to the target.
                if (currentObj == null)
                    break;
                var pro = GetPropertyInfoFromCashe(currentObj.GetType(), propertiesStr[i]);
                if (pro == null)
                {
                    // An unknown segment throws before the new chain is stored or subscribed, so
                    // the exception reaches whoever triggered the rebinding, such as Awake or a
                    // context setter.
                    throw new BindPathNotValidException(string.Format("can not find property named \"{0}\" in type \"{1}\"", propertiesStr[i], currentObj.GetType())) { Type = currentObj.GetType(), PropertyName = propertiesStr[i] };
                }
                currentObj = pro.GetValue(currentObj, null);
                if (i != propertiesStr.Count - 1)
                    objList.Add(currentObj);
            }
            notifyObjList = objList;
            // Only objects beyond the kept prefix are subscribed, because the kept ones are still
            // subscribed from the earlier pass.
            foreach (var obj in notifyObjList.Skip(index + 1))
            {
                if (obj is INotifyPropertyValueChanged)
                    (obj as INotifyPropertyValueChanged).AddNotifyPropertyValueChangedEventHandler(notifyPropertyChanged_PropertyChanged);
            }
            UpdateValue();

        }

        private void notifyPropertyChanged_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The changed property's position in the path equals its owner's position in the
            // chain, so rebinding from there re-reads that property and everything after it.
            // IndexOf takes the first segment with that name, and the sender is not checked.
            int i = propertiesStr.IndexOf(e.PropertyName);
            if (i < 0)
                return;
            UpdateBinding(SourceObject, i);
        }

        /// <summary>
        /// Pushes the end-of-path value to the target, and does nothing until a target property has
        /// been set.
        /// </summary>
        private void UpdateValue()
        {
            if (TargetProperty != null)
                TargetProperty.SetValue(TargetObject, currentObj);
        }
    }
}
