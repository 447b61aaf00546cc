/*
 * Client inspector that keeps the latest outgoing and incoming SOAP messages as XML strings. Both
 * hooks buffer the message, serialize one copy and hand WCF a fresh copy, because a message can be
 * read only once. The request text has its SOAP header element removed before it is stored.
 */
using System.ServiceModel.Dispatcher;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System;
using System.IO;
using System.Xml;
using System.Text.RegularExpressions;

namespace FacturacionElectronica_Teldanex.Utils
{
    public class SoapMessageLogger : IClientMessageInspector
    {
        /// <summary>
        /// Overwritten on every call, so a logger shared across calls keeps only the last exchange.
        /// </summary>
        public string LastRequestXml { get; private set; }
        public string LastResponseXml { get; private set; }

        // Método invocado *después* de recibir la respuesta del servidor
        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            // Reemplazamos el mensaje original con uno buffered para poder leerlo
            MessageBuffer buffer = reply.CreateBufferedCopy(Int32.MaxValue);
            Message messageCopy = buffer.CreateMessage();
            // Without this replacement WCF would receive the original message, which buffering has
            // already consumed.
            reply = buffer.CreateMessage();  // Reemplazamos 'reply' con la copia

            // Serializamos la copia a XML
            using (StringWriter sw = new StringWriter())
            using (XmlWriter xw = XmlWriter.Create(sw))
            {
                messageCopy.WriteMessage(xw);
                xw.Flush();
                LastResponseXml = sw.ToString();
            }
        }

        // Método invocado *antes* de enviar la solicitud al servidor
        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            // Copiamos el mensaje para no deshabilitar el stream original
            MessageBuffer buffer = request.CreateBufferedCopy(Int32.MaxValue);
            Message messageCopy = buffer.CreateMessage();
            request = buffer.CreateMessage(); // Reemplazamos 'request' con la copia

            // Serializamos la copia a XML
            using (StringWriter sw = new StringWriter())
            using (XmlWriter xw = XmlWriter.Create(sw))
            {
                messageCopy.WriteMessage(xw);
                xw.Flush();

                // The non-greedy, single-line match removes only the first header element, and
                // only when the envelope uses the s prefix; otherwise the XML is stored unchanged.
                var headerMatch = Regex.Match(sw.ToString(), @"<s:Header>.*?</s:Header>", RegexOptions.Singleline);
                var output = headerMatch.Success
                    ? sw.ToString().Replace(headerMatch.Value, "")
                    : sw.ToString();

                LastRequestXml = output;
            }

            // Puedes retornar cualquier dato de correlación, si deseas
            return null;
        }
    }
}
