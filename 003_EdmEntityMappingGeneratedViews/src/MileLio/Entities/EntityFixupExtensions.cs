/*
 * The reference bookkeeping every generated entity runs after a navigation property changes (the
 * tail of AdelantoSueldo.FixupSucursalEmision): going back to the originally recorded reference
 * drops the entry, anything else records the previous one; a newly attached object that is not
 * tracking yet starts tracking.
 */
namespace MileLio.Entities
{
    internal static class EntityFixupExtensions
    {
        internal static void RecordReferenceChange(this IObjectWithChangeTracker entity, string name, object previousValue, IObjectWithChangeTracker value)
        {
            ObjectChangeTracker tracker = entity.ChangeTracker;
            if (!tracker.ChangeTrackingEnabled) return;
            if (tracker.OriginalValues.ContainsKey(name) && ReferenceEquals(tracker.OriginalValues[name], value))
                tracker.OriginalValues.Remove(name);
            else
                tracker.RecordOriginalValue(name, previousValue);
            if (value != null && !value.ChangeTracker.ChangeTrackingEnabled) value.StartTracking();
        }
    }
}
