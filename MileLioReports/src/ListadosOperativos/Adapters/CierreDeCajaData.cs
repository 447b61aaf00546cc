/*
 * Datos del listado de arqueo / cierre de caja que arma FacturacionCommonMgr.CreateCierreCajaDataForPrintArqueo
 * y que imprime ImpresionCierreZ_EPL: encabezado del arqueo, movimientos, valores arqueados y resúmenes.
 */
using System.Collections.Generic;
using MileLio.Entities;

namespace MileLio.Reports.ListadosOperativos.Adapters
{
    public class CierreDeCajaData
    {
        public CierreDeCajaData()
        {
            ValoresArqueados = new List<CierreDeCajaValorArqueado>();
        }

        public ArqueoCaja CierreActual { get; set; }
        public ArqueoCaja AperturaActual { get; set; }
        public string TipoArqueoTxt { get; set; }
        public string TipoArqueoAntTxt { get; set; }
        public bool IsApertura { get; set; }
        public bool IsCierre { get; set; }
        public Moneda MonedaLocal { get; set; }
        public List<MonedaCotizacion> Cotizaciones { get; set; }
        public List<VW_Movimientos_Caja> Movimientos { get; set; }
        public List<CierreDeCajaValorArqueado> ValoresArqueados { get; private set; }
        public List<CierreCajaControlFormularioData> ControlFormulatrios { get; set; }
        public List<CierreCajaResumenIVAData> ResumenIVA { get; set; }
        public List<CierreCajaResumenVentaData> ResumenVentaCredito { get; set; }
        public List<CierreCajaResumenVentaData> ResumenVentaContado { get; set; }
        public List<CierreCajaResumenVentaData> ResumenRecibos { get; set; }
        public List<CierreCajaResumenTC> ResumenTC { get; set; }
    }

    /// <summary>Un valor (medio de pago y moneda) del arqueo: recaudado (teórico) contra rendido (contado).</summary>
    public class CierreDeCajaValorArqueado
    {
        public string NombreValorArqueo { get; set; }
        public string Moneda { get; set; }
        public string TarjetaNombre { get; set; }
        public decimal Recaudado { get; set; }
        public decimal Rendido { get; set; }
        public decimal RendidoML { get; set; }
        public decimal RendidoApertura { get; set; }
        public decimal Diferencia { get; set; }
        public decimal DiferenciaML { get; set; }
    }

    /// <summary>Rango impreso de un formulario (libreta) en la caja, con el detalle por tipo de documento.</summary>
    public class CierreCajaControlFormularioData
    {
        public CierreCajaControlFormularioData()
        {
            Documentos = new List<CierreCajaControlFormularioDataTipoDoc>();
        }

        public string Formulario { get; set; }
        public string FirstSerie { get; set; }
        public long? FirstNumero { get; set; }
        public string LastSerie { get; set; }
        public long? LastNumero { get; set; }
        public List<CierreCajaControlFormularioDataTipoDoc> Documentos { get; private set; }
    }

    public class CierreCajaControlFormularioDataTipoDoc
    {
        public string TipoDocumento { get; set; }
        public int Vias { get; set; }
        public string SerieDesde { get; set; }
        public long? NumeroDesde { get; set; }
        public string SerieHasta { get; set; }
        public long? NumeroHasta { get; set; }
        public int TotalDocumentos { get; set; }
    }

    /// <summary>Ventas gravadas e IVA de una moneda a una tasa.</summary>
    public class CierreCajaResumenIVAData
    {
        public Moneda Moneda { get; set; }
        public decimal Tasa { get; set; }
        public decimal VentaGravada { get; set; }
        public decimal IVA { get; set; }
    }

    public class CierreCajaResumenVentaData : CierreCajaResumenIVAData
    {
    }

    /// <summary>Totales de una tarjeta en una moneda: recaudado (Resumen) y rendido.</summary>
    public class CierreCajaResumenTC
    {
        public string Tarjeta { get; set; }
        public string Moneda { get; set; }
        public decimal Resumen { get; set; }
        public decimal Rendido { get; set; }
    }
}
