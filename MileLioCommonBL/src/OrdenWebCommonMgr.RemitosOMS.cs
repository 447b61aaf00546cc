/*
 * Keeps dispatch notes (Remito) in step with web orders (OrdenWeb) and their lines, all through
 * the shared Context. UpdateRemitosOMS takes back the quantities of order lines flagged
 * RequiereAtencion, deletes notes left empty through the facade, then puts each new line on a note
 * from the same origin warehouse or creates one. UpdateEstadoOrdenWebEnCambioRemito works out the
 * order state from the states of all its notes and can notify a remote function.
 * AgregarLineaRemitoFinalOrdenWebLuegoDeRecepcionarRemitoInvolucradoEnOMS merges a received note's
 * quantities into the order's final note. Several methods only stage changes with ApplyChanges and
 * leave SaveChanges to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MileLio.Commons.Utils;
using MileLio.Commons.Exceptions;
using MileLio.Common.BL.Utils;
using MileLio.Entities;
using System.Net.Http;
using System.Data.Objects;

namespace MileLio.Common.BL
{
    public partial class OrdenWebCommonMgr : BLManager
    {
       
        //Modifica los remitos luego de modificar una orden web (las lineas que requerian atencion se desestiman)
        public void UpdateRemitosOMS(EntityID<OrdenWeb> idordenweb,List<OrdenWebLinea> lineas, CommonFacade facade, List<CategoriaProducto> categorias, EntityID<Sucursal> IDSucursalDestino)
        {

            // The connection is opened here if it is closed and the method never closes it, so the
            // several SaveChanges calls below run on a connection that is already open.
            if (Context.Connection.State != System.Data.ConnectionState.Open) Context.Connection.Open();
            if (idordenweb == null)
            {
                throw new ErrorDeProgramacionException("IDOrdenWeb es null en UpdateRemitosOMS");
            }

            List<Remito> remitosAModificar = new List<Remito>();

            try {

                //Primero iteramos sobre las lineas que no tenga IDOrdenWebLinea. Estas son para las cuales se decidió mandarlas a la\
                //OMS en la reasignacion.
                List<OrdenWebLinea> nuevasLineasParaOMS = lineas.Where(x => x.IDOrdenWebLinea == 0).ToList();

                //Luego iteramos sobre el resto, que corresponde a las aceptadas o rechazadas
                List<OrdenWebLinea> viejasLineasParaOMS = Context.EmptyOrdenWebLineaSet.Where(x => (x.IDOrdenWeb == idordenweb.ID) && (x.RequiereAtencion != null && x.RequiereAtencion.Value == true)).ToList();

                // New lines are those not yet stored (IDOrdenWebLinea 0). When there are none, the
                // flagged lines are only unflagged and saved, and no dispatch note is touched.
                if (nuevasLineasParaOMS.Count() == 0)
                {
                    foreach (var viejalinea in viejasLineasParaOMS)
                    {
                        viejalinea.RequiereAtencion = false;
                        viejalinea.FechaModificacion = DateTime.Now;
                        viejalinea.UsrModificacion = CallerUser.ID;
                        Context.ApplyChanges(viejalinea);
                    }
                    Context.SaveChanges();
                    return;
                }
                // Null IDRemito values are kept in the list. The matching notes are loaded with
                // their lines so quantities can be changed in memory.
                List<long?> remitosAsociadosIDs = lineas.Select(x => x.IDRemito).ToList();
                remitosAModificar = Context.EmptyRemitoSet.Include(x => x.Lineas).Where(x => remitosAsociadosIDs.Contains(x.IDDocumento)).ToList();

                //Primero modificamos las lineas anteriores (para desestimar los cambios)
                foreach (var lineaanterior in viejasLineasParaOMS)
                {
                    // A flagged line whose IDRemito matches no loaded note skips the quantity step
                    // and is only deleted below.
                    Remito remitoAModif = remitosAModificar.Where(x => x.IDDocumento == lineaanterior.IDRemito).FirstOrDefault();
                    if (remitoAModif != null)
                    {

                        //buscamos y modificamos la linea anterior del remito anterior
                        RemitoLinea lineaAnteriorRemito = remitoAModif.Lineas.Where(x => x.IDSKUEmpresa == lineaanterior.IDSKUEmpresa).FirstOrDefault();
                        // Takes the flagged quantity back from the note line with the same SKU.
                        // For example, a note line of 5 and a flagged line of 3 leaves 2, which is
                        // kept. A flagged line of 5 leaves 0, and the note line is deleted.
                        lineaAnteriorRemito.CantidadEnviar -= lineaanterior.Cantidad.Value;
                        if (lineaAnteriorRemito.CantidadEnviar <= 0)
                        {
                            Context.DeleteObject(lineaAnteriorRemito);
                        }

                    }

                    bool lineaBorrada = false;
                    // When the note has no lines left, the order line is deleted and saved first,
                    // and then the facade removes the whole note. lineaBorrada stops the order
                    // line from being deleted a second time.
                    if ((remitoAModif != null) && (remitoAModif.Lineas.Count == 0))//si ya no tenia mas lineas se borra directamente el remito
                    {
                        Context.DeleteObject(lineaanterior);
                        Context.SaveChanges();
                        facade.BorrarRemito(remitoAModif.GetEntityID(), CallerUser.GetEntityID(),false);
                        lineaBorrada = true;
                    }
                    if(!lineaBorrada)
                        Context.DeleteObject(lineaanterior); //se borra despues pq sino no se podía acceder a la linea del remito por la relacion
                }

                // Saves every removal before any new line is added, so the reloads below read the
                // reduced notes.
                Context.SaveChanges();


                //Luego añadimos las nuevas lineas:
                foreach (var nuevalinea in nuevasLineasParaOMS)
                {
                    //Primero sincronizamos de vuelta con el remito actual
                    remitosAsociadosIDs = lineas.Select(x => x.IDRemito).ToList();
                    // Reloaded on each pass because an earlier pass may have set another line's
                    // IDRemito to a note it created. For example, if the first new line from
                    // origin A creates note 500, the second line from A finds note 500 here.
                    remitosAModificar = Context.EmptyRemitoSet.Include(x => x.Lineas).Where(x => remitosAsociadosIDs.Contains(x.IDDocumento)).ToList();

                    // The line is stored with no note first. That gives it an ID, and a line that
                    // is skipped further down stays saved without a note.
                    nuevalinea.IDRemito = null;
                    Context.ApplyChanges(nuevalinea);
                    Context.SaveChanges();

                    // The origin branch must exist, because its IDDepositoVentas is read next.
                    var ordenSucWeb = Context.EmptySucursalSet.Where(x => x.IDSucursal == nuevalinea.IDSucursalOrigen).FirstOrDefault(); //la sucursal origen de la linea

                    //Se busca si existe un remito con el mismo deposito origen en vez de crear uno nuevo
                    var depositoDestino = ordenSucWeb.IDDepositoVentas;
                    // A note is reused when its IDDepositoOrigen equals the origin branch's sales
                    // warehouse, whatever its other fields.
                    Remito remitoMismaSucursal = remitosAModificar.Where(x => x.IDDepositoOrigen == depositoDestino).FirstOrDefault();

                    if (remitoMismaSucursal != null)//Si existe el remito se le agrega la linea o se le suma la cantidad\
                                                    //de la linea existente
                    {
                        // Queries the Context rather than the loaded Lineas collection, so the
                        // lookup reflects what is stored.
                        var lineaExistente = Context.EmptyRemitoLineaSet.Where(x => x.IDRemito == remitoMismaSucursal.IDDocumento && x.IDSKUEmpresa == nuevalinea.IDSKUEmpresa).FirstOrDefault();

                        // The SKU is already on the note, so the quantity is added to that line.
                        // For example, 2 already there plus a new line of 3 gives CantidadEnviar
                        // 5. This branch only stages changes. The save comes from a later
                        // SaveChanges call.
                        if (lineaExistente != null)
                        {
                            lineaExistente.CantidadEnviar += nuevalinea.Cantidad.Value;
                            lineaExistente.FechaModificacion = DateTime.Now;
                            lineaExistente.UsrModificacion = CallerUser.ID;
                            nuevalinea.IDRemito = lineaExistente.IDRemito;
                            nuevalinea.FechaModificacion = DateTime.Now;
                            nuevalinea.UsrModificacion = CallerUser.ID;
                            Context.ApplyChanges(lineaExistente);
                            Context.ApplyChanges(nuevalinea);
                        }
                        else
                        {
                            // A new note line is created with price 0 for an SKU that is not yet
                            // on the reused note, and it is saved straight away.
                            var rl = new RemitoLinea
                            {
                                IDRemito = remitoMismaSucursal.IDDocumento,
                                IDSKUEmpresa = nuevalinea.IDSKUEmpresa,
                                CantidadEnviar = nuevalinea.Cantidad.Value,
                                PrecioUnitario = 0
                            };
                            nuevalinea.IDRemito = remitoMismaSucursal.IDDocumento;
                            nuevalinea.FechaModificacion = DateTime.Now;
                            nuevalinea.UsrModificacion = CallerUser.ID;
                            Context.ApplyChanges(rl);
                            Context.ApplyChanges(nuevalinea);
                            Context.SaveChanges();
                        }

                    }
                    else //sino se crea uno nuevo, salvo que la sucursal origen sea la misma que la destino
                    {
                        // When the origin branch is the destination branch, no note is created and
                        // the line stays saved with IDRemito null.
                        if (nuevalinea.IDSucursalOrigen == IDSucursalDestino.ID)
                        {
                            continue;
                        }
                        
                        QueryHelper query = new QueryHelper();
                        OrdenWeb ordenWeb = Context.EmptyOrdenWebSet.Where(x => x.IDOrdenWeb == nuevalinea.IDOrdenWeb).FirstOrDefault();

                        // The facade creates a note holding only this line, with the order's
                        // tracking number. The order is read first because the tracking number
                        // comes from it.
                        Remito reservaWeb = facade.CreateRemitoOrdenWeb(new EntityID<OrdenWeb>(nuevalinea.IDOrdenWeb), new EntityID<Sucursal>(nuevalinea.IDSucursalOrigen.Value),
                      IDSucursalDestino, new List<OrdenWebLinea>() { nuevalinea }, query, categorias, false, ordenWeb.NumeroTracking);

                        facade.SaveRemito(reservaWeb);
                        // After the facade saves the note, the line is pointed at the note's
                        // IDDocumento and saved.
                        nuevalinea.IDRemito = reservaWeb.IDDocumento;
                        nuevalinea.FechaModificacion = DateTime.Now;
                        nuevalinea.UsrModificacion = CallerUser.ID;
                        Context.ApplyChanges(nuevalinea);
                        Context.SaveChanges();
                    }

                   
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Finds the order through any order line on the given note, then gathers every note
        /// referenced by that order's lines. If all notes are RECEPCIONADO_SIN_DIF and
        /// OrderWebComplete agrees, the order becomes Completada. Otherwise, if any note has left
        /// NUEVO, the order becomes Parcial. Otherwise the state is left as it is.
        /// </summary>
        public async Task<Tuple<string,bool,bool>> UpdateEstadoOrdenWebEnCambioRemito(EntityID<Remito> idremito, string baseUrl) {
            // Devuelve tuple con Email + bool enviarMail + bool acumular puntos
            Tuple<string, bool, bool> mailYPronto = new Tuple<string, bool, bool>("", false, false); 
            long ordenid = Context.EmptyOrdenWebLineaSet.Where(x => x.IDRemito == idremito.ID).Select(x => x.IDOrdenWeb).FirstOrDefault();
            var idremitos = Context.EmptyOrdenWebLineaSet.Where(x => x.IDOrdenWeb == ordenid).Select(x => x.IDRemito).Distinct();
            var remitos = Context.EmptyRemitoSet.Where(x => idremitos.Contains(x.IDDocumento));
            
            var ordenweb=Context.EmptyOrdenWebSet.Include(x => x.Factura).Include(x => x.Factura.Cliente).Where(x => x.IDOrdenWeb == ordenid).FirstOrDefault();
            int estadoAnterior = ordenweb.Estado;

            // All returns true for an empty set, so an order with no notes still reaches the
            // completion check.
            if(remitos.All(y=> y.tEstado == (int)EstadoRemito.RECEPCIONADO_SIN_DIF))
            {
                if (OrderWebComplete(new EntityID<OrdenWeb>(ordenweb.IDOrdenWeb)))
                {
                    //completar orden web
                    ordenweb.Estado = (int)OrdenWebEstado.Completada;
                    // The email is empty when the invoice has no client. The third item is true
                    // only for a Normal pickup.
                    if(ordenweb.Factura.Cliente != null)
                        mailYPronto = new Tuple<string, bool, bool>(ordenweb.Factura.Cliente.Email, true, ordenweb.TipoPickup == (int)OrdenWebTipoPickup.Normal);
                    else
                        mailYPronto = new Tuple<string, bool, bool>("", true, ordenweb.TipoPickup == (int)OrdenWebTipoPickup.Normal);
                }
            }
            else if (remitos.Any(z=> z.tEstado != (int)EstadoRemito.NUEVO))
            {
                ordenweb.Estado = (int)OrdenWebEstado.Parcial;
            }

            // Audit fields are set and the remote call is made only when the state really changed,
            // for example from Parcial to Completada.
            if(estadoAnterior != ordenweb.Estado)
            {
                ordenweb.FechaModificacion = DateTime.Now;
                ordenweb.UsrModificacion = CallerUser.ID;

                //si es oms
                if (!StringUtils.IsNullOrWhiteSpace(baseUrl))
                {
                    string webOrigen = ordenweb.WebOrigen != null ? ordenweb.WebOrigen : ordenweb.Factura.WebOrigen;
                    long ordenId = ordenweb.IDOrdenWeb;
                    // The payload holds the company code, the origin web (taken from the order,
                    // falling back to the invoice, with empty meaning none) and the order ID.
                    var info = new Dictionary<string, string>() { {"codigoEmpresa", Empresa.Codigo.ToString()}, {"web", webOrigen ?? ""}, {"idOrdenWeb", ordenId.ToString()} };
                    await SendToAzureFunction(baseUrl, "oms/actualizarEstadoOrden", HttpMethod.Post, info);
                }
                
            }

            // Only staged. The caller must call SaveChanges for the new state to be stored.
            Context.ApplyChanges(ordenweb);

            return mailYPronto;

        }

        /// <summary>
        /// Maps each branch ID to its latitude and longitude, either of which may be null. Every
        /// branch is loaded.
        /// </summary>
        public Dictionary<long,Tuple<decimal?,decimal?>> GetBranchUbication() {

            var sucursales = Context.EmptySucursalSet.ToDictionary(x => x.IDSucursal, y => new Tuple<decimal?, decimal?>(y.UbicacionLatitud,y.UbicacionLongitud));
            return sucursales;
        }

        /// <summary>
        /// Copies what was received on a note into the final note of that note's web order. The
        /// received note and its order must exist and the note must carry IDOrdenWeb, or an
        /// exception is thrown. Changes are staged only and are not saved here.
        /// </summary>
        public void AgregarLineaRemitoFinalOrdenWebLuegoDeRecepcionarRemitoInvolucradoEnOMS(EntityID<Remito> remitoRecienRecepcionadoID) {

                var remitoRecepcionadoCompleto = Context.EmptyRemitoSet.Include(x => x.Lineas).Where(x => x.IDDocumento == remitoRecienRecepcionadoID.ID).FirstOrDefault();
                if (remitoRecepcionadoCompleto == null) throw new EntityNotFoundException(typeof(Remito), remitoRecienRecepcionadoID.ID);
                if (!remitoRecepcionadoCompleto.IDOrdenWeb.HasValue) throw new BusinessException($"El remito  {remitoRecienRecepcionadoID.ID} no tiene cargado IDOrdenWeb");
                var ordenWeb = Context.EmptyOrdenWebSet.Where(x => x.IDOrdenWeb == remitoRecepcionadoCompleto.IDOrdenWeb).FirstOrDefault();
                if (ordenWeb == null)  throw new EntityNotFoundException(typeof(OrdenWeb), remitoRecepcionadoCompleto.IDOrdenWeb.Value);
                // A false result from CheckLegacyWebOrder ends the method without changes.
                if (!CheckLegacyWebOrder(ordenWeb.GetEntityID())) return;// Ya lo hicimos previamente, no lo hacemos 2 veces

                var remitoFinalDeOrden = Context.EmptyRemitoSet.Include(x => x.Lineas).Where(x => x.IDDocumento == ordenWeb.IDRemitoFinal).FirstOrDefault();
                long idSucursalRemitoRecibido = Context.EmptyDepositoSet.Where(x => x.IDDeposito == remitoRecepcionadoCompleto.IDDepositoOrigen).Select(x => x.IDSucursal).FirstOrDefault();
                long idSucursalRemitoFinalCompleto;

                List<RemitoLinea> lineasCopia;

                // An order with no final note leaves nothing to merge, so the method returns.
                if (remitoFinalDeOrden != null)
                {
                    idSucursalRemitoFinalCompleto = Context.EmptyDepositoSet.Where(x => x.IDDeposito == remitoFinalDeOrden.IDDepositoDestino).Select(x => x.IDSucursal).FirstOrDefault();
                }
                else
                {
                    return;
                }

                /*Si el remito final tenia este mismo producto, se le suma, sino se lo asocia a el.*/
                lineasCopia = remitoRecepcionadoCompleto.Lineas.Select(x => new RemitoLinea
                {
                    IDRemito = remitoFinalDeOrden.IDDocumento, //id remito
                    IDSKUEmpresa = x.IDSKUEmpresa,
                    CantidadEnviar = (int)x.CantidadEnviada,
                    PrecioUnitario = 0
                }).ToList(); 

                // Each copy uses the received amount (CantidadEnviada, cast to int), not the
                // amount sent. For example, if 4 of an SKU were received and the final note
                // already has 2 of it, that line becomes 6. If the final note lacks the SKU, the
                // copy with 4 is added to it.
                foreach (var line in lineasCopia)
                {
                    if (remitoFinalDeOrden.Lineas.Any(x => x.IDSKUEmpresa == line.IDSKUEmpresa))
                    {
                        RemitoLinea linea = remitoFinalDeOrden.Lineas.Where(x => x.IDSKUEmpresa == line.IDSKUEmpresa).FirstOrDefault();
                        linea.CantidadEnviar += line.CantidadEnviar;
                        linea.FechaModificacion = DateTime.Now;
                        linea.UsrModificacion = CallerUser.ID;
                        Context.ApplyChanges(linea);
                    }
                    else
                    {
                        line.FechaModificacion = DateTime.Now;
                        line.UsrModificacion = CallerUser.ID;
                        Context.ApplyChanges(line);
                    }


                }
        }
        
        /// <summary>
        /// Reads the final note's ID and state in one projection. It returns null when the order
        /// does not exist or has no final note.
        /// </summary>
        public Tuple<EntityID<Remito>, EstadoRemito> GetRemitoFinalOrdenWeb(EntityID<OrdenWeb> IDOrdenWeb)
        {
            var ordWebGroup = Context.EmptyOrdenWebSet.Where(x => x.IDOrdenWeb == IDOrdenWeb.ID && x.IDRemitoFinal!=null);

            var query=ordWebGroup.Select(x => new { x.IDRemitoFinal, x.RemitoFinal.tEstado }).FirstOrDefault();

            if (query != null)
            {
                // The stored integer state is cast directly to EstadoRemito.
                return new Tuple<EntityID<Remito>, EstadoRemito>(new EntityID<Remito>(query.IDRemitoFinal.Value), (EstadoRemito)query.tEstado);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Stages the order only when no order with the same IDFactura exists yet, so a second
        /// order for an invoice is dropped silently. Nothing is saved here.
        /// </summary>
        public void SaveWebOrder(OrdenWeb orden)
        {

            var webOrderExists = Context.GetEmptyOrdenWebSet().Any(x => x.IDFactura == orden.IDFactura);

            if (!webOrderExists)
                Context.ApplyChanges(orden);
        }

    }
}
