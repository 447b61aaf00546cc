/*
 * Data classes for a Mercado Pago in-store QR order and its items, plus a waiting dialog that
 * reuses EsperaPagoPopup with only a different title.
 */
using System.Collections.Generic;

namespace MercadoPago
{
    /// <summary>Orden in-store QR de Mercado Pago (POST mpmobile/instore/qr).</summary>
    public class OrdenMercadoPago
    {
        public string user_id { get; set; }
        public string external_id { get; set; }
        public string external_reference { get; set; }
        public List<ItemMercadoPago> items { get; set; }
    }

    public class ItemMercadoPago
    {
        public string title { get; set; }
        public string currency_id { get; set; }
        public double unit_price { get; set; }
        public int quantity { get; set; }
        public string description { get; set; }
        public string picture_url { get; set; }
    }

    /// <summary>
    /// Only sets the title; the status line, SetMessage and the Cancel button come from
    /// EsperaPagoPopup.
    /// </summary>
    public class EsperaPagoMercadoPagoPopup : APIsPagos.CalroFen.EsperaPagoPopup
    {
        public EsperaPagoMercadoPagoPopup() : base("Mercado Pago") { }
    }
}
