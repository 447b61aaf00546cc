/*
 * Holds a coupon's code, text, dates, value, currency symbol and issuing branch as read by the
 * coupon query.
 */
using System;

namespace MileLio.Entities
{
    /// <summary>
    /// Un cupón de promoción en las consultas de cupones (CuponesMgr.GetCuponesPromoByFilter).
    /// </summary>
    public class CuponPromoSelectionData : EntitySelectionData<CuponPromo>
    {
        /// <summary>
        /// IDCuponPromo is an alias of the inherited ID, so reading or writing either one changes
        /// the same value.
        /// </summary>
        public long IDCuponPromo { get { return ID; } set { ID = value; } }
        public string CodigoCupon { get; set; }
        public string TextoCupon { get; set; }
        public string Descripcion { get; set; }
        public DateTime FechaEmision { get; set; }
        public DateTime? Vencimiento { get; set; }
        public DateTime? FechaUso { get; set; }
        public long? IDDocumentoUso { get; set; }
        public decimal ValorImporte { get; set; }
        public double ValorDto { get; set; }
        public string MonedaSimbolo { get; set; }
        public string MailEnviado { get; set; }
        public long? IDCliente { get; set; }
        public string SucursalEmision { get; set; }
    }
}
