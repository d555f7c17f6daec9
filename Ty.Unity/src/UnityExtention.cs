/*
 * Extension helpers for the transform hierarchy. GetComponentInChilds resolves a relative path
 * with Transform.Find and returns the component found there, or null when the path finds nothing.
 * GetChildTransforms copies the direct children into an array, so callers can destroy or reparent
 * children while looping over the result.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Ty
{
    public static class UnityExtention
    {
        public static T GetComponentInChilds<T>(this GameObject parent, string path) where T : Component
        {
            return GetComponentInChilds<T>(parent.transform, path);
        }
        public static T GetComponentInChilds<T>(this Component parent, string path) where T : Component
        {
            return GetComponentInChilds<T>(parent.transform, path);
        }
        public static T GetComponentInChilds<T>(this Transform parent, string path) where T : Component
        {
            if (parent == null)
                return default(T);
            var pathTrans = parent.Find(path);
            if (pathTrans == null)
                return default(T);
            return pathTrans.GetComponent<T>();
        }

        public static Transform[] GetChildTransforms(this Component parent)
        {
            return GetChildTransforms(parent.transform);
        }
        public static Transform[] GetChildTransforms(this GameObject parent)
        {
            return GetChildTransforms(parent.transform);
        }

        /// <summary>
        /// A null parent yields an empty array rather than null. Only direct children are listed,
        /// not deeper descendants.
        /// </summary>
        public static Transform[] GetChildTransforms(this Transform parent)
        {
            if (parent == null)
                return new Transform[0];
            List<Transform> ret = new List<Transform>();
            var etor = parent.GetEnumerator();
            while (etor.MoveNext())
                ret.Add(etor.Current as Transform);
            return ret.ToArray();
        }

    }
}
