/*
 * Signs invoices through the Teldanex web services with one lazily built instance whose
 * configuration lives in static fields that SetParametros must fill before Instancia is first
 * read. FirmarFactura runs the steps in a fixed order. SolicitarDocumento submits the invoice and
 * creates the service object, and ConsultarDocumento reuses that object to poll until the document
 * is authorized, rejected or the timeout passes. A helper then turns the last answer into the
 * signature result. Each submission and each poll, successful or failed, is written to the
 * interface log.
 */
using FacturacionElectronica_Teldanex.Model;
using FacturacionElectronica_Teldanex.Teldanex_FacturaSolicitud;
using FacturacionElectronica_Teldanex.Utils;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace FacturacionElectronica_Teldanex
{
    public partial class EFacturaTeldanex : IFirmadorElectronico
    {
        /// <summary>
        /// The build fails until SetParametros has supplied the parameters. With PublicationOnly a
        /// failed build is not cached, so a later read of Instancia tries again, and when several
        /// threads race only the first finished instance is kept.
        /// </summary>
        private static readonly Lazy<EFacturaTeldanex> _instancia = new Lazy<EFacturaTeldanex>(() =>
        {
            if (_parametros == null)
                throw new System.InvalidOperationException("Debe establecer los parámetros antes de acceder a la instancia de EFacturaTeldanex.");

            return new EFacturaTeldanex();
        }, LazyThreadSafetyMode.PublicationOnly);

        public static EFacturaTeldanex Instancia => _instancia.Value;

        private static Dictionary<string, object> _parametros;
        private static POS _pos;
        static string _connectionString;
        private static List<MapeoCodigosSistema> _listaMapeosSistema;

        /// <summary>
        /// Calls made before the first Instancia read overwrite each other, so the last one wins;
        /// calls made after it change nothing and raise no error.
        /// </summary>
        public static void SetParametros(POS pos, Dictionary<string, object> parametros, string connectionString, List<MapeoCodigosSistema> listaMapeosSistema)
        {
            // Evitar reasignar si ya se inicializó
            if (_instancia.IsValueCreated)
                return;

            _parametros = parametros;
            _connectionString = connectionString;
            _listaMapeosSistema = listaMapeosSistema;
            _pos = pos;
        }

        /// <summary>
        /// Validating here makes a missing parameter surface as an exception from Instancia itself
        /// rather than later during signing.
        /// </summary>
        private EFacturaTeldanex()
        {
            InicializarParametros();
        }

        public string ParamURLWS_Solicitud { get => _paramURLWS_Solicitud; }
        public string ParamURLWS_Consulta { get => _paramURLWS_Consulta; }
        public string ParamUserWS { get => _paramUserWS; }
        public string ParamPassWS { get => _paramPassWS; }
        /// <summary>
        /// Parsed on each read, so a non-numeric setting throws FormatException here, since
        /// InicializarParametros only checks for blank values.
        /// </summary>
        public int ParamTimeoutWS { get => Convert.ToInt32(_paramTimeoutWS); }
        public string ParamPuntoVentaCAE { get => _paramPuntoVentaCAE; }
        public string ParamEmpresa { get => _paramEmpresa; }

        private static string _paramURLWS_Solicitud { get; set; }
        private static string _paramURLWS_Consulta { get; set; }
        private static string _paramUserWS { get; set; }
        private static string _paramPassWS { get; set; }
        private static string _paramTimeoutWS { get; set; }
        private static string _paramEmpresa { get; set; }
        private static string _paramPuntoVentaCAE { get; set; }
        /// <summary>
        /// Set by SolicitarDocumento and read by ConsultarDocumento, so the query step depends on
        /// the submit step having run first.
        /// </summary>
        private EFacturaTeldanexService services { get; set; }


        public void DeleteFactura(long ID, bool controlarFacturaNoFirmada)
        {
        }

        public RetornoFirmaFactura FirmarFactura(IDocumentoSelectionData documento)
        {
            try
            {
                LogHelper.LogFacturacionMessage("FE Teldanex: Iniciando Solicitud de CAE");
                SolicitarDocumento((FacturaSelectionData)documento);


                LogHelper.LogFacturacionMessage("FE Teldanex: Iniciando Consulta Estado de Documento");
                var result = ConsultarDocumento(documento.ID);

                LogHelper.LogFacturacionMessage("FE Teldanex: Iniciando creación firma de factura en MileLio");
                return EFacturaTeldanexHelper.CrearFirmaFactura(result, (FacturaSelectionData)documento);
            }
            catch (Exception ex)
            {
                LogHelper.LogFacturacionMessage("FE Teldanex: ERROR GENERAL FirmarFactura EX: " + ex.Message);
                // Any failure of the three steps, including a failed cast of the document, ends
                // here as one BusinessException naming the document ID, with the original kept as
                // the inner exception.
                throw new BusinessException($"No se pudo firmar el documento {documento.ID}{Environment.NewLine}{ex.Message}", ex, ExceptionType.ERROR);
            }
        }

        public int GetCantidadFacturasPendientes(Action<string> ReplicationStatusCallBack, bool mostrarInfoEmpresa = false)
        {
            return 0;
        }

        private void SolicitarDocumento(FacturaSelectionData documento)
        {
            services = new EFacturaTeldanexService();
            entradaTvntSolFactIp[] request = null;
            ResponseServiceDTO response = null;

            try
            {
                request = EFacturaTeldanexHelper.CrearFacturaTeldanex(documento, _listaMapeosSistema);
                response = services.SolicitarDocumentoTeldanex(request);

                var response_ = (salidaResultado[])response.Response;
                // A document the service already holds counts as success, so a resubmission moves
                // on to the status query instead of failing.
                var docYaExistente = response_?.FirstOrDefault()?.mensaje == "El id ingresado esta procesado correctamente o aun esta pendiente de procesar";

                // An empty or null answer makes the compared status null, which is not 0, so it is
                // treated as an error with an empty message.
                if (response_?.FirstOrDefault()?.estado != 0 && !docYaExistente)
                    throw new Exception($"Error al grabar el documento: {response_?.FirstOrDefault()?.mensaje}");

                LoggerHelper.WriteInterfaceLog(_connectionString, new LogData
                {
                    Servicio = "SolicitudDocumento",
                    Codigo = "OK",
                    ID_Documento = documento.ID.ToString(),
                    Mensaje = docYaExistente ? "El Documento ya existe" : "Grabado",
                    Request = response.XMLRequest,
                    Response = response.XMLResponse
                }, false);
            }
            catch (Exception ex)
            {
                LoggerHelper.WriteInterfaceLog(_connectionString, new LogData
                {
                    Servicio = "SolicitudDocumento",
                    Codigo = "ERROR",
                    ID_Documento = documento?.ID.ToString(),
                    Mensaje = ex.Message,
                    Request = response?.XMLRequest,
                    Response = response?.XMLResponse
                }, false);
                throw;
            }
        }

        /// <summary>
        /// Polls about once per second until GetEstadoDocumento reports Autorizado. NoAutorizado,
        /// an unrecognised state or a failed call ends the loop at once with an exception, which is
        /// logged and rethrown.
        /// </summary>
        private Model.ResponseDocumento ConsultarDocumento(long idDocumento)
        {
            Teldanex_FacturaConsulta.entradaRConsFactura[] request = null;
            ResponseServiceDTO response = null;
            Teldanex_FacturaConsulta.salidaR_RConsFactura[] response_ = null;
            bool awaitFlag;
            int sleepTimeout;

            try
            {
                awaitFlag = true;
                sleepTimeout = 1000;
                // Convert.ToInt32 throws OverflowException for document IDs above int.MaxValue.
                request = new List<Teldanex_FacturaConsulta.entradaRConsFactura>
                {
                    new Teldanex_FacturaConsulta.entradaRConsFactura
                    {
                        General = new Teldanex_FacturaConsulta.entradaRConsFacturaGeneral
                        {
                            G1 = new Teldanex_FacturaConsulta.entradaRConsFacturaGeneralG1
                            {
                                IDIPointSpecified = true,
                                IDIPoint = Convert.ToInt32(idDocumento)
                            }
                        }
                    }
                }.ToArray();

                var stopwatch = System.Diagnostics.Stopwatch.StartNew();
                // Taken as milliseconds because it is compared with the stopwatch's
                // TotalMilliseconds.
                double timeoutMs = Convert.ToDouble(_paramTimeoutWS);

                // Time is checked only before each poll, so the wait can overrun by one call plus
                // one sleep. For example, with a setting of 5000, a Pendiente answer at about 4900
                // ms sleeps past 5900 ms; the next check then fails and the timeout error follows.
                while (awaitFlag && stopwatch.Elapsed.TotalMilliseconds <= timeoutMs)
                {
                    response = services.ConsultarDocumentoTeldanex(request);
                    response_ = (Teldanex_FacturaConsulta.salidaR_RConsFactura[])response.Response;

                    string estado = DocumentoHelper.GetEstadoDocumento(response_?.FirstOrDefault());

                    // The message joins the service's error texts with "| " and is empty when the
                    // response carries none.
                    if (estado.Equals("NoAutorizado"))
                    {
                        throw new Exception($"Documento no autorizado: {string.Join("| ", response_?.FirstOrDefault()?.R_General?.R_ErroresObservaciones?.Select(x => x.R_Mensaje) ?? Enumerable.Empty<string>())}");
                    }

                    LoggerHelper.WriteInterfaceLog(_connectionString, new LogData
                    {
                        Servicio = "ConsultaEstado",
                        Codigo = "OK",
                        ID_Documento = idDocumento.ToString(),
                        Mensaje = estado,
                        Request = response.XMLRequest,
                        Response = response.XMLResponse
                    }, true);

                    if (estado.Equals("Autorizado"))
                    {
                        awaitFlag = false;
                    }
                    else
                    {
                        Thread.Sleep(sleepTimeout);
                    }
                }

                // Still true only when time ran out before an Autorizado answer arrived.
                if (awaitFlag)
                    throw new Exception("Tiempo de espera agotado, no se obtuvo CAE autorizado");


                return DocumentoHelper.ConvertResponseTeldanexDocumentoCAE(response_?.FirstOrDefault());
            }
            catch (Exception ex)
            {
                LoggerHelper.WriteInterfaceLog(_connectionString, new LogData
                {
                    Servicio = "ConsultaEstado",
                    Codigo = "ERROR",
                    ID_Documento = idDocumento.ToString(),
                    Mensaje = ex.Message,
                    Request = response?.XMLRequest,
                    Response = response?.XMLResponse
                }, true);
                // The logged response may be null if the first call failed; the exception is
                // rethrown for FirmarFactura to wrap.
                throw;
            }
        }

        /// <summary>
        /// Every blank value is gathered and reported in one BusinessException, such as "UserWS,
        /// TimeOutWS", rather than stopping at the first one.
        /// </summary>
        private void InicializarParametros()
        {
            // A missing key throws KeyNotFoundException from the dictionary indexer. A present
            // null value becomes an empty string through Convert.ToString and is reported below as
            // missing.
            _paramURLWS_Solicitud = Convert.ToString(_parametros[ParametrosCodes.FE_URL_WS_SOLICITUD_TELDANEX]);
            _paramURLWS_Consulta = Convert.ToString(_parametros[ParametrosCodes.FE_URL_WS_CONSULTA_TELDANEX]);
            _paramUserWS = Convert.ToString(_parametros[ParametrosCodes.FE_USUARIO]);
            _paramPassWS = Convert.ToString(_parametros[ParametrosCodes.FE_CONTRASEÑA]);
            _paramEmpresa = Convert.ToString(_parametros[ParametrosCodes.FE_ID_EMPRESA]);
            _paramPuntoVentaCAE = Convert.ToString(_pos.CAEPosID);
            _paramTimeoutWS = Convert.ToString(_parametros[ParametrosCodes.FE_TIMEOUT_FACTURACION]);

            List<string> informacionFaltante = new List<string>();

            if (string.IsNullOrWhiteSpace(_paramURLWS_Solicitud)) informacionFaltante.Add("URLWS_Solicitud");
            if (string.IsNullOrWhiteSpace(_paramURLWS_Consulta)) informacionFaltante.Add("URLWS_Consulta");
            if (string.IsNullOrWhiteSpace(_paramUserWS)) informacionFaltante.Add("UserWS");
            if (string.IsNullOrWhiteSpace(_paramPassWS)) informacionFaltante.Add("PassWS");
            if (string.IsNullOrWhiteSpace(_paramEmpresa)) informacionFaltante.Add("CodigoEmpresa");
            if (string.IsNullOrWhiteSpace(_paramPuntoVentaCAE)) informacionFaltante.Add("PuntoVentaCAE");
            if (string.IsNullOrWhiteSpace(_paramTimeoutWS)) informacionFaltante.Add("TimeOutWS");

            if (informacionFaltante.Any())
                throw new BusinessException("No están configurados los siguientes parámetros: " + String.Join(", ", informacionFaltante), ExceptionType.INCORRECTDATA);
        }

        private Dictionary<string, string> GetMapeosExternosForEntidad(MapeCodigosSistemaTipoEntidad entidad, List<string> codigos)
        {
            return MapeoSistemaHelper.GetMapeoSistemaExterno(_listaMapeosSistema, entidad, codigos, true);
        }

        public RetornoPrintFactura GetSiguienteNumeroCFE(IFactura factura)
        {
            return null;
        }

        public bool ImplementsGetSiguienteNumeroCFE()
        {
            return false;
        }

        /// <summary>
        /// Always reports that no certificate needs attention, and does nothing when the callback
        /// is null.
        /// </summary>
        public void MostrarAlertaCertificados(Action<string> ReplicationStatusCallBack)
        {
            if (ReplicationStatusCallBack != null)
            {
                ReplicationStatusCallBack($"Ninguno de sus certificados electronicos requieren atención");
            }
        }

        public List<EstadoCAE> MostrarAlertaCAEs(Action<string> ReplicationStatusCallBack)
        {
            return null;
        }

        public void MarcarFacturaParaNoFirmar(long ID)
        {
        }

        public EstadoCFE? GetEstadoFactura(long ID)
        {
            return null;
        }
    }
}
