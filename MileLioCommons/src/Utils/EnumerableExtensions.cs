using System;
using System.Collections.Generic;
using System.Linq;

namespace MileLio.Commons.Utils
{
    /// <summary>
    /// Extensiones de colecciones: lectura de un diccionario con valor por defecto y sumas que dan 0 sin elementos y partición en lotes.
    /// </summary>
    public static class EnumerableExtensions
    {
        public static TValue GetValue<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, TValue defaultValue = default(TValue))
        {
            TValue value;
            return dictionary.TryGetValue(key, out value) ? value : defaultValue;
        }

        public static decimal SumIfAny<T>(this IEnumerable<T> items, Func<T, decimal> selector)
        {
            return items == null || !items.Any() ? 0 : items.Sum(selector);
        }

        public static double SumIfAny<T>(this IEnumerable<T> items, Func<T, double> selector)
        {
            return items == null || !items.Any() ? 0 : items.Sum(selector);
        }

        /// <summary>
        /// Parte la lista en lotes de a lo sumo <paramref name="size"/> elementos, en el mismo orden.
        /// </summary>
        public static List<List<T>> Partition<T>(this List<T> items, int size)
        {
            var lotes = new List<List<T>>();
            for (int i = 0; i < items.Count; i += size)
                lotes.Add(items.GetRange(i, Math.Min(size, items.Count - i)));
            return lotes;
        }
    }
}
