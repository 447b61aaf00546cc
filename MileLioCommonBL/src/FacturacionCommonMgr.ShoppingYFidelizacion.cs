/*
 * Reports finished invoices and cash closings to the shopping-centre interface that a branch
 * parameter selects, and converts and looks up loyalty points and cards. ExecuteAfterFactura and
 * ExecuteAfterCierreCaja read the same pattern of settings: a program code (with a NONE value
 * meaning do nothing), a parameter string, and code mappings filtered by the interface's CodeName.
 * They then hand everything to IShopping along with the context's open connection. When a closing
 * has no parameter string, ExecuteAfterCierreCaja calls ExecuteAfterFactura for each invoice of
 * the last 30 days and reports which references failed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MileLio.Entities;
using MileLio.Commons;
using MileLio.Commons.Utils;
using MileLio.Commons.Interfaces;
using System.Data;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Properties;
using System.Net.Mail;
using MileLio.Common;

namespace MileLio.Common.BL
{
    /// <summary>
    /// Clase administradora (Business Logic) para las funciones comunes de Facturación.
    /// </summary>
    public partial class FacturacionCommonMgr : BLManager
    {
        /// <summary>
        /// Sends one invoice (or its rollback) to the configured interface and returns the
        /// interface's reply, or null when no program is configured or no interface matches. A
        /// non-blank reply is saved on the invoice. Any exception is logged, mailed to support and
        /// rethrown.
        /// </summary>
        public string ExecuteAfterFactura(FacturaSelectionData factura, bool isRollbackFactura = false,
            bool updateFacturaObs = true)
        {
            // Declared outside the try so the catch can name the interface in the log.
            ParametroInst progad = null;
            Sucursal suc = Sucursal;
            try
            {
                if (factura == null)
                    throw new ArgumentNullException("factura");

                // The manager may have no current branch, for example when a closing resends
                // invoices; the invoice's own branch is loaded instead.
                if (suc == null)
                {
                    suc = Context.SucursalSet.Where(x => x.IDSucursal == factura.IDSucursal).FirstOrDefault();
                }

                if (suc == null)
                    throw new EntityNotFoundException(typeof(Sucursal), -10);

                //Verificar si existe en algún lugar la programación de la interfaz a ejecutar
                progad = new ConfiguracionCommonMgr(this.Context, CallerUser, Empresa, Sucursal)
                        .GetValorParametroInDatabase(suc, ParametrosCodes.EXEC_PROG_AFTER_FACTURA, true);

                // A missing parameter, a parameter without a LOV, or the NONE code all end with a
                // null return and nothing sent.
                if (progad != null && progad.GetLOV() != null && 
                    progad.GetLOV().Codigo != ParametrosValues.EXEC_PROG_AFTER_FACTURA_NONE)
                {
                    IShopping interfaz = new ConfiguracionCommonMgr(this.Context, CallerUser, Empresa, Sucursal)
                        .GetInterfazShopping(progad.GetLOV().Codigo);

                    if (interfaz == null) return null;

                    // The parameter string is looked up on the invoice's POS when it has one, so
                    // each POS can carry its own settings; otherwise it falls back to the branch.
                    ISTEntity pos = Context.EmptyFacturaSet.Include(x => x.POS.Sucursal)
                        .Where(x => x.IDDocumento == factura.ID).FirstOrDefault()
                        .POS;
                    if (pos == null)
                        pos = suc;

                    ParametroInst paramsInterfaz = new ConfiguracionCommonMgr(this.Context, CallerUser, Empresa, Sucursal)
                        .GetValorParametroInDatabase(pos, ParametrosCodes.EXEC_PROG_AFTER_FACTURA_PARAMS, true);

                    List<MapeoCodigosSistema> mapeosAll = Context.EmptyMapeoCodigosSistemaSet
                        .Where(x => x.SistemaExterno.Nombre == interfaz.CodeName).ToList();
                    // All mappings except Tapeta go in the first list, and Tapeta mappings go in
                    // the second.
                    List<IMapeoCodigosSistema> mapeos = mapeosAll
                        .Where(x => x.tEntidad != (int)TipoEntidadMapeoCodigo.Tapeta)
                        .ToList()
                        .Cast<IMapeoCodigosSistema>().ToList();

                    List<IMapeoCodigosSistema> mapeosTlf = mapeosAll
                        .Where(x => x.tEntidad == (int)TipoEntidadMapeoCodigo.Tapeta)
                        .ToList()
                        .Cast<IMapeoCodigosSistema>().ToList();

                    // A missing parameter is passed as an empty string, so the interface always
                    // receives a non-null value.
                    var msgResponse = interfaz.ReportarVenta(factura, isRollbackFactura, paramsInterfaz != null ? paramsInterfaz.GetString() : "",
                        mapeos, mapeosTlf, this.Context.Connection);

                    // Blank replies leave IntervencionInterfaz unchanged, so an earlier reply is
                    // not overwritten with an empty one.
                    if (!string.IsNullOrWhiteSpace(msgResponse))
                    {
                        Factura fact = Context.EmptyFacturaSet.Where(x => x.IDDocumento == factura.ID).First();
                        // StartTracking must come before the assignment so ApplyChanges sees the
                        // field as modified and SaveChanges writes it.
                        fact.StartTracking();
                        fact.IntervencionInterfaz = msgResponse;
                        Context.ApplyChanges(fact);
                        Context.SaveChanges();
                    }

                    return msgResponse;
                }
                return null;
            }
            catch (Exception ex)
            {
                // Falls back to a fixed label when the failure happened before the program
                // parameter was read.
                string parametros = progad != null ? progad.GetLOV().Valor : "INTERFAZ NO DEFINIDA";
                Tuple<string, string> context = LogHelper.LogInterfaceException(ex, "Interfaz: " + parametros);

                string soporteMail = "soporte@proveedor.example";
                // The company's own support address replaces the default one only outside
                // development machines and only for errors other than
                // ErrorDeProgramacionException. If that lookup fails, the error is ignored and the
                // default address is kept.
                if (!ApplicationHelper.EsPCDesarrollo() && !(ex is ErrorDeProgramacionException))
                {
                    //Obtener el mail de soporte configurado para la compañía
                    try
                    {
                        string companySupportMail = new ConfiguracionCommonMgr(this.Context, CallerUser, Empresa, Sucursal)
                        .GetValorParametroInDatabase(suc, ParametrosCodes.COMPANY_SUPPORT_MAIL, true).GetString();
                        if (!StringUtils.IsNullOrWhiteSpace(companySupportMail))
                            soporteMail = companySupportMail;
                    }
                    catch (Exception) { }
                }

                // The mail goes out in every failure case, including on development machines; only
                // the recipient differs.
                MailConfig configMail = MailConfig.CreateMileLioNotificationsConfig();
                configMail.FromDisplayName = "MileLio - Error de Interfaz";
                MailUtils.SendMail(configMail, soporteMail,
                    context.Item2, context.Item1, true, null, null);

                // Rethrowing lets callers treat a failed report as a failure after support has
                // been notified.
                throw ex;
            }
        }

        /// <summary>
        /// Ejecuta la programación ExecuteAfterCierreCaja.
        /// </summary>
        /// <param name="cierreID">Cierre de caja a enviar</param>
        public void ExecuteAfterCierreCaja(EntityID<ArqueoCaja> cierreID)
        {
            if (cierreID == null)
                throw new ArgumentNullException("cierreID");

            //Verificar si existe en algún lugar la programación de la interfaz a ejecutar
            ParametroInst progad = new ConfiguracionCommonMgr(this.Context, CallerUser, Empresa, Sucursal)
                    .GetValorParametroInDatabase(Sucursal, ParametrosCodes.EXEC_PROG_AFTER_CIERRE_CAJA, true);

            // As with invoices, a missing parameter or the NONE code means nothing is sent.
            if (progad != null && progad.GetLOV() != null && progad.GetLOV().Codigo != ParametrosValues.EXEC_PROG_AFTER_CIERRE_NONE)
            {
                IShopping interfaz = new ConfiguracionCommonMgr(this.Context, CallerUser, Empresa, Sucursal)
                    .GetInterfazShopping(progad.GetLOV().Codigo);

                if (interfaz == null) return;

                // The closing is only loaded once an interface exists, so a bad ID with no
                // interface configured goes unnoticed.
                IArqueoCaja cierre = Context.EmptyArqueoCajaSet.Where(x => x.IDArqueoCaja == cierreID.ID).FirstOrDefault();
                if (cierre == null)
                    throw new EntityNotFoundException(typeof(ArqueoCaja), cierreID.ID);

                // Unlike invoices, the parameter string is read only at branch level.
                ParametroInst paramsInterfaz = new ConfiguracionCommonMgr(this.Context, CallerUser, Empresa, Sucursal)
                    .GetValorParametroInDatabase(Sucursal, ParametrosCodes.EXEC_PROG_AFTER_CIERRE_CAJA_PARAMS, true);

                // Closings receive only Sucursal-type mappings, whereas invoices receive every
                // type except Tapeta.
                List<IMapeoCodigosSistema> mapeos = Context.EmptyMapeoCodigosSistemaSet
                    .Where(x => x.SistemaExterno.Nombre == interfaz.CodeName
                        && x.tEntidad == (int)TipoEntidadMapeoCodigo.Sucursal)
                    .ToList().Cast<IMapeoCodigosSistema>().ToList();

                List<IMapeoCodigosSistema> mapeosTlf = Context.EmptyMapeoCodigosSistemaSet
                    .Where(x => x.SistemaExterno.Nombre == interfaz.CodeName
                        && x.tEntidad == (int)TipoEntidadMapeoCodigo.Tapeta)
                    .ToList().Cast<IMapeoCodigosSistema>().ToList();

                // The presence of the parameter string decides the mode: with it, the closing
                // itself is reported; without it, recent invoices are resent.
                if (paramsInterfaz != null)
                    interfaz.ReportarCierreCaja(cierre, paramsInterfaz.GetString(), mapeos, mapeosTlf,
                        this.Context.Connection);
                else
                {
                    //Reenviar las facturas de los últimos 30 días de la sucursal
                    List<string> noReportadas = new List<string>();
                    // The window starts at midnight 30 days ago and ends now. For example, a run
                    // at 15:00 covers from 00:00 thirty days earlier up to 15:00 today.
                    DateTime desde = DateTime.Today.AddDays(-30);
                    DateTime hasta = DateTime.Now;

                    // Only this branch's invoices in the date window are fetched. The long run of
                    // nulls, falses and zeros leaves the other filters of GetFacturas unused.
                    List<FacturaSelectionData> facturas = GetFacturas(false, null, null, null, false, null, null,
                        desde, hasta, "", null, "", null, null, IDsHelper.GetEntityID<Sucursal>(Sucursal), null, null, null,
                        0, default(TipoIncluirImagen), default(TipoIncluirImagen), null, false, null, null, false, 0, 0);

                    if (facturas != null)
                    {
                        foreach (FacturaSelectionData fact in facturas)
                        {
                            // Each invoice goes through the same path as a live sale, so its reply
                            // is stored on the invoice again.
                            string respuesta;
                            try
                            {
                                respuesta = ExecuteAfterFactura(fact, false, true);
                            }
                            catch (Exception)
                            {
                                respuesta = null;
                            }
                            // A blank reply, or one containing "ERROR" in any letter case, counts
                            // as not reported, and the invoice's Referencia is collected.
                            if (string.IsNullOrWhiteSpace(respuesta) || respuesta.ToUpper().Contains("ERROR"))
                                noReportadas.Add(fact.Referencia);
                        }

                        // The error report is sent once for the whole batch, listing
                        // comma-separated references, and only when at least one invoice failed.
                        if (noReportadas.Any())
                        {
                            StringBuilder mensaje = new StringBuilder();
                            mensaje.AppendLine("Las siguientes no fueron reportadas correctamente a la intefaz del shoppping: ");
                            mensaje.AppendLine(string.Join(", ", noReportadas.Select(i => i.ToString()).ToArray()));
                            ErrorReporter.ReportError(mensaje.ToString(), "Facturas no reportadas al Shopping");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// First converts the price into the company's currency, then divides by the card rate
        /// matching the direction. For example, 100 converted to 100 with TasaConversionMLPuntos 2
        /// gives 50 points when generating points.
        /// </summary>
        public decimal ConvertMonedaToPuntos(decimal precio, EntityID<Moneda> moneda, TarjetaFidelizacion tarjeta, bool esGeneracionPuntos)
        {
            decimal res = new ProductoCommonMgr(this.Context, this.CallerUser,Empresa, Sucursal)
                .ConvertPrecio(precio, moneda, IDsHelper.GetEntityID<Moneda>(Empresa.Moneda), false);

            //Moneda local (dolares) a puntos de manera explicita o importe de compra a puntos
            if(esGeneracionPuntos)
                return res / tarjeta.TasaConversionMLPuntos;
            else
                return res / tarjeta.TasaConversionPuntosML;
        }

        /// <summary>
        /// Inverse of the non-generation branch above. For example, 50 points at
        /// TasaConversionPuntosML 0.5 gives 25, and 25 converts back to 50 points.
        /// </summary>
        public decimal ConvertPuntosToMoneda(decimal puntos, TarjetaFidelizacion tarjeta)
        {
            return puntos * tarjeta.TasaConversionPuntosML;
        }

        /// <summary>
        /// Devuelve la tarjeta con número indicado
        /// </summary>
        /// <param name="numero"></param>
        /// <returns></returns>
        public FidelizacionCliente SearchTarjetaFidelizacion(long numero)
        {
            // Returns null when no card has this number; if several do, the first one the query
            // yields is returned.
            return this.Context.FidelizacionClienteSet.Where(x => x.Numero == numero).FirstOrDefault();
        }

        public List<FidelizacionCliente> GetTarjetasFidelizacionByCliente(EntityID<Cliente> IDCliente)
        {
            // An empty list, not null, is returned when the client has no cards.
            if (IDCliente == null)
                throw new ArgumentNullException("IDCliente");

            return this.Context.FidelizacionClienteSet
                .Where(x => x.IDClienteRetail == IDCliente.ID)
                .ToList();
        }
    }
}
