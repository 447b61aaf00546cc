/*
 * Adds validation, identity and text output to the reservation movement entity. Validate requires
 * the SKU and branch links, equality and hashing follow the key, and ToString labels the row by
 * SKU, quantity and branch.
 */
using System;
using System.Collections.Generic;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public partial class MovimientoReserva : ISTEntity, ISTAuditableEntity
    {
        #region Constructor

        public MovimientoReserva() { }

        #endregion

        #region Methods

        /// <summary>
        /// A link passes if either the key is non-zero or the reference is set. Only the SKU and
        /// branch are checked; the warehouse link is not.
        /// </summary>
        public void Validate()
        {
            if (this.IDSKUEmpresa == 0 && SKUEmpresa == null)
            {
                throw new MileLio.Commons.Exceptions.Validation.InvalidPropertyValueException(this, "SKUEmpresa");
            }
            if (this.IDSucursal == 0 && Sucursal == null)
            {
                throw new MileLio.Commons.Exceptions.Validation.InvalidPropertyValueException(this, "Sucursal");
            }
        }

        /// <summary>
        /// Always returns null, not an empty list.
        /// </summary>
        public List<UniqueConstraint> GetUniqueKeyProperties()
        {
            return null;
        }

        /// <summary>
        /// Example: ID 42 hashes to 42; while the ID is 0, the default object hash is used, so the
        /// hash differs before and after a key is assigned.
        /// </summary>
        public override int GetHashCode()
        {
            if (this.ID > 0)
                return (int)this.ID;
            return base.GetHashCode();
        }

        public override bool Equals(Object o)
        {
            return this.IsEntityEqual(o);
        }

        /// <summary>
        /// Example: no SKU reference, IDSKUEmpresa 15, Cantidad 3, no branch and IDSucursal 0 gives
        /// "[ID_SKU_EMP:15] 3 @ SIN SUCURSAL".
        /// </summary>
        public override string ToString()
        {
            return string.Format("[{0}] {1} @ {2}",
                (this.SKUEmpresa != null && this.SKUEmpresa.CodigoInterno != null)
                    ? this.SKUEmpresa.CodigoInterno.ToString()
                    : (this.IDSKUEmpresa != 0 ? "ID_SKU_EMP:" + this.IDSKUEmpresa.ToString() : "SIN SKU"),
                this.Cantidad,
                this.Sucursal != null
                    ? this.Sucursal.Nombre
                    : (this.IDSucursal != 0 ? "ID_SUCURSAL: " + this.IDSucursal.ToString() : "SIN SUCURSAL"));
        }

        #endregion
    }
}
