/*
 * Collection of the entities' navigation properties. It notifies each change like an
 * ObservableCollection, so the owner's fixup records it; Clear removes the items one by one so
 * every removal reaches the fixup, and an item already present is not added twice.
 * RemoveWithDelete takes an item out and marks it Deleted, so ApplyChanges deletes its row.
 */
namespace MileLio.Entities
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    public class TrackableCollection<T> : ObservableCollection<T>
    {
        public TrackableCollection() { }

        public TrackableCollection(IEnumerable<T> items) : base(items) { }

        public bool RemoveWithDelete(T item)
        {
            bool quitado = Remove(item);
            IObjectWithChangeTracker entidad = item as IObjectWithChangeTracker;
            if (entidad != null) entidad.MarkAsDeleted();
            return quitado;
        }

        protected override void ClearItems()
        {
            foreach (T item in new List<T>(this))
            {
                Remove(item);
            }
        }

        protected override void InsertItem(int index, T item)
        {
            if (!Contains(item))
            {
                base.InsertItem(index, item);
            }
        }
    }
}
