/*
 * Holds one state row for selection lists. ID exposes IdDireccionEstado read-only, and CompareTo
 * orders instances by that key.
 */
using System;

namespace MileLio.Entities
{
    public class DireccionEstadoSelectionData : EntitySelectionData, IComparable
    {
        public long IdDireccionEstado { get; set; }

        public string Nombre { get; set; }

        public string CodigoEstado { get; set; }

        public long IdPais { get; set; }

        #region Implementaciones de interfaces

        public long ID { get => IdDireccionEstado; set => throw new NotSupportedException(); }

        public bool IsMultiSelected { get; set; }

        /// <summary>
        /// Subtracts this key from the other's, so larger keys sort first: this 5 against other 9
        /// gives 4, placing 5 after 9.
        /// </summary>
        public int CompareTo(object obj)
        {
            return (int)(((DireccionEstadoSelectionData)obj).IdDireccionEstado - IdDireccionEstado);
        }

        #endregion

    }
}
