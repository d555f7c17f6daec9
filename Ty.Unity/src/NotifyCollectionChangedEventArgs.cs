// What changed in a Ty collection: the action, the items added or removed and where.
using System.Collections;

namespace Ty
{
    public class NotifyCollectionChangedEventArgs
    {
        /// <summary>
        /// Missing item lists become empty arrays, so NewItems and OldItems can be enumerated
        /// without a null test; an index of -1 means no position was given.
        /// </summary>
        public NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction action, IList newItems = null, int newStartingIndex = -1, IList oldItems = null, int oldStartingIndex = -1)
        {
            Action = action;
            NewItems = newItems ?? new object[0];
            NewStartingIndex = newStartingIndex;
            OldItems = oldItems ?? new object[0];
            OldStartingIndex = oldStartingIndex;
        }
        /// <summary>
        /// Every property is set once in the constructor and is read-only to other classes.
        /// </summary>
        public NotifyCollectionChangedAction Action { get; private set; }
        public IList NewItems { get; private set; }
        public int NewStartingIndex { get; private set; }
        public IList OldItems { get; private set; }
        public int OldStartingIndex { get; private set; }
    }
}
