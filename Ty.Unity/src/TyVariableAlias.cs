/*
 * Stores an alias and a list of type names for a GameObject. Because it runs in edit mode, Awake
 * fills an empty alias with the GameObject's name as soon as the component loads, in the editor as
 * well as in play.
 */
using System.CodeDom;
using System.CodeDom.Compiler;
using UnityEngine;
using System.Security.AccessControl;
using System.Security.Cryptography;

namespace Ty
{
    /// <summary>
    /// UI类型变量的名称别名，编辑器生成代码的时候用来生成有意义的名字
    /// </summary>
    [ExecuteInEditMode]
    public class TyVariableAlias : MonoBehaviour
    {
        /// <summary>
        /// UI类型变量的可能类型（可以多个）
        /// </summary>
        public string[] TypeNameArray = new string[0];
        /// <summary>
        /// UI类型变量的名称别名（一个）,默认是物体的名称
        /// </summary>
        public string Alias;

        private void Awake()
        {
            if (string.IsNullOrEmpty(Alias))
                Alias = gameObject.name;
        }
    }

}
