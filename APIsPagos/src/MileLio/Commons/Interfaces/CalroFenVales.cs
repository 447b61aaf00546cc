/*
 * Pays a sale with a CalroFen voucher. Cobrar asks the cashier for the code in a modal window,
 * gets a token, reads the voucher through ValesController and checks it with ValidarVale. Only
 * then does it exchange the voucher against the document number. The connection settings are read
 * from the custom parameters when the object is built. Any exception inside Cobrar becomes a
 * non-approved result carrying its message instead of propagating.
 */
using System;
using APIsPagos.CalroFen;
using APIsPagos.CalroFen.Controllers;
using APIsPagos.CalroFen.Model;
using MileLio.Commons.Utils;

namespace MileLio.Commons.Interfaces
{
    /// <summary>
    /// Pago con un vale CalroFen (CALROFEN_VALES): se lee el código del vale, se valida contra la
    /// venta y se canjea; la devolución o cancelación de la venta es la misma que la del cobro QR.
    /// </summary>
    public class CalroFenVales : CalroFen, InterfacePagos
    {
        private readonly string clientAssertion;
        private readonly string galratorClienteId;
        private readonly string caja;
        private readonly string url;
        private readonly string urlAzureB2C;

        /// <summary>
        /// The document number is checked before any dialog or network call. On approval, amount is
        /// the voucher's amount, not the sale's: for a sale of 1000 and a voucher of 600, the
        /// result carries 600.
        /// </summary>
        public new InterfacePagosResult Cobrar(decimal amount, decimal amountPending, string mileLioMonedaCod, string NumeroDocumento = null)
        {
            try
            {
                if (StringUtils.IsNullOrWhiteSpace(NumeroDocumento))
                    throw new Exception("No se obtuvo el siguiente número de documento, validar que se disponga de CAES");

                string codigo = LeerCodigoVale();
                if (StringUtils.IsNullOrWhiteSpace(codigo))
                    return new InterfacePagosResult { Aprobado = false, ResultInfo = "No se ingresó el vale" };

                // A fresh token is requested for every payment; nothing is cached between calls.
                string token = (new Authentication()).GetToken(galratorClienteId, clientAssertion, urlAzureB2C);
                var vales = new ValesController(url, caja, galratorClienteId, token);

                VoucherData vale = vales.GetVale(codigo);
                string error = ValidarVale(vale, amount, mileLioMonedaCod);
                if (error != null)
                    return new InterfacePagosResult { Aprobado = false, ResultInfo = error };

                // The exchange happens only after validation passes; its saleId is returned in
                // ResultInfo as "Venta:<id>".
                ResponseVoucherExchange canje = vales.CanjearVale(codigo, NumeroDocumento);
                return new InterfacePagosResult
                {
                    Aprobado = true,
                    ResultInfo = StringUtils.FormatString("Venta:{0}", canje.saleId),
                    amount = vale.amount
                };
            }
            catch (Exception ex)
            {
                // Covers web errors from the voucher calls, JSON parse failures and the
                // missing-document check above.
                return new InterfacePagosResult { Aprobado = false, ResultInfo = ex.Message };
            }
        }

        /// <summary>
        /// El vale se acepta si está activo y sin vencer, en la moneda de la venta y por un importe
        /// que no supera el de la venta; devuelve el motivo del rechazo o null.
        /// </summary>
        public static string ValidarVale(VoucherData vale, decimal amount, string mileLioMonedaCod)
        {
            // The checks run in order and the first failure is the message returned.
            if (vale == null)
                return "El vale no existe";
            // Only states 1 and 2 are accepted; any other state is reported with its number.
            if (vale.state != 1 && vale.state != 2)
                return StringUtils.FormatString("El vale no está activo (estado {0})", vale.state);
            // The comparison uses the local current time, including the time of day.
            if (vale.expiration < DateTime.Now)
                return StringUtils.FormatString("El vale venció el {0:dd/MM/yyyy}", vale.expiration);
            // Only USD (840) and UYU (858) map to an ISO 4217 numeric code. Any other sale
            // currency maps to -1 and fails against a voucher with a real currency id.
            if (vale.currencyId != (mileLioMonedaCod == "USD" ? 840 : mileLioMonedaCod == "UYU" ? 858 : -1))
                return StringUtils.FormatString("El vale no es en la moneda de la venta ({0})", mileLioMonedaCod);
            // An equal amount passes: a voucher of 500 on a sale of 500 is accepted, while 600 on
            // 500 is rejected.
            if (vale.amount > amount)
                return StringUtils.FormatString("El importe del vale ({0}) supera el de la venta ({1})", vale.amount, amount);
            return null;
        }

        /// <summary>
        /// Returns null when the window is closed without accepting, otherwise the trimmed text.
        /// Blank input is caught in Cobrar by IsNullOrWhiteSpace.
        /// </summary>
        private static string LeerCodigoVale()
        {
            var popup = new IngresoValeCalroFenPopup();
            return popup.ShowDialog() == true ? popup.Codigo?.Trim() : null;
        }

        /// <summary>
        /// The five settings are read by key once, then reused for every Cobrar on this instance.
        /// </summary>
        public CalroFenVales(ApiPagosParams param) : base(param)
        {
            var customParams = param.CustomParams;
            this.clientAssertion = customParams.GetValue("assertion", null).ToString();
            this.galratorClienteId = customParams.GetValue("galratorClienteId", null).ToString();
            this.caja = customParams.GetValue("caja", null).ToString();
            this.url = customParams.GetValue("URL", null).ToString();
            this.urlAzureB2C = customParams.GetValue("URL_AZURE_B2C", null).ToString();
        }
    }
}
