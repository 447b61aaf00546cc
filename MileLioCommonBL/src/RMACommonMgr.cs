/*
 * Calls a remote RMA service over HTTP. Most methods pack their arguments into an anonymous
 * payload and send it to a relative route through CalliPointAPIFunction or CallApiAndDeserialize,
 * which come from BLManager. They return either nothing or the response deserialized into an
 * ApiResponseRMA wrapper. Date-range queries move the upper bound to the last millisecond of its
 * day before sending. CreateFacturaRMA is the one that does more: it reads an RMA through
 * GetRmabyId, loads its spare-part SKUs through ProductoCommonMgr and the customer through
 * FacturacionCommonMgr, and assembles a Factura in memory from the RMA's parts, passing the same
 * context, user, company and branch to those helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using MileLio.Entities.PresentationModelDefinitions;
using MileLio.Entities.PresentationModelDefinitions.RMA;

namespace MileLio.Common.BL
{
    public partial class RMACommonMgr : BLManager
    {
        /// <summary>
        /// Everything is handed to the base manager; CreateFacturaRMA later reads Context,
        /// CallerUser, Empresa and Sucursal from there and refuses to run when the branch is null.
        /// </summary>
        public RMACommonMgr(MileLioEntities context, Usuario callerUser, Empresa empresa, Sucursal sucursal): base(context, callerUser, empresa, sucursal)
        {
            
        }

        public async Task IniciarRma(long idRma)
        {
            // The id travels in the route and no body is sent; whatever text the service returns
            // is ignored.
            await this.CalliPointAPIFunction($"/rma/iniciar/{idRma}", HttpMethod.Put, null);
        }

        public async Task FinalizarRma(long idRma,long idEstadoFinal,string observacion, DateTime fechaFin)
        {
            // The RMA id is sent under the property name IdRms, while the other property names
            // match the parameters.
            var data = new
            {
                IdRms = idRma,
                IdEstadoFinal = idEstadoFinal,
                Observacion = observacion,
                FechaFin = fechaFin
            };
            await this.CalliPointAPIFunction($"/rma/finalizar", HttpMethod.Put, data);
        }

        public async Task<ApiResponseRMA<ResponseRMA>> DeleteRMA(long id)
        {
            // The id goes in the route of a DELETE request, and the service's answer comes back
            // wrapped in ApiResponseRMA.
            return await this.CallApiAndDeserialize<ApiResponseRMA<ResponseRMA>>($"/rma/eliminar-rma/{id}", HttpMethod.Delete, null);
        }

        public async Task<ApiResponseRMA<List<RmaResumenEstado>>> GetRmaResumenEstados(DateTime? desde, DateTime? hasta)
        {
            // Four additions add up to one millisecond less than a day, so a hasta at midnight is
            // sent as 23:59:59.999 of that day; a null hasta stays null, and desde is sent
            // unchanged.
            var data = new
            {
                Desde = desde,
                Hasta = hasta?.AddHours(23).AddMinutes(59).AddSeconds(59).AddMilliseconds(999) //Queremos que sea hasta el mismo día hasta la hora 23:59:59.999.
            };
            return await this.CallApiAndDeserialize<ApiResponseRMA<List<RmaResumenEstado>>>("/rma/resumen-estados", HttpMethod.Post, data);
        }

        /// <summary>
        /// Devuelve un listado de las rmas de un determinado estado.
        /// </summary>
        /// <param name="estadoId">
        /// Si es negativo para todos los estados, 0 para rmas agrupadas por estado y >0 para un estado en particular.
        /// </param>
        public async Task<ApiResponseRMA<List<RMASelection>>> GetRmaSelectionList(long estadoId, DateTime? desde, DateTime? hasta)
        {
            // The date bounds are handled as in GetRmaResumenEstados, and estadoId is passed
            // through to the service as given.
            var data = new
            {
                EstadoId = estadoId,
                Desde = desde,
                Hasta = hasta?.AddHours(23).AddMinutes(59).AddSeconds(59).AddMilliseconds(999) //Queremos que sea hasta el mismo día hasta la hora 23:59:59.999.
            };
            return await this.CallApiAndDeserialize<ApiResponseRMA<List<RMASelection>>>($"/rma/rmas", HttpMethod.Post, data);
        }

        public async Task<ApiResponseRMA<RmaById>> GetRmabyId(long rmaId)
        {
            // CreateFacturaRMA depends on this call to read the RMA's customer, budget currency
            // and spare parts.
            return await this.CallApiAndDeserialize<ApiResponseRMA<RmaById>>($"/rma/id/{rmaId}", HttpMethod.Get, null);
        }
        public async Task<List<RMASelectionData>> GetAllRMA()
        {
            // The state is fixed at -1 and placed in the route rather than in a body.
            int estadoId = -1;
            var returnRMA = await this.CallApiAndDeserialize<ApiResponseRMA<List<RMASelectionData>>>($"/rma/rma-estados/{estadoId}", HttpMethod.Get, null);
            // Only Data is returned, so any other information in the response wrapper is dropped.
            return returnRMA.Data;
        }

        /// <param name="idSkuEmpresa">Es la id del artículo que se quiere reparar.</param>
        public async Task<ApiResponseRMA<long>> PostRma(long idCliente, long idSkuEmpresa,long idSucursalSolicitado, bool? esGarantia, string nroSerie, int cantidad, DateTime? fechaCompraCliente, string mailNotificaciones, string celularContacto, string mailResponsableRma , string notaFalla, int prioridad, string presentacion, DateTime? fechaMaximaRespuesta, long? idFactura, long idSucursalRecepcion,long presupuestoIdMoneda)
        {
            // Each argument maps to one payload property; note the casing of IdskuEmpresa, which
            // is sent exactly as written.
            var data = new
            {
                IdCliente = idCliente,
                IdskuEmpresa = idSkuEmpresa,
                IdSucursalSolicitado = idSucursalSolicitado,
                IdSucursalRecepcion = idSucursalRecepcion,
                EsGarantia = esGarantia,
                NroSerie = nroSerie,
                Cantidad = cantidad,
                FechaCompraCliente = fechaCompraCliente,
                MailNotificaciones =mailNotificaciones,
                CelularContacto = celularContacto,
                MailResponsableRma = mailResponsableRma,
                NotaFalla = notaFalla,
                Prioridad = prioridad,
                Presentacion = presentacion,
                FechaMaximaRespuesta = fechaMaximaRespuesta,
                IdFactura = idFactura,
                PresupuestoIdMoneda = presupuestoIdMoneda

            };
            // The response data is a single long.
            return await this.CallApiAndDeserialize<ApiResponseRMA<long>>($"/rma/nuevo", HttpMethod.Post, data);
        }

        public async Task<ApiResponseRMA<ResponseRMA>> AddLog(long idRma, string comentario, string detalleAccion)
        {
            var data = new
            {
                RmaId = idRma,
                Comentario = comentario,
                DetalleAccion = detalleAccion
            };
            // The log entry is sent as RmaId, Comentario and DetalleAccion in the body of a POST.
            return await this.CallApiAndDeserialize<ApiResponseRMA<ResponseRMA>>($"/rma/agregarLog", HttpMethod.Post, data);
        }

        public async Task<ApiResponseRMA<ResponseRMA>> AddRepuestoRma(long idRma, long idSkuEmpresa,double cantidad,long idMoneda, decimal precio, decimal costo)
        {
            // Cantidad is a double here, while Precio and Costo are decimals and are sent with
            // full decimal precision.
            var data = new
            {
                RmaId = idRma,
                IdSkuEmpresa = idSkuEmpresa,
                Cantidad = cantidad,
                IdMoneda = idMoneda,
                Precio = precio,
                Costo = costo
            };
            return await this.CallApiAndDeserialize<ApiResponseRMA<ResponseRMA>>($"/rma/agregar-repuesto", HttpMethod.Post, data);
        }

        public async Task RmaCambiarEstado(long idRma, long idEstado)
        {
            var data = new
            {
                RmaId = idRma,
                IdEstado = idEstado
            };
            // No result comes back; the call finishes once the PUT completes.
            await this.CalliPointAPIFunction($"/rma/cambiar-estado", HttpMethod.Put, data);
        }

        public async Task<ApiResponseRMA<ResponseRMA>> DeleteRepeustoRma(long idRma, long IdRmaSkuRepuesto)
        {
            // Both ids go in the body of the DELETE request rather than in the route: RmaId names
            // the RMA and Id names the spare-part row.
            var data = new
            {
                RmaId = idRma,
                Id = IdRmaSkuRepuesto
            };
            return await this.CallApiAndDeserialize<ApiResponseRMA<ResponseRMA>>($"/rma/eliminar-repuesto", HttpMethod.Delete, data);
        }

        public async Task<long> EditRma(long idRma, bool? esGarantia, DateTime? fechaCompraCliente, string mailResponsableRma, DateTime? fechaMaximaRespuesta, long? idFactura, long idUsuarioResponsable, long? estadoId, string falla, int prioridad)
        {
            var data = new
            {
                RmaId = idRma,
                EsGarantia = esGarantia,
                FechaCompraCliente = fechaCompraCliente,
                MailResponsableRma = mailResponsableRma,
                FechaMaximaRespuesta = fechaMaximaRespuesta,
                IdFactura = idFactura,
                IdUsuarioResponsable = idUsuarioResponsable,
                EstadoId = estadoId,
                Falla = falla,
                Prioridad = prioridad
            };
            // The raw response text is read here instead of being deserialized into a wrapper.
            var jsonResponse = await this.CalliPointAPIFunction($"/rma/edit", HttpMethod.Put, data);
            // Text such as "42" returns 42; text that is not a bare integer, such as an empty
            // string or a JSON object, falls through to 0.
            if (long.TryParse(jsonResponse, out long rmaId))
            {
                return rmaId;
            }
            return 0;
        }

        /// <param name="finales">
        /// Para definir si queremos filtrar los estados finales, si no queremos va null y trae todo.
        /// </param>
        public async Task<ApiResponseRMA<List<RmaEstado>>> GetEstadosRma(bool? finales)
        {
            // Nullable bool ToString yields "True" or "False", so ToLower turns true into the
            // route "/rma/estados/true", and a null becomes the literal segment "null".
            var send = finales.HasValue ? finales.ToString().ToLower() : "null";
            return await this.CallApiAndDeserialize<ApiResponseRMA<List<RmaEstado>>>("/rma/estados/" + send, HttpMethod.Get, null);
        }

        /// <summary>
        /// Devuelve una lista con las monedas activas.
        /// </summary>
        public async Task<ApiResponseRMA<List<RmaMoneda>>> GetMonedasRma()
        {
            // This is a plain GET with no parameters.
            return await this.CallApiAndDeserialize<ApiResponseRMA<List<RmaMoneda>>>($"/rma/monedas", HttpMethod.Get, null);
        }

        public async Task<ApiResponseRMA<ResponseRMA>> AddHorasRma(long idRma, decimal horas, string nombreUsuario)
        {
            // The hours are sent as a decimal together with the user name, using a PUT.
            var data = new
            {
                RmaId = idRma,
                Horas = horas,
                NombreUsuario = nombreUsuario,
            };
            return await this.CallApiAndDeserialize<ApiResponseRMA<ResponseRMA>>($"/rma/agregar-horas", HttpMethod.Put, data);
        }

        public async Task<ApiResponseRMA<ResponseRMA>> ActulizarPresupuestoRma(long idRma, decimal monto, long idMoneda)
        {
            // The amount is sent under the name PresupuestoMonto, together with its currency id.
            var data = new
            {
                RmaId = idRma,
                IdMoneda = idMoneda,
                PresupuestoMonto = monto
            };
            return await this.CallApiAndDeserialize<ApiResponseRMA<ResponseRMA>>("/rma/actualizar-presupuesto", HttpMethod.Put, data);
        }

        public async Task<ApiResponseRMA<ResponseRMA>> NuevoEstadoRma(int estadoMadre, int ptajeProceso, string nombre, bool esFinal, string color, long estadoId)
        {
            // ptajeProceso is sent as Porcentaje and estadoMadre as EstadoMadreId; estadoId is
            // sent as well.
            var data = new
            {
                Porcentaje = ptajeProceso,
                EsFinal = esFinal,
                Nombre = nombre,
                EstadoMadreId = estadoMadre,
                Color = color,
                EstadoId = estadoId,
            };
            return await this.CallApiAndDeserialize<ApiResponseRMA<ResponseRMA>>("/rma/estado/nuevo", HttpMethod.Post, data);
        }

        /// <summary>
        /// Crea directamente una RMA con los elementos de un remito.
        /// </summary>
        /// <param name="id">Remito id.</param>
        public async Task<ApiResponseRMA<ResponseRMA>> PostRmaByRemitoId(long id)
        {
            // The remito id travels in the route, and the POST has no body.
            return await this.CallApiAndDeserialize<ApiResponseRMA<ResponseRMA>>($"/rma/nuevo/remito/{id}", HttpMethod.Post, null);
        }

        public async Task<ApiResponseRMA<ResponseRMA>> FacturarRma(long idRma)
        {
            var data = new
            {
                IdRma = idRma
            };
            // Only the RMA id is sent; this method creates no Factura locally.
            return await this.CallApiAndDeserialize<ApiResponseRMA<ResponseRMA>>("/rma/facturar", HttpMethod.Post, data);
        }

        public async Task<ApiResponseRMA<ResponseRMA>> MoverSrockRma(long idRma)
        {
            var data = new
            {
                IdRma = idRma
            };
            // The RMA id is posted to the crearRemitoBajaStock route.
            return await this.CallApiAndDeserialize<ApiResponseRMA<ResponseRMA>>("/rma/crearRemitoBajaStock", HttpMethod.Post, data);
        }

        public async Task<ApiResponseRMA<InfoRmaCreacion>> InfoCreacionRma()
        {
            // The response is deserialized into InfoRmaCreacion and returned inside the usual
            // wrapper.
            return await this.CallApiAndDeserialize<ApiResponseRMA<InfoRmaCreacion>>("/rma/info-creacion-rma", HttpMethod.Get, null);
        }

        public async Task<Factura> CreateFacturaRMA(long idRma, string observacionesFinalizacion, long idTipoDocumento)
        {
            // The branch is required because the branch's POS list and the Factura's Sucursal both
            // come from it below.
            if (this.Sucursal == null)
                throw new ErrorDeProgramacionException("No se puede facturar desde mileLio Manager");
            // The RMA is fetched remotely, and only its Data part is used from here on.
            var rmaCall = await this.GetRmabyId(idRma);
            var rma = rmaCall.Data;
            var factura = new Factura();

            factura.FechaDocumento = CommonFacade.FechaActual();
            // Setting the due date equal to the document date makes the invoice due on the day it
            // is issued.
            factura.FechaVencimiento = factura.FechaDocumento;
            factura.Sucursal = this.Sucursal;
            factura.Empresa = this.Empresa;
            // First throws if the branch has no POS.
            factura.POS = factura.Sucursal.POSs.First();
            factura.DatosSecundarios = new DocumentoDatosSecundarios();
            // When the RMA has no budget currency, currency id 3 is used instead; First on the
            // next line throws if no currency matches.
            long idMoneda = rma.PresupuestoIdMoneda ?? 3;
            factura.Moneda = Context.EmptyMonedaSet.Where(x => x.IDMoneda == idMoneda).First();
            factura.TipoDocumento = Context.EmptyTipoDocumentoSet.Where(x => x.IDTipoDocumento == idTipoDocumento).First();

            // Duplicate SKU ids are removed so that one lookup fetches every part's SKU at once,
            // even when a SKU repeats across rows.
            var idSKUEmpresaRepuestos = rma.RmaSkuRepuesto.Select(x => new EntityID<SKUEmpresa>(x.IdSkuEmpresa)).Distinct().ToList();
            // The results are keyed by ID so the loop below can find each part's SKU directly.
            Dictionary<long, SKUEmpresa> skusData = new ProductoCommonMgr(this.Context, this.CallerUser, this.Empresa, this.Sucursal).GetSKUsEmpresaByIDs(idSKUEmpresaRepuestos, false, false, false).ToDictionary(x => x.ID);

            var factMgr = new FacturacionCommonMgr(this.Context, this.CallerUser, this.Empresa, this.Sucursal);
            // When the RMA has no customer, the Factura is left without Cliente, EmpresaCliente
            // and registration number.
            if (rma.IdCliente != null)
            {
                var cli = factMgr.GetClienteForFacturacion((long)rma.IdCliente);
                factura.Cliente = cli;
                factura.EmpresaCliente = cli.EmpresaCliente;
                factura.NumRegImpositivo = cli.NumeroRegistroImpositivo;
            }
            factura.Mensaje = $"Facturación Órden de Servicio  {rma.IdRma}";
            // The finishing remarks are added on a new line only when they are not blank;
            // otherwise the observations end after the RMA id.
            factura.Observaciones = $"Facturación Órden de Servicio  {rma.IdRma}." + (observacionesFinalizacion.IsNullOrWhiteSpace() ? "" : Environment.NewLine + observacionesFinalizacion);
            // The document type's EsContado flag decides between CONTADO and VENTA.
            factura.TipoFactura = factura.TipoDocumento.EsContado ? TipoFactura.CONTADO : TipoFactura.VENTA;

            foreach (var r in rma.RmaSkuRepuesto)
            {
                SKUEmpresa skuEmpresa = null;
                // A part whose SKU was not returned by GetSKUsEmpresaByIDs stops the whole invoice
                // with an exception.
                if (!skusData.TryGetValue(r.IdSkuEmpresa, out skuEmpresa))
                    throw new Exception($"No se encontró el IDSKUEMPRESA {r.IdSkuEmpresa} en GetSKUsEmpresaByIDs. Revisar si es un RMA de otra Empresa");

                // The tax is removed from the VAT-inclusive price by dividing by 1 plus the rate.
                // For example, a price of 121 at a rate of 21 becomes 121 / 1.21 = 100.
                var precioSinImpuestos = Convert.ToDecimal(r.PrecioIvaInc / (1M + ((decimal)skuEmpresa.ProductoEmpresa.Impuesto.Tasa / 100M))); //Estamos asumiendo que el impuesto del RMA es el mismo
                string formatoTextoLinea = "{0} - {1} /\\ SKUEmpresa.CodigoInterno; SKUEmpresa.SKU.Producto.Nombre";
                // The net price fills two argument positions, and the document type's
                // CalculaImpuestos flag is passed on, so tax handling follows the chosen document
                // type.
                var fl = factMgr.CreateLineaFacturaRetail(skuEmpresa, r.Cantidad, factura.Moneda, precioSinImpuestos, precioSinImpuestos, factura.Sucursal, formatoTextoLinea, null, factura.TipoDocumento.CalculaImpuestos, null);
                factura.Lineas.Add(fl);
            }
            // An RMA with no spare parts produces no lines, and so it is rejected here instead of
            // returning an empty invoice.
            if (factura.Lineas.Count == 0)
                throw new BusinessException("No se puede facturar ya que la reparación no posee artículos.", Commons.Exceptions.ExceptionType.BUSINESS);
            return factura;
        }

        public async Task<ApiResponseRMA<ResponseRMA>> AsociarFacturaFinalRMA(long idRma ,long iDFactura)
        {
            // Unlike the other payloads, these property names start in lower case.
            var data = new
            {
                idRma = idRma,
                idFactura = iDFactura
            };
            return await this.CallApiAndDeserialize<ApiResponseRMA<ResponseRMA>>($"/rma/asociarDocumentoFinalRMA", HttpMethod.Post, data);
        }

        public async Task<ApiResponseRMA<List<RmaParametros>>> GetParametrosRMA()
        {
            // These are parameters for the RMA module, read with a GET and no body.
            return await this.CallApiAndDeserialize<ApiResponseRMA<List<RmaParametros>>>($"rma/getParametrosRMA", HttpMethod.Get, null);
        }
    }
}
