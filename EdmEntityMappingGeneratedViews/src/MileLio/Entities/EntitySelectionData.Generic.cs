/*
 * Base of the selection rows bound to one entity type (XSelectionData : EntitySelectionData<X>):
 * the row's ID, the multi-selection flag of the lists and the key of the entity it stands for.
 * Rows order by ID.
 */
using System;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public abstract class EntitySelectionData<T> : EntitySelectionData where T : ISTEntity
    {
        public long ID { get; set; }

        public bool IsMultiSelected { get; set; }

        public EntityID<T> GetSelectionEntityID()
        {
            return new EntityID<T>(ID);
        }

        public int CompareTo(object obj)
        {
            EntitySelectionData other = obj as EntitySelectionData;
            return other == null ? 1 : ID.CompareTo(other.ID);
        }
    }
}
