/*
 * Checks how Percepcion turns the perception service's reply into the ImpuestoResult a sale adds
 * to an invoice. It also checks how Percepcion reports a province with no rate, a refused
 * connection and a timeout. CrearPercepcion builds the parameters and the invoice. Each test
 * points it at a local ServicioPercepciones, at a closed port, or at a listener that never
 * answers. Codes are compared as the text of CodeResponsePercepcion values, and the class shares
 * the SOAP collection with the invoker tests so they never run at the same time.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using MileLio.Entities;
using Stubs.PercepcionesWS;
using Xunit;

namespace MileLio.Tests.Impuestos
{
    /// <summary>
    /// Percepcion asks the Teldanex perception service (the 127.0.0.1 stand-in) for the invoice's
    /// perception and turns its answer into the ImpuestoResult the sale adds to the invoice.
    /// </summary>
    [Collection("SOAP")]
    public class PercepcionTests
    {
        static int PuertoLibre()
        {
            // The OS picks a free loopback port, and it is released at once so the caller can bind
            // it or find nothing listening there.
            var libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            int puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop();
            return puerto;
        }

        // Built as BranchFacade.GetInterfaceImpuesto builds it from the PERCEPCIONES_* parameters
        static Percepcion CrearPercepcion(string url, int timeOut = 10000)
        {
            // Service address and credentials, the timeout, province 901 for the rate lookup, and
            // tax id 7, which comes back in the result.
            var parametros = new InterfaceImpuestoParams
            {
                CustomParams = new Dictionary<string, object>
                {
                    { "URL_WS", url }, { "USER_WS", "usuario" }, { "PASS_WS", "clave" }, { "TIME_OUT", timeOut },
                    { "COD_PROVINCIA", "901" }, { "ID_IMPUESTO", 7L }
                }
            };
            // 1210 with 210 of taxes: net 1000
            var factura = new Factura { NumRegImpositivo = "20-12345678-9", TotalFinalIVAIncl = 1210m, TotalImpuestos = 210m };
            return new Percepcion(parametros, null, factura);
        }

        [Fact]
        public void Calcula_la_percepcion_con_la_respuesta_del_servicio()
        {
            using (var servicio = new ServicioPercepciones(PuertoLibre(), "usuario", "clave", new Dictionary<string, decimal> { { "901", 3.5m } }))
            {
                var resultado = CrearPercepcion(servicio.Url).GetImpuestoAmount();

                Assert.Equal(CodeResponsePercepcion.OK.ToString(), resultado.Codigo);
                // The rate of 3.5 percent on the net amount 1210 - 210 = 1000 gives 35.
                Assert.Equal(35m, resultado.Data.Monto);
                Assert.Equal(3.5m, resultado.Data.PorcentajeImpuesto);
                Assert.Equal(1000m, resultado.Data.MontoImponible);
                Assert.Equal(7L, resultado.Data.IDImpuesto);
                // The customer tax number reaches DatosAdicionales without its dashes.
                Assert.Contains("20123456789", resultado.Data.DatosAdicionales);
            }
        }

        [Fact]
        public void Sin_servicio_o_sin_alicuota_para_la_provincia()
        {
            // province without a rate: OK with nothing to add
            using (var servicio = new ServicioPercepciones(PuertoLibre(), "usuario", "clave", new Dictionary<string, decimal> { { "902", 3.5m } }))
            {
                // The service knows only province 902, so province 901 gets OK with Data null:
                // nothing to add.
                var sinAlicuota = CrearPercepcion(servicio.Url).GetImpuestoAmount();
                Assert.Equal(CodeResponsePercepcion.OK.ToString(), sinAlicuota.Codigo);
                Assert.Null(sinAlicuota.Data);
            }

            // nobody listening: the communication failure comes back as ERROR with its message
            var caido = CrearPercepcion("http://127.0.0.1:" + PuertoLibre() + "/RJConsPIBR/").GetImpuestoAmount();
            // Nothing listens on the port, so the code is ERROR and ResultInfo mentions
            // Percepciones.
            Assert.Equal(CodeResponsePercepcion.ERROR.ToString(), caido.Codigo);
            Assert.Contains("Percepciones", caido.ResultInfo);
        }

        [Fact]
        public void Un_servicio_que_no_contesta_a_tiempo_da_sin_conexion()
        {
            // the connection is taken but never answered
            var mudo = new TcpListener(IPAddress.Loopback, 0);
            mudo.Start();
            try
            {
                // The listener completes connections but never reads or replies, so the 1000
                // timeout ends the call and it reports NO_CONNECTION rather than ERROR.
                var resultado = CrearPercepcion("http://127.0.0.1:" + ((IPEndPoint)mudo.LocalEndpoint).Port + "/RJConsPIBR/", 1000).GetImpuestoAmount();
                Assert.Equal(CodeResponsePercepcion.NO_CONNECTION.ToString(), resultado.Codigo);
            }
            finally
            {
                // Stopped in finally so the port is freed even when the assertion fails.
                mudo.Stop();
            }
        }
    }
}
