namespace Ty
{
    /// <summary>
    /// 集合数据变化的通知
    /// </summary>
    public enum NotifyCollectionChangedAction
    {
        Add,
        Remove,
        Replace,
        Move,
        Reset,
    }

    /// <summary>
    /// 响应集合数据变化通知的回调
    /// </summary>
    public delegate void NotifyCollectionChangedEventHandler(object sender, NotifyCollectionChangedEventArgs e);

    /// <summary>
    /// 集合数据变化通知需要实现的双向绑定功能
    /// </summary>
    public interface INotifyCollectionChanged
    {
        /// <summary>
        /// 注册监听某个对象下集合的修改
        /// </summary>
        /// <param name="handler">响应函数</param>
        void AddCollectionChangedEventHandler(NotifyCollectionChangedEventHandler handler);

        /// <summary>
        /// 取消监听某个对象下集合的修改
        /// </summary>
        /// <param name="handler">响应函数</param>
        void RemoveCollectionChangedEventHandler(NotifyCollectionChangedEventHandler handler);
    }
}
