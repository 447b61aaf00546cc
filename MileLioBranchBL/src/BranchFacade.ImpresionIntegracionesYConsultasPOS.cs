/*
 * Builds printable reports for commercial documents, wires up external tax and payment clients
 * from POS parameters, and answers several point-of-sale queries and updates for the current
 * company, branch and POS. Most methods open a short-lived MileLioEntities context, hand the work
 * to a manager class built from the facade's CallerUser, Empresa, Sucursal and Pos, and dispose
 * the context before returning. Every instance method routes any exception through
 * BLExceptionHandler.HandleException and throws what it returns. The static GetXtraReport is the
 * exception: it turns a stored layout into a report object and lets its errors surface unwrapped.
 */
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Reports;
using System;
using System.Linq;
using System.Reflection;
using MileLio.Common.BL;
using MileLio.Common.BL.Interfaces;
using MileLio.Common.BL.Utils;

namespace MileLio.Branch.BL
{
    public partial class BranchFacade : CommonFacade, IFormaPagoProvider
    {
        #region Impresión de documentos comerciales
        /// <summary>
        /// Loads one invoice with every navigation the OMS print layout binds to, picks the layout
        /// whose ID is the IDReporte of the OMS parameters, and lets DocumentoCommonMgr render the
        /// invoice with that layout into a DevExpress report.
        /// </summary>
        public DevExpress.XtraReports.UI.XtraReport PreviewFacturaOMS(long iddocumento)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    // Eager loading matters here because the context is disposed before the
                    // returned report is used. The string paths reach nested data on each line:
                    // barcodes, the product behind the company SKU, and the size.
                    Factura factura = context.EmptyFacturaSet.Include(x => x.Vendedor)
                                                              .Include(x => x.Empresa)
                                                              .Include(x => x.Sucursal)
                                                              .Include(x => x.Lineas)
                                                              .Include(x => x.TipoDocumento)
                                                              .Include("Lineas.SKUEmpresa.CodigosBarras")
                                                              .Include("Lineas.SKUEmpresa.ProductoEmpresa.Producto")
                                                              .Include("Lineas.SKUEmpresa.SKU.Talle")
                                                              .Include(x => x.Vendedor.Empleado)
                                                              .Include(x => x.FidelizacionCliente)
                                                              .Include(x => x.FidelizacionCliente.TarjetaFidelizacion)
                                                              .Include(x => x.Moneda)
                                                              .Include(x => x.POS)
                                                              .Include(x => x.Cliente)
                                                              .Include(x => x.CFEData)
                                                              .Where(x => x.IDDocumento == iddocumento).FirstOrDefault();
                    dynamic parametros_factura = GetParametrosOMS();

                    // The parameters object is dynamic, so a missing value or one that is not a
                    // long becomes null. A null ID is turned into 0 so the query still runs, and
                    // when no layout row matches, the business error below is thrown.
                    long? idreporte = parametros_factura.IDReporte as long?;

                    ReporteLayout layout = context.EmptyReporteLayoutSet.Where(x => x.IDReporteLayout == (idreporte ?? 0)).FirstOrDefault();
                    if (layout == null)
                    {
                        throw new BusinessException("El reporte de impresión para OMS no está correctamente configurado", ExceptionType.ERROR);
                    }


                    var mgr = new DocumentoCommonMgr(context, CallerUser, Empresa, Sucursal);
                    DevExpress.XtraReports.UI.XtraReport report = mgr.CreateDocumentReport(layout, factura);
                    return report;
                }
            }
            catch (Exception ex)
            {
                // Any failure is converted by BLExceptionHandler and rethrown, so callers only see
                // what the handler produces. The other instance methods use the same pattern.
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Returns false without touching the database when the ID is null or the OMS module is
        /// disabled. Otherwise it reports whether any web order on the main server references this
        /// invoice.
        /// </summary>
        public bool FacturaAsociadaOMS(EntityID<Factura> idFactura)
        {
            try
            {
                if (idFactura == null)
                    return false;
                if (GetModuloDeOMSHabilitado() == false)
                    return false;

                // The query runs against the main server's connection string, not the facade's
                // default context.
                var connectionString = GetMainServerConnectionString();

                using (MileLioEntities context = CreateNewContext(connectionString))
                {
                    return context.EmptyOrdenWebSet.Any(x => x.IDFactura == idFactura.ID);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Turns a layout source into a DevExpress report. A null source gives null, and an object
        /// that is already an XtraReport is returned as is. For a ReporteLayout, the class named
        /// inside the TypeName tag is created and the stored layout is loaded into it. A
        /// ReporteLayout without that tag is read as plain XML into a base XtraReport.
        /// </summary>
        public static DevExpress.XtraReports.UI.XtraReport GetXtraReport(IReporteLayout selectedReport)
        {


            const string typeName = "<TypeName>";
            const string typeNameClose = "</TypeName>";
            const string NAMESPACE_REPORTES = "Milelio.Reports";


            DevExpress.XtraReports.UI.XtraReport report = null;
            if (selectedReport is null) return null;
            if (selectedReport is DevExpress.XtraReports.UI.XtraReport)
            {
                return (DevExpress.XtraReports.UI.XtraReport)selectedReport;
            }
            if (selectedReport is ReporteLayout)
            {
                string Class_Name = null;

                int posType = ((ReporteLayout)selectedReport).Layout.IndexOf(typeName);
                // Only a tag found after the first character counts. A layout without the tag goes
                // to the XML branch.
                if (posType > 0)
                {

                    // Trace: for a layout containing "<TypeName>Foo</TypeName>", the text after
                    // the opening tag starts "Foo</TypeName>…". It is cut at the closing tag to
                    // "Foo" and becomes "Foo,Milelio.Reports", which Type.GetType reads as type
                    // Foo in assembly Milelio.Reports.
                    Class_Name = ((ReporteLayout)selectedReport).Layout.Substring(posType + typeName.Length);

                    // The closing tag must follow the opening one. If it does not, IndexOf returns
                    // -1 and Substring throws.
                    posType = Class_Name.IndexOf(typeNameClose);
                    Class_Name = Class_Name.Substring(0, posType);
                    Class_Name = Class_Name + "," + NAMESPACE_REPORTES;
                    if (StringUtils.IsNullOrWhiteSpace(Class_Name)) return null;
                    // throwOnError is true, so an unknown class or assembly raises an exception
                    // instead of returning null.
                    Type tipo = Type.GetType(Class_Name, true);
                    // An empty parameter list selects the public parameterless constructor.
                    ConstructorInfo constructor = tipo.GetConstructor(new Type[] { });

                    report = constructor.Invoke(new object[] { }) as DevExpress.XtraReports.UI.XtraReport;
                    // The stored layout is applied on top of the typed report instance built
                    // above.
                    ReportsUtils.LoadLayout(((ReporteLayout)selectedReport).Layout, report);
                }
                else
                {
                    report = new DevExpress.XtraReports.UI.XtraReport();
                    ReportsUtils.LoadLayoutFromXml(((ReporteLayout)selectedReport).Layout, report);
                }
                return report;
            }

            // Any other IReporteLayout implementation is rejected with an error naming its runtime
            // type.
            throw new ErrorDeProgramacionException(StringUtils.FormatString("No se puede convertir el tipo {0} a XtraReport", new object[] { selectedReport.GetType().Name }));
        }


        /// <summary>
        /// DocumentoMgr changes the series and number used by the given numbering form. Nothing is
        /// stored until SaveChanges on this context, which runs only if the manager call did not
        /// throw.
        /// </summary>
        public void CambioLibreta(EntityID<FormularioNumerador> form, string serie, long numero)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext(null))
                {
                    var documentoMgr = new DocumentoMgr(context, CallerUser, Sucursal, Pos);

                    documentoMgr.CambioLibreta(form, serie, numero);
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Sends a test print through FacturacionMgr for the current branch and POS. The context
        /// only lives for this call.
        /// </summary>
        public void PrintTest()
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    var mgrFacturacion = new FacturacionMgr(context, CallerUser, Sucursal, Pos);
                    mgrFacturacion.PrintTest();
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        /// <summary>
        /// Hands removal of the invoice's additional taxes to FacturacionMgr using a fresh context
        /// scoped to the current branch and POS.
        /// </summary>
        public void DeleteFacturaImpuestosAdicionales(long idFactura)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    FacturacionMgr mgrFacturacion = new FacturacionMgr(context, CallerUser, Sucursal, Pos);
                    mgrFacturacion.DeleteFacturaImpuestosAdicionales(idFactura);
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }

        #endregion
        #region "Integración con sistemas externos"
        /// <summary>
        /// Only the perception tax name is recognised. It gets a Percepcion client configured from
        /// POS parameters, and any other name returns null.
        /// </summary>
        public IImpuesto GetInterfaceImpuesto(string impuesto, Factura factura)
        {
            try
            {
                IImpuesto interfaz = null;

                if (impuesto.Equals(ImpuestoAdicional.PERCEPCION.ToString()))
                {
                    // These external-system mappings are used below to translate the branch's
                    // state code into the province code the web service expects.
                    var mapeos = GetAllMapeosSistemaExterno("TELDANEX");
                    InterfaceImpuestoParams parametros = new InterfaceImpuestoParams();

                    string URL_WS = GetValorParametro(Pos, ParametrosCodes.PERCEPCIONES_URL_WEB_SERVICE).GetString();
                    string USER_WS = GetValorParametro(Pos, ParametrosCodes.PERCEPCIONES_USUARIO_WS).GetString();
                    string PASS_WS = GetValorParametro(Pos, ParametrosCodes.PERCEPCIONES_CONTRASEÑA_WS).GetString();
                    int TIME_OUT = GetValorParametro(Pos, ParametrosCodes.PERCEPCIONES_TIMEOUT).GetInt();
                    // The null-conditional operator yields null when the branch address has no
                    // state, and the completeness check below catches it.
                    string COD_ESTADO_SUCURSAL = Sucursal.Direccion.Direccion_Estado?.CodigoEstado;
                    string COD_PROVINCIA = GetMapeoSistemaExterno(mapeos, MapeCodigosSistemaTipoEntidad.PROVINCIA, COD_ESTADO_SUCURSAL);
                    long? ID_IMPUESTO = GetValorParametro(Pos, ParametrosCodes.PERCEPCIONES_IMPUESTO).GetIDEntidad();

                    // ID_IMPUESTO becomes null when boxed without a value, so it is caught here.
                    // TIME_OUT is a plain int and is not part of this check.
                    if (new object[] { mapeos, URL_WS, USER_WS, PASS_WS, COD_ESTADO_SUCURSAL, COD_PROVINCIA, ID_IMPUESTO }.Any(x => x == null))
                    {
                        throw new BusinessException("No se configuraron todos los parámetros necesarios para el cálculo de percepciones. Por favor, verifique en MileLio Manager.", ExceptionType.WARNING);
                    }
                    // Only the loaded tax's IDImpuesto goes into the parameters, so the configured
                    // ID has to resolve to an existing tax.
                    var Impuesto = GetObjectByID<Entities.Impuesto>(ID_IMPUESTO.Value);

                    parametros.CustomParams = new System.Collections.Generic.Dictionary<string, object>();
                    parametros.CustomParams.Add("URL_WS", URL_WS);
                    parametros.CustomParams.Add("USER_WS", USER_WS);
                    parametros.CustomParams.Add("PASS_WS", PASS_WS);
                    parametros.CustomParams.Add("TIME_OUT", TIME_OUT);
                    parametros.CustomParams.Add("COD_PROVINCIA", COD_PROVINCIA);
                    parametros.CustomParams.Add("ID_IMPUESTO", Impuesto.IDImpuesto);

                    // The client also receives this facade and the invoice being calculated.
                    interfaz = new Commons.Interfaces.Percepcion(parametros, this, factura);
                }

                return interfaz;
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }

        }

        /// <summary>
        /// Builds a payment client from the name. Any name starting with MERCADOPAGO_API selects
        /// Mercado Pago, the two CALROFEN names must match exactly, and anything else returns null.
        /// </summary>
        public InterfacePagos GetApiPagos(string apiPagos)
        {
            try
            {

                if (apiPagos.StartsWith("MERCADOPAGO_API"))
                {
                    ApiPagosParams parametros = new ApiPagosParams();

                    string tokenMP = GetValorParametro(Pos, ParametrosCodes.MERCADOPAGO_TOKEN).GetString();
                    // The user ID is the last dash-separated segment of the token. For a token
                    // "APP-X-123" it is "123", and a token without dashes is used whole.
                    string user_idMP = tokenMP.Split('-').Last();
                    string external_idMP = GetValorParametro(Pos, ParametrosCodes.MERCADOPAGO_IDCAJA).GetString();
                    // The reference combines the branch ID with the current local time written in
                    // the current culture's format, so it changes on each call.
                    string external_referenceMP = string.Format("id-suc:{0}-{1}", Sucursal.ID, DateTime.Now.ToString());
                    string titleMP = string.Format("Compra {0} - {1}", Empresa.Nombre, Sucursal.Nombre);
                    string descriptionMP = string.Format("Compra {0} - {1}", Empresa.Nombre, Sucursal.Nombre);
                    string picture_urlMP = "";

                
                    parametros.CustomParams = new System.Collections.Generic.Dictionary<string, object>();

                    parametros.CustomParams.Add("tokenMP", tokenMP);
                    parametros.CustomParams.Add("user_idMP", user_idMP);
                    parametros.CustomParams.Add("external_idMP", external_idMP);
                    parametros.CustomParams.Add("external_referenceMP", external_referenceMP);
                    parametros.CustomParams.Add("titleMP", titleMP);
                    parametros.CustomParams.Add("descriptionMP", descriptionMP);
                    parametros.CustomParams.Add("picture_urlMP", picture_urlMP);

                    // The assembled parameters are validated before the client is created.
                    parametros.ValidateAtributes();
                    return new Commons.Interfaces.MercadoPago(parametros);
                }
                else if (apiPagos.Equals("CALROFEN_QR") ||
                        apiPagos.Equals("CALROFEN_VALES"))
                {
                    ApiPagosParams parametros = new ApiPagosParams();
                    parametros.CustomParams = new System.Collections.Generic.Dictionary<string, object>();

                    // All five CALROFEN parameters are fetched in one call, and that result is
                    // passed to each GetValorParametro lookup below.
                    var parametrosApiPagos = GetParametros(null, MileLio.Commons.Properties.ParametrosCodes.CALROFEN_CAJA,
                                                                    MileLio.Commons.Properties.ParametrosCodes.CALROFEN_ASSERTION,
                                                                    MileLio.Commons.Properties.ParametrosCodes.CALROFEN_CLIENTID,
                                                                    MileLio.Commons.Properties.ParametrosCodes.CALROFEN_URL,
                                                                    MileLio.Commons.Properties.ParametrosCodes.CALROFEN_URL_B2C);

                    parametros.CustomParams.Add("caja", GetValorParametro(Pos, ParametrosCodes.CALROFEN_CAJA, true, parametrosApiPagos).GetString());
                    parametros.CustomParams.Add("assertion", GetValorParametro(Pos, ParametrosCodes.CALROFEN_ASSERTION, true, parametrosApiPagos).GetString());
                    parametros.CustomParams.Add("galratorClienteId", GetValorParametro(Pos, ParametrosCodes.CALROFEN_CLIENTID, true, parametrosApiPagos).GetString());
                    parametros.CustomParams.Add("URL", GetValorParametro(Pos, ParametrosCodes.CALROFEN_URL, true, parametrosApiPagos).GetString());
                    parametros.CustomParams.Add("URL_AZURE_B2C", GetValorParametro(Pos, ParametrosCodes.CALROFEN_URL_B2C, true, parametrosApiPagos).GetString());


                    parametros.ValidateAtributes();

                    // QR and vouchers share the same parameters and differ only in the client
                    // class returned.
                    if (apiPagos.Equals("CALROFEN_QR"))
                        return new Commons.Interfaces.CalroFen(parametros);
                    else
                        return new Commons.Interfaces.CalroFenVales(parametros);
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
        #endregion
        /// <summary>
        /// Reports whether a cheque number is already known for the bank, either among received
        /// cheques or among issued ones. Received cheques store the number as text and must match
        /// exactly. Issued cheques are numeric and are checked only when the text parses as a long.
        /// For example, "00123" matches an issued cheque 123 but only a received cheque stored as
        /// "00123".
        /// </summary>
        public bool CheckCheque(string numeroCheeque, long idBanco)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    long chequeNumero;
                    bool esNumerico = long.TryParse(numeroCheeque, out chequeNumero);
                    return context.ChequesRecibidosSet.Where(x => x.ChequeNumero == numeroCheeque && x.ChequeIDBanco == idBanco).Any() ||
                           (esNumerico && context.ChequeEmitidoSet.Where(x => x.Numero == chequeNumero && x.IDBanco == idBanco).Any());
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }


        }

        /// <summary>
        /// Lists the numbering forms configured for the current POS under the given parameter code,
        /// via ConfiguracionCommonMgr.
        /// </summary>
        public System.Collections.Generic.List<FormularioNumerador> GetFormulariosDeDocumentosPOS(string codigoValorParam)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    var mgr = new ConfiguracionCommonMgr(context, CallerUser, Empresa, Sucursal);
                    var form = mgr.GetFormulariosDeDocumentosPOS(Pos.GetEntityID(), codigoValorParam);
                    return form;
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }


        }

        /// <summary>
        /// Returns the deposits belonging to the facade's current branch.
        /// </summary>
        public System.Collections.Generic.List<DepositoSelectionData> GetAllDepositosSucursal()
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    SucursalCommonMgr mgrSuc = new SucursalCommonMgr(context, CallerUser, Empresa, Sucursal);
                    return mgrSuc.GetAllDepositos(Sucursal.GetEntityID());
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }




        /// <summary>
        /// Unlike the other methods, the context comes from GetContext(qHelper). DisposeIfNeeded
        /// runs in finally, so it is reached on both success and failure.
        /// </summary>
        public System.Collections.Generic.List<Moneda> GetMonedasHabilitadasSucursal(QueryHelper qHelper)
        {
            MileLioEntities context = GetContext(qHelper);
            try
            {
                var mgr = new FacturacionMgr(context, CallerUser, Sucursal, Pos);
                return mgr.GetMonedasHabilitadasSucursal();
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
            finally
            {
                DisposeIfNeeded(qHelper, context);
            }
        }

        /// <summary>
        /// Stores the fiscal memory count reported for a POS. An unknown POS ID raises
        /// EntityNotFoundException.
        /// </summary>
        public void ActualizarMemoriaFiscalDisponible(long idPos, int cierresZPendiente)
        {
            try
            {
                using (MileLioEntities context = CreateNewContext())
                {
                    var posEntity = context.EmptyPOSSet.FirstOrDefault(x => x.IDPOS == idPos);

                    if (posEntity == null) throw new EntityNotFoundException(typeof(POS), idPos);

                    // Skipping the write when the value is unchanged avoids a save that would
                    // change nothing.
                    if (posEntity.MemoriaFiscalDisponible != cierresZPendiente) // actualizamos sólo si el saldo rta es diferente al que está de antes
                    {
                        // Tracking has to start before the assignment so the self-tracking entity
                        // records the change that ApplyChanges then carries into the context.
                        posEntity.StartTracking();
                        posEntity.MemoriaFiscalDisponible = cierresZPendiente;
                        context.ApplyChanges(posEntity);
                        context.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                throw BLExceptionHandler.HandleException(ex);
            }
        }
    }
}
