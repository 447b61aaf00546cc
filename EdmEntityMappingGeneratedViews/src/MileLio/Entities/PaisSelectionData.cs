/*
 * Country entry for selection lists; ID mirrors IdPais and cannot be set, and instances sort
 * ascending by IdPais.
 */
using System;

namespace MileLio.Entities
{
    public class PaisSelectionData : EntitySelectionData, IComparable
    {
        public long IdPais { get; set; }

        public string Nombre { get; set; }

        #region Implementaciones de interfaces

        public long ID { get => IdPais; set => throw new NotSupportedException(); }

        public bool IsMultiSelected { get; set; }

        /// <summary>
        /// The cast throws InvalidCastException for other types, and a null argument makes the
        /// member access throw.
        /// </summary>
        public int CompareTo(object obj)
        {
            return IdPais.CompareTo(((PaisSelectionData)obj).IdPais);
        }

        #endregion
    }
}
