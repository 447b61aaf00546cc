/*
 * Asks a remote SOAP service for the perceptions on an invoice's net amount and packs the answer
 * into an ImpuestoResult. The constructor reads the endpoint, credentials, timeout, province code
 * and tax ID from custom parameters, and takes the tax number and pre-VAT total from the invoice.
 * GetImpuestoAmount later reads these fields. It builds a one-element request, sends it with Basic
 * authentication, sums the returned amounts and computes their share of the net amount. Failures
 * come back as result codes rather than being thrown.
 */
namespace MileLio.Commons.Interfaces {
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using MileLio.Commons.Utils;
    using MileLio.Impuestos.Teldanex_Percepciones_WS;
    using MileLio.Common.BL;
    using System.ServiceModel;
    using System.Net;
    using System.Text;
    using System.ServiceModel.Channels;
    using MileLio.Entities;
    using Newtonsoft.Json;

    public class Percepcion : IImpuesto, IExtension {
        private string url_ws { get; set; }
        /// <summary>
        /// Milliseconds; every binding and operation timeout is set from this value.
        /// </summary>
        private int time_out { get; set; }
        private string cod_provincia { get; set; }
        private string cuit { get; set; }
        private decimal monto { get; set; }
        private long id_impuesto { get; set; }
        private string user { get; set; }
        private string pass { get; set; }
        public CommonFacade Facade { get; private set; }
        private ImpuestoResult impuestoResult { get; set; }

        public ImpuestoResult GetImpuestoAmount() {
            try {
                var request = CreateObjectPercepcionesToTeldanex();
                var response = GetPercepcionFromTeldanex(request);
                // No lines means no perception applies, so the result is OK with no Data; a null
                // R_PIBR throws here and ends up as ERROR.
                if (response.R_PIBR.R_PIBR_1 == null || !response.R_PIBR.R_PIBR_1.Any()) {
                    impuestoResult = new ImpuestoResult {
                        Codigo = CodeResponsePercepcion.OK.ToString()
                    };
                    return impuestoResult;
                }

                decimal monto_percepcion = Convert.ToDecimal(response.R_PIBR.R_PIBR_1.Sum(x => x.R_PercepcionMN));
                // For example, monto 1000 and perceptions 30 give 3; a monto of 0 throws
                // DivideByZeroException, which becomes ERROR.
                decimal porcentajeTotal = (monto_percepcion * 100M) / monto;

                // Lines are present but sum to zero or less, which counts as a failure; the
                // percentage has already been computed by this point.
                if (monto_percepcion <= 0 && response.R_PIBR.R_PIBR_1.Any()) throw new Exception("Error al calcular las Percepciones");

                impuestoResult = new ImpuestoResult {
                    Codigo = CodeResponsePercepcion.OK.ToString(),
                    Data = new DataImpuesto {
                        Monto = monto_percepcion,
                        MontoImponible = Convert.ToDecimal(response.R_PIBR.R_Cliente.R_ImporteNeto),
                        MontoImponibleAfectado = 0,
                        PorcentajeImpuesto = porcentajeTotal,
                        IDImpuesto = this.id_impuesto,
                        DatosAdicionales = JsonConvert.SerializeObject(response, Newtonsoft.Json.Formatting.Indented)
                    }
                };

            } catch (TimeoutException ex) {
                // GetPercepcionFromTeldanex rethrows timeouts as TimeoutException, so this catch
                // has to stay ahead of the general one to give NO_CONNECTION.
                impuestoResult = new ImpuestoResult {
                    Codigo = CodeResponsePercepcion.NO_CONNECTION.ToString(),
                    ResultInfo = ex.Message
                };

            } catch (Exception ex) {
                impuestoResult = new ImpuestoResult {
                    Codigo = CodeResponsePercepcion.ERROR.ToString(),
                    ResultInfo = ex.Message
                };
            }

            return impuestoResult;
        }

        private List<entradaRJConsPIBR> CreateObjectPercepcionesToTeldanex() {
            return new List<entradaRJConsPIBR> {
                new entradaRJConsPIBR {
                    PIBR = new entradaRJConsPIBRPIBR {
                        Cliente = new entradaRJConsPIBRPIBRCliente {
                            NumeroDGI = StringUtils.RemoveEscapeCharacters(StringUtils.QuitSpaces_Dots_Dash(cuit)),
                            ImporteNeto = Convert.ToDouble(monto),
                            ImporteNetoSpecified = true,
                            CodigoDepartamento = cod_provincia
                        }
                    }
                }
            };
        }

        private salidaR_RJConsPIBR GetPercepcionFromTeldanex(List<entradaRJConsPIBR> request) {

            var endpoint = new EndpointAddress(url_ws);

            // The default received-message limit is raised to int.MaxValue so that large responses
            // are not rejected.
            BasicHttpBinding binding = new BasicHttpBinding {
                OpenTimeout = TimeSpan.FromMilliseconds(time_out),
                CloseTimeout = TimeSpan.FromMilliseconds(time_out),
                SendTimeout = TimeSpan.FromMilliseconds(time_out),
                ReceiveTimeout = TimeSpan.FromMilliseconds(time_out),
                MaxReceivedMessageSize = int.MaxValue
            };

            var client = new RJConsPIBRPortTypeClient(binding, endpoint);
            client.InnerChannel.OperationTimeout = TimeSpan.FromMilliseconds(time_out);

            try {
                // The scope makes OperationContext.Current point at this channel, so the header
                // added below only applies to calls made inside it.
                using (new OperationContextScope(client.InnerChannel)) {
                    var httpRequestProperty = new HttpRequestMessageProperty();
                    // The header value is "Basic " followed by base64 of the ASCII text
                    // "user:pass".
                    httpRequestProperty.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(user + ":" + pass));
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestProperty;

                    var response = client.simular(request.ToArray()).ToList();

                    if (!response.Any()) throw new Exception("La respuesta del servicio fue vacía");


                    // Only the first element is used, even when the service returns several.
                    return response.FirstOrDefault();
                }
            } catch (TimeoutException ex) {
                // The TimeoutException type is kept so that the caller can tell a timeout apart
                // from other errors.
                throw new TimeoutException("Timeout al intentar obtener Percepciones: " + ex.Message, ex);
            } catch (CommunicationException ex) {
                bool isConnected = ServiceUtils.CheckConnection(1000);
                // If the connection check fails, the service's error text is replaced by a
                // no-Internet message.
                throw new Exception("Error de comunicación con el servicio de Percepciones: " + (isConnected ? ex.Message : "No hay conexión a Internet"));
            } catch (Exception ex) {
                // This also catches the empty-response exception above and wraps it again with a
                // prefix.
                throw new Exception("Error inesperado al calcular Percepciones: " + ex.Message);
            } finally {
                // A faulted channel cannot be closed, so it is aborted; Abort is also the fallback
                // if Close fails. This runs on every path.
                if (client.State == CommunicationState.Faulted) {
                    client.Abort();
                } else {
                    try { client.Close(); } catch { client.Abort(); }
                }
            }
        }

        public long GetImpuestoID() {
            throw new NotImplementedException("Este método aún no ha sido implementado.");
        }

        public decimal CalcluarImpuesto(IFactura factura, IFacturaLinea linea, double tasa, decimal precio) {
            throw new NotImplementedException("Este método aún no ha sido implementado.");
        }
        public Percepcion(InterfaceImpuestoParams param, CommonFacade facade, Factura factura) {
            Facade = facade;
            var parameters = param.CustomParams;
            url_ws = parameters.GetValue("URL_WS").ToString();
            user = parameters.GetValue("USER_WS").ToString();
            pass = parameters.GetValue("PASS_WS").ToString();
            // Convert.ToInt32 and Convert.ToInt64 on a non-numeric value make the constructor
            // throw FormatException.
            time_out = Convert.ToInt32(parameters.GetValue("TIME_OUT").ToString());
            cod_provincia = parameters.GetValue("COD_PROVINCIA").ToString();
            cuit = factura.NumRegImpositivo;
            // This total is both the net amount sent to the service and the divisor of the
            // percentage.
            monto = factura.TotalFinalSinIVA;
            id_impuesto = Convert.ToInt64(parameters.GetValue("ID_IMPUESTO").ToString());
        }
    }
}
