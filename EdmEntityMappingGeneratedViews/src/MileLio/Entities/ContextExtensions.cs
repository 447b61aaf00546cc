/*
 * Turns lambda-based include paths into the dotted strings that ObjectQuery.Include takes. Both
 * Include overloads pass the lambda body to GetPath, which walks the expression from its outermost
 * node back to the lambda parameter and collects member names along the way.
 * LoadCollectionPropertiesIfNull is a loop that calls the context's LoadPropertiesIfNull once per
 * entity with the same paths.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;

namespace MileLio.Entities
{
    /// <summary>
    /// Include con expresión (x => x.Lineas[0].SKUEmpresa.SKU) sobre las consultas del contexto: la
    /// expresión se traduce al camino de texto de EF4 ("Lineas.SKUEmpresa.SKU"); el índice [0] marca
    /// que se sigue por los elementos de una colección, lo mismo que .First(). LoadCollectionPropertiesIfNull carga los
    /// caminos que falten en cada elemento de una colección ya leída.
    /// </summary>
    public static class ContextExtensions
    {
        /// <summary>
        /// A null collection does nothing. ToList materializes the sequence once, before any entity
        /// is loaded, and every element receives the same set of paths.
        /// </summary>
        public static void LoadCollectionPropertiesIfNull<T>(this MileLioEntities context, IEnumerable<T> entities, params Expression<Func<T, object>>[] paths) where T : class
        {
            if (entities == null) return;
            foreach (T entity in entities.ToList())
                context.LoadPropertiesIfNull(entity, paths);
        }

        public static ObjectQuery<T> Include<T>(this ObjectQuery<T> query, Expression<Func<T, object>> path)
        {
            return query.Include(GetPath(path.Body));
        }

        /// <summary>
        /// Chosen when the static type is IQueryable&lt;T&gt;. It works only if the runtime object
        /// is an ObjectQuery&lt;T&gt;; otherwise it throws NotSupportedException before any path is
        /// parsed.
        /// </summary>
        public static IQueryable<T> Include<T>(this IQueryable<T> query, Expression<Func<T, object>> path)
        {
            ObjectQuery<T> objectQuery = query as ObjectQuery<T>;
            if (objectQuery == null)
                throw new NotSupportedException("Include solo se aplica a consultas del contexto");
            return objectQuery.Include(GetPath(path.Body));
        }

        private static string GetPath(Expression expression)
        {
            var nombres = new List<string>();
            // Each pass peels off one node. The node can be a boxing Convert, a member access (its
            // name is kept), an indexer or array index (the index is ignored, so [0] and [3] give
            // the same path), or a static First/FirstOrDefault call whose source is its first
            // argument. Any other node throws ArgumentException.
            while (true)
            {
                if (expression is UnaryExpression && expression.NodeType == ExpressionType.Convert)
                    expression = ((UnaryExpression)expression).Operand;
                else if (expression is MemberExpression)
                {
                    // Names arrive innermost-last, so prepending rebuilds the order. For
                    // x.Lineas[0].SKUEmpresa.SKU the list grows SKU, then SKUEmpresa.SKU, then
                    // Lineas.SKUEmpresa.SKU.
                    nombres.Insert(0, ((MemberExpression)expression).Member.Name);
                    expression = ((MemberExpression)expression).Expression;
                }
                else if (expression is MethodCallExpression && ((MethodCallExpression)expression).Method.Name == "get_Item")
                    expression = ((MethodCallExpression)expression).Object;
                else if (expression is BinaryExpression && expression.NodeType == ExpressionType.ArrayIndex)
                    expression = ((BinaryExpression)expression).Left;
                else if (expression is MethodCallExpression && ((MethodCallExpression)expression).Object == null
                    && (((MethodCallExpression)expression).Method.Name == "First" || ((MethodCallExpression)expression).Method.Name == "FirstOrDefault"))
                    expression = ((MethodCallExpression)expression).Arguments[0];
                else if (expression is ParameterExpression)
                    return string.Join(".", nombres);
                else
                    throw new ArgumentException("Camino de Include no soportado: " + expression);
            }
        }
    }
}
