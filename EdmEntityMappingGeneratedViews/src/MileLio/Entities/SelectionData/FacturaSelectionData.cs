using System;
using System.Collections.Generic;
using System.Linq;

namespace MileLio.Entities
{
    /// <summary>
    /// Una factura en las consultas de facturas (VWFacturas).
    /// </summary>
    public class FacturaSelectionData : EntitySelectionData<Factura>
    {
        public long IDSucursal { get; set; }
        public long? IDCliente { get; set; }
        public string ClienteString { get; set; }
        public string Referencia { get; set; }

        /// <summary>Vencimientos de la factura (cuotas de su término de pago).</summary>
        public System.Collections.Generic.List<FacturaVencimientoSelectionData> Vencimientos { get; set; }

        // Cabezal, totales y sucursal (libro de IVA de ServerFacade.GenerarSubDiarioIVAReport)
        public DateTime FechaDocumento { get; set; }
        public string TipoDocumentoNombre { get; set; }
        public bool TipoDocumentoEsDevolucion { get; set; }
        public string SerieInterna { get; set; }
        public long NumeroInterno { get; set; }
        public string SeriePreImpresaFormVia1 { get; set; }
        public long? NumeroPreImpresoFormVia1 { get; set; }
        public string ClienteRUT { get; set; }
        public decimal TotalFinalIVAIncl { get; set; }
        public decimal TotalImpuestos { get; set; }
        /// <summary>Tasa de IVA de la empresa (porcentaje).</summary>
        public double ImpuestoEmpresaTasa { get; set; }
        public string SucursalNombre { get; set; }
        public string SucursalDireccionCalle { get; set; }
        public string SucursalDireccionNumero { get; set; }
        public string SucursalDireccionApto { get; set; }
        public List<FacturaLineaSelectionData> Lineas { get; set; } = new List<FacturaLineaSelectionData>();
        public string SerieYNroInterno { get { return Documento.GetSerieYNumero(SerieInterna, NumeroInterno); } }
        public bool TipoDocumentoCalculaImpuestos { get; set; }
        public string MonedaCodigo { get; set; }
        public decimal? ValorCotizacion { get; set; }
        /// <summary>Total sin IVA, con los descuentos del documento.</summary>
        public decimal? TotalNeto { get; set; }

        // Moneda, cliente, vendedor y saldo (cobranza: PagoFacturaSelectionData, FacturacionCommonMgr.GetFacturas)
        public long IDMoneda { get; set; }
        public string Moneda { get; set; }
        public string MonedaSimbolo { get; set; }
        public string ClienteNombre { get; set; }
        public string ClienteEmpresa { get; set; }
        public string ClienteNroDocumento { get; set; }
        public string ClienteTipoDocIdentidad { get; set; }
        public string ClienteTelefonos { get; set; }
        public string Direccion { get; set; }
        public string VendedorApellido { get; set; }
        public string VendedorNombreUsuario { get; set; }
        /// <summary>Término de pago de la factura (nombre).</summary>
        public string FormaPago { get; set; }
        public string Observaciones { get; set; }
        public string Mensaje { get; set; }
        public decimal ImportePendiente { get; set; }
        public List<FacturaMedioPagoSelectionData> AllMediosPago { get; set; }
        public decimal TotalFinalIVAIncConSigno { get { return TotalFinalIVAIncl * (TipoDocumentoEsDevolucion ? -1 : 1); } }
        public decimal ImportePendienteConSigno { get { return ImportePendiente * (TipoDocumentoEsDevolucion ? -1 : 1); } }
        /// <summary>Tiene alguna cuota sin saldar vencida.</summary>
        public bool FacturaAtrasada { get { return Vencimientos != null && Vencimientos.Any(x => !x.FechaSaldado.HasValue && x.VencimientoAtrasado); } }
        /// <summary>Las líneas de la factura (la consulta no trae vales como líneas).</summary>
        public List<FacturaLineaSelectionData> LineasReales { get { return Lineas; } }

        /// <summary>
        /// Importe gravado (total sin IVA menos las líneas exentas), negativo en las devoluciones.
        /// </summary>
        public decimal MontoGravadoConSigno
        {
            get
            {
                decimal exento = Lineas == null ? 0 : Lineas.Where(x => x.Impuesto == 0).Sum(x => x.TotalLinea);
                decimal gravado = TotalFinalIVAIncl - TotalImpuestos - exento;
                return TipoDocumentoEsDevolucion ? -gravado : gravado;
            }
        }

        /// <summary>Una línea de la factura.</summary>
        public class FacturaLineaSelectionData : EntitySelectionData<FacturaLinea>
        {
            public double Cantidad { get; set; }
            /// <summary>Tasa de IVA de la línea (porcentaje).</summary>
            public decimal Impuesto { get; set; }
            /// <summary>Total de la línea, IVA incluido.</summary>
            public decimal TotalLinea { get; set; }
            public FacturaSelectionData Factura { get; set; }
            public string CodigoProducto { get; set; }
            public string CodigoGTIN { get; set; }
            public bool IsVale { get; set; }
            public bool IsValeMedioPago { get; set; }
            public bool IsValeAutoGenerado { get; set; }
        }

        /// <summary>Un medio de pago de la factura.</summary>
        public class FacturaMedioPagoSelectionData : EntitySelectionData<FacturaMedioPago>
        {
            public bool TarjetaCreditoAutorizacionManual { get; set; }
            public bool TarjetaCreditoAutorizacionExterna { get; set; }
            public string TipoMedioPagoDesc { get; set; }
            public string TipoMedioPagoCodigo { get; set; }
            public FacturaSelectionData Factura { get; set; }
        }
    }
}
