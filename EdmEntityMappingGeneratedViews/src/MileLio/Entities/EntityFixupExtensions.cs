/*
 * The tracking steps every generated entity shares (as AdelantoSueldo writes them out per
 * property): a scalar assignment that changes the value records the old one (a key may only
 * change while tracking is off or the object is Added), a change turns Unchanged into Modified, and
 * after a navigation property changes, going back to the originally recorded reference drops the
 * entry while anything else records the previous one; a newly attached object that is not tracking
 * yet starts tracking.
 */
using System;
using System.Collections.Generic;

namespace MileLio.Entities
{
    internal static class EntityFixupExtensions
    {
        /// <summary>
        /// Assigns value to field; false (and nothing done) when it is equal to the current value.
        /// </summary>
        internal static bool AssignValue<T>(IObjectWithChangeTracker entity, ref T field, T value, string propertyName, bool isKey)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return false;
            ObjectChangeTracker tracker = entity.ChangeTracker;
            if (isKey)
            {
                if (tracker.ChangeTrackingEnabled && tracker.State != ObjectState.Added)
                    throw new InvalidOperationException("The property '" + propertyName + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
            }
            else
            {
                tracker.RecordOriginalValue(propertyName, field);
            }
            field = value;
            return true;
        }

        /// <summary>
        /// Unchanged becomes Modified; Added and Deleted are kept.
        /// </summary>
        internal static void MarkModified(ObjectChangeTracker tracker)
        {
            if (tracker.State != ObjectState.Added && tracker.State != ObjectState.Deleted) tracker.State = ObjectState.Modified;
        }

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
