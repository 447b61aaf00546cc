/*
 * Carries the parameters for a purchase invoice: a selected supplier, three discount values, a
 * hand-entered supplier name, address and RUT, a cost ratio held as text and a Deposito. Assigning
 * ProveedorActual is the only way to change IDProveedor, so the two always stay in step. The
 * constructor zeroes the three discounts and sets the manual texts to empty strings, leaving
 * RatioCostoPlaza and Deposito null.
 */
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Entities.PresentationModelDefinitions;

namespace MileLio.Entities.PresentationModelDefinitions
{
    public class FacturaCompraParams
    {
        #region Properties

        private Proveedor _proveedorActual;

        public Proveedor ProveedorActual
        {
            get
            {
                return _proveedorActual;
            }
            // Assigning null clears IDProveedor, and any supplier copies its ID into it, so
            // callers can read IDProveedor without checking the supplier object first.
            set
            {
                _proveedorActual = value;

                if (_proveedorActual != null)
                {
                    IDProveedor = _proveedorActual.ID;
                }
                else
                    IDProveedor = null;
            }
        }

        public long? IDProveedor { get; private set; }

        public decimal Descuento1 { get; set; }

        public decimal Descuento2 { get; set; }

        public decimal Descuento3 { get; set; }

        public string DireccionProveedorManual { get; set; }

        public string NombreEmpresaProveedorManual { get; set; }

        public string RUTProveedorManual { get; set; }

        public string RatioCostoPlaza { get; set; }

        public Deposito Deposito { get; set; }
        #endregion Properties

        #region Constructors

        public FacturaCompraParams()
        {
            Descuento1 = decimal.Zero;
            Descuento2 = decimal.Zero;
            Descuento3 = decimal.Zero;
            DireccionProveedorManual = string.Empty;
            NombreEmpresaProveedorManual = string.Empty;
            RUTProveedorManual = string.Empty;
        }
        #endregion Constructors
    }
}
