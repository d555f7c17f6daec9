/*
 * Abstract UI widget base whose Awake and OnDestroy use reflection to call non-public instance
 * methods named TyGetComponents and OnDestroyComponents on the runtime type. The null-conditional
 * call skips either method when the type does not declare it. Subclasses must implement
 * InitWidget.
 */
using System;
using System.Reflection;

namespace TyGame
{
    public abstract class SUIWidget : SGMonoBehaviour
	{
        public abstract void InitWidget(object obj,int Index, Action<SUIWidget> handleClick = null, params object[] args);
		protected SUIWidget() { }

        public virtual void Awake()
        {
            var findMethod = GetType().GetMethod("TyGetComponents", 
                BindingFlags.NonPublic | 
                BindingFlags.Instance);
            findMethod?.Invoke(this, null);
        }

        public virtual void OnDestroy()
        {
            var findMethod = GetType().GetMethod("OnDestroyComponents",
                BindingFlags.NonPublic |
                BindingFlags.Instance);
            findMethod?.Invoke(this, null);
        }
	}
}
