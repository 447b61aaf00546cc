/*
 * Holds one purchase-invoice row on top of the shared invoice selection data. It adds supplier,
 * payment-term, folder, external-total and printed-header fields, all plain settable values filled
 * by the caller. Only two flags are computed, one from ExternalTotal and one from EstadoCarpeta.
 * GetSelectionEntityID turns the inherited ID into a key typed to FacturaCompra. The line and
 * payment-method collections start as empty sequences and are replaced as a whole by whoever loads
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Entities
{
    public class FacturaCompraSelectionData : FacturaSelectionData
    {
        /// <summary>
        /// Wraps the inherited ID in an EntityID typed to FacturaCompra, so the key carries its
        /// entity type instead of being a bare number.
        /// </summary>
        public EntityID<FacturaCompra> GetSelectionEntityID()
        {
            return new EntityID<FacturaCompra>(this.ID);
        }

        public FacturaCompraSelectionData()
            : base()
        {
        }
        public double Descuento2;
        public long? IDProveedor { get; set; }
        public string ProveedorNombre { get; set; }
        public string ProveedorRUT { get; set; }
        public string ProveedorCodigo { get; set; }
        public double Descuento3 { get; set; }
        public decimal? RatioCostoPlaza { get; set; }
        public string TerminoPagoTerminoPagoCodigo { get; set; }
        public string TerminoPagoTerminoPagoNombre { get; set; }
        public long? TerminoPagoIDMoneda { get; set; }
        public long IDDeposito { get; set; }
        public long? TerminoPagoIDTerminoPago { get; set; }
        public decimal? ExternalID1 { get; set; }
        public decimal? ExternalID2 { get; set; }
        public decimal? ExternalTotal { get; set; }

        /// <summary>
        /// True only when ExternalTotal has a value other than zero. Null gives false, and so does
        /// a stored 0, so a row whose external total was saved as 0 counts as not imported.
        /// </summary>
        public bool ImportadaDesdeEFactura
        {
            get { return this.ExternalTotal != null && this.ExternalTotal != 0; }
        }

        public string NumeroCarpetaAsociada { get; set; }

        public string EstadoCarpeta { get; set; }

        /// <summary>
        /// Depends only on EstadoCarpeta matching "abierta" through the EqualsIgnoreCaseTrimmed
        /// helper. NumeroCarpetaAsociada plays no part, so a row can carry a folder number and
        /// still report false.
        /// </summary>
        public bool IsCarpetaAbierta
        {
            get => EstadoCarpeta.EqualsIgnoreCaseTrimmed("abierta");
        }

        // Cabezal de la factura de compra en la consulta VWFacturasCompra (FacturacionCommonMgr.GetFacturasCompra)
        public long? IDArqueo { get; set; }
        public string VersionApp { get; set; }
        public string EmisorNumRegImpositivo { get; set; }
        public string EmisorEmpresa { get; set; }
        public DateTime? FechaImpresion { get; set; }
        public long? IDTipoDocumento { get; set; }
        public bool EsContado { get; set; }
        public decimal Descuento1 { get; set; }
        public decimal DescuentoTotalPorcentaje { get; set; }
        public decimal Monto { get; set; }
        public decimal TotalDescuentosIVAInc { get; set; }
        public string Redondeo { get; set; }
        public string Recargo { get; set; }
        public DateTime UltimaReimpresion { get; set; }
        public string EmpresaNombre { get; set; }
        public string NroRegImpositivoSucursal { get; set; }
        public string EmpresaNroRegistroImpositivo { get; set; }
        public string CajeroNumero { get; set; }
        public string CajeroNombre { get; set; }
        public string CajeroApellido { get; set; }
        public string UC_POS { get; set; }
        public string CajaAcumulaNombre { get; set; }
        public long? IDCajaAcumula { get; set; }
        public string SucursalTelefono1 { get; set; }
        public string SucursalTelefono2 { get; set; }
        public string SucursalCodigoValidacionTC { get; set; }
        public string FacturaAnulacionSerieInterna { get; set; }
        public string FacturaAnulacionNumeroInterno { get; set; }
        public int OrdenCompraCliente { get; set; }
        public decimal? CotizacionUSD { get; set; }
        public long ImpuestoEmpresaID { get; set; }
        /// <summary>
        /// Defaults to an empty sequence, so enumerating the lines of a row that never had them
        /// loaded yields zero items instead of a null reference. Assigning null later would undo
        /// that.
        /// </summary>
        public IEnumerable<FacturaLineaSelectionData> _Lineas { get; set; } = Enumerable.Empty<FacturaLineaSelectionData>();
        /// <summary>
        /// Same empty-sequence default as _Lineas, for the payment methods of the invoice.
        /// </summary>
        public IEnumerable<FacturaMedioPagoSelectionData> _AllMediosPago { get; set; } = Enumerable.Empty<FacturaMedioPagoSelectionData>();
    }
}
