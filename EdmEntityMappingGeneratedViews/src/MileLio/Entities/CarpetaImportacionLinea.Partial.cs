/*
 * Adds read-only invoice details for display, such as number, supplier, date, FOB amount,
 * currency, tax flag and exchange rate. Each detail is read from the attached CFacturaCompra when
 * present, otherwise from the lighter CFacturaCompraSelection, and otherwise falls back to a
 * default. The file also supplies the hash code and empty validation hooks.
 */
using System;
using System.Collections.Generic;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public partial class CarpetaImportacionLinea : ISTEntity, ISTAuditableEntity
    {
        #region ISTEntity

        /// <summary>
        /// A saved line hashes by its positive ID. An unsaved line with ID 0 uses the default
        /// reference hash.
        /// </summary>
        public override int GetHashCode()
        {
            if (ID > 0)
                return (int)ID;

            return base.GetHashCode();
        }

        public FacturaCompraSelectionData CFacturaCompraSelection
        {
            get => _cFacturaCompraSelection;
            // The setter raises change notices for the five derived values so bound views refresh.
            // Because it goes through OnPropertyChanged, it also marks an Unchanged line as
            // Modified.
            set
            {
                if (!ReferenceEquals(_cFacturaCompraSelection, value))
                {
                    _cFacturaCompraSelection = value;
                    OnPropertyChanged(nameof(SerieYNumero));
                    OnPropertyChanged(nameof(ProveedorNombre));
                    OnPropertyChanged(nameof(FechaDocumento));
                    OnPropertyChanged(nameof(MontoFOB));
                    OnPropertyChanged(nameof(MonedaCodigo));
                }
            }
        }
        private FacturaCompraSelectionData _cFacturaCompraSelection;
        public string SerieYNumero
        {
            get
            {
                if (CFacturaCompra != null)
                {
                    return CFacturaCompra.SerieYNroInterno.ToString();
                }
                // With neither an invoice nor a selection, the text "Pendiente asignar" is shown.
                return CFacturaCompraSelection?.SerieYNroInterno.ToString() ?? "Pendiente asignar";
            }
        }
        public string ProveedorNombre
        {
            get
            {
                if (CFacturaCompra != null)
                {
                    return CFacturaCompra.Proveedor?.Nombre;
                }
                return CFacturaCompraSelection?.ProveedorNombre;
            }
        }
        public DateTime? FechaDocumento
        {
            get
            {
                if (CFacturaCompra != null)
                {
                    return CFacturaCompra.FechaDocumento;
                }
                return CFacturaCompraSelection?.FechaDocumento;
            }
        }
        public decimal MontoFOB
        {
            get
            {
                if (CFacturaCompra != null)
                {
                    // The FOB amount is the tax-included total minus taxes. For example, 1210
                    // minus 210 gives 1000.
                    return CFacturaCompra.TotalFinalIvaIncl - CFacturaCompra.TotalImpuestos;
                }
                // Without an invoice, the value is the selection's TotalNeto, or 0 when there is
                // no selection.
                return CFacturaCompraSelection?.TotalNeto ?? 0m;
            }
        }
        public string MonedaCodigo
        {
            get
            {
                if (CFacturaCompra != null)
                {
                    return CFacturaCompra.MonedaCodigo;
                }
                return CFacturaCompraSelection?.MonedaCodigo;
            }
        }
        public bool TipoDocumentoCalculaImpuestos
        {
            get
            {
                if (CFacturaCompra != null)
                {
                    // A missing document type or missing selection yields false.
                    return CFacturaCompra.TipoDocumento?.CalculaImpuestos ?? false;
                }
                return CFacturaCompraSelection?.TipoDocumentoCalculaImpuestos ?? false;
            }
          
        }
        public decimal ValorCotizacionFacturaCompraAsociada
        {
            get
            {
                if (CFacturaCompra != null)
                {
                    return CFacturaCompra.ValorCotizacion;
                }
                // With neither an invoice nor a selection, the rate is 0.
                return CFacturaCompraSelection?.ValorCotizacion ?? 0m;
            }
        }

        /// <summary>
        /// This performs no checks, so every line passes validation.
        /// </summary>
        public virtual void Validate()
        {
        }

        /// <summary>
        /// This returns an empty list, so no uniqueness constraints apply to this entity.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties()
        {
            var constraints = new List<UniqueConstraint>();

            return constraints;
        }
        #endregion
    }
}
