/*
 * Miembros calculados de Factura (no mapeados) que usa la facturación del punto de venta.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace MileLio.Entities
{
    public partial class Factura
    {
        public bool TipoDocumentoEsManual
        {
            get { return TipoDocumento != null && TipoDocumento.Manual; }
        }

        public bool TipoDocumentoEsDevolucion
        {
            get { return TipoDocumento != null && TipoDocumento.EsDevolucion; }
        }

        /// <summary>Cantidad de líneas de la factura (las que ocupa en el formulario).</summary>
        public int CantLineas
        {
            get { return Lineas.Count; }
        }

        /// <summary>Unidades vendidas: la suma de las cantidades de las líneas.</summary>
        public double TotalArticulos
        {
            get { return Lineas.Sum(x => x.Cantidad); }
        }

        /// <summary>La factura genera un vale de vuelto o se paga con algún vale.</summary>
        public bool HasValeAutogeneradoOrMedioPago
        {
            get { return ValeAutoGenerado != null || IDValeAutoGenerado != null || MediosPago.Any(x => x.Vale != null || x.ValeIDDocumento != 0); }
        }

        /// <summary>Los medios de pago que no son vales.</summary>
        public List<FacturaMedioPago> MediosPagoSinVale
        {
            get { return MediosPago.Where(x => !x.IsVale).ToList(); }
        }

        /// <summary>Medio de pago con un vale manual (de libreta), o null.</summary>
        public FacturaMedioPago GetMedioPagoValeManual()
        {
            return MediosPago.FirstOrDefault(x => x.Vale != null && x.Vale.TipoDocumento != null && x.Vale.TipoDocumento.Manual);
        }

        private List<Autorizacion> _autorizacionesPendientes;

        /// <summary>Autorizaciones pedidas en el punto de venta para esta factura que se guardan con ella.</summary>
        [DataMember]
        public List<Autorizacion> AutorizacionesPendientes
        {
            get { return _autorizacionesPendientes ?? (_autorizacionesPendientes = new List<Autorizacion>()); }
            set { _autorizacionesPendientes = value; }
        }
    }
}

namespace MileLio.Entities
{
    using MileLio.Commons.Interfaces;
    using MileLio.Commons.Utils;
    using System.Collections.Generic;
    using System.Linq;

    /*
     * What the invoice totals (FacturacionCommonMgr.CalculateFacturaTotals) read and write besides
     * the stored columns: the lines that enter the total, the combined discount, the card payments.
     */
    public partial class Factura : IFactura
    {
        /// <summary>
        /// Product lines, then the vouchers used as payment (FacturaMedioPago of type VALE), then the
        /// voucher generated as change (ValeAutoGenerado), each as an IFacturaLinea.
        /// </summary>
        public List<IFacturaLinea> LineasReales
        {
            get
            {
                List<IFacturaLinea> ret = new List<IFacturaLinea>(Lineas);
                ret.AddRange(MediosPago.Where(x => x.IsValeMedioPago));
                if (ValeAutoGenerado != null) ret.Add(ValeAutoGenerado);
                return ret;
            }
        }

        /// <summary>The payments that move cash: all but those made with vouchers.</summary>
        public IEnumerable<IFacturaMedioPago> IFacturaMediosPagoSinVales
        {
            get { return MediosPago.Where(x => !x.IsVale).Cast<IFacturaMedioPago>().ToList(); }
        }

        /// <summary>Sum of the payments made with vouchers.</summary>
        public decimal TotalPagoVales
        {
            get { return MediosPago.Where(x => x.IsValeMedioPago).Sum(x => x.Monto); }
        }

        /// <summary>The user discount and the promo-rule discount applied one after the other (10% and 10% give 19%).</summary>
        public decimal DescuentoUsuarioYPromoReglas
        {
            get { return MultipicarDescuentos((decimal)Descuento, (decimal)DescuentoPromoReglas); }
        }

        /// <summary>The financial promo discount without taxes, worked out by CalculateFacturaTotals (not stored).</summary>
        public decimal DescuentoTotalPromoFinancierasSinIVA { get; set; }

        /// <summary>
        /// Two percentages applied one after the other: 1 − (1 − d1/100)(1 − d2/100), in percent.
        /// For example 10 and 10 give 19.
        /// </summary>
        public static decimal MultipicarDescuentos(decimal descuento1, decimal descuento2)
        {
            return (1 - (1 - descuento1 / 100) * (1 - descuento2 / 100)) * 100;
        }

        /// <summary>Appends a text to Observaciones on a new line.</summary>
        public void AddObservaciones(string texto)
        {
            Observaciones = string.IsNullOrEmpty(Observaciones) ? texto : Observaciones + System.Environment.NewLine + texto;
        }

        /// <summary>The card payments (TipoMPago TARJETA).</summary>
        public List<FacturaMedioPago> GetMediosPagoTarjeta()
        {
            return MediosPago.Where(x => x.TipoMPago == TipoMPago.TARJETA).ToList();
        }

        /// <summary>El total IVA incluido, negativo en las devoluciones (notas de crédito).</summary>
        public decimal TotalFinalIVAIncConSigno
        {
            get { return TipoDocumento != null && TipoDocumento.EsDevolucion ? -TotalFinalIVAIncl : TotalFinalIVAIncl; }
        }
    }
}
