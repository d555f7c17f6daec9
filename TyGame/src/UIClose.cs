/*
 * On click, hides CloseItem, which defaults to this object when unset, or, when CallMethod is set,
 * sends that method name to CloseItem through SendMessage instead.
 */
using UnityEngine;
using Debug = UnityEngine.Debug;

/// <summary>
/// 关闭按钮的的组件
/// </summary>
public class UIClose : MonoBehaviour
{
    /// <summary>
    /// 指定关闭的物体
    /// </summary>
    public GameObject CloseItem;
    /// <summary>
    /// 关闭时候调用的方法
    /// </summary>
    public string CallMethod = string.Empty;

    protected virtual void OnClick()
    {
        if (CloseItem == null)
        {
            CloseItem = gameObject;
        }

        if (string.IsNullOrEmpty(CallMethod))
        {
            CloseItem.SetActiveByNGUITools(false);
        }
        else
        {
            CloseItem.SendMessage(CallMethod);
        }
    }
}
