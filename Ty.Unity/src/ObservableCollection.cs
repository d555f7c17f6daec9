// A list that tells its listeners (a TyItemsContainer) about every add, remove, replace and clear.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Ty
{
    public class ObservableCollection<T> : Collection<T>, INotifyCollectionChanged
    {
        /// <summary>
        /// Listeners are attached only through the explicit INotifyCollectionChanged methods at the
        /// end of the class.
        /// </summary>
        NotifyCollectionChangedEventHandler collectionChanged;

        public ObservableCollection() { }
        /// <summary>
        /// Each item goes through Add; no listener can be attached while the constructor runs, so
        /// the Add events it raises reach no one.
        /// </summary>
        public ObservableCollection(IEnumerable<T> items) { AddRange(items); }

        public void AddRange(IEnumerable<T> items)
        {
            foreach (var item in items)
                Add(item);
        }

        /// <summary>
        /// Collection&lt;T&gt; sends Add and Insert here; the event is raised after the item is in
        /// place, with its index, so a listener sees the updated list.
        /// </summary>
        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Raise(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, new object[] { item }, index));
        }

        protected override void RemoveItem(int index)
        {
            // The item is read before removal because the event must carry it in OldItems.
            T old = this[index];
            base.RemoveItem(index);
            Raise(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, null, -1, new object[] { old }, index));
        }

        protected override void SetItem(int index, T item)
        {
            T old = this[index];
            base.SetItem(index, item);
            // A replace reports the same index for the new and the old item.
            Raise(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, new object[] { item }, index, new object[] { old }, index));
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            // Reset carries no items, so a listener must reread the whole list; Clear on three
            // items raises one Reset, not three Removes.
            Raise(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        void Raise(NotifyCollectionChangedEventArgs e)
        {
            if (collectionChanged != null)
                collectionChanged(this, e);
        }

        /// <summary>
        /// Adding the same handler twice makes it run twice per change.
        /// </summary>
        void INotifyCollectionChanged.AddCollectionChangedEventHandler(NotifyCollectionChangedEventHandler handler) { collectionChanged += handler; }
        void INotifyCollectionChanged.RemoveCollectionChangedEventHandler(NotifyCollectionChangedEventHandler handler) { collectionChanged -= handler; }
    }
}
