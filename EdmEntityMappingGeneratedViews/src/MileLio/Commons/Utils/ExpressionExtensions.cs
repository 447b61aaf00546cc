/*
 * Names the member path a property selector points at, e.g. x => x.Sucursal gives "Sucursal" and
 * x => x.Sucursal.Empresa gives "Sucursal.Empresa" (IDsHelper rejects paths with a dot). A boxing
 * conversion around the member (x => (object)x.ID) is looked through.
 */
using System;
using System.Linq.Expressions;

namespace MileLio.Commons.Utils;

public static class ExpressionExtensions
{
    public static string ParamAsString<T, T2>(this Expression<Func<T, T2>> property)
    {
        Expression body = property.Body;
        if (body is UnaryExpression unary && (unary.NodeType == ExpressionType.Convert || unary.NodeType == ExpressionType.ConvertChecked))
            body = unary.Operand;

        string path = null;
        while (body is MemberExpression member)
        {
            path = path == null ? member.Member.Name : member.Member.Name + "." + path;
            body = member.Expression;
        }
        if (path == null)
            throw new ArgumentException("La expresión no es un acceso a propiedad: " + property, nameof(property));
        return path;
    }
}
