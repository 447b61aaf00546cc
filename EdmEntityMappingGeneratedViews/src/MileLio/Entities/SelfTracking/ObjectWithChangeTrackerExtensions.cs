/*
 * State helpers over one self-tracking entity. Each MarkAs switches tracking on and sets the
 * state, so the change is recorded even on an entity that was not tracking; StartTracking and
 * StopTracking only switch the recording; AcceptChanges clears what was recorded.
 */
namespace MileLio.Entities
{
    using System;

    public static class ObjectWithChangeTrackerExtensions
    {
        /// <summary>
        /// Returns the same item it was given, so the call can be chained or used inline, as in
        /// list.Add(new X().MarkAsDeleted()). All four MarkAs methods share SetState and differ
        /// only in the state they pass.
        /// </summary>
        public static T MarkAsDeleted<T>(this T trackingItem) where T : IObjectWithChangeTracker
        {
            return SetState(trackingItem, ObjectState.Deleted);
        }

        public static T MarkAsAdded<T>(this T trackingItem) where T : IObjectWithChangeTracker
        {
            return SetState(trackingItem, ObjectState.Added);
        }

        public static T MarkAsModified<T>(this T trackingItem) where T : IObjectWithChangeTracker
        {
            return SetState(trackingItem, ObjectState.Modified);
        }

        public static T MarkAsUnchanged<T>(this T trackingItem) where T : IObjectWithChangeTracker
        {
            return SetState(trackingItem, ObjectState.Unchanged);
        }

        /// <summary>
        /// Only flips the tracker's switch; the state and anything already recorded stay as they
        /// are. A null item throws ArgumentNullException. The entity classes here create their
        /// tracker on first read, so an entity never hands back a null tracker.
        /// </summary>
        public static void StartTracking(this IObjectWithChangeTracker trackingItem)
        {
            if (trackingItem == null) throw new ArgumentNullException("trackingItem");
            trackingItem.ChangeTracker.ChangeTrackingEnabled = true;
        }

        public static void StopTracking(this IObjectWithChangeTracker trackingItem)
        {
            if (trackingItem == null) throw new ArgumentNullException("trackingItem");
            trackingItem.ChangeTracker.ChangeTrackingEnabled = false;
        }

        public static void AcceptChanges(this IObjectWithChangeTracker trackingItem)
        {
            if (trackingItem == null) throw new ArgumentNullException("trackingItem");
            trackingItem.ChangeTracker.AcceptChanges();
        }

        /// <summary>
        /// The null check comes first, so a null item throws ArgumentNullException before any
        /// tracker is touched. The flag is set before the state, so the state is assigned with
        /// tracking already on.
        /// </summary>
        private static T SetState<T>(T trackingItem, ObjectState state) where T : IObjectWithChangeTracker
        {
            if (trackingItem == null) throw new ArgumentNullException("trackingItem");
            trackingItem.ChangeTracker.ChangeTrackingEnabled = true;
            trackingItem.ChangeTracker.State = state;
            return trackingItem;
        }
    }
}
