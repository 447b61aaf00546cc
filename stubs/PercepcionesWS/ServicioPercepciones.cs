/*
 * Stand-in for the Teldanex provincial tax-perception SOAP 1.1 service (RJConsPIBR, operation
 * "simular"), which cannot be had here. It listens on 127.0.0.1, checks the HTTP Basic credentials,
 * and for every client in the request computes the perception of its province:
 * ImporteNeto x rate / 100, rounded to 2 decimals; a province without a rate gets no R_PIBR_1 line.
 * The reply uses the namespaces of the request's elements (Mono's client sends and expects the
 * body wrapper unqualified, .NET's qualifies it).
 * Run: PercepcionesWS.exe <port> <user> <password> <province>=<rate> ...
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace Stubs.PercepcionesWS
{
    public class ServicioPercepciones : IDisposable
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        readonly HttpListener listener = new HttpListener();
        readonly string credenciales;
        readonly IDictionary<string, decimal> alicuotas;

        public string Url { get; }

        public ServicioPercepciones(int puerto, string usuario, string contraseña, IDictionary<string, decimal> alicuotasPorProvincia)
        {
            Url = $"http://127.0.0.1:{puerto}/RJConsPIBR/";
            credenciales = "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(usuario + ":" + contraseña));
            alicuotas = alicuotasPorProvincia;
            listener.Prefixes.Add(Url);
            listener.Start();
            new Thread(Atender) { IsBackground = true }.Start();
        }

        void Atender()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                try { Responder(ctx); }
                catch (Exception ex) { Enviar(ctx, 500, Falla(ex.Message)); }
            }
        }

        void Responder(HttpListenerContext ctx)
        {
            if (ctx.Request.Headers["Authorization"] != credenciales)
            {
                Enviar(ctx, 401, null);
                return;
            }
            XDocument pedido;
            using (var lector = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                pedido = XDocument.Parse(lector.ReadToEnd());

            var envoltorio = pedido.Root.Element(Soap + "Body").Elements().First();
            if (envoltorio.Name.LocalName != "simular")
            {
                Enviar(ctx, 500, Falla("Operación desconocida: " + envoltorio.Name.LocalName));
                return;
            }

            var respuesta = new XElement(envoltorio.Name.Namespace + "simularReturn");
            foreach (var item in envoltorio.Elements().Where(e => e.Name.LocalName == "RJConsPIBR"))
                respuesta.Add(Simular(item));

            Enviar(ctx, 200, new XElement(Soap + "Envelope", new XElement(Soap + "Body", respuesta)));
        }

        XElement Simular(XElement item)
        {
            var pibr = item.Elements().First(e => e.Name.LocalName == "PIBR");
            XNamespace ns = pibr.Name.Namespace;
            var cliente = pibr.Element(ns + "Cliente");
            string dgi = (string)cliente.Element(ns + "NumeroDGI");
            string provincia = (string)cliente.Element(ns + "CodigoDepartamento");
            decimal neto = decimal.Parse((string)cliente.Element(ns + "ImporteNeto") ?? "0", CultureInfo.InvariantCulture);

            var rPibr = new XElement(ns + "R_PIBR",
                new XAttribute("xmlns", ns.NamespaceName),
                new XElement(ns + "R_Cliente",
                    new XElement(ns + "R_NumeroDGI", dgi),
                    new XElement(ns + "R_CodigoDepartamento", provincia),
                    new XElement(ns + "R_ImporteNeto", Numero(neto))));

            if (provincia != null && alicuotas.TryGetValue(provincia, out decimal alicuota))
            {
                rPibr.Add(new XElement(ns + "R_PIBR_1",
                    new XElement(ns + "R_TipoImp.", "IB"),
                    new XElement(ns + "R_Prov.", provincia),
                    new XElement(ns + "R_Cuenta", dgi),
                    new XElement(ns + "R_PorcPercepIB", Numero(alicuota)),
                    new XElement(ns + "R_PercepcionMN", Numero(Math.Round(neto * alicuota / 100M, 2))),
                    new XElement(ns + "R_Imp.NetoMN", Numero(neto))));
            }
            return new XElement(item.Name.Namespace + "R_RJConsPIBR", rPibr);
        }

        static string Numero(decimal valor) => valor.ToString(CultureInfo.InvariantCulture);

        static XElement Falla(string mensaje) =>
            new XElement(Soap + "Envelope", new XElement(Soap + "Body",
                new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", mensaje))));

        static void Enviar(HttpListenerContext ctx, int estado, XElement cuerpo)
        {
            ctx.Response.StatusCode = estado;
            if (cuerpo != null)
            {
                var bytes = Encoding.UTF8.GetBytes(cuerpo.ToString(SaveOptions.DisableFormatting));
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            ctx.Response.Close();
        }

        public void Dispose()
        {
            listener.Close();
        }

        static void Main(string[] args)
        {
            var alicuotas = args.Skip(3).Select(a => a.Split('='))
                .ToDictionary(p => p[0], p => decimal.Parse(p[1], CultureInfo.InvariantCulture));
            using (var servicio = new ServicioPercepciones(int.Parse(args[0]), args[1], args[2], alicuotas))
            {
                Console.WriteLine("Servicio de percepciones en " + servicio.Url + " (Enter para terminar)");
                Console.ReadLine();
            }
        }
    }
}
