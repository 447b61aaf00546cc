using System;
using System.Collections.Generic;

namespace MileLio.Commons.Utils
{
    public class ElementSet<T>
    {
        /// <summary>
        /// Collection of items
        /// </summary>
        private SortedList<T, int> _Elements;

        /// <summary>
        /// Count of values
        /// </summary>
        private int _Count;

        /// <summary>
        /// Running count of number of values at or after this element in the
        /// sorted list
        /// </summary>
        private int[] _ElementsAtOrAfter;

        /// <summary>
        /// Initializes a new instance of the MileLio.Commons.Utils.ElementSet class.
        /// </summary>
        public ElementSet(IEnumerable<T> elements)
            : this(elements, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the MileLio.Commons.Utils.ElementSet class.
        /// </summary>
        public ElementSet(IEnumerable<T> elements, IComparer<T> comparer)
        {
            if (elements == null)
                throw new ArgumentNullException("elements");

            var temp = new SortedDictionary<T, int>(comparer);

            foreach (var v in elements)
            {
                int count;

                if (temp.TryGetValue(v, out count))
                {
                    temp[v] = count + 1;
                }
                else
                {
                    temp[v] = 1;
                }

                this._Count++;
            }

            _Elements = new SortedList<T, int>(temp, comparer);
            _Elements.Capacity = _Elements.Count;

            if (_Elements.Count > 0)
            {
                _ElementsAtOrAfter = new int[_Elements.Count];
                _ElementsAtOrAfter[_Elements.Count - 1] = _Elements.Values[_Elements.Count - 1];

                for (var i = _Elements.Count - 2; i >= 0; i--)
                {
                    _ElementsAtOrAfter[i] = _ElementsAtOrAfter[i + 1] + _Elements.Values[i];
                }
            }
        }

        internal SortedList<T, int> Elements
        {
            get { return this._Elements; }
        }

        /// <summary>
        /// Count of elements
        /// </summary>
        internal int Count
        {
            get { return this._Count; }
        }

        /// <summary>
        /// Running count of number of values at or after this element in the sorted list
        /// </summary>
        internal int[] ElementsAtOrAfter
        {
            get { return this._ElementsAtOrAfter; }
        }
    }
}
