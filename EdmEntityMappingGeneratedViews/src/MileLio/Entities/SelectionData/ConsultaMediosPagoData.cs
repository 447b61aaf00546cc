using System;
using System.Collections.Generic;
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    /// <summary>
    /// Un medio de pago recibido (en una factura o en un recibo) en las consultas de medios de pago, p.ej. los
    /// cheques a depositar; IDFacturaMedioPago es el ID del medio de pago de la factura o, si EsFactura es
    /// false, del recibo.
    /// </summary>
    public class ConsultaMediosPagoData
    {
        public bool EsFactura { get; set; }
        public long IDFacturaMedioPago { get; set; }
        public long IDDocumento { get; set; }
        public long DocumentoNro { get; set; }
        public string DocumentoSerie { get; set; }
        public string Sucursal { get; set; }
        public long IDSucursal { get; set; }
        public string Caja { get; set; }
        public string Moneda { get; set; }
        public long IDMoneda { get; set; }
        public string TipoMedioPago { get; set; }
        public TipoMPago TipoMedioPagoTipo { get; set; }
        public decimal VentaSinSigno { get; set; }
        public DateTime Fecha { get; set; }
        public DateTime ChequeVencimiento { get; set; }
        public string ChequeNumero { get; set; }
        public string ChequeSerie { get; set; }
        public string ChequeTitular { get; set; }
        public long IDBancoCheque { get; set; }
        public string ChequeBancoNombre { get; set; }
    }
}
