/*
 * Loads, on demand, the related records along a navigation path (not mapped; hand-written).
 * A path such as x => x.Valores[0].PlanPagos.TarjetaCredito loads each step that is still
 * empty: a null reference or an empty collection is loaded from the database when the entity
 * is tracked by this context; an indexer on a collection means "every element of it".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;

namespace MileLio.Entities
{
    public partial class MileLioEntities
    {
        /// <summary>
        /// Loads each navigation property along the path that is still null (or an empty collection).
        /// A null entity is left alone.
        /// </summary>
        public void LoadPropertiesIfNull<T>(T entity, Expression<Func<T, object>> path) where T : class
        {
            if (entity == null)
                return;
            var nombres = new List<string>();
            Expression e = path.Body;
            while (e != null && e.NodeType != ExpressionType.Parameter)
            {
                if (e is UnaryExpression)
                    e = ((UnaryExpression)e).Operand;
                else if (e is MemberExpression)
                {
                    nombres.Insert(0, ((MemberExpression)e).Member.Name);
                    e = ((MemberExpression)e).Expression;
                }
                else if (e is MethodCallExpression && ((MethodCallExpression)e).Method.Name == "get_Item")
                    e = ((MethodCallExpression)e).Object;
                else if (e.NodeType == ExpressionType.ArrayIndex)
                    e = ((BinaryExpression)e).Left;
                else
                    throw new ArgumentException("Unsupported navigation path: " + path, "path");
            }
            LoadPath(entity, nombres, 0);
        }

        /// <summary>The same for several paths, one after the other.</summary>
        public void LoadPropertiesIfNull<T>(T entity, params Expression<Func<T, object>>[] paths) where T : class
        {
            foreach (var path in paths)
                LoadPropertiesIfNull(entity, path);
        }

        private void LoadPath(object entidad, List<string> nombres, int i)
        {
            if (entidad == null || i >= nombres.Count)
                return;
            var prop = entidad.GetType().GetProperty(nombres[i]);
            if (prop == null)
                throw new ArgumentException("Unknown navigation property: " + nombres[i]);
            object valor = prop.GetValue(entidad, null);
            bool vacio = valor == null || (valor is ICollection && ((ICollection)valor).Count == 0);
            ObjectStateEntry entry;
            if (vacio && ObjectStateManager.TryGetObjectStateEntry(entidad, out entry) && entry.State != EntityState.Added)
            {
                LoadProperty(entidad, nombres[i]);
                valor = prop.GetValue(entidad, null);
            }
            if (valor is IEnumerable && !(valor is string))
            {
                foreach (object elemento in new List<object>(((IEnumerable)valor).Cast<object>()))
                    LoadPath(elemento, nombres, i + 1);
            }
            else
                LoadPath(valor, nombres, i + 1);
        }
    }

    /// <summary>The same load called on the entity, with the context that tracks it.</summary>
    public static class LoadPropertiesIfNullExtensions
    {
        public static void LoadPropertiesIfNull<T>(this T entity, MileLioEntities context, params Expression<Func<T, object>>[] paths) where T : class
        {
            context.LoadPropertiesIfNull(entity, paths);
        }
    }
}
