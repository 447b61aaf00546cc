/*
 * A purchase invoice as the cash and stock movements see it (IFactura): its lines and the payments
 * that move cash. Also the seller, kept while it is built (not mapped; the purchase invoice table
 * has no seller column).
 */
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using System.Collections.Generic;
using System.Linq;

namespace MileLio.Entities
{
    public partial class FacturaCompra : IFactura
    {
        /// <summary>The user who entered the invoice, as the importer of supplier e-invoices sets it.</summary>
        public long? IDVendedor { get; set; }

        /// <summary>Código de la moneda de la factura (null si no está cargada).</summary>
        public string MonedaCodigo { get { return Moneda != null ? Moneda.Codigo : null; } }

        public List<IFacturaLinea> LineasReales
        {
            get { return new List<IFacturaLinea>(Lineas); }
        }

        /// <summary>The payments that move cash: all but those made with vouchers.</summary>
        public IEnumerable<IFacturaMedioPago> IFacturaMediosPagoSinVales
        {
            get { return MediosPago.Where(x => x.TipoMPago != TipoMPago.VALE).Cast<IFacturaMedioPago>().ToList(); }
        }
    }
}
