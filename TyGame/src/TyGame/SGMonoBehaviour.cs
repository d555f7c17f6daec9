/*
 * A MonoBehaviour base with lookup helpers for child objects. Instance methods search under this
 * object's own transform. The static overloads accept a GameObject, MonoBehaviour or Transform,
 * check it for null, and forward to the Transform version. Every failed lookup logs through
 * ClientLog.LogError and returns null. The click helpers locate a child by path and attach or
 * detach an onClick delegate on its UIEventListener.
 */
using UnityEngine;
using TyGame;

namespace TyGame
{
    public class SGMonoBehaviour : MonoBehaviour
    {
        /// <summary>
        /// 在当前GameObject查找对应的Component
        /// </summary>
        public T GetComp<T>(string path) where T : Component
        {
            // Transform.Find follows a relative "a/b/c" path from this transform only. It does not
            // search deeper levels by name.
            Transform trans = transform.Find(path);
            if (trans == null)
            {
                ClientLog.LogError("Can't find Path = " + path);
                return null;
            }
            // If the child exists but lacks the component, this returns null without logging.
            return trans.GetComponent<T>();
        }

        /// <summary>
        /// 在当前GameObject查找对应的GetTransform
        /// </summary>
        public Transform GetTransform(string path)
        {
            Transform trans = transform.Find(path);
            if (trans == null)
            {
                ClientLog.LogError("Can't find Path = " + path);
                return null;
            }
            return trans;
        }

        /// <summary>
        /// 在当前GameObject查找对应的GameObject
        /// </summary>
        public GameObject GetGameObject(string path)
        {
            Transform trans = transform.Find(path);
            if (trans == null)
            {
                ClientLog.LogError("Can't find Path = " + path);
                return null;
            }
            return trans.gameObject;
        }

        /// <summary>
        /// 在当前GameObject中查找对应的子GameObject
        /// </summary>
        public GameObject FindInChildren(string name)
        {
            // Unlike the path-based getters, this searches every depth for a matching name.
            return FindInChildren(gameObject, name);
        }

        //=========== 以下是静态函数 ==================

        /// <summary>
        /// 在指定的GameObject查找对应的Component
        /// </summary>
        public static T GetComp<T>(GameObject parent, string path) where T : Component
        {
            // Unity's null comparison is also true for destroyed objects, so those take this
            // branch too.
            if (parent == null)
            {
                ClientLog.LogError("Parent is null GetComp GameObject");
                return null;
            }
            return GetComp<T>(parent.transform, path);
        }

        /// <summary>
        /// 在指定的MonoBehaviours查找对应的Component
        /// </summary>
        public static T GetComp<T>(MonoBehaviour parent, string path) where T : Component
        {
            if (parent == null)
            {
                ClientLog.LogError("Parent is null GetComp MonoBehaviour");
                return null;
            }
            return GetComp<T>(parent.transform, path);
        }

        /// <summary>
        /// 在指定的Transform查找对应的Component
        /// </summary>
        public static T GetComp<T>(Transform parent, string path) where T : Component
        {
            if (parent == null)
            {
                ClientLog.LogError("Parent is null GetComp Transform");
                return null;
            }
            Transform trans = parent.Find(path);
            if (trans == null)
            {
                ClientLog.LogError("Can't find Path = " + path);
                return null;
            }
            return trans.GetComponent<T>();
        }
        /// <summary>
        /// 在指定的GameObject查找对应的GameObject
        /// </summary>
        public static GameObject GetGameObject(GameObject parent, string path)
        {
            if (parent == null)
            {
                ClientLog.LogError("Parent is null GetGameObject GameObject");
                return null;
            }
            return GetGameObject(parent.transform, path);
        }

        /// <summary>
        /// 在指定的MonoBehaviour查找对应的GameObject
        /// </summary>
        public static GameObject GetGameObject(MonoBehaviour parent, string path)
        {
            if (parent == null)
            {
                ClientLog.LogError("Parent is null GetGameObject MonoBehaviour");
                return null;
            }
            return GetGameObject(parent.transform, path);
        }

        /// <summary>
        /// The GameObject and MonoBehaviour overloads both end here.
        /// </summary>
        public static GameObject GetGameObject(Transform parent, string path)
        {
            if (parent == null)
            {
                ClientLog.LogError("Parent is null GetGameObject Transform");
                return null;
            }
            Transform trans = parent.Find(path);
            if (trans == null)
            {
                ClientLog.LogError("Can't find Path = " + path);
                return null;
            }
            return trans.gameObject;
        }

        /// <summary>
        /// 在parent中搜索所有节点查找名字对应的GameObject
        /// </summary>
        public static GameObject FindInChildren(GameObject parent, string name)
        {
            if (parent == null)
            {
                ClientLog.LogError("Parent is null FindInChildren GameObject");
                return null;
            }
            return FindInChildren(parent.transform, name);
        }

        public static GameObject FindInChildren(MonoBehaviour parent, string name)
        {
            if (parent == null)
            {
                ClientLog.LogError("Parent is null,FindInChildren MonoBehaviour");
                return null;
            }
            return FindInChildren(parent.transform, name);
        }

        /// <summary>
        /// A direct child (or relative path) is tried first, then each child's subtree depth-first
        /// in index order. For the name "C", with children B (holding B/X/C) and D (holding D/C),
        /// the search returns B/X/C because B is searched first.
        /// </summary>
        public static GameObject FindInChildren(Transform parent, string name)
        {
            if (parent == null)
            {
                ClientLog.LogError("Parent is null FindInChildren Transform");
                return null;
            }
            Transform findChild = parent.Find(name);
            if (findChild != null)
                return findChild.gameObject;
            for (int i = 0, max = parent.childCount; i < max; ++i)
            {
                GameObject obj = FindInChildren(parent.GetChild(i), name);
                if (obj != null)
                    return obj;
            }
            return null;
        }

        public GameObject AddClickDelegate(string path, UIEventListener.VoidDelegate OnClickDelegate)
        {
            GameObject obj = GetGameObject(path);
            if (obj != null)
            {
                // Delegates combine as a multicast, so adding the same handler twice makes it fire
                // twice per click.
                UIEventListener.Get(obj).onClick += OnClickDelegate;
            }
            return obj;
        }

        /// <summary>
        /// Removal only succeeds for a delegate equal to one added earlier, and it removes one
        /// occurrence per call.
        /// </summary>
        public GameObject DelClickDelegate(string path, UIEventListener.VoidDelegate OnClickDelegate)
        {
            GameObject obj = GetGameObject(path);
            if (obj != null)
            {
                UIEventListener.Get(obj).onClick -= OnClickDelegate;
            }
            return obj;
        }
    }
}
