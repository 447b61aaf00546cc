/*
 * Builds and confirms delivery notes (Remito) from orders (Pedido). CrearRemitoDePedido checks an
 * accepted order, copies its header data and, if asked, adds one line for each SKU that still has
 * a pending quantity. CrearRemitoDePedidoPorProductoItem reuses the first open remito for the same
 * order, document type and origin depot, or creates and saves one with no lines. It then adds one
 * line per size, and starts a new saved remito when a non-roll form reaches its line limit.
 * ConfirmarRemito checks the stored state, applies an employee's monthly limits when the client is
 * an Empleado, marks the remito confirmed, saves it and can send a notification.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MileLio.Common.BL.Interfaces;
using MileLio.Common.BL.Model;
using MileLio.Common.BL.ParamObjects;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Properties;
using MileLio.Commons.Utils;
using MileLio.Entities;

#endregion

namespace MileLio.Common.BL
{
    public partial class StockCommonMgr : BLManager, IRemitoCreator
    {
        #region Private

        /// <summary>
        /// Looks in the list kept under idSkuEmpresa for the entry whose Deposito.ID matches. When
        /// none is found and createIfNull is true, it builds one carrying the depot's Sucursal and
        /// adds it to the table, creating the list if the key is missing, so later lookups find it.
        /// When createIfNull is false, it returns null for both a missing key and a missing depot.
        /// </summary>
        private ConsultaStock FindConsultaStockDeposito(Dictionary<long, List<ConsultaStock>> table, long idSkuEmpresa,
            Deposito deposito, bool createIfNull)
        {
            if (table.ContainsKey(idSkuEmpresa))
            {
                // If the list holds several entries for the same depot, FirstOrDefault returns the
                // first one.
                var consultaStockEncontrada =
                    table[idSkuEmpresa].Where(x => x.Deposito.ID == deposito.ID)
                        .FirstOrDefault();

                if ((null == consultaStockEncontrada) && createIfNull)
                {
                    var result = new ConsultaStock
                    {
                        Deposito = deposito,
                        Sucursal = deposito.Sucursal,
                        IDSkuEmpresa = idSkuEmpresa
                    };
                    table[idSkuEmpresa].Add(result);
                    return result;
                }

                return consultaStockEncontrada;
            }

            if (!createIfNull)
                return null;

            {
                var result = new ConsultaStock
                {
                    Deposito = deposito,
                    Sucursal = deposito.Sucursal,
                    IDSkuEmpresa = idSkuEmpresa
                };
                table.Add(idSkuEmpresa, new List<ConsultaStock> {result});
                return result;
            }
        }

        #endregion

        #region IRemitoCreator Members

        /// <summary>
        /// Returns a remito that is not saved; callers save it. The order is loaded with its SKUs
        /// and the depots of both branches, so the depot choices below work on loaded collections.
        /// </summary>
        public Remito CrearRemitoDePedido(EntityID<Pedido> pedidoId, EntityID<TipoDocumento> tipoDoc,
            EntityID<Deposito> depositoOrigen, bool createLineas = true)
        {
            if (null == pedidoId)
                throw new ArgumentNullException("pedidoId");
            if (null == tipoDoc)
                throw new ArgumentNullException("tipoDoc");
            if (null == depositoOrigen)
                throw new ArgumentNullException("depositoOrigen");

            var pedido = new GenericCommonMgr(Context, CallerUser, Empresa, Sucursal).GetEmptyObjectByID<Pedido>
                (pedidoId.ID, true,
                    x => x.SKUs, x => x.SucursalDestino.Depositos,
                    x => x.SucursalOrigen.Depositos);
            Context.LoadPropertiesIfNull(pedido, x => x.DepositoDestino, x => x.DepositoOrigen);

            if (null == pedido)
                throw new ArgumentNullException("pedido");

            // An order needs either a destination branch or a client; when both IDs are zero it
            // has no destination.
            if ( pedido.IDSucursalDestino == 0 && pedido.IDCliente == 0)
                throw new ErrorDeProgramacionException(
                    "Falta el Destino del Pedido ID: " + pedido.ID);

            // Only orders in the Aceptada state can produce a remito; any other state raises an
            // informational BusinessException that shows the current and the required state.
            if (pedido.EstadoPedido != EstadoPedido.Aceptada)
                throw new BusinessException(
                    string.Format(Messages.Pedido_CrearRemito_InvalidEstado, pedido.EstadoPedido,
                        EstadoPedido.Aceptada), ExceptionType.INFORMATION);


            // Empresa and Sucursal come from the order's origin branch, not from this manager's
            // context.
            var result = new Remito
            {
                IDCliente = pedido.IDCliente,
                Descripcion = pedido.Descripcion,
                IDPedido = pedido.ID,
                IDEmpresa = pedido.SucursalOrigen.IDEmpresa,
                IDSucursal = pedido.SucursalOrigen.IDSucursal,
                IDDireccionDestino = pedido.IDDireccion,
                IDMoneda = pedido.IDMoneda
            };

            // The order's own origin depot takes priority. Otherwise the depot passed by the
            // caller is looked up among the origin branch's depots, and SingleOrDefault leaves
            // null if it is not there.
            if (pedido.DepositoOrigen != null)
                result.DepositoOrigen = pedido.DepositoOrigen;
            else
                result.DepositoOrigen = pedido.SucursalOrigen.Depositos.SingleOrDefault(x => x.ID == depositoOrigen.ID);

            // A destination depot is set only for orders between branches; orders to a client
            // leave it null. Without an explicit depot, the first depot of the destination branch
            // is used.
            if (pedido.SucursalDestino != null)
            {
                if (pedido.DepositoDestino != null)
                    result.DepositoDestino = pedido.DepositoDestino;
                else
                    result.DepositoDestino = pedido.SucursalDestino.Depositos.FirstOrDefault();
            }

            result.IDTipoDocumento = tipoDoc.ID;

            var idsSkuEmpresa = pedido.SKUs.Select(x => x.IDSKUEmpresa).Distinct();
            // A single query fetches the tax rate for every distinct SKU of the order, keyed by
            // IDSKUEmpresa, so the line loop needs no further queries.
            var precioImps =
                Context._EmptySKUEmpresaSet.Where(x => idsSkuEmpresa.Contains(x.IDSKUEmpresa))
                    .Select(x => new {x.IDSKUEmpresa, Imp = x.ProductoEmpresa.Impuesto.Tasa})
                    .ToDictionary(x => x.IDSKUEmpresa);

            if (createLineas)
            {
                foreach (var sku in pedido.SKUs)
                {
                    // SKUs that are already fully served are skipped, so the remito only lists
                    // what is still owed.
                    if (sku.CantidadPendiente > 0)
                    {
                        // The unit price is divided by the ordered quantity, not the pending one.
                        // For example, Total_Linea 300 with CantidadPedida 3 and 2 pending gives a
                        // unit price of 100 and CantidadEnviar 2. A CantidadPedida of zero makes
                        // the decimal division throw.
                        result.Lineas.Add(new RemitoLinea()
                        {
                            IDSKUEmpresa = sku.IDSKUEmpresa,
                            CantidadEnviar = sku.CantidadPendiente,
                            IDPedidoSKUAbastece = sku.ID,
                            EsSaldo = sku.EsSaldo,
                            Impuestos = Convert.ToDecimal(precioImps.GetValue(sku.IDSKUEmpresa).Imp),
                            //Precio-Linea viene con impuestos incluidos.
                            PrecioUnitarioImpuestoInc = sku.Total_Linea/(decimal) sku.CantidadPedida
                        });
                    }
                }
            }

            return result;
        }


        /// <summary>
        /// Adds the sizes and quantities of one product/quality item to the order's open remito,
        /// spreading the lines over more remitos as form limits require.
        /// </summary>
        public void CrearRemitoDePedidoPorProductoItem(ServirPedidoPorProductoItem item, EntityID<TipoDocumento> tipoDoc,
            EntityID<Deposito> depositoOrigen)
        {
            if (null == tipoDoc)
                throw new ArgumentNullException("tipoDoc");
            if (null == depositoOrigen)
                throw new ArgumentNullException("depositoOrigen");

            var idPedido = item.IDPedido;

            var remito = GetPrimerRemitoAbiertoDePedido(tipoDoc, depositoOrigen, idPedido);
            if (null == remito)
            {
                // Lines are not copied from the order here, because only the item's sizes must
                // appear. The remito is saved at once so it exists before lines are added.
                remito = CrearRemitoDePedido(new EntityID<Pedido>(item.IDPedido), tipoDoc, depositoOrigen, false);

                new DocumentoCommonMgr(Context, CallerUser, Empresa, Sucursal).SaveRemito(remito);
            }

            // The candidate SKUs are those of the remito's company for the item's product and
            // quality. Their SKU values and product category values are included so the matching
            // below can read them.
            var skusEmpresa = Context.EmptySKUEmpresaSet.Include(x => x.SKU.Valores).Include(x => x.SKU.Producto.ValoresCategoria)
                .Where(x => x.IDEmpresa == remito.IDEmpresa)
                .Where(x => (x.SKU.IDProducto == item.IDProducto) && (x.IDCalidad == item.IDCalidad))
                .ToList();
            foreach (var talle in item.Talles)
            {
                // Cantidades is indexed by the same key as Talles; sizes with a zero quantity add
                // no line.
                var cant = item.Cantidades[talle.Key];
                if (cant == 0)
                {
                    continue;
                }

                var matchingSkuEmpresas = skusEmpresa.Where(x => x.SKU.IDTalle == talle.Key).ToList();
                var skuEmpresaEncontrado = (SKUEmpresa) null;

                // A size with exactly one candidate is taken without checking categories. With
                // several candidates, the first one whose category values match every entry of
                // item.ValoresCategoria wins; an empty ValoresCategoria matches the first
                // candidate.
                if (matchingSkuEmpresas.Count == 1)
                    skuEmpresaEncontrado = matchingSkuEmpresas.First();
                else
                {
                    foreach (var sku in matchingSkuEmpresas)
                    {
                        var bMatches = true;
                        foreach (var valor in item.ValoresCategoria)
                        {
                            var valorCategoria = sku.GetValorCategoria(new EntityID<CategoriaProducto>(valor.IDCategoria.Value));
                            if (valorCategoria == null || valorCategoria.IDValorCategoria !=
                                valor.IDValor)
                            {
                                bMatches = false;
                                break;
                            }
                        }
                        if (bMatches)
                        {
                            skuEmpresaEncontrado = sku;
                            break;
                        }
                    }
                }
                // Finding no SKU for a size with a non-zero quantity is treated as a programming
                // error.
                if (skuEmpresaEncontrado == null)
                    throw new ErrorDeProgramacionException("El SKUEmpresa nunca puede ser null aca.");

                // Si el remito no es en rollo y ya se completaron todas las lineas, crear un nuevo remito.
                if (((Documento) remito).TipoDocumento == null)
                {
                    var td =
                        Context.EmptyTipoDocumentoSet.Single(x => x.IDTipoDocumento == tipoDoc.ID);
                }
                // A non-roll document holds at most CantLineasFormulario lines. For example, with
                // a limit of 20, a remito that already has 20 lines is replaced by a new saved
                // remito, and this size's line goes there.
                if (!((Documento) remito).TipoDocumento.ImpresionEnRollo &&
                    remito.Lineas.Count >= ((Documento) remito).TipoDocumento.CantLineasFormulario)
                {
                    //Limitación actual de Facturación electrónica.
                    remito = CrearRemitoDePedido(new EntityID<Pedido>(item.IDPedido), tipoDoc, depositoOrigen, false);


                    new DocumentoCommonMgr(Context, CallerUser, Empresa, Sucursal).SaveRemito(remito);
                }
                // IDsPedidoSKU, keyed by SKUEmpresa ID, links the line to the order SKU it
                // supplies; a missing key throws KeyNotFoundException.
                var nuevaLinea = new RemitoLinea()
                {
                    IDSKUEmpresa = skuEmpresaEncontrado.ID,
                    CantidadEnviar = cant,
                    IDPedidoSKUAbastece = item.IDsPedidoSKU[skuEmpresaEncontrado.ID],
                    EsSaldo = skuEmpresaEncontrado.EsSaldo
                };
                    // The line is registered with the context before it joins the remito's
                    // collection.
                    Context.ApplyChanges(nuevaLinea);
                    remito.Lineas.Add(nuevaLinea);
                
            }
        }

        /// <summary>
        /// Finds a remito of the order that is still NUEVO, has the same document type and origin
        /// depot, and still has room for lines, where a CantLineasFormulario of 0 counts as no
        /// limit. Returns null when none matches.
        /// </summary>
        internal Remito GetPrimerRemitoAbiertoDePedido(EntityID<TipoDocumento> tipoDoc, EntityID<Deposito> depositoOrigen,
            long idPedido)
        {
            var result =
                Context.EmptyRemitoSet.Include(x => x.TipoDocumento).Where(x => x.IDPedido == idPedido
                                                                                && x.tEstado == (int) EstadoRemito.NUEVO
                                                                                &&
                                                                                (x.TipoDocumento.CantLineasFormulario == 0 ||
                                                                                 x.Lineas.Count() <
                                                                                 x.TipoDocumento.CantLineasFormulario)
                                                                                && x.IDTipoDocumento == tipoDoc.ID &&
                                                                                x.IDDepositoOrigen == depositoOrigen.ID)
                    .FirstOrDefault();
            return result;
        }

        /// <summary>
        /// Confirms a remito that has not yet been confirmed. When the client is an employee, it
        /// also applies that employee's monthly limits, then saves and can notify.
        /// </summary>
        public void ConfirmarRemito(Remito remito,bool enviarNotificacion=true)
        {
            int tEstadoRemito;
            if (!remito.IsNewEntity())
            {
                Context.LoadPropertiesIfNull(remito, x => x.Lineas);
                Context.LoadPropertiesIfNull(remito, x => x.Pedido);
                Context.LoadPropertiesIfNull(remito, x => x.DepositoOrigen);
                Context.LoadPropertiesIfNull(remito, x => x.DepositoDestino);
                Context.LoadPropertiesIfNull(remito, x => x.Cliente);

                // For saved remitos, the state is read from the store rather than trusted from
                // memory, so a remito already confirmed elsewhere is caught. New entities count as
                // NUEVO.
                tEstadoRemito = Context.EmptyRemitoSet.Where(x => x.IDDocumento == remito.IDDocumento)
                    .Select(x => x.tEstado).First();

            }
            else
            {
                tEstadoRemito = (int) EstadoRemito.NUEVO;
            }
            // Confirmation is refused if either the in-memory state or the stored state is not
            // NUEVO.
            if (remito.EstadoRemito != EstadoRemito.NUEVO || tEstadoRemito != (int)EstadoRemito.NUEVO)
                throw new BusinessException(Messages.Remito_Confirmacion_RemitoAlreadyConfmirado, ExceptionType.INFORMATION);

            if (!remito.IDDireccionDestino.HasValue)
                throw new BusinessException("!!! No se puede Confirmar un Remito sin Dirección de Destino.", ExceptionType.INFORMATION);

            // For employee clients, the total including tax is converted from the remito currency
            // to the company currency and compared with the remaining monthly amount. For example,
            // 1000 left against a converted total of 1200 raises the amount error. Both checks run
            // before any deduction, so a refusal leaves the employee unchanged.
            if (remito.Cliente is Empleado)
            {
                var empleado = new GenericCommonMgr(Context, CallerUser, Empresa, Sucursal).GetEmpleadoByID(remito.Cliente.IDCliente);
                if (empleado.MontoRestanteMes < new ProductoCommonMgr(Context, CallerUser, Empresa, Sucursal).ConvertPrecio(remito.TotalIvaInc,
                    remito.GetReferenceEntityID(x => x.Moneda), Empresa.Moneda.GetEntityID(),false,null,null))
                    throw new BusinessException(Messages.Facturacion_LimiteEmpleadoMes_MonedaLocal, ExceptionType.INFORMATION);
                if (empleado.UnidadesRestantesMes < remito.TotalArticulosEnviar)
                    throw new BusinessException(Messages.Facturacion_LimiteEmpleadoMes_Unidades, ExceptionType.INFORMATION);
                empleado.UnidadesRestantesMes -= remito.TotalArticulosEnviar;
                empleado.MontoRestanteMes -= new ProductoCommonMgr(Context, CallerUser, Empresa, Sucursal).ConvertPrecio(remito.TotalIvaInc,
                    remito.GetReferenceEntityID(x => x.Moneda), Empresa.Moneda.GetEntityID(),false, null, null);

                // Each line's product is loaded so the per-unit limits below can read
                // IDUnidadGestion.
                foreach(var remitoLinea in remito.Lineas)
                {
                    Context.LoadPropertiesIfNull(remitoLinea, x => x.SKUEmpresa.ProductoEmpresa.Producto);
                }

                // Each management-unit limit is reduced by the CantidadEnviar total of the lines
                // whose product belongs to that unit; a unit with no lines has nothing subtracted.
                foreach (var lim in empleado.EMPLEADO_LIMITES_UG)
                {
                    lim.UnidadesRestantesMes -= remito.Lineas.Where(x => x.SKUEmpresa.ProductoEmpresa.Producto.IDUnidadGestion == lim.IDUnidadGestion)
                        .Sum(x => x.CantidadEnviar);
                    Context.ApplyChanges(lim);
                }


                Context.ApplyChanges(empleado);
            }

            // State, confirming user and date are set before the save so they are stored with the
            // remito.
            remito.EstadoRemito = EstadoRemito.CONFIRMADO;
            remito.IDUsuarioConfirmacion = CallerUser.IDUsuario;
            remito.FechaConfirmado = CommonFacade.FechaActual();

            new DocumentoCommonMgr(Context, CallerUser, Empresa, Sucursal).SaveRemito(remito);

            // The notification is created only after the save and only when enviarNotificacion is
            // true, which is the default.
            if (enviarNotificacion)
            {
                var NotifCreator = new NotificacionesCommonMgr(Context, CallerUser, Empresa, Sucursal);
                NotifCreator.CreateNotificacionRemitoConfirmado(remito);
            }




        }


        #endregion
    }
}
