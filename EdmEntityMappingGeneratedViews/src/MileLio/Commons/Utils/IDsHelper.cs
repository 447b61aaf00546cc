/*
 * Extension methods that turn nullable ids and ISTEntity references into plain ids, using -1, 0 or
 * null when a value is absent, and that resolve the id of a referenced entity from a lambda naming
 * a property. ReferenceNulleableID does the resolving: it reads the named property by reflection
 * and uses the loaded entity's ID, or else reads a sibling property named "ID" plus that name.
 * ReferenceID and GetReferenceEntityID build on it; the first throws when nothing is found, and
 * the second wraps the id in an EntityID<TResult>. The EntityID helpers turn a null wrapper into
 * null or -1.
 */
using System;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Reflection;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;

namespace MileLio.Commons.Utils;

public static class IDsHelper
{
    /// <summary>
    /// -1 is the "no value" sentinel here; IsNullOrMenos1 treats it the same as null.
    /// </summary>
    public static long Menos1IfNull(this long? value)
    {
        return value.HasValue ? value.Value : -1;
    }
    public static long CeroIfNull(this long? value)
    {
        return value.HasValue ? value.Value : 0;
    }
    public static long IdOrMenos1IfNull(this ISTEntity entity)
    {
        return entity == null ? -1 : entity.ID;
    }
    public static long? IdOrNull(this ISTEntity entity)
    {
        return entity == null ? null : new long?(entity.ID);
    }

    /// <summary>
    /// True for both null and -1, so an id produced by Menos1IfNull or IdOrMenos1IfNull tests as
    /// missing.
    /// </summary>
    public static bool IsNullOrMenos1(this long? id)
    {
        if (!id.HasValue)
            return true;

        return id == -1;
    }

    /// <summary>
    /// Use this for required references only: a null result becomes an
    /// ErrorDeProgramacionException, while optional references should call ReferenceNulleableID.
    /// </summary>
    public static long ReferenceID<T, T2>(this T entity, Expression<Func<T, T2>> property)
        where T : ISTEntity
        where T2 : ISTEntity
    {
        var id = entity.ReferenceNulleableID(property);
        if (!id.HasValue)
        {
            throw new ErrorDeProgramacionException("Se llamo a ReferenceID en " + property.ParamAsString() + ", y el resultado es null. (para ids nulleables usar el ReferenceNulleableID).");
        }

        return id.Value;
    }

    /// <summary>
    /// Resolution order: the loaded navigation property first, then the "ID" + name property. For
    /// example, with a lambda x =&gt; x.Moneda it tries Moneda.ID and then IDMoneda, and throws if
    /// neither exists.
    /// </summary>
    public static long? ReferenceNulleableID<T, T2>(this T entity, Expression<Func<T, T2>> property)
        where T : ISTEntity
        where T2 : ISTEntity
    {
        if (entity == null)
            throw new ArgumentNullException(nameof(entity));

        // A null expression yields null instead of throwing, unlike a null entity.
        if (property == null)
            return null;

        string propertyName = property.ParamAsString();

        // Only a direct property of T is accepted; a name containing a dot is rejected as
        // indirect.
        if (propertyName.IndexOf(".") != -1)
            throw new ErrorDeProgramacionException("No se puede llamar al método ReferenceID<T> con propiedades indirectas");

        var entityref = entity.GetType().GetProperty(propertyName).GetValue((object)entity, null) as ISTEntity;

        if (entityref != null)
        {
            return entityref.ID;
        }

        // Fallback used when the reference is not loaded. A null value here means no reference and
        // returns null; Convert.ToInt64 lets the id property be of any numeric type.
        var idProp = entity.GetType().GetProperty("ID" + propertyName);
        if (idProp != null)
        {
            var value = idProp.GetValue((object)entity, null);
            if (value == null) return null;
            return Convert.ToInt64(value);
        }

        // Reached when the reference is null and the entity has no ID-prefixed property to fall
        // back on.
        string errorMsg = $"Se pidió el ReferenceID a la entidad {entity.GetType().Name} de la propiedad {propertyName}, pero la entidad no tiene una propiedad ID{propertyName}.";

        throw new ErrorDeProgramacionException(errorMsg);
    }

    [DebuggerStepThrough]
    public static EntityID<T> GetEntityID<T>(this T entity) where T : ISTEntity
    {
        // A null entity gives a null wrapper instead of an exception.
        if (entity == null)
            return null;

        return new EntityID<T>(entity);
    }

    [DebuggerStepThrough]
    public static long? GetIDOrNull<T>(this EntityID<T> id) where T : ISTEntity
    {
        if (id == null)
            return null;
        return id.ID;
    }

    [DebuggerStepThrough]
    public static long GetIDOrMenos1IfNull<T>(this EntityID<T> id) where T : ISTEntity
    {
        if (id == null)
            return -1;
        return id.ID;
    }

    [DebuggerStepThrough]
    public static EntityID<TResult> GetReferenceEntityID<T, TResult>(this T entity, Expression<Func<T, TResult>> property)
        where T : ISTEntity
        where TResult : ISTEntity
    {
        // A null entity still throws ArgumentNullException, raised inside ReferenceNulleableID.
        var id = entity.ReferenceNulleableID(property);
        if (id != null)
            return new EntityID<TResult>(id.Value);
        return null;
    }

}
