/*
 * Puts an invoice, a receipt or a single invoice installment into one row shape for payment lists.
 * Each constructor fills Data, sets TipoRegistro to "FACTURA", "RECIBO" or "VENCIMIENTO", and
 * starts ValorCotizacion at 1. The display members read Data and, for installments, Vencimiento.
 * Pagar holds the amount chosen for payment, PagarPendiente fills it from the pending amount, and
 * ImporteAPagar scales it by ValorCotizacion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Commons;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;

namespace MileLio.Entities
{
    public class PagoFacturaSelectionData
    {
        /// <summary>
        /// Uses the installment's year-month key when there is one, otherwise the document's short
        /// date. The "#,#.##" format prints nothing at all for an amount of exactly 0, and group
        /// and decimal separators follow the current culture.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} - {1} {2} {3} {4:#,#.##}", Vencimiento != null ? Vencimiento.AnoMesVencimiento : Data.FechaDocumento.ToShortDateString(), Data.SerieYNroInterno, this.FormaPagoMostrar, Data.MonedaSimbolo, Data.ImportePendienteConSigno);
        }
        #region Propiedades
        public FacturaSelectionData Data { get; set; }
        public FacturaVencimientoSelectionData Vencimiento { get; set; }
        public decimal? Pagar { get; set; }
        public decimal ValorCotizacion { get; set; }
        public string TipoRegistro { get; set; }
        public decimal TotalFactura { get; set; }
        /// <summary>
        /// The signed total is negated unless this is a cash-payment record, and Debe takes its
        /// magnitude only when the result is negative. A signed total of 500 on a normal record
        /// gives -500, so Debe is 500 and Haber 0.
        /// </summary>
        public decimal Debe { get { decimal monto = Data.TotalFinalIVAIncConSigno * (EsRegistroPagoContado ? 1 : -1); return monto < 0 ? Math.Abs(monto) : 0; } }
        /// <summary>
        /// Mirror of Debe. With the same 500 on a cash-payment record the sign is kept, so Haber is
        /// 500 and Debe 0; a zero total leaves both at 0.
        /// </summary>
        public decimal Haber { get { decimal monto = Data.TotalFinalIVAIncConSigno * (EsRegistroPagoContado ? 1 : -1); return monto > 0 ? Math.Abs(monto) : 0; } }
        public decimal Saldo { get; set; }
        public string TipoDocMostrar { get { return (EsRegistroPagoContado ? "Pago " : "") + Data.TipoDocumentoNombre; } }
        public string FormaPagoMostrar { get { return Vencimiento == null ? Data.FormaPago : "Cuota " + Vencimiento.NroCuotaString; } }
        public string MonedaSimbolo { get { return Data.MonedaSimbolo; } }
        #endregion
        /// <summary>
        /// Keeps the caller's FacturaSelectionData instance itself as Data, so later changes to
        /// that object show through this row.
        /// </summary>
        public PagoFacturaSelectionData(FacturaSelectionData data, bool esRegistroPagoContado = false)
        {
            this.Data = data;
            this.ValorCotizacion = 1;
            TipoRegistro = "FACTURA";
            EsRegistroPagoContado = esRegistroPagoContado;
            TotalFactura = data.TotalFinalIVAIncl;
            this.Comentarios = data.Observaciones;
            Mensaje = data.Mensaje;
        }
        /// <summary>
        /// Builds a fresh FacturaSelectionData from the receipt so receipts can share the
        /// invoice-based display members. TotalFactura is 0 and Mensaje stays null. With no
        /// Vencimiento, AnoMesVencimiento reports "A Cuenta".
        /// </summary>
        public PagoFacturaSelectionData(ReciboSelectionData r)
        {
            this.Data = new FacturaSelectionData();
            this.Data.ID = r.ID;
            this.Data.MonedaSimbolo = r.MonedaSimbolo;
            this.Data.Moneda = r.Moneda;
            this.Data.IDMoneda = r.IDMoneda;
            this.Data.SucursalNombre = r.SucursalNombre;
            this.Data.IDSucursal = r.IDSucursal;
            // Stores the opposite of the receipt's return flag, so anything signed by
            // TipoDocumentoEsDevolucion treats a receipt with the reverse sign.
            this.Data.TipoDocumentoEsDevolucion = !r.TipoDocumentoEsDevolucion;
            this.Data.TipoDocumentoNombre = r.TipoDocumentoNombre;
            this.Data.TotalFinalIVAIncl = r.MontoTotal;
            this.Data.ImportePendiente = r.MontoPendienteAsignar;
            this.Data.FechaDocumento = r.FechaDocumento;
            this.Data.SerieInterna = r.SerieInterna;
            this.Data.NumeroInterno = r.NumeroInterno;
            this.Data.AllMediosPago = new List<FacturaSelectionData.FacturaMedioPagoSelectionData>();
            this.Data.ClienteEmpresa = r.ClienteEmpresa;
            // Uses the supplier name when the receipt has no client name, so supplier receipts
            // still show a counterpart.
            this.Data.ClienteNombre = StringUtils.IsNullOrWhiteSpace(r.ClienteNombre) ? r.ProveedorNombre : r.ClienteNombre;
            this.Data.VendedorApellido = r.NombreUsuarioCobrador;
            this.Data.VendedorNombreUsuario = r.NombreUsuarioCobrador;
            this.Data.Direccion = r.Direccion;
            // The pre-printed series and number are copied only when the receipt has payment
            // documents; otherwise they keep their defaults.
            if (r.DocumentosPagos.Any())
            {
                this.Data.SeriePreImpresaFormVia1 = r.SeriePreImpresaFormVia1;
                this.Data.NumeroPreImpresoFormVia1 = r.NumeroPreImpresoFormVia1;
            }
            TotalFactura = 0;
            TipoRegistro = "RECIBO";
            ValorCotizacion = 1;
            this.Comentarios = r.Observaciones;
        }
        /// <summary>
        /// Copies the invoice header but takes the amounts from the installment. For an invoice of
        /// 1200 with an installment of 400, of which 100 is paid, Data.TotalFinalIVAIncl is 400 and
        /// Data.ImportePendiente is 300, while TotalFactura keeps 1200.
        /// </summary>
        public PagoFacturaSelectionData(FacturaSelectionData data, FacturaVencimientoSelectionData venc)
        {
            this.Data = new FacturaSelectionData();
            this.Data.ID = data.ID;
            this.Data.IDCliente = data.IDCliente;
            this.Data.MonedaSimbolo = data.MonedaSimbolo;
            this.Data.Moneda = data.Moneda;
            this.Data.IDMoneda = data.IDMoneda;
            this.Data.SucursalNombre = data.SucursalNombre;
            this.Data.IDSucursal = data.IDSucursal;
            this.Data.TipoDocumentoEsDevolucion = data.TipoDocumentoEsDevolucion;
            this.Data.TipoDocumentoNombre = data.TipoDocumentoNombre;
            this.Data.TotalFinalIVAIncl = venc.Monto;
            this.Data.ImportePendiente = venc.ImportePendiente;
            this.Data.FechaDocumento = data.FechaDocumento;
            this.Data.SerieInterna = data.SerieInterna;
            this.Data.NumeroInterno = data.NumeroInterno;
            this.Data.ClienteEmpresa = data.ClienteEmpresa;
            this.Data.ClienteNombre = data.ClienteNombre;
            this.Data.ClienteNroDocumento = data.ClienteNroDocumento;
            this.Data.ClienteTipoDocIdentidad = data.ClienteTipoDocIdentidad;
            this.Data.ClienteTelefonos = data.ClienteTelefonos;
            this.Data.Direccion = data.Direccion;
            this.Data.SeriePreImpresaFormVia1 = data.SeriePreImpresaFormVia1;
            this.Data.NumeroPreImpresoFormVia1 = data.NumeroPreImpresoFormVia1;
            this.Data.IDCliente = data.IDCliente;
            this.Data.VendedorApellido = data.VendedorApellido;
            this.Data.VendedorNombreUsuario = data.VendedorNombreUsuario;
            TotalFactura = data.TotalFinalIVAIncl;
            this.Vencimiento = venc;
            ValorCotizacion = 1;
            TipoRegistro = "VENCIMIENTO";
            EsRegistroPagoContado = false;
            this.Comentarios = data.Observaciones;
            Mensaje = data.Mensaje;
        }

        public void PagarPendiente()
        {
            // Takes the signed pending amount, so returns produce a negative Pagar.
            Pagar = Data.ImportePendienteConSigno;
        }
        /// <summary>
        /// Null while nothing has been chosen to pay. Otherwise it multiplies Pagar by
        /// ValorCotizacion: 300 at 40 gives 12000. Every constructor sets the rate to 1, so the
        /// amount is unchanged until a caller changes the rate.
        /// </summary>
        public decimal? ImporteAPagar
        {
            get
            {
                if (Pagar == null) return null;
                else
                {
                    decimal importeAPagar = (decimal)Pagar;
                    decimal valor = ValorCotizacion;
                    return importeAPagar*valor;

                };

            }
        }
        public bool EsRegistroPagoContado { get; set; }
        /// <summary>
        /// Reports false when there is no Data; otherwise it passes through the invoice's own flag.
        /// </summary>
        public bool FacturaAtrasada
        {
            get
            {
                if (Data != null)
                    return Data.FacturaAtrasada;
                else return false;
            }
        }

        public string Comentarios { get; set; }
        /// <summary>
        /// Has no setter, so only the constructors assign it; rows built from a receipt keep it
        /// null.
        /// </summary>
        public string Mensaje { get; }
        public string MesFactura
        {
            get
            {
                // Empty for rows without an installment, since only installments carry a due
                // month.
                if (Vencimiento == null)
                    return "";
                else
                    return StringUtils.MonthName(Vencimiento.FechaVencimiento.Month);
            }
        }
        public string AnoMesVencimiento
        {
            get
            {
                // A receipt row without an installment shows "A Cuenta"; any other row without one
                // shows an empty string.
                if (Vencimiento == null && this.TipoRegistro.Equals("RECIBO"))
                    return "A Cuenta";
                else if (Vencimiento == null)
                    return "";
                else
                {
                    return Vencimiento.AnoMesVencimiento;
                }
            }
        }


    }
}
