/*
 * Holds two serialized strings, a component type name and an assembly name defaulting to
 * Assembly-CSharp, and has no methods of its own.
 */
using Ty;
using UnityEngine;
using System.Reflection;

namespace Ty
{
    public class TyGetComponentCodeGenerator : MonoBehaviour
    {

        /// <summary>
        /// 若为空，则把本脚本当做属性，否则当做Monobehaviour使用
        /// </summary>
        [SerializeField]
        private string targetComponentType;
        /// <summary>
        /// 产生的.cs文件放置的Assembly，例如CSharp文件夹下的代码都在Assembly-CSharp程序集, 不知道怎么获取到的请保持默认
        /// </summary>
        [SerializeField]
        private string customCodeAssembly = "Assembly-CSharp";
    }
}
