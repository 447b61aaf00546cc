/*
 * Reaches any entity type's set on MileLioEntities by building the property name from the type
 * name and reading it through reflection. GetSet resolves that name and FindByID builds an
 * equality predicate on the key property named by the type's static StaticIDPropertyName. Deletion
 * and recovery go through SetBorrado, which writes a bool Borrado property when the type has one.
 * DeleteObject falls back to a physical delete when the type has no such property. Every change is
 * only handed to Context.ApplyChanges; nothing here saves to the database.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Acceso genérico a cualquier entidad por su tipo a través de los conjuntos del contexto:
    /// "{T}Set" (con sus Include, sin borrados lógicos), "Empty{T}Set" (sin Include, sin borrados)
    /// y "_Empty{T}Set" (también los borrados lógicos).
    /// </summary>
    public class GenericCommonMgr : BLManager
    {
        public GenericCommonMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal)
            : base(context, callerUser, empresa, sucursal) { }

        public T GetObjectByID<T>(long id, bool incluirBorrados = false) where T : class, ISTEntity
        {
            // For Cliente this reads "ClienteSet", or "_ClienteSet" when incluirBorrados is true;
            // a missing ID returns null rather than throwing.
            return FindByID(GetSet<T>((incluirBorrados ? "_" : "") + typeof(T).Name + "Set"), id, false);
        }

        public T GetEmptyObjectByID<T>(long id, bool throwIfNotFound, params Expression<Func<T, object>>[] includes) where T : class, ISTEntity
        {
            // Includes are added to the Empty set before the ID filter, so only the requested
            // navigations are loaded.
            ObjectQuery<T> query = GetSet<T>("Empty" + typeof(T).Name + "Set");
            foreach (var include in includes)
                query = query.Include(include);
            return FindByID(query, id, throwIfNotFound);
        }

        /// <summary>
        /// Loads the whole set into memory without any filter.
        /// </summary>
        public List<T> GetAllEmptyObject<T>() where T : class, ISTEntity
        {
            return GetSet<T>("Empty" + typeof(T).Name + "Set").ToList();
        }

        public Empleado GetEmpleadoByID(long idEmpleado)
        {
            // The idEmpleado argument is compared against IDCliente.
            return Context.EmptyEmpleadoSet.Include("EMPLEADO_LIMITES_UG").FirstOrDefault(x => x.IDCliente == idEmpleado);
        }

        /// <summary>
        /// Las entidades del tipo marcadas como borradas (Borrado = true).
        /// </summary>
        public List<T> GetAllLogicDeletedObjects<T>() where T : class, ISTEntity
        {
            // Only the presence of a Borrado property is checked here, before any query runs.
            if (typeof(T).GetProperty("Borrado") == null)
                throw new BusinessException(StringUtils.FormatString("{0} no tiene borrado lógico", typeof(T).Name), ExceptionType.VALIDATION);
            // The Entity SQL predicate runs on the underscore set, the only one that still holds
            // logically deleted rows.
            return GetSet<T>("_Empty" + typeof(T).Name + "Set").Where("it.Borrado = true").ToList();
        }

        /// <summary>
        /// Borra la entidad: lógicamente (Borrado = true) si el tipo tiene borrado lógico, si no de la base.
        /// </summary>
        public void DeleteObject(ISTEntity entity)
        {
            // SetBorrado returns false when there is no bool Borrado property, and only then is
            // the row removed from the database.
            if (!SetBorrado(entity, true))
                RealDeleteEntity(entity);
        }

        public void RecoverDeletedEntity(ISTEntity entity)
        {
            // Recovery exists only for logical deletes, so a type without Borrado is rejected.
            if (!SetBorrado(entity, false))
                throw new BusinessException(StringUtils.FormatString("{0} no tiene borrado lógico", entity.GetType().Name), ExceptionType.VALIDATION);
        }

        public void RealDeleteEntity(ISTEntity entity)
        {
            // The cast throws InvalidCastException for entities that do not implement
            // IObjectWithChangeTracker.
            IObjectWithChangeTracker tracked = (IObjectWithChangeTracker)entity;
            tracked.MarkAsDeleted();
            Context.ApplyChanges(tracked);
        }

        private bool SetBorrado(ISTEntity entity, bool borrado)
        {
            PropertyInfo prop = entity.GetType().GetProperty("Borrado");
            if (prop == null || prop.PropertyType != typeof(bool))
                return false;

            IObjectWithChangeTracker tracked = (IObjectWithChangeTracker)entity;
            // Tracking starts before the value changes so that ApplyChanges sees the entity as
            // modified.
            tracked.StartTracking();
            prop.SetValue(entity, borrado, null);
            Context.ApplyChanges(tracked);
            return true;
        }

        private ObjectQuery<T> GetSet<T>(string nombreSet) where T : class, ISTEntity
        {
            // Los tipos derivados (Empleado, ClienteRetail, ClienteMayorista) nombran sus conjuntos sin "Set": "_EmptyEmpleado".
            PropertyInfo set = typeof(MileLioEntities).GetProperty(nombreSet) ?? typeof(MileLioEntities).GetProperty(nombreSet.Substring(0, nombreSet.Length - 3));
            // Both the full name and the name with its last three characters removed failed to
            // match, so the requested set cannot be resolved.
            if (set == null)
                throw new ErrorDeProgramacionException(StringUtils.FormatString("El contexto no tiene el conjunto {0}", nombreSet));
            return (ObjectQuery<T>)set.GetValue(Context, null);
        }

        private static T FindByID<T>(ObjectQuery<T> query, long id, bool throwIfNotFound) where T : class, ISTEntity
        {
            // If T has no public static StaticIDPropertyName, GetProperty returns null and the
            // GetValue call throws.
            string idProperty = (string)typeof(T).GetProperty("StaticIDPropertyName", BindingFlags.Public | BindingFlags.Static).GetValue(null, null);
            ParameterExpression x = Expression.Parameter(typeof(T), "x");
            // The constant takes the key property's own type so that Expression.Equal has matching
            // operands; for example, a key IDCliente of type long and id 5 yield x => x.IDCliente
            // == 5.
            Expression<Func<T, bool>> porID = Expression.Lambda<Func<T, bool>>(
                Expression.Equal(Expression.Property(x, idProperty), Expression.Constant(id, typeof(T).GetProperty(idProperty).PropertyType)), x);

            T result = query.Where(porID).FirstOrDefault();
            if (result == null && throwIfNotFound)
                throw new EntityNotFoundException(typeof(T), id);
            return result;
        }
    }
}
