/*
 * Works out and stores the status of a web order and manages its lines. UpdateWebOrderStatus loads
 * the order and its lines and derives a status from their reservation data and from the states of
 * their linked remitos, using the two private Check helpers. It then refuses disallowed
 * transitions, saves only on a change and can post a notification to an Azure Function.
 * GenerateNewWebOrderLines checks and creates fresh lines for an existing order. The remaining
 * methods set the pickup branch, project lines into selection data and decide remito visibility.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MileLio.Entities;
using MileLio.Commons;
using MileLio.Commons.Utils;
using MileLio.Commons.Exceptions;
using System.Linq.Expressions;
using MileLio.Common.BL;
using System.Net.Http;
using Azure.Storage.Blobs;
using Azure.Storage.Blobs.Models;
using DevExpress.XtraReports.UI;
using MileLio.Reports;
using System.IO.Compression;

namespace MileLio.Common.BL
{
    public partial class OrdenWebCommonMgr : BLManager
    {
        /// <summary>
        /// Each later check overwrites estado, so the last matching rule wins. Example: all lines
        /// have an origin branch and one linked remito has tEstado 2, so the status becomes
        /// TransferenciaEnProceso unless the NoteDeEntrega or RequiereAtencion checks also match.
        /// </summary>
        public void UpdateWebOrderStatus(EntityID<OrdenWeb> ordWeb, IContext ctx, IQueryable<OrdenWeb> emptyOrdenWebSet, IQueryable<Remito> emptyRemitoSet, IQueryable<OrdenWebLinea> emptyOrdenWebLineaSet, string baseUrl, bool notifyEcommerce = false)
        {
            // This default is kept when at least one line has no origin branch.
            OrdenWebEstado estado = OrdenWebEstado.ConfirmadaSinReserva;

            OrdenWeb ordenWeb = emptyOrdenWebSet.Include(x => x.OrdenWebLineas).Where(x => x.IDOrdenWeb == ordWeb.ID).FirstOrDefault();
            // The lines are queried separately from the Include above, and all rules below work on
            // this list.
            List<OrdenWebLinea> lineas = emptyOrdenWebLineaSet.Where(x => x.IDOrdenWeb == ordWeb.ID).ToList();

            if (lineas.Count == 0)
                throw new ErrorDeProgramacionException("La orden web no tiene lineas");

            // The split matters because CheckLineasConRemitoEnviado and
            // CheckTodosLosRemitosRecepcionados throw if any line they receive has a null
            // IDRemito.
            List<OrdenWebLinea> lineasConRemito = lineas.Where(x => x.IDRemito != null).ToList();
            List<OrdenWebLinea> lineasSinRemito = lineas.Where(x => x.IDRemito == null).ToList();

            if (lineas.All (x => x.IDSucursalOrigen != null))
            {
                estado = OrdenWebEstado.ConfirmadaConReserva;
            }
            if(CheckLineasConRemitoEnviado(lineasConRemito, emptyRemitoSet))
            {
                estado = OrdenWebEstado.TransferenciaEnProceso;
            }
            // All returns true on an empty sequence. If every line has a remito in tEstado 4, or
            // remitos in tEstado 6 are the only others, the result is NoteDeEntrega. The same
            // holds if there are no remitos and every line is reserved at the pickup branch.
            if (lineasSinRemito.All(x => x.IDSucursalOrigen == ordenWeb.IDSucursalRetiro && x.Reservado == true) && CheckTodosLosRemitosRecepcionados(lineasConRemito, emptyRemitoSet))
            {
                estado = OrdenWebEstado.NoteDeEntrega;
            }
            // A line flagged for attention overrides the derived status unless the stored Estado
            // is already 3 or 4.
            if (lineas.Any(x => x.RequiereAtencion == true) && (ordenWeb.Estado != 3 && ordenWeb.Estado != 4))
                estado = OrdenWebEstado.RequiereAtencion;

            if (ordenWeb.Estado == 3 && (estado == OrdenWebEstado.ConfirmadaConReserva || estado == OrdenWebEstado.TransferenciaEnProceso))
                throw new BusinessException("La orden ya se encuentra en estado de retiro, no se puede quitar la reserva del articulo", ExceptionType.INFORMATION);

            // When the stored Estado is 2 and the result is ConfirmadaConReserva, the method
            // returns without saving or notifying.
            if (ordenWeb.Estado == 2 && estado == OrdenWebEstado.ConfirmadaConReserva)
                // Ya esta completamente reservada, no vuelvo para atrás mi estado
                return;

            // This relies on the numeric order of OrdenWebEstado. A move to a lower value throws,
            // except when the stored Estado is 5, which may move to any status.
            if (estado < (OrdenWebEstado)ordenWeb.Estado && ordenWeb.Estado != 5)
                throw new ErrorDeProgramacionException(string.Format("Al actualizar el estado se obtuvo un estado menor que el actual Nuevo Estado: {0} Actual: {1}", estado, ordenWeb.Estado));

            // Audit fields are updated, and the notification is sent, only when the status
            // actually changes.
            if (!((OrdenWebEstado)ordenWeb.Estado == estado))
            {
                ordenWeb.Estado = (int)estado;
                ordenWeb.FechaModificacion = DateTime.Now;
                ordenWeb.UsrModificacion = CallerUser.ID;

                ctx.ApplyChanges(ordenWeb);
                // The notification needs both the flag and a non-blank baseUrl. It posts the
                // company code, the origin web taken from the invoice and the order id as query
                // parameters.
                if (notifyEcommerce && !string.IsNullOrWhiteSpace(baseUrl))
                {
                    //handle ecommerce order notification to update order status
                    string web = ordenWeb.Factura.WebOrigen;
                    long idOrdenWeb = ordenWeb.IDOrdenWeb;
                    var dictQueryParams = new Dictionary<string, string>()
                            {
                                { "codigoEmpresa", Empresa.Codigo.ToString() },
                                { "web", web.ToString() },
                                { "idOrdenWeb", idOrdenWeb.ToString() }
                            };

                    var destinationUri = "oms/actualizarEstadoOrden";
                    SendToAzureFunction(baseUrl, destinationUri, System.Net.Http.HttpMethod.Post, dictQueryParams);

                }
            }

        }

        /// <summary>
        /// All lines get the same order id. Each line is passed to ApplyChanges inside the loop, so
        /// if a later line fails a check, the earlier lines have already been applied to ctx.
        /// </summary>
        public List<OrdenWebLinea> GenerateNewWebOrderLines(EntityID<OrdenWeb> idOrdenWeb, List<OrdenWebLinea> lineas, IContext ctx, IQueryable<OrdenWeb> emptyOrdenWebSet)
        {
            List<OrdenWebLinea> newOrderWebLineaList = new List<OrdenWebLinea>();
            if (idOrdenWeb == null || idOrdenWeb.ID <= 0)
                throw new ErrorDeProgramacionException(string.Format("Intentando asociar lineas con IDOrdenWeb inválido {0}", idOrdenWeb?.ID));
            if (!emptyOrdenWebSet.Any(x => x.IDOrdenWeb == idOrdenWeb.ID))
                throw new ErrorDeProgramacionException(string.Format("El IDOrdenWeb donde se estan intentando crear las lineas no existe {0}", idOrdenWeb.ID));

            // Tracks (origin branch, SKU) pairs that were already seen. Tuple equality treats two
            // nulls as equal, so two lines with the same SKU and a null origin also count as
            // duplicates.
            List<(long? IDSucursal, long? IDSKUEmpresa)> lineasChequeadas = new List<(long? IDSucursal, long? IDSKUEmpresa)>();

            foreach (OrdenWebLinea ordenWebLinea in lineas)
            {
                // Input lines must be untouched: no reservation and no attention flag.
                if (ordenWebLinea.RequiereAtencion == true || ordenWebLinea.Reservado == true)
                    throw new ErrorDeProgramacionException("GenerateNewWebOrderLines recibe solo lineas nuevas (sin reserva, sin requiere atencion)");
                // A quantity needs an origin branch. A line with a null quantity may have a null
                // origin.
                if (ordenWebLinea.Cantidad != null && ordenWebLinea.IDSucursalOrigen == null)
                    throw new ErrorDeProgramacionException(
                        string.Format("Intentando guardar una linea con cantidad {0} y sucursal Origen nula",
                            ordenWebLinea.Cantidad));
                // Only the SKU, the quantity and the origin are copied. The remito is cleared, and
                // Reservado and RequiereAtencion are left unset on the new entity.
                OrdenWebLinea linea = new OrdenWebLinea()
                {
                    IDSKUEmpresa = ordenWebLinea.IDSKUEmpresa,
                    Cantidad = ordenWebLinea.Cantidad,
                    IDSucursalOrigen = ordenWebLinea.IDSucursalOrigen,
                    IDOrdenWeb = idOrdenWeb.ID,
                    IDRemito = null,
                    FechaModificacion = DateTime.Now,
                    UsrCreacion = CallerUser.ID
                };

                bool lineaChequeada =
                    lineasChequeadas.Contains((linea.IDSucursalOrigen, linea.IDSKUEmpresa));

                if (lineaChequeada)
                    throw new ErrorDeProgramacionException(
                        string.Format(
                            "Linea con mismo IDSKUEmpresa y mismo IDSucursalOrigen aparece multiples veces IDSucursalOrigen: {0} IDSKUEmpresa: {1}",
                            linea.IDSucursalOrigen, linea.IDSKUEmpresa));
                lineasChequeadas.Add((linea.IDSucursalOrigen, linea.IDSKUEmpresa));

                ctx.ApplyChanges(linea);
                newOrderWebLineaList.Add(linea);
            }

            return newOrderWebLineaList;
        }

        /// <summary>
        /// When the document type moves stock, the result depends only on there being a remito,
        /// that is, non-null and non-zero. Otherwise it is true when the origin differs from the
        /// pickup branch. Example: origin 7 and pickup 7 gives false; origin null and pickup 7
        /// gives true.
        /// </summary>
        public bool CanOpenRemitoVisibility(bool tipoDocMueveStock, long? IDRemito, long? IDSucursalOrigen, long? IDSucursalRetiro)
        {

            return tipoDocMueveStock
                ? IDRemito != null && IDRemito != 0
                : IDSucursalOrigen != IDSucursalRetiro;
        }


        /// <summary>
        /// True if at least one distinct remito linked to the lines has tEstado 2 or 3. With no
        /// lines the query matches nothing and returns false.
        /// </summary>
        private bool CheckLineasConRemitoEnviado(List<OrdenWebLinea> lineas, IQueryable<Remito> emptyRemitoSet)
        {
            if (lineas.Any(x => x.IDRemito == null))
                throw new ErrorDeProgramacionException("Error chequeando status de remitos, IDRemito = null");
            IEnumerable<long?> idsdocumento = lineas.Select(x => x.IDRemito).Distinct();
            return emptyRemitoSet
                .Where(x => idsdocumento.Contains(x.IDDocumento))
                .Any(x => x.tEstado == 3 || x.tEstado == 2);

        }


        /// <summary>
        /// Remitos in tEstado 6 are left out. Every remaining one must be in tEstado 4, so {4, 6}
        /// gives true and {4, 3} gives false. If no remitos remain, the result is true.
        /// </summary>
        private bool CheckTodosLosRemitosRecepcionados(List<OrdenWebLinea> lineas, IQueryable<Remito> emptyRemitoSet)
        {
            if (lineas.Any(x => x.IDRemito == null))
                throw new ErrorDeProgramacionException("Error chequeando status de remitos, IDRemito = null");
            IEnumerable<long?> idsdocumento = lineas.Select(x => x.IDRemito).Distinct();
            return emptyRemitoSet
                .Where(x => idsdocumento.Contains(x.IDDocumento))
                .Where(x => x.tEstado != 6)
                .All(x => x.tEstado == 4);
        }

        /// <summary>
        /// Uses the manager's own Context rather than a caller-supplied one, and records the
        /// modification date and user along with the new branch.
        /// </summary>
        public void SaveWebOrderPickupBranch(EntityID<OrdenWeb> idorden, EntityID<Sucursal> idsucursal)
        {
            OrdenWeb ent = Context.EmptyOrdenWebSet.Where(x => x.IDOrdenWeb == idorden.ID).FirstOrDefault();
            ent.IDSucursalRetiro = idsucursal.ID;
            ent.FechaModificacion = DateTime.Now;
            ent.UsrModificacion = CallerUser.ID;
            Context.ApplyChanges(ent);
        }

        public List<OrdenWebLineaSelectionData> GetOrderWebLines(EntityID<OrdenWeb> idordenWeb)
        {
            // Lines with no origin branch get a SucursalOrigen ID of 0. Null RequiereAtencion and
            // Alertado values become false. The client email is read through the order's invoice.
            return Context.GetEmptyOrdenWebLineaSet().Include(x => x.OrdenWeb).Include(x => x.OrdenWeb.Factura).Where(x => x.IDOrdenWeb == idordenWeb.ID).Select(x => new OrdenWebLineaSelectionData()
            {
                IDOrdenWeb = x.IDOrdenWeb,
                Cantidad = x.Cantidad,
                DistanciaPickup = x.DistanciaPickup,
                SucursalOrigen = new SucursalSelectionData() { ID = (x.IDSucursalOrigen.HasValue ? x.IDSucursalOrigen.Value : 0), Nombre = x.Sucursal.Nombre },
                SKUEmpresa = new SKUEmpresaSelectionData() { ID = x.IDSKUEmpresa },
                RequiereAtencion = (x.RequiereAtencion.HasValue ? x.RequiereAtencion.Value : false),
                OrdenLineaComentario = x.OrdenLineaComentario,
                MailCliente = x.OrdenWeb.Factura.Cliente.Email,
                Alertado = (x.Alertado.HasValue ? x.Alertado.Value : false)
            }).ToList();
        }
    }
}
