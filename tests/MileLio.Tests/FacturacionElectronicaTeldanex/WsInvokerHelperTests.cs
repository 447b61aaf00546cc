/*
 * Calls the perception SOAP operation through WsInvokerHelper.InvocarServicioWS against a local
 * ServicioPercepciones on a free loopback port. It checks the typed reply, the captured request
 * and response XML, and how failures are wrapped. The constructor starts a new service for each
 * test and Dispose shuts it down. The class belongs to the SOAP collection, so it never runs
 * alongside PercepcionTests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using FacturacionElectronica_Teldanex.Model;
using FacturacionElectronica_Teldanex.Utils;
using MileLio.Impuestos.Teldanex_Percepciones_WS;
using Stubs.PercepcionesWS;
using Xunit;

namespace MileLio.Tests.FacturacionElectronicaTeldanex
{
    /// <summary>
    /// WsInvokerHelper drives a generated Teldanex SOAP client (here the perception one) against the
    /// 127.0.0.1 stand-in and hands back the reply with the captured request/response XML.
    /// </summary>
    [Collection("SOAP")] // Mono's WCF client is not safe to drive from two test classes at once
    public class WsInvokerHelperTests : IDisposable
    {
        readonly ServicioPercepciones servicio;

        public WsInvokerHelperTests()
        {
            // Port 0 lets the OS pick a free port; the listener is stopped right away so
            // ServicioPercepciones can bind that port.
            var libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            int puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop();
            // The service accepts these credentials and knows a rate of 3 for department 901.
            servicio = new ServicioPercepciones(puerto, "usuario", "clave", new Dictionary<string, decimal> { { "901", 3m } });
        }

        public void Dispose() => servicio.Dispose();

        /// <summary>
        /// The operation's argument list: one array holding one request; conCliente false leaves
        /// PIBR null, which the service answers with a fault.
        /// </summary>
        static object[] Pedido(bool conCliente = true) => new object[]
        {
            new[] { new entradaRJConsPIBR { PIBR = !conCliente ? null : new entradaRJConsPIBRPIBR { Cliente = new entradaRJConsPIBRPIBRCliente {
                NumeroDGI = "20123456789", CodigoDepartamento = "901", ImporteNeto = 2000, ImporteNetoSpecified = true } } } }
        };

        /// <summary>
        /// The type arguments are the generated client and its contract; 10000 is the timeout
        /// handed to the helper.
        /// </summary>
        object Invocar(string metodo, bool conCliente = true) =>
            WsInvokerHelper.InvocarServicioWS<RJConsPIBRPortTypeClient, RJConsPIBRPortType>(servicio.Url, "usuario", "clave", 10000, metodo, Pedido(conCliente));

        [Fact]
        public void Invoca_la_operacion_y_captura_el_xml_de_pedido_y_respuesta()
        {
            var dto = Assert.IsType<ResponseServiceDTO>(Invocar("simular"));

            var respuesta = Assert.IsType<salidaR_RJConsPIBR[]>(dto.Response);
            // 60 is 3 percent of the 2000 net amount for department 901.
            Assert.Equal(60d, respuesta.Single().R_PIBR.R_PIBR_1.Single().R_PercepcionMN);
            Assert.Contains("20123456789", dto.XMLRequest);
            // The captured request must contain no SOAP header element.
            Assert.DoesNotContain("<s:Header>", dto.XMLRequest);
            Assert.Contains("simularReturn", dto.XMLResponse);
        }

        [Fact]
        public void Envuelve_los_errores_segun_su_tipo()
        {
            // a SOAP fault from the service is a communication error
            var comunicacion = Assert.ThrowsAny<CommunicationException>(() => Invocar("simular", conCliente: false));
            // The fault comes back as a CommunicationException whose message starts with this
            // prefix.
            Assert.StartsWith("Error de comunicación: ", comunicacion.Message);

            // An operation name the contract lacks surfaces as a plain Exception whose message
            // names the operation and the MissingMethodException.
            var inesperado = Assert.Throws<Exception>(() => Invocar("consultar"));
            Assert.StartsWith("Error inesperado al invocar 'consultar': MissingMethodException", inesperado.Message);
        }
    }
}
