/*
 * Flattens one receipt payment method into plain values and implements IFacturaMedioPago, so
 * receipt payments can go through code written for invoice payment methods. Most members are
 * settable values filled by the caller. A few are derived: the voucher and card flags, the
 * authorization type, and aliases such as Descripcion, TipoMPago and TarjetaCreditoCuotas that
 * expose other members under the interface's names.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public class ReciboMedioPagoSelectionData : EntitySelectionData<ReciboMedioPago>, IFacturaMedioPago
    {
        //Cuando llegan desde el servidor a la casa matriz necesito conocer a qué recibo pertenecen para manejarlos en forma separada.
        public ReciboSelectionData Recibo { get; set; }
        /// <summary>
        /// Bare id of the owning receipt, set independently of the Recibo object above; nothing
        /// here keeps the two in step.
        /// </summary>
        public long IDRecibo { get; set; }
        #region IFacturaMedioPago
        public TipoMPago TipoMedioPago { get; set; }
        public string Moneda { get; set; }
        public string MonedaCodigo { get; set; }
        public decimal Monto { get; set; }
        public string Detalle { get; set; }

        public bool IsVale { get { return this.IsValeMedioPago; } }
        /// <summary>
        /// True only for a positive ValeID, so 0 or any negative value means the payment is not a
        /// voucher.
        /// </summary>
        public bool IsValeMedioPago { get { return this.ValeID >0; } }
        public long ValeID { get; set; }
        /// <summary>
        /// Alias of Detalle, so both names always return the same text.
        /// </summary>
        public string Descripcion { get { return this.Detalle; } }
        /// <summary>
        /// Card and loyalty-card checks compare against TipoMedioPago only; card fields filled on
        /// another type do not make these true.
        /// </summary>
        public bool EsTarjetaCredito { get { return this.TipoMedioPago == TipoMPago.TARJETA; } }
        public bool EsTarjetaFidelizacion { get { return this.TipoMedioPago == TipoMPago.TARJETA_FIDELIZACION; } }
        public decimal ValorCotizacion { get; set; }
        public double? Dato3 { get; set; }

        public string TipoMedioPagoDesc { get; set; }
        public string TipoMedioPagoCodigo { get; set; }

        public string MonedaSimbolo { get; set; }
        #region Tarjeta de credito
        public string NroTarjetaCredito { get; set; }
        public bool? TarjetaCreditoAutorizacionExterna { get; set; }
        public bool? TarjetaCreditoAutorizacionManual { get; set; }

        /// <summary>
        /// Only credit-card payments get an authorization type, taken from
        /// FacturaMedioPago.GetTipoVoucherTC with the external and manual flags. Every other
        /// payment type yields an empty string.
        /// </summary>
        public string TipoAutorizacion
        {
            get
            {
                if (this.TipoMedioPago == TipoMPago.TARJETA)
                    return FacturaMedioPago.GetTipoVoucherTC(this.TarjetaCreditoAutorizacionExterna, this.TarjetaCreditoAutorizacionManual);
                else return "";
            }

        }

        public decimal? TarjetaCreditoMontoInteres { get; set; }
        public string NroAutorizacion { get; set; }
        public string Lote { get; set; }
        public string NroDocumentoIdentidadCliente { get; set; }

        public string TitularTarjeta { get; set; }
        public string NumeroTicket { get; set; }

        /// <summary>
        ///  Nombre de la Tarjeta de Credito
        /// </summary>
        public string TarjetaNombre { get; set; }

        /// <summary>
        /// Código de la tarjeta de credito que se utiliza para la tarjeta con todos los datos.
        /// </summary>
        public string TarjetaCreditoCodigo { get; set; }
        public string TarjetaCreditoCodComercio { get; set; }
        #endregion
        #region Cheques
        public string ChequeBanco { get; set; }
        public string ChequeSerie { get; set; }
        public string ChequeNumero { get; set; }
        public string ChequeTitular { get; set; }
        #endregion
        public int CuotasPlan { get; set; }

        /// <summary>
        /// Read-only alias of CuotasPlan, exposed under the interface's name.
        /// </summary>
        public int TarjetaCreditoCuotas { get { return CuotasPlan; } }
        /// <summary>
        /// Alias of TipoMedioPago under the interface's name; it has no setter of its own.
        /// </summary>
        public TipoMPago TipoMPago { get { return this.TipoMedioPago; } }
        public bool TarjetaCreditoEsDebito { get; set; }
        public DateTime FechaCreacion { get; set; }
        public DateTime? ChequeFecha { get; set; }

        #endregion
    }
}
