/*
 * Exposes each entity set of the context as a query that is built lazily and cached per context
 * instance, usually in two shapes: an Empty variant that is the bare set, and a full variant that
 * adds Include paths so related records arrive in the same round trip. On its first get, each
 * property builds its query and stores it in a private backing field, and every later get returns
 * that same object. Callers chain their own Where, OrderBy or Include on the result; those calls
 * return new queries, so the cached one stays as built. For soft-deletable types the plain and
 * Empty properties add an Entity SQL filter on Borrado, while the underscore-prefixed twins skip
 * that filter and also return deleted rows. Nothing reaches the database until a query is
 * enumerated, and each enumeration runs it again.
 */
using System.Data.Objects;
using System.Linq;

namespace MileLio.Entities
{
    public partial class MileLioEntities : ObjectContext, IContext
    {
        /// <summary>
        /// Objetivos de las Sucursales vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<ObjetivoSucursal> EmptyObjetivoSucursalSet
        {
            get
            {
                // The null check makes the build run once per context instance. Building only
                // reads model metadata and never queries the database, so a new context simply
                // builds its own copies on first use.
                if ((this._empty_objetivoSucursalSet == null))
                {
                    // The string must match the entity set name in the model's container. If it
                    // does not, CreateObjectSet throws on the first get; the field then stays
                    // null, so every later get tries and fails again.
                    this._empty_objetivoSucursalSet = base.CreateObjectSet<ObjetivoSucursal>("ObjetivoSucursalSet");
                }
                // What is cached is the query definition, not its rows. Enumerating the returned
                // query twice sends two commands to the database, and by default the entities it
                // materializes are tracked by this context.
                return _empty_objetivoSucursalSet;
            }
        }
        /// <summary>
        /// Objetivos de las Sucursales
        /// </summary>
        public ObjectQuery<ObjetivoSucursal> ObjetivoSucursalSet
        {
            get
            {
                if ((this._objetivoSucursalSet == null))
                {
                    // Include only records a span path and does not check it here. The path is
                    // matched against the navigation properties of ObjetivoSucursal when the query
                    // runs, so a mistyped path fails on enumeration and not on this get.
                    this._objetivoSucursalSet = CreateObjectSet<ObjetivoSucursal>("ObjetivoSucursalSet").Include("Sucursal");
                }
                return _objetivoSucursalSet;
            }
        }
        /// <summary>
        /// Objetivos por Usuario vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<ObjetivoUsuario> EmptyObjetivoUsuarioSet
        {
            get
            {
                if ((this._empty_objetivoUsuarioSet == null))
                {
                    // The bare set for per-user goals issues a single-table query, and Usuario is
                    // not fetched by it.
                    this._empty_objetivoUsuarioSet = base.CreateObjectSet<ObjetivoUsuario>("ObjetivoUsuarioSet");
                }
                return _empty_objetivoUsuarioSet;
            }
        }
        /// <summary>
        /// Objetivos por Usuario
        /// </summary>
        public ObjectQuery<ObjetivoUsuario> ObjetivoUsuarioSet
        {
            get
            {
                if ((this._objetivoUsuarioSet == null))
                {
                    // Same entity set and same rows as EmptyObjetivoUsuarioSet. The only
                    // difference is that each row's Usuario is fetched in the same command, and it
                    // is cached in its own field so that the two queries never share state.
                    this._objetivoUsuarioSet = CreateObjectSet<ObjetivoUsuario>("ObjetivoUsuarioSet").Include("Usuario");
                }
                return _objetivoUsuarioSet;
            }
        }
        /// <summary>
        /// Ordenes de Compra vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<Orden> EmptyOrdenSet
        {
            get
            {
                if ((this._empty_ordenSet == null))
                {
                    // Gives order rows only, with no joins, which suits lookups that read an
                    // order's own columns or update it.
                    this._empty_ordenSet = base.CreateObjectSet<Orden>("OrdenSet");
                }
                return _empty_ordenSet;
            }
        }
        /// <summary>
        /// Ordenes de Compra 
        /// </summary>
        public ObjectQuery<Orden> OrdenSet
        {
            get
            {
                if ((this._ordenSet == null))
                {
                    // Each Include returns a new query that carries every earlier path, so one
                    // enumeration loads Proveedor, SucursalRecepcion and Cliente together. Include
                    // never drops a parent row, so an order that lacks one of these related
                    // records is still returned.
                    this._ordenSet = CreateObjectSet<Orden>("OrdenSet").Include("Proveedor").Include("SucursalRecepcion").Include("Cliente");
                }
                return _ordenSet;
            }
        }
        /// <summary>
        /// Entregas parciales de las ordenes vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<OrdenEntregaParcial> EmptyOrdenEntregaParcialSet
        {
            get
            {
                if ((this._empty_ordenEntregaParcialSet == null))
                {
                    // Delivery rows alone, with none of the four related records that
                    // OrdenEntregaParcialSet joins in.
                    this._empty_ordenEntregaParcialSet = base.CreateObjectSet<OrdenEntregaParcial>("OrdenEntregaParcialSet");
                }
                return _empty_ordenEntregaParcialSet;
            }
        }
        /// <summary>
        /// Entregas parciales de las ordenes
        /// </summary>
        public ObjectQuery<OrdenEntregaParcial> OrdenEntregaParcialSet
        {
            get
            {
                if ((this._ordenEntregaParcialSet == null))
                {
                    // Four paths mean the generated SQL grows by one join per path. When only the
                    // delivery's own columns are needed, EmptyOrdenEntregaParcialSet avoids that
                    // cost and returns the same rows.
                    this._ordenEntregaParcialSet = CreateObjectSet<OrdenEntregaParcial>("OrdenEntregaParcialSet").Include("Orden").Include("Proveedor").Include("DepositoUbicacionIngreso").Include("FacturaCompra");
                }
                return _ordenEntregaParcialSet;
            }
        }
        /// <summary>
        /// Entregas parciales de la orden por SKU vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<OrdenEntregaParcialSKU> EmptyOrdenEntregaParcialSKUSet
        {
            get
            {
                if ((this._empty_ordenEntregaParcialSKUSet == null))
                {
                    // Bare set of the per-SKU delivery lines.
                    this._empty_ordenEntregaParcialSKUSet = base.CreateObjectSet<OrdenEntregaParcialSKU>("OrdenEntregaParcialSKUSet");
                }
                return _empty_ordenEntregaParcialSKUSet;
            }
        }
        /// <summary>
        /// Entregas parciales de la orden por SKU
        /// </summary>
        public ObjectQuery<OrdenEntregaParcialSKU> OrdenEntregaParcialSKUSet
        {
            get
            {
                if ((this._ordenEntregaParcialSKUSet == null))
                {
                    // Include paths name navigation properties on OrdenEntregaParcialSKU, not
                    // entity sets. The parent delivery is therefore reached through
                    // EntregaParcial, and a path written as OrdenEntregaParcial would fail when
                    // the query runs.
                    this._ordenEntregaParcialSKUSet = CreateObjectSet<OrdenEntregaParcialSKU>("OrdenEntregaParcialSKUSet").Include("EntregaParcial").Include("SKUEmpresa");
                }
                return _ordenEntregaParcialSKUSet;
            }
        }
        /// <summary>
        /// Pedidos de los Insumos de Fabricacion/Reparacion de una Orden de Compra vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<OrdenInsumo> EmptyOrdenInsumoSet
        {
            get
            {
                if ((this._empty_ordenInsumoSet == null))
                {
                    // Bare set of the input requests attached to orders.
                    this._empty_ordenInsumoSet = base.CreateObjectSet<OrdenInsumo>("OrdenInsumoSet");
                }
                return _empty_ordenInsumoSet;
            }
        }
        /// <summary>
        /// Pedidos de los Insumos de Fabricacion/Reparacion de una Orden de Compra
        /// </summary>
        public ObjectQuery<OrdenInsumo> OrdenInsumoSet
        {
            get
            {
                if ((this._ordenInsumoSet == null))
                {
                    // Loads each request with its parent Orden and its SKUEmpresa. The order is
                    // loaded through the navigation property, so it does not carry the three paths
                    // that OrdenSet adds to orders.
                    this._ordenInsumoSet = CreateObjectSet<OrdenInsumo>("OrdenInsumoSet").Include("Orden").Include("SKUEmpresa");
                }
                return _ordenInsumoSet;
            }
        }
        /// <summary>
        /// Registro de los insumos utilizados en los procesos de produccion de las ordenes vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<OrdenInsumoConsumido> EmptyOrdenInsumoConsumidoSet
        {
            get
            {
                if ((this._empty_ordenInsumoConsumidoSet == null))
                {
                    // Bare set of consumed-input records.
                    this._empty_ordenInsumoConsumidoSet = base.CreateObjectSet<OrdenInsumoConsumido>("OrdenInsumoConsumidoSet");
                }
                return _empty_ordenInsumoConsumidoSet;
            }
        }
        /// <summary>
        /// Registro de los insumos utilizados en los procesos de produccion de las ordenes 
        /// </summary>
        public ObjectQuery<OrdenInsumoConsumido> OrdenInsumoConsumidoSet
        {
            get
            {
                if ((this._ordenInsumoConsumidoSet == null))
                {
                    // Three sibling paths, each one level deep. Related records of
                    // MovimientoStock, Insumo or Remito themselves are not loaded unless the
                    // caller adds a dotted path such as Remito.SomeNavigation to the returned
                    // query.
                    this._ordenInsumoConsumidoSet = CreateObjectSet<OrdenInsumoConsumido>("OrdenInsumoConsumidoSet").Include("MovimientoStock").Include("Insumo").Include("Remito");
                }
                return _ordenInsumoConsumidoSet;
            }
        }
        /// <summary>
        /// Pedidos de la lista de SKU del Proveedor vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<OrdenSKU> EmptyOrdenSKUSet
        {
            get
            {
                if ((this._empty_ordenSKUSet == null))
                {
                    // Bare set of the supplier SKU lines on orders.
                    this._empty_ordenSKUSet = base.CreateObjectSet<OrdenSKU>("OrdenSKUSet");
                }
                return _empty_ordenSKUSet;
            }
        }
        /// <summary>
        /// Pedidos de la lista de SKU del Proveedor
        /// </summary>
        public ObjectQuery<OrdenSKU> OrdenSKUSet
        {
            get
            {
                if ((this._ordenSKUSet == null))
                {
                    // Same two-path shape as OrdenInsumoSet, loading Orden and SKUEmpresa for each
                    // line.
                    this._ordenSKUSet = CreateObjectSet<OrdenSKU>("OrdenSKUSet").Include("Orden").Include("SKUEmpresa");
                }
                return _ordenSKUSet;
            }
        }
        /// <summary>
        /// Líneas del packing list vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<PackingListLinea> EmptyPackingListLineaSet
        {
            get
            {
                if ((this._empty_packingListLineaSet == null))
                {
                    // Bare set of packing list lines.
                    this._empty_packingListLineaSet = base.CreateObjectSet<PackingListLinea>("PackingListLineaSet");
                }
                return _empty_packingListLineaSet;
            }
        }
        /// <summary>
        /// Líneas del packing list
        /// </summary>
        public ObjectQuery<PackingListLinea> PackingListLineaSet
        {
            get
            {
                if ((this._packingListLineaSet == null))
                {
                    // Loads Carton, Remito and Surtido with each line. A line missing any of them
                    // is still returned.
                    this._packingListLineaSet = CreateObjectSet<PackingListLinea>("PackingListLineaSet").Include("Carton").Include("Remito").Include("Surtido");
                }
                return _packingListLineaSet;
            }
        }
        /// <summary>
        /// Valores de Parametros de diferentes componentes de IPOINTAR vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<Parametro> EmptyParametroSet
        {
            get
            {
                if ((this._empty_parametroSet == null))
                {
                    // Parameter rows, read directly from the set.
                    this._empty_parametroSet = base.CreateObjectSet<Parametro>("ParametroSet");
                }
                return _empty_parametroSet;
            }
        }
        /// <summary>
        /// Valores de Parametros de diferentes componentes de IPOINTAR
        /// </summary>
        public ObjectQuery<Parametro> ParametroSet
        {
            get
            {
                if ((this._parametroSet == null))
                {
                    // No Include is added, so this builds the same query as EmptyParametroSet. It
                    // still sits in a separate field, which means the two properties return two
                    // distinct query objects.
                    this._parametroSet = CreateObjectSet<Parametro>("ParametroSet");
                }
                return _parametroSet;
            }
        }
        /// <summary>
        /// Valores de Parametros instanciados vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<ParametroInst> EmptyParametroInstSet
        {
            get
            {
                if ((this._empty_parametroInstSet == null))
                {
                    // Bare set of instantiated parameter values.
                    this._empty_parametroInstSet = base.CreateObjectSet<ParametroInst>("ParametroInstSet");
                }
                return _empty_parametroInstSet;
            }
        }
        /// <summary>
        /// Valores de Parametros instanciados
        /// </summary>
        public ObjectQuery<ParametroInst> ParametroInstSet
        {
            get
            {
                if ((this._parametroInstSet == null))
                {
                    // Loads both the Parametro definition and its Valor for each instance, so that
                    // reading the pair needs no second round trip.
                    this._parametroInstSet = CreateObjectSet<ParametroInst>("ParametroInstSet").Include("Parametro").Include("Valor");
                }
                return _parametroInstSet;
            }
        }
        /// <summary>
        /// Valores de Parametros vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<ParametroValor> EmptyParametroValorSet
        {
            get
            {
                if ((this._empty_parametroValorSet == null))
                {
                    // Bare set of parameter values.
                    this._empty_parametroValorSet = base.CreateObjectSet<ParametroValor>("ParametroValorSet");
                }
                return _empty_parametroValorSet;
            }
        }
        /// <summary>
        /// Valores de Parametros
        /// </summary>
        public ObjectQuery<ParametroValor> ParametroValorSet
        {
            get
            {
                if ((this._parametroValorSet == null))
                {
                    // Each value comes back with the Parametro it belongs to.
                    this._parametroValorSet = CreateObjectSet<ParametroValor>("ParametroValorSet").Include("Parametro");
                }
                return _parametroValorSet;
            }
        }
        /// <summary>
        /// Linea del pedido de un SKU vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<PedidoSKU> EmptyPedidoSKUSet
        {
            get
            {
                if ((this._empty_pedidoSKUSet == null))
                {
                    // Bare set of order lines per SKU.
                    this._empty_pedidoSKUSet = base.CreateObjectSet<PedidoSKU>("PedidoSKUSet");
                }
                return _empty_pedidoSKUSet;
            }
        }
        /// <summary>
        /// Linea del pedido de un SKU
        /// </summary>
        public ObjectQuery<PedidoSKU> PedidoSKUSet
        {
            get
            {
                if ((this._pedidoSKUSet == null))
                {
                    // Loads the parent Pedido and the SKUEmpresa for each line.
                    this._pedidoSKUSet = CreateObjectSet<PedidoSKU>("PedidoSKUSet").Include("Pedido").Include("SKUEmpresa");
                }
                return _pedidoSKUSet;
            }
        }
        /// <summary>
        /// Permisos de Seguridad vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<PermisoSeguridad> EmptyPermisoSeguridadSet
        {
            get
            {
                if ((this._empty_permisoSeguridadSet == null))
                {
                    // Bare set of security permissions.
                    this._empty_permisoSeguridadSet = base.CreateObjectSet<PermisoSeguridad>("PermisoSeguridadSet");
                }
                return _empty_permisoSeguridadSet;
            }
        }
        /// <summary>
        /// Permisos de Seguridad
        /// </summary>
        public ObjectQuery<PermisoSeguridad> PermisoSeguridadSet
        {
            get
            {
                if ((this._permisoSeguridadSet == null))
                {
                    // Permissions come with UnidadGestion, Rol and Usuario loaded. A permission
                    // row is returned even when one of those references is absent, because Include
                    // never filters rows.
                    this._permisoSeguridadSet = CreateObjectSet<PermisoSeguridad>("PermisoSeguridadSet").Include("UnidadGestion").Include("Rol").Include("Usuario");
                }
                return _permisoSeguridadSet;
            }
        }
        /// <summary>
        /// Planes de Pagos vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<PlanPagos> EmptyPlanPagosSet
        {
            get
            {
                if ((this._empty_planPagosSet == null))
                {
                    // The bare plan set is first taken from the context and then immediately
                    // narrowed on the next line.
                    this._empty_planPagosSet = base.CreateObjectSet<PlanPagos>("PlanPagosSet");
                    // Entity SQL predicate in which it is the default alias for the current row,
                    // so only plans whose Borrado flag is false are kept. The filtered query
                    // replaces the raw set in the field, so every later get returns the filtered
                    // form. For example, plans flagged false, true and false yield the first and
                    // third here, while _EmptyPlanPagosSet yields all three.
                    this._empty_planPagosSet = this._empty_planPagosSet.Where("it.Borrado = false");
                }
                return _empty_planPagosSet;
            }
        }
        /// <summary>
        /// Planes de Pagos
        /// </summary>
        public ObjectQuery<PlanPagos> PlanPagosSet
        {
            get
            {
                if ((this._planPagosSet == null))
                {
                    // The Include paths are attached before the filter.
                    this._planPagosSet = CreateObjectSet<PlanPagos>("PlanPagosSet").Include("Empresa").Include("ImpuestoIvaInteres").Include("TarjetaCredito");
                    // The filter is composed on top of the spanned query, so the returned query
                    // both loads Empresa, ImpuestoIvaInteres and TarjetaCredito and hides deleted
                    // plans.
                    this._planPagosSet = this._planPagosSet.Where("it.Borrado = false");
                }
                return _planPagosSet;
            }
        }
        /// <summary>
        /// Planes de Pagos
        /// </summary>
        public ObjectQuery<PlanPagos> _PlanPagosSet
        {
            get
            {
                if ((_All_planPagosSet == null))
                {
                    // Carries the same three includes as PlanPagosSet but no Borrado filter, so
                    // soft-deleted plans come back too. Use this one where a deleted plan must
                    // still be readable, for example to show a record that references it.
                    _All_planPagosSet = CreateObjectSet<PlanPagos>("PlanPagosSet").Include("Empresa").Include("ImpuestoIvaInteres").Include("TarjetaCredito");
                }
                return _All_planPagosSet;
            }
        }
        /// <summary>
        /// Planes de Pagos vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<PlanPagos> _EmptyPlanPagosSet
        {
            get
            {
                if ((_EmptyAll_planPagosSet == null))
                {
                    // Unfiltered and unspanned: every plan row, deleted or not, with no related
                    // records loaded.
                    _EmptyAll_planPagosSet = base.CreateObjectSet<PlanPagos>("PlanPagosSet");
                }
                return _EmptyAll_planPagosSet;
            }
        }
        /// <summary>
        /// Botones POS vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<POS> EmptyPOSSet
        {
            get
            {
                if ((this._empty_pOSSet == null))
                {
                    // Bare POS set, narrowed on the next line.
                    this._empty_pOSSet = base.CreateObjectSet<POS>("POSSet");
                    // Uses the same Borrado predicate as the plan queries. Filtering the root set
                    // does not reach navigations, so a deleted POS stays visible wherever it is
                    // loaded through another entity's Include.
                    this._empty_pOSSet = this._empty_pOSSet.Where("it.Borrado = false");
                }
                return _empty_pOSSet;
            }
        }
        /// <summary>
        /// Botones POS
        /// </summary>
        public ObjectQuery<POS> POSSet
        {
            get
            {
                if ((this._pOSSet == null))
                {
                    // Seven paths are loaded, but ImagenFondo is not among them.
                    this._pOSSet = CreateObjectSet<POS>("POSSet").Include("CajaAcumula").Include("ImpresoraFacturas").Include("ImpresoraRemitos").Include("MonedaFacturacionDefault").Include("Sucursal").Include("TipoDocumentoFacturacionDefault").Include("DepositoFacturacion");
                    // Deleted POS records are hidden, and the seven related records are still
                    // loaded for those that remain.
                    this._pOSSet = this._pOSSet.Where("it.Borrado = false");
                }
                return _pOSSet;
            }
        }
        /// <summary>
        /// Botones POS
        /// </summary>
        public ObjectQuery<POS> _POSSet
        {
            get
            {
                if ((_All_pOSSet == null))
                {
                    // Unlike POSSet, this path list also includes ImagenFondo. The unfiltered full
                    // query is therefore the only POS query here that loads the background image,
                    // and it also returns deleted POS records.
                    _All_pOSSet = CreateObjectSet<POS>("POSSet").Include("CajaAcumula").Include("ImpresoraFacturas").Include("ImpresoraRemitos").Include("MonedaFacturacionDefault").Include("Sucursal").Include("TipoDocumentoFacturacionDefault").Include("ImagenFondo").Include("DepositoFacturacion");
                }
                return _All_pOSSet;
            }
        }
        /// <summary>
        /// Botones POS vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<POS> _EmptyPOSSet
        {
            get
            {
                if ((_EmptyAll_pOSSet == null))
                {
                    // Every POS row, including deleted ones, with nothing related loaded.
                    _EmptyAll_pOSSet = base.CreateObjectSet<POS>("POSSet");
                }
                return _EmptyAll_pOSSet;
            }
        }
        /// <summary>
        /// Precio de la Competencia vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<PrecioCompetencia> EmptyPrecioCompetenciaSet
        {
            get
            {
                if ((this._empty_precioCompetenciaSet == null))
                {
                    // Bare set of competitor prices.
                    this._empty_precioCompetenciaSet = base.CreateObjectSet<PrecioCompetencia>("PrecioCompetenciaSet");
                }
                return _empty_precioCompetenciaSet;
            }
        }
        /// <summary>
        /// Precio de la Competencia
        /// </summary>
        public ObjectQuery<PrecioCompetencia> PrecioCompetenciaSet
        {
            get
            {
                if ((this._precioCompetenciaSet == null))
                {
                    // Loads Moneda, SKUEmpresa and ProductoEmpresa. A ProductoEmpresa reached this
                    // way is not filtered by Borrado, because the filter in ProductoEmpresaSet
                    // applies only to queries rooted there.
                    this._precioCompetenciaSet = CreateObjectSet<PrecioCompetencia>("PrecioCompetenciaSet").Include("Moneda").Include("SKUEmpresa").Include("ProductoEmpresa");
                }
                return _precioCompetenciaSet;
            }
        }
        /// <summary>
        /// Precios de Proveedores vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<PrecioProveedor> EmptyPrecioProveedorSet
        {
            get
            {
                if ((this._empty_precioProveedorSet == null))
                {
                    // Bare set of supplier prices.
                    this._empty_precioProveedorSet = base.CreateObjectSet<PrecioProveedor>("PrecioProveedorSet");
                }
                return _empty_precioProveedorSet;
            }
        }
        /// <summary>
        /// Precios de Proveedores
        /// </summary>
        public ObjectQuery<PrecioProveedor> PrecioProveedorSet
        {
            get
            {
                if ((this._precioProveedorSet == null))
                {
                    // Four paths are loaded. As with competitor prices, a Proveedor or
                    // ProductoEmpresa loaded here can be one whose Borrado flag is true.
                    this._precioProveedorSet = CreateObjectSet<PrecioProveedor>("PrecioProveedorSet").Include("Moneda").Include("ProductoEmpresa").Include("Proveedor").Include("SKUEmpresa");
                }
                return _precioProveedorSet;
            }
        }
        /// <summary>
        /// Lista de Precios de un SKU para una empresa vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<PrecioSKU> EmptyPrecioSKUSet
        {
            get
            {
                if ((this._empty_precioSKUSet == null))
                {
                    // Bare set of SKU price list entries.
                    this._empty_precioSKUSet = base.CreateObjectSet<PrecioSKU>("PrecioSKUSet");
                }
                return _empty_precioSKUSet;
            }
        }
        /// <summary>
        /// Lista de Precios de un SKU para una empresa
        /// </summary>
        public ObjectQuery<PrecioSKU> PrecioSKUSet
        {
            get
            {
                if ((this._precioSKUSet == null))
                {
                    // Each price comes with its ListaPrecio and SKUEmpresa loaded.
                    this._precioSKUSet = CreateObjectSet<PrecioSKU>("PrecioSKUSet").Include("ListaPrecio").Include("SKUEmpresa");
                }
                return _precioSKUSet;
            }
        }
        /// <summary>
        /// registro de las devoluciones de UF pendientes vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<PrestamoMercaderia> EmptyPrestamoMercaderiaSet
        {
            get
            {
                if ((this._empty_prestamoMercaderiaSet == null))
                {
                    // Bare set of merchandise loan records.
                    this._empty_prestamoMercaderiaSet = base.CreateObjectSet<PrestamoMercaderia>("PrestamoMercaderiaSet");
                }
                return _empty_prestamoMercaderiaSet;
            }
        }
        /// <summary>
        /// registro de las devoluciones de UF pendientes
        /// </summary>
        public ObjectQuery<PrestamoMercaderia> PrestamoMercaderiaSet
        {
            get
            {
                if ((this._prestamoMercaderiaSet == null))
                {
                    // This is the widest non-product span in the context, with six paths. The
                    // generated SQL joins all six relations for every row, so heavy listing
                    // screens may prefer the Empty twin.
                    this._prestamoMercaderiaSet = CreateObjectSet<PrestamoMercaderia>("PrestamoMercaderiaSet").Include("Cliente").Include("DepositoOrigen").Include("UsuarioResponsable").Include("SKUEmpresa").Include("UnidadFisica").Include("Moneda");
                }
                return _prestamoMercaderiaSet;
            }
        }
        /// <summary>
        /// Agrupador de SKUs vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<Producto> EmptyProductoSet
        {
            get
            {
                if ((this._empty_productoSet == null))
                {
                    // Bare product set, narrowed on the next line.
                    this._empty_productoSet = base.CreateObjectSet<Producto>("ProductoSet");
                    // Hides soft-deleted products. A ProductoSustituto loaded through an Include
                    // elsewhere is not subject to this predicate.
                    this._empty_productoSet = this._empty_productoSet.Where("it.Borrado = false");
                }
                return _empty_productoSet;
            }
        }
        /// <summary>
        /// Agrupador de SKUs
        /// </summary>
        public ObjectQuery<Producto> ProductoSet
        {
            get
            {
                if ((this._productoSet == null))
                {
                    // Nine paths are loaded, and ImagenPrincipal is not among them.
                    this._productoSet = CreateObjectSet<Producto>("ProductoSet").Include("CurvaTalles").Include("ProductoSustituto").Include("Talleria").Include("Temporada").Include("TipoProducto").Include("UnidadMedida").Include("UnidadVtaDefecto").Include("UnidadStockDefecto").Include("UnidadGestion");
                    // Deleted products are removed after the nine paths are attached, so surviving
                    // rows still carry their related records.
                    this._productoSet = this._productoSet.Where("it.Borrado = false");
                }
                return _productoSet;
            }
        }
        /// <summary>
        /// Agrupador de SKUs
        /// </summary>
        public ObjectQuery<Producto> _ProductoSet
        {
            get
            {
                if ((_All_productoSet == null))
                {
                    // Adds ImagenPrincipal to the nine paths used by ProductoSet and drops the
                    // Borrado filter. Only this query loads the main image, and it also returns
                    // deleted products.
                    _All_productoSet = CreateObjectSet<Producto>("ProductoSet").Include("CurvaTalles").Include("ImagenPrincipal").Include("ProductoSustituto").Include("Talleria").Include("Temporada").Include("TipoProducto").Include("UnidadMedida").Include("UnidadVtaDefecto").Include("UnidadStockDefecto").Include("UnidadGestion");
                }
                return _All_productoSet;
            }
        }
        /// <summary>
        /// Agrupador de SKUs vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<Producto> _EmptyProductoSet
        {
            get
            {
                if ((_EmptyAll_productoSet == null))
                {
                    // All product rows, deleted included, with no related records loaded.
                    _EmptyAll_productoSet = base.CreateObjectSet<Producto>("ProductoSet");
                }
                return _EmptyAll_productoSet;
            }
        }
        /// <summary>
        /// Relacion de Agrupador y Empresa vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<ProductoEmpresa> EmptyProductoEmpresaSet
        {
            get
            {
                if ((this._empty_productoEmpresaSet == null))
                {
                    // Bare product-company set, narrowed on the next line.
                    this._empty_productoEmpresaSet = base.CreateObjectSet<ProductoEmpresa>("ProductoEmpresaSet");
                    // Keeps only rows whose Borrado is false. A deleted Producto can still appear
                    // through the Producto navigation of a surviving row.
                    this._empty_productoEmpresaSet = this._empty_productoEmpresaSet.Where("it.Borrado = false");
                }
                return _empty_productoEmpresaSet;
            }
        }
        /// <summary>
        /// Relacion de Agrupador y Empresa
        /// </summary>
        public ObjectQuery<ProductoEmpresa> ProductoEmpresaSet
        {
            get
            {
                if ((this._productoEmpresaSet == null))
                {
                    // Nine paths are loaded, including three accounting accounts and two tax
                    // references. The path list is identical to the one in _ProductoEmpresaSet.
                    this._productoEmpresaSet = CreateObjectSet<ProductoEmpresa>("ProductoEmpresaSet").Include("CuentaContableVentas").Include("CuentaContableStock").Include("Empresa").Include("Impuesto").Include("Producto").Include("Costo").Include("Proveedor").Include("CuentaContableDtoVentas").Include("ImpuestoInterno");
                    // The filter runs after the span is set. The filtered and unfiltered full
                    // queries therefore differ only in whether deleted rows are returned.
                    this._productoEmpresaSet = this._productoEmpresaSet.Where("it.Borrado = false");
                }
                return _productoEmpresaSet;
            }
        }
        /// <summary>
        /// Relacion de Agrupador y Empresa
        /// </summary>
        public ObjectQuery<ProductoEmpresa> _ProductoEmpresaSet
        {
            get
            {
                if ((_All_productoEmpresaSet == null))
                {
                    // Same span as ProductoEmpresaSet, without the Borrado filter.
                    _All_productoEmpresaSet = CreateObjectSet<ProductoEmpresa>("ProductoEmpresaSet").Include("CuentaContableVentas").Include("CuentaContableStock").Include("Empresa").Include("Impuesto").Include("Producto").Include("Costo").Include("Proveedor").Include("CuentaContableDtoVentas").Include("ImpuestoInterno");
                }
                return _All_productoEmpresaSet;
            }
        }
        /// <summary>
        /// Relacion de Agrupador y Empresa vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<ProductoEmpresa> _EmptyProductoEmpresaSet
        {
            get
            {
                if ((_EmptyAll_productoEmpresaSet == null))
                {
                    // Every product-company row, deleted or not, unspanned.
                    _EmptyAll_productoEmpresaSet = base.CreateObjectSet<ProductoEmpresa>("ProductoEmpresaSet");
                }
                return _EmptyAll_productoEmpresaSet;
            }
        }
        /// <summary>
        /// Productos Relacionados vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<ProductoRelacionado> EmptyProductoRelacionadoSet
        {
            get
            {
                if ((this._empty_productoRelacionadoSet == null))
                {
                    // Bare set of product relations.
                    this._empty_productoRelacionadoSet = base.CreateObjectSet<ProductoRelacionado>("ProductoRelacionadoSet");
                }
                return _empty_productoRelacionadoSet;
            }
        }
        /// <summary>
        /// Productos Relacionados
        /// </summary>
        public ObjectQuery<ProductoRelacionado> ProductoRelacionadoSet
        {
            get
            {
                if ((this._productoRelacionadoSet == null))
                {
                    // Loads both ends of each relation. Neither end is filtered by Borrado, so a
                    // relation can point to a deleted product.
                    this._productoRelacionadoSet = CreateObjectSet<ProductoRelacionado>("ProductoRelacionadoSet").Include("ProductoOrigen").Include("ProductoDestino");
                }
                return _productoRelacionadoSet;
            }
        }
        /// <summary>
        /// Restricciones de productos vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<ProductoRestriccion> EmptyProductoRestriccionSet
        {
            get
            {
                if ((this._empty_productoRestriccionSet == null))
                {
                    // Bare set of product restrictions.
                    this._empty_productoRestriccionSet = base.CreateObjectSet<ProductoRestriccion>("ProductoRestriccionSet");
                }
                return _empty_productoRestriccionSet;
            }
        }
        /// <summary>
        /// Restricciones de productos
        /// </summary>
        public ObjectQuery<ProductoRestriccion> ProductoRestriccionSet
        {
            get
            {
                if ((this._productoRestriccionSet == null))
                {
                    // Loads ClienteMayorista, Producto and Sucursal for each restriction.
                    this._productoRestriccionSet = CreateObjectSet<ProductoRestriccion>("ProductoRestriccionSet").Include("ClienteMayorista").Include("Producto").Include("Sucursal");
                }
                return _productoRestriccionSet;
            }
        }
        /// <summary>
        /// Promociones Financieras vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<PromocionFinanciera> EmptyPromocionFinancieraSet
        {
            get
            {
                if ((this._empty_promocionFinancieraSet == null))
                {
                    // Bare promotion set, narrowed on the next line.
                    this._empty_promocionFinancieraSet = base.CreateObjectSet<PromocionFinanciera>("PromocionFinancieraSet");
                    // Hides soft-deleted promotions, using the same predicate as the other
                    // soft-deletable sets.
                    this._empty_promocionFinancieraSet = this._empty_promocionFinancieraSet.Where("it.Borrado = false");
                }
                return _empty_promocionFinancieraSet;
            }
        }
        /// <summary>
        /// Promociones Financieras
        /// </summary>
        public ObjectQuery<PromocionFinanciera> PromocionFinancieraSet
        {
            get
            {
                if ((this._promocionFinancieraSet == null))
                {
                    // Loads Banco and PlanPagos. A PlanPagos loaded through this path is not
                    // filtered, so a live promotion can reference a plan that PlanPagosSet would
                    // hide.
                    this._promocionFinancieraSet = CreateObjectSet<PromocionFinanciera>("PromocionFinancieraSet").Include("Banco").Include("PlanPagos");
                    // Deleted promotions are removed while both related records stay loaded for
                    // the remaining ones.
                    this._promocionFinancieraSet = this._promocionFinancieraSet.Where("it.Borrado = false");
                }
                return _promocionFinancieraSet;
            }
        }
        /// <summary>
        /// Promociones Financieras
        /// </summary>
        public ObjectQuery<PromocionFinanciera> _PromocionFinancieraSet
        {
            get
            {
                if ((_All_promocionFinancieraSet == null))
                {
                    // Same two paths as PromocionFinancieraSet, but no filter, so deleted
                    // promotions are included.
                    _All_promocionFinancieraSet = CreateObjectSet<PromocionFinanciera>("PromocionFinancieraSet").Include("Banco").Include("PlanPagos");
                }
                return _All_promocionFinancieraSet;
            }
        }
        /// <summary>
        /// Promociones Financieras vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<PromocionFinanciera> _EmptyPromocionFinancieraSet
        {
            get
            {
                if ((_EmptyAll_promocionFinancieraSet == null))
                {
                    // All promotion rows, unspanned and unfiltered.
                    _EmptyAll_promocionFinancieraSet = base.CreateObjectSet<PromocionFinanciera>("PromocionFinancieraSet");
                }
                return _EmptyAll_promocionFinancieraSet;
            }
        }
        /// <summary>
        /// registros SAP de propiedades del producto vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<PropiedadProducto> EmptyPropiedadProductoSet
        {
            get
            {
                if ((this._empty_propiedadProductoSet == null))
                {
                    // Bare set of product property records.
                    this._empty_propiedadProductoSet = base.CreateObjectSet<PropiedadProducto>("PropiedadProductoSet");
                }
                return _empty_propiedadProductoSet;
            }
        }
        /// <summary>
        /// registros SAP de propiedades del producto
        /// </summary>
        public ObjectQuery<PropiedadProducto> PropiedadProductoSet
        {
            get
            {
                if ((this._propiedadProductoSet == null))
                {
                    // Like ParametroSet, this adds no Include and builds the same query as its
                    // Empty twin, held in a separate field.
                    this._propiedadProductoSet = CreateObjectSet<PropiedadProducto>("PropiedadProductoSet");
                }
                return _propiedadProductoSet;
            }
        }
        /// <summary>
        /// Proveedores vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<Proveedor> EmptyProveedorSet
        {
            get
            {
                if ((this._empty_proveedorSet == null))
                {
                    // Bare supplier set, narrowed on the next line.
                    this._empty_proveedorSet = base.CreateObjectSet<Proveedor>("ProveedorSet");
                    // For example, a supplier with Borrado true is absent here and from
                    // ProveedorSet, but present in _ProveedorSet and _EmptyProveedorSet.
                    this._empty_proveedorSet = this._empty_proveedorSet.Where("it.Borrado = false");
                }
                return _empty_proveedorSet;
            }
        }
        /// <summary>
        /// Proveedores
        /// </summary>
        public ObjectQuery<Proveedor> ProveedorSet
        {
            get
            {
                if ((this._proveedorSet == null))
                {
                    // Loads DatosEmpresa and Empresa for each supplier.
                    this._proveedorSet = CreateObjectSet<Proveedor>("ProveedorSet").Include("DatosEmpresa").Include("Empresa");
                    // Composing the filter after the includes keeps both paths on the filtered
                    // query.
                    this._proveedorSet = this._proveedorSet.Where("it.Borrado = false");
                }
                return _proveedorSet;
            }
        }
        /// <summary>
        /// Proveedores
        /// </summary>
        public ObjectQuery<Proveedor> _ProveedorSet
        {
            get
            {
                if ((_All_proveedorSet == null))
                {
                    // Suppliers with their two related records, deleted suppliers included.
                    _All_proveedorSet = CreateObjectSet<Proveedor>("ProveedorSet").Include("DatosEmpresa").Include("Empresa");
                }
                return _All_proveedorSet;
            }
        }
        /// <summary>
        /// Proveedores vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<Proveedor> _EmptyProveedorSet
        {
            get
            {
                if ((_EmptyAll_proveedorSet == null))
                {
                    // Every supplier row, unspanned and unfiltered.
                    _EmptyAll_proveedorSet = base.CreateObjectSet<Proveedor>("ProveedorSet");
                }
                return _EmptyAll_proveedorSet;
            }
        }
        /// <summary>
        /// Solicitudes de Reimpresion de documentos vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<ReimpresionDocumento> EmptyReimpresionDocumentoSet
        {
            get
            {
                if ((this._empty_reimpresionDocumentoSet == null))
                {
                    // Bare set of reprint requests.
                    this._empty_reimpresionDocumentoSet = base.CreateObjectSet<ReimpresionDocumento>("ReimpresionDocumentoSet");
                }
                return _empty_reimpresionDocumentoSet;
            }
        }
        /// <summary>
        /// Solicitudes de Reimpresion de documentos
        /// </summary>
        public ObjectQuery<ReimpresionDocumento> ReimpresionDocumentoSet
        {
            get
            {
                if ((this._reimpresionDocumentoSet == null))
                {
                    // Loads the Documento, the Motivo and the POS. The POS comes through the
                    // navigation property, so it is returned even if its Borrado flag is true.
                    this._reimpresionDocumentoSet = CreateObjectSet<ReimpresionDocumento>("ReimpresionDocumentoSet").Include("Documento").Include("Motivo").Include("POS");
                }
                return _reimpresionDocumentoSet;
            }
        }
        /// <summary>
        /// Lineas de los remitos vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<RemitoLinea> EmptyRemitoLineaSet
        {
            get
            {
                if ((this._empty_remitoLineaSet == null))
                {
                    // Bare set of delivery note lines.
                    this._empty_remitoLineaSet = base.CreateObjectSet<RemitoLinea>("RemitoLineaSet");
                }
                return _empty_remitoLineaSet;
            }
        }
        /// <summary>
        /// Lineas de los remitos
        /// </summary>
        public ObjectQuery<RemitoLinea> RemitoLineaSet
        {
            get
            {
                if ((this._remitoLineaSet == null))
                {
                    // Five paths are loaded, covering the line's source order line, its note, its
                    // physical-unit links, its SKU and the confirming user. One enumeration
                    // fetches all of them.
                    this._remitoLineaSet = CreateObjectSet<RemitoLinea>("RemitoLineaSet").Include("PedidoSKUAbastece").Include("Remito").Include("RemitoLineaUnidadFisica").Include("SKUEmpresa").Include("UsuarioConfirmacion");
                }
                return _remitoLineaSet;
            }
        }
        /// <summary>
        /// Relacion entre la linea de remito y la unidad fisica vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<RemitoLineaUF> EmptyRemitoLineaUFSet
        {
            get
            {
                if ((this._empty_remitoLineaUFSet == null))
                {
                    // Bare set of the links between delivery note lines and physical units.
                    this._empty_remitoLineaUFSet = base.CreateObjectSet<RemitoLineaUF>("RemitoLineaUFSet");
                }
                return _empty_remitoLineaUFSet;
            }
        }
        /// <summary>
        /// Relacion entre la linea de remito y la unidad fisica
        /// </summary>
        public ObjectQuery<RemitoLineaUF> RemitoLineaUFSet
        {
            get
            {
                if ((this._remitoLineaUFSet == null))
                {
                    // Loads both sides of each link: RemitoLinea and UnidadFisica.
                    this._remitoLineaUFSet = CreateObjectSet<RemitoLineaUF>("RemitoLineaUFSet").Include("RemitoLinea").Include("UnidadFisica");
                }
                return _remitoLineaUFSet;
            }
        }
        /// <summary>
        /// Reporte Layout de Reportes Dinamicos vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<ReporteLayout> EmptyReporteLayoutSet
        {
            get
            {
                if ((this._empty_reporteLayoutSet == null))
                {
                    // Bare set of report layouts.
                    this._empty_reporteLayoutSet = base.CreateObjectSet<ReporteLayout>("ReporteLayoutSet");
                }
                return _empty_reporteLayoutSet;
            }
        }
        /// <summary>
        /// Reporte Layout de Reportes Dinamicos
        /// </summary>
        public ObjectQuery<ReporteLayout> ReporteLayoutSet
        {
            get
            {
                if ((this._reporteLayoutSet == null))
                {
                    // Each layout is returned with its Usuario loaded.
                    this._reporteLayoutSet = CreateObjectSet<ReporteLayout>("ReporteLayoutSet").Include("Usuario");
                }
                return _reporteLayoutSet;
            }
        }
        /// <summary>
        /// Reservas de mercaderia por ventas de responsabilidad vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<ReservaMercaderia> EmptyReservaMercaderiaSet
        {
            get
            {
                if ((this._empty_reservaMercaderiaSet == null))
                {
                    // Bare set of merchandise reservations.
                    this._empty_reservaMercaderiaSet = base.CreateObjectSet<ReservaMercaderia>("ReservaMercaderiaSet");
                }
                return _empty_reservaMercaderiaSet;
            }
        }
        /// <summary>
        /// Reservas de mercaderia por ventas de responsabilidad
        /// </summary>
        public ObjectQuery<ReservaMercaderia> ReservaMercaderiaSet
        {
            get
            {
                if ((this._reservaMercaderiaSet == null))
                {
                    // Loads Cliente, Remito and both branches. SucursalOrigen and SucursalDestino
                    // are separate paths, so both ends of the transfer are fetched.
                    this._reservaMercaderiaSet = CreateObjectSet<ReservaMercaderia>("ReservaMercaderiaSet").Include("Cliente").Include("Remito").Include("SucursalDestino").Include("SucursalOrigen");
                }
                return _reservaMercaderiaSet;
            }
        }
        /// <summary>
        /// Renglones de Reservas de mercaderia por ventas de responsabilidad vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<ReservaMercaderiaSKU> EmptyReservaMercaderiaSKUSet
        {
            get
            {
                if ((this._empty_reservaMercaderiaSKUSet == null))
                {
                    // Bare set of reservation lines.
                    this._empty_reservaMercaderiaSKUSet = base.CreateObjectSet<ReservaMercaderiaSKU>("ReservaMercaderiaSKUSet");
                }
                return _empty_reservaMercaderiaSKUSet;
            }
        }
        /// <summary>
        /// Renglones de Reservas de mercaderia por ventas de responsabilidad
        /// </summary>
        public ObjectQuery<ReservaMercaderiaSKU> ReservaMercaderiaSKUSet
        {
            get
            {
                if ((this._reservaMercaderiaSKUSet == null))
                {
                    // Loads each line's RemitoLinea, parent ReservaMercaderia, SKUEmpresa and
                    // UnidadFisica. The parent reservation carries none of the four paths that
                    // ReservaMercaderiaSet adds.
                    this._reservaMercaderiaSKUSet = CreateObjectSet<ReservaMercaderiaSKU>("ReservaMercaderiaSKUSet").Include("RemitoLinea").Include("ReservaMercaderia").Include("SKUEmpresa").Include("UnidadFisica");
                }
                return _reservaMercaderiaSKUSet;
            }
        }
        /// <summary>
        /// Restricciones de Acceso de Usuarios vacio (no incluye entidades relacionadas)
        /// </summary>
        public ObjectQuery<RestriccionAccesoUsuario> EmptyRestriccionAccesoUsuarioSet
        {
            get
            {
                if ((this._empty_restriccionAccesoUsuarioSet == null))
                {
                    // Bare set of user access restrictions.
                    this._empty_restriccionAccesoUsuarioSet = base.CreateObjectSet<RestriccionAccesoUsuario>("RestriccionAccesoUsuarioSet");
                }
                return _empty_restriccionAccesoUsuarioSet;
            }
        }
        /// <summary>
        /// Restricciones de Acceso de Usuarios
        /// </summary>
        public ObjectQuery<RestriccionAccesoUsuario> RestriccionAccesoUsuarioSet
        {
            get
            {
                if ((this._restriccionAccesoUsuarioSet == null))
                {
                    // Each restriction comes with its Usuario loaded. Like every other query here,
                    // it is cached for the lifetime of this context instance.
                    this._restriccionAccesoUsuarioSet = CreateObjectSet<RestriccionAccesoUsuario>("RestriccionAccesoUsuarioSet").Include("Usuario");
                }
                return _restriccionAccesoUsuarioSet;
            }
        }
    }
}
