/*
 * Extension helpers for ISTEntity objects: they switch change tracking on or off for one entity, a
 * collection, or an entity plus chosen properties, compare entities by identifier or by primitive
 * property values, and read key metadata by reflection. All tracking paths go through the two
 * null-skipping single-entity helpers. Both field comparisons share one private routine whose flag
 * flips the meaning of the name list.
 */
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Linq.Expressions;

namespace MileLio.Entities
{
    public static class STEntityExtensions
    {
        #region Tracking Extensions
        public static void StartNulleableTracking(this ISTEntity entity)
        {
            // The entity must also implement IObjectWithChangeTracker, otherwise the as-cast gives
            // null and the call throws; a null entity is simply ignored.
            if (entity != null) (entity as IObjectWithChangeTracker).StartTracking();
        }
        public static void StopNulleableTracking(this ISTEntity entity)
        {
            if (entity != null) (entity as IObjectWithChangeTracker).StopTracking();
        }
        /// <summary>
        /// A null collection does nothing, and null elements are skipped by the single-entity
        /// helper.
        /// </summary>
        public static void StartCollectionTrackings<T>(this IEnumerable<T> collection) where T : ISTEntity => collection?.ToList().ForEach(x => x.StartNulleableTracking());
        public static void StopCollectionTrackings<T>(this IEnumerable<T> collection) where T : ISTEntity => collection?.ToList().ForEach(x => x.StopNulleableTracking());

        /// <summary>
        /// Starts the entity itself first, then each selected property; a null entity or a null
        /// selectors array makes the whole call a no-op.
        /// </summary>
        public static void StartTrackings<TEntity>(this TEntity entity, params Expression<Func<TEntity, object>>[] selectors) where TEntity : ISTEntity
        {
            if (selectors != null && entity != null)
            {
                entity.StartNulleableTracking();

                foreach (Expression<Func<TEntity, object>> selector in selectors)
                {
                    // Trims the first two characters of the expression text, so e => e.Lineas
                    // gives "e.Lineas" and then "Lineas"; this needs a one-character lambda
                    // parameter name.
                    string propertyName = selector.Body.ToString().Substring(2);

                    // A remaining dot, as in e => e.Cab.Lineas giving "Cab.Lineas", marks an
                    // indirect path and is refused.
                    if (!(propertyName.IndexOf(".") == -1)) throw new ErrorDeProgramacionException("No se puede llamar a StartTrackings con expresiones indirectas");

                    // An unknown property name makes GetProperty return null, and GetValue then
                    // throws.
                    object propertyValue = entity.GetType().GetProperty(propertyName).GetValue(entity, null);

                    // A null property value matches neither branch and is skipped; items of a
                    // collection property must each implement IObjectWithChangeTracker.
                    if (propertyValue is ISTEntity)
                        (propertyValue as IObjectWithChangeTracker).StartTracking();
                    else if (propertyValue is IEnumerable)
                    {
                        foreach (object item in (IEnumerable)propertyValue)
                            (item as IObjectWithChangeTracker).StartTracking();
                    }
                }
            }
        }

        /// <summary>
        /// Same selector rules as StartTrackings, stopping the entity before its selected
        /// properties.
        /// </summary>
        public static void StopTrackings<TEntity>(this TEntity entity, params Expression<Func<TEntity, object>>[] selectors) where TEntity : ISTEntity
        {
            if (selectors != null && entity != null)
            {
                entity.StopNulleableTracking();

                foreach (Expression<Func<TEntity, object>> selector in selectors)
                {
                    string propertyName = selector.Body.ToString().Substring(2);

                    if (!(propertyName.IndexOf(".") == -1)) throw new ErrorDeProgramacionException("No se puede llamar a StopTrackings con expresiones indirectas");

                    object propertyValue = entity.GetType().GetProperty(propertyName).GetValue(entity, null);

                    if (propertyValue is ISTEntity)
                        (propertyValue as IObjectWithChangeTracker).StopTracking();
                    else if (propertyValue is IEnumerable)
                    {
                        foreach (object item in (IEnumerable)propertyValue)
                            (item as IObjectWithChangeTracker).StopTracking();
                    }
                }
            }
        }
        #endregion

        #region Compare Identifiables Extensions


        /// <summary>
        /// Este método compara el IDENTIFICADOR de los dos objetos dados. Si mi identificador es cero, compara por referencia. En caso de que sea mayor que cero compara por la igualdad de las claves
        /// </summary>
        public static bool IsEntityEqual(this ISTEntity o1, object o2)
        {
            // A null o2 fails this type test too, so null always returns false here.
            if (!(o2 is ISTEntity))
            {
                return false;
            }
            else if (o2 == null || o1.GetType() != o2.GetType()) return false;
            else
            {
                long id1 = o1.ID;
                long id2 = (o2 as ISTEntity).ID;

                // An unsaved entity (ID zero or below) equals only the very same instance: two new
                // objects with ID 0 give false, while two loaded objects with ID 7 give true.
                // Reading ID throws for composite-key types such as VW_EFACTURA_Detalle.
                if (id1 <= 0)
                    return o1 == o2;
                else
                    return id1 == id2;
            }
        }

        /// <summary>
        /// Returns false when either entity is null, even when both are. With modificable true it
        /// compares every primitive property except the listed ones; with false it compares only
        /// the listed ones. The property list comes from the edited entity's type.
        /// </summary>
        private static bool CompareTwoEntitiesByGivenPrimitiveFields(ISTEntity originalEntity, ISTEntity editedEntity, string[] properties, bool modificable)
        {
            if (originalEntity != null && editedEntity != null)
            {
                PropertyInfo[] lp = editedEntity.GetType().GetProperties().ToArray();

                foreach (PropertyInfo prop in lp)
                {
                    // IsPrimitive is false for decimal, string, DateTime and nullable types, so
                    // only properties such as short, long or bool take part; with names
                    // ["DETNroLinDet"] and modificable false, only that short is compared.
                    if (prop.Name != "RowVersion" && prop.PropertyType.IsPrimitive && ((modificable && (!properties.Contains(prop.Name))) || (!modificable && (properties.Contains(prop.Name)))))
                    {
                        object editedValue = prop.GetValue(editedEntity, null);
                        object originalValue = prop.GetValue(originalEntity, null);

                        if (editedValue != null && originalValue != null)
                        {
                            // Boxed values are compared with Equals, and the first differing
                            // property ends the loop with false.
                            if (!editedValue.Equals(originalValue)) return false;
                        }
                        else if (editedValue != null || originalValue != null) return false;
                    }
                }

                return true;
            }
            else return false;
        }

        public static bool CompareTwoEntitiesByGivenEditablePrimitiveFields(this ISTEntity original, ISTEntity edited, string[] modificableProperties)
        {
            return CompareTwoEntitiesByGivenPrimitiveFields(original, edited, modificableProperties, true);
        }

        public static bool CompareTwoEntitiesByGivenReadonlyPrimitiveFields(ISTEntity original, ISTEntity edited, string[] readonlyProperties)
        {
            return CompareTwoEntitiesByGivenPrimitiveFields(original, edited, readonlyProperties, false);
        }

        #endregion

        /// <summary>
        /// An ID of zero or below counts as new; this throws for entities whose ID getter throws.
        /// </summary>
        public static bool IsNewEntity(this ISTEntity entity) => (entity.ID <= 0);

        public static string GetStaticEntityIDPropertyName(this Type entityType)
        {
            // Climbs to the topmost base class below object, so the static property is looked up
            // on the root of the hierarchy; a type deriving straight from object is used as is.
            Type type = entityType;
            while (type.BaseType != typeof(object)) type = type.BaseType;
            PropertyInfo pi = type.GetProperty("StaticIDPropertyName");
            if (pi == null) throw new ErrorDeProgramacionException("La entidad " + entityType.Name + " no tiene la propiedad 'StaticIDPropertyName' porque no tiene una única clave.");
            // The property must be static, since it is read with a null target.
            return (string)pi.GetValue(null, null);

        }
    }
}
