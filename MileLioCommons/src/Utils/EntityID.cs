using System;
using System.Runtime.Serialization;
using MileLio.Commons.Interfaces;

namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Identificador tipado de una entidad: viaja en lugar de la entidad entera (p.ej. en los métodos de las fachadas).
    /// Dos EntityID del mismo tipo son iguales si tienen el mismo ID.
    /// </summary>
    [DataContract]
    public class EntityID<T> where T : ISTEntity
    {
        [DataMember]
        public long ID { get; private set; }

        public EntityID(long id)
        {
            this.ID = id;
        }

        public EntityID(T entity)
        {
            if (entity == null)
                throw new ArgumentNullException(nameof(entity));

            this.ID = entity.ID;
        }

        public override bool Equals(object obj)
        {
            EntityID<T> other = obj as EntityID<T>;
            return !ReferenceEquals(other, null) && other.ID == this.ID;
        }

        public override int GetHashCode()
        {
            return this.ID.GetHashCode();
        }

        public static bool operator ==(EntityID<T> a, EntityID<T> b)
        {
            if (ReferenceEquals(a, null))
                return ReferenceEquals(b, null);

            return a.Equals(b);
        }

        public static bool operator !=(EntityID<T> a, EntityID<T> b)
        {
            return !(a == b);
        }

        public override string ToString()
        {
            return this.ID.ToString();
        }
    }
}
