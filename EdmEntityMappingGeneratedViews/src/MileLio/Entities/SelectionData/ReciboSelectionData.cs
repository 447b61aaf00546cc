/*
 * Carries one receipt as a flat row. The row holds client identity and address parts, branch,
 * point of sale, cashier, currency and document type flags. It also holds internal and pre-printed
 * numbering, totals and MontoPendienteAsignar. Nested lists hold the documents or instalments it
 * pays and its payment means. The printing fields add per-branch balances, the client's unpaid
 * invoices and the branch logo. Only Direccion is computed; every other member is a plain
 * property.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MileLio.Entities
{
    public class ReciboSelectionData : EntitySelectionData<Recibo>
    {
        public string ClienteDocumentoIdentidad { get; set; }
        public string ClienteEmpresa { get; set; }
        public long? ClienteID { get; set; }
        public string ClienteNombre { get; set; }
        public string ClienteRUT { get; set; }
        /// <summary>
        /// Of the Direccion parts, the Direccion property joins only Calle, Numero, Apto, Localidad
        /// and Ciudad, in that order, with single spaces, and drops null or blank parts. For
        /// example, Calle "A", Numero "10", Apto null, Localidad " " and Ciudad "C" give "A 10 C".
        /// CP, Estado and Pais never appear in it.
        /// </summary>
        public string DireccionApto { get; set; }
        public string DireccionCP { get; set; }
        public string DireccionCalle { get; set; }
        public string DireccionCiudad { get; set; }
        public string DireccionEstado { get; set; }
        public string DireccionLocalidad { get; set; }
        public string DireccionNumero { get; set; }
        public string DireccionPais { get; set; }
        public DateTime FechaDocumento { get; set; }
        public DateTime? FechaImpresion { get; set; }
        /// <summary>
        /// Both arqueo keys and IDPos are nullable and stay null when unset, while IDMoneda,
        /// IDSucursal, IDTipoDocumento and IDUsuarioCobrador are plain longs that read 0 when
        /// unset.
        /// </summary>
        public long? IDArqueoApertura { get; set; }
        public long? IDArqueoCierre { get; set; }
        public long IDMoneda { get; set; }
        public long? IDPos { get; set; }
        public long IDSucursal { get; set; }
        public long IDTipoDocumento { get; set; }
        public long IDUsuarioCobrador { get; set; }
        public decimal ImporteDescuentoTotal { get; set; }
        public string Moneda { get; set; }
        public string MonedaCodigo { get; set; }
        public string MonedaSimbolo { get; set; }
        public decimal MontoPendienteAsignar { get; set; }
        public decimal MontoTotal { get; set; }
        public string NombreUsuarioCobrador { get; set; }
        public long NumeroInterno { get; set; }
        /// <summary>
        /// NumeroPreImpresoFormVia1 is nullable and stays null when unset, while NumeroInterno is a
        /// plain long that reads 0.
        /// </summary>
        public long? NumeroPreImpresoFormVia1 { get; set; }
        public string Observaciones { get; set; }
        public long? ProveedorID { get; set; }
        public string ProveedorNombre { get; set; }
        public string SerieInterna { get; set; }
        public string SeriePreImpresaFormVia1 { get; set; }
        public string SucursalNombre { get; set; }
        /// <summary>
        /// TipoDocumentoEsDevolucion, TipoDocumentoEsManual, TipoDocumentoModo and
        /// tTipoDocumentoTipoDoc copy the document type's flags into the row, beside its ID and
        /// name.
        /// </summary>
        public bool TipoDocumentoEsDevolucion { get; set; }
        public bool TipoDocumentoEsManual { get; set; }
        public MileLio.Commons.Utils.ModoTipoDocumento TipoDocumentoModo { get; set; }
        public string TipoDocumentoNombre { get; set; }
        public string VersionApp { get; set; }
        public int tTipoDocumentoTipoDoc { get; set; }
        /// <summary>Documentos y cuotas que paga el recibo.</summary>
        public List<ReciboDocumentoPagoSelectionData> DocumentosPagos { get; set; }
        public List<ReciboMedioPagoSelectionData> MediosPago { get; set; }
        /// <summary>Dirección del cliente en una línea.</summary>
        public string Direccion { get { return string.Join(" ", new[] { DireccionCalle, DireccionNumero, DireccionApto, DireccionLocalidad, DireccionCiudad }.Where(x => !string.IsNullOrWhiteSpace(x))); } }
        // Impresión del recibo (FacturacionCommonMgr.GetReciboForPrint)
        public List<KeyValuePair<Tuple<SucursalSelectionData, MonedaSelectionData>, decimal>> SaldosPorSucursal { get; set; }
        public List<PagoFacturaSelectionData> FacturasClientePendientesPago { get; set; }
        public string LogoSucursal { get; set; }

        /// <summary>Un documento (o una cuota de factura) que paga el recibo.</summary>
        public class ReciboDocumentoPagoSelectionData
        {
            /// <summary>
            /// The nested row has its own IDReciboDocumentoPago and a nullable IDRecibo pointing
            /// back to the receipt, apart from DocuemntoPagoID for the paid document.
            /// </summary>
            public long IDReciboDocumentoPago { get; set; }
            public long? IDRecibo { get; set; }
            public long DocuemntoPagoID { get; set; }
            public bool EsVencimiento { get; set; }
            public DateTime? FechaDocumento { get; set; }
            public string SerieInterna { get; set; }
            public long NumeroInterno { get; set; }
            public string TipoDocumentoNombre { get; set; }
            public decimal MontoPago { get; set; }
            public decimal ImporteDescuento { get; set; }
            public decimal ValorCotizacion { get; set; }
            /// <summary>Total del documento (pendiente si es un recibo), con signo.</summary>
            public decimal MontoTotal { get; set; }
            public string MonedaSimbolo { get; set; }
            public decimal Cuota { get; set; }
            public decimal TotalCuotas { get; set; }
        }
    }
}
