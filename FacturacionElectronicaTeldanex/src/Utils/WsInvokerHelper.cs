/*
 * Calls one operation on a generated SOAP client by method name and returns its result together
 * with the captured request and response XML. It checks connectivity first, then builds a SOAP 1.1
 * UTF-8 HTTP binding with the given timeout on every phase. Before the channel opens, it creates
 * the client through its (binding, address) constructor, attaches a SoapInspectorBehavior and
 * raises serializer limits. The call runs inside an operation scope that adds a Basic
 * authorization header. Failures are rewrapped by type.
 */
using System;
using System.Net;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using FacturacionElectronica_Teldanex.Model;
using MileLio.Commons.Utils;

namespace FacturacionElectronica_Teldanex.Utils
{
    public static class WsInvokerHelper
    {
        /// <summary>
        /// Invoca un método de un servicio .asmx usando reflexión en el Proxy generado, con soporte de autenticación básica,
        /// timeouts, buffers de mensaje extensos, y log de XML (request y response).
        /// </summary>
        /// <typeparam name="TClient">El tipo del Proxy (cliente) generado por Visual Studio.</typeparam>
        /// <typeparam name="TInterface">La interface del servicio (normalmente la misma usada por TClient).</typeparam>
        /// <param name="urlWs">URL completa del servicio .asmx.</param>
        /// <param name="user">Usuario para autenticación básica.</param>
        /// <param name="pass">Password para autenticación básica.</param>
        /// <param name="timeoutMs">Timeout en milisegundos para la conexión.</param>
        /// <param name="methodName">Nombre del método que se desea invocar.</param>
        /// <param name="methodParameters">Array de objetos con los parámetros del método.</param>
        /// <returns>Un ResponseServiceDTO con el resultado del método y los XML de request y response.</returns>
        public static object InvocarServicioWS<TClient, TInterface>(
            string urlWs,
            string user,
            string pass,
            int timeoutMs,
            string methodName,
            object[] methodParameters
        ) where TClient : ClientBase<TInterface>, TInterface
        where TInterface : class
        {
            // The declared return type is object, but a successful call always returns a
            // ResponseServiceDTO, so callers must cast.
            TClient proxy = null;
            try
            {
                // Verifica si hay conexión
                if (!ServiceUtils.CheckConnection(1000))
                {
                    // The outer handler catches this and rethrows it as a new
                    // CommunicationException with the "Error de comunicación" prefix.
                    throw new CommunicationException("No hay conexión a Internet.");
                }

                // Crea la dirección del endpoint con la URL del servicio
                var endpointAddress = new EndpointAddress(urlWs);

                // Configura el encoding (por ejemplo, SOAP 1.1, WriteEncoding UTF-8)
                var textEncoding = new TextMessageEncodingBindingElement
                {
                    MessageVersion = MessageVersion.Soap11,
                    WriteEncoding = Encoding.UTF8
                };

                // Configura el transporte (HTTP) con MaxReceivedMessageSize grande
                var httpTransport = new HttpTransportBindingElement
                {
                    MaxReceivedMessageSize = 2147483647L
                };

                // Crea un binding personalizado
                var customBinding = new CustomBinding(textEncoding, httpTransport)
                {
                    OpenTimeout = TimeSpan.FromMilliseconds(timeoutMs),
                    CloseTimeout = TimeSpan.FromMilliseconds(timeoutMs),
                    SendTimeout = TimeSpan.FromMilliseconds(timeoutMs),
                    ReceiveTimeout = TimeSpan.FromMilliseconds(timeoutMs)
                };

                // Instancia el cliente (Proxy) usando reflexión
                proxy = (TClient)Activator.CreateInstance(typeof(TClient), customBinding, endpointAddress);

                // ----------------------------------
                // Agregamos nuestro Behavior ANTES
                // de abrir el canal
                // ----------------------------------
                // Creamos/obtenemos tu inspector
                var inspectorBehavior = new SoapInspectorBehavior();
                // Must be added before the first channel access below, because WCF applies
                // endpoint behaviors then, and this behavior's logger supplies the XML in the
                // result.
                proxy.Endpoint.EndpointBehaviors.Add(inspectorBehavior);

                // Si el servicio puede retornar muchos elementos, podés configurar MaxItemsInObjectGraph:
                foreach (var op in proxy.Endpoint.Contract.Operations)
                {
                    var dataContractBehavior = op.Behaviors.Find<System.ServiceModel.Description.DataContractSerializerOperationBehavior>();
                    if (dataContractBehavior != null)
                    {
                        // Raises the object-graph limit for operations that use the DataContract
                        // serializer; operations without that behavior are left unchanged.
                        dataContractBehavior.MaxItemsInObjectGraph = int.MaxValue;
                    }
                }

                // Si tu cliente tiene tiempo de espera para la operación, también se puede ajustar por reflexión:
                var innerChannelProperty = typeof(TClient).GetProperty("InnerChannel");
                var innerChannel = innerChannelProperty?.GetValue(proxy) as IContextChannel;
                // OperationTimeout bounds the call itself; the binding timeouts cover the channel
                // phases. The same channel scopes the operation context below.
                innerChannel.OperationTimeout = TimeSpan.FromMilliseconds(timeoutMs);

                // Reflection wraps anything the operation throws in a TargetInvocationException.
                // The catch below rethrows the inner exception with its original stack trace, so a
                // TimeoutException from the service still reaches the timeout handler.
                try
                {
                    // Agregamos cabecera de autenticación en el OperationContextScope
                    using (var scope = new OperationContextScope(innerChannel))
                    {
                        var httpRequestProperty = new HttpRequestMessageProperty();
                        httpRequestProperty.Headers[HttpRequestHeader.Authorization] =
                            "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(user + ":" + pass));

                        // Sent as an HTTP header, not a SOAP header, and only on calls made while
                        // this scope is current. For example, user u and password p give "Basic "
                        // followed by the Base64 of the ASCII bytes of "u:p".
                        OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestProperty;

                        // Buscamos el método por reflexión
                        var methodToCall = typeof(TClient).GetMethod(methodName);
                        // The lookup is on the concrete client type, so the name must match a
                        // public method exactly, and methodParameters must match its parameters in
                        // count, order and type.
                        if (methodToCall == null)
                        {
                            throw new MissingMethodException("El método '" + methodName + "' no fue encontrado en el cliente del servicio.");
                        }

                        // Invocamos la operación
                        object result = methodToCall.Invoke(proxy, methodParameters);

                        // Ahora podemos tomar el XML de la propiedad pública
                        return new ResponseServiceDTO() {
                            Response = result,
                            XMLRequest = inspectorBehavior.Logger.LastRequestXml,
                            XMLResponse = inspectorBehavior.Logger.LastResponseXml
                        };
                    }
                }
                catch (TargetInvocationException tiex) when (tiex.InnerException != null)
                {
                    // Captura la excepción real del servicio y re-lanza manteniendo el Stack Trace original
                    ExceptionDispatchInfo.Capture(tiex.InnerException).Throw();
                    throw; // Esta línea nunca se ejecutará, ya que la anterior ya se encargó de re-lanzar la excepción interna.
                }
            }
            catch (TimeoutException tex)
            {
                // The handlers are tried in order. FaultException derives from
                // CommunicationException, so it gets the communication message, and anything else,
                // such as MissingMethodException, falls to the generic wrapper.
                throw new TimeoutException($"Timeout al intentar invocar el método '{methodName}': {tex.Message}", tex);
            }
            catch (CommunicationException cex)
            {
                throw new CommunicationException("Error de comunicación: " + cex.Message, cex);
            }
            catch (Exception ex)
            {
                // The original exception type is lost here; callers must inspect InnerException to
                // recover it.
                throw new Exception($"Error inesperado al invocar '{methodName}': {ex.GetType().Name} – {ex.Message}", ex);
            }
            finally
            {
                if (proxy != null)
                {
                    try
                    {
                        if (proxy.State == CommunicationState.Faulted) proxy.Abort(); else proxy.Close();
                    }
                    catch
                    {
                        proxy.Abort();
                    }
                }
            }
        }
    }
}
