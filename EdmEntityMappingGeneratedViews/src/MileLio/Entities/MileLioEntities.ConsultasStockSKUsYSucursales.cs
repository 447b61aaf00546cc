/*
 * Exposes the context's entity sets as ObjectQuery objects. Each query is built on the first read
 * of its property and then kept in a field, so later reads on the same context instance return
 * that same object. Most entities have a bare query without Include paths and a fuller one that
 * eager-loads related rows. For entities with a Borrado flag, both of those keep only rows where
 * it is false, and two more properties whose names start with an underscore give the same two
 * shapes without that filter. Reading a property never touches the database: a query runs each
 * time a caller enumerates it or executes something composed from it, and the rows it loads are
 * tracked by this context.
 */
namespace MileLio.Entities {
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Xml.Serialization;

    public partial class MileLioEntities : ObjectContext, IContext {
        /// <summary>
        /// Bare query over ResumenStockActualSet with no Include paths and no Borrado filter, so
        /// SKUEmpresa and Sucursal are not eager-loaded with each row.
        /// </summary>
        public ObjectQuery<ResumenStockActual> EmptyResumenStockActualSet {
            get {
                // The null check means the query is built once per context instance. Every later
                // read returns the cached object, so a setting such as MergeOption changed on it
                // by one caller stays in effect for every later caller of this property.
                if ((_empty_resumenStockActualSet == null)) {
                    // CreateObjectSet looks up the entity set by name in the container. A name
                    // with no match throws here, on the first read of this property, not when the
                    // context is created.
                    _empty_resumenStockActualSet = CreateObjectSet<ResumenStockActual>("ResumenStockActualSet");
                }
                return _empty_resumenStockActualSet;
            }
        }
        
        /// <summary>
        /// Reads the same set as EmptyResumenStockActualSet but is cached in a separate field.
        /// Builder calls such as Where or OrderBy return new queries, so composing on one property
        /// never changes the other.
        /// </summary>
        public ObjectQuery<ResumenStockActual> ResumenStockActualSet {
            get {
                if ((_resumenStockActualSet == null)) {
                    // Include only records navigation paths to load along with each row. A path
                    // that names no navigation property is rejected when the query executes, not
                    // at this line.
                    _resumenStockActualSet = CreateObjectSet<ResumenStockActual>("ResumenStockActualSet")
                          .Include("SKUEmpresa")
                          .Include("Sucursal");
                }
                return _resumenStockActualSet;
            }
        }

        /// <summary>
        /// Rol gets neither a Borrado filter nor Include paths in either of its properties.
        /// EmptyRolSet and RolSet therefore build the same query into two separate fields.
        /// </summary>
        public ObjectQuery<Rol> EmptyRolSet {
            get {
                if ((_empty_rolSet == null)) {
                    _empty_rolSet = CreateObjectSet<Rol>("RolSet");
                }
                return _empty_rolSet;
            }
        }

        public ObjectQuery<Rol> RolSet {
            get {
                if ((_rolSet == null)) {
                    // Kept as its own instance even though it matches EmptyRolSet, so a
                    // MergeOption set on one does not carry over to the other.
                    _rolSet = CreateObjectSet<Rol>("RolSet");
                }
                return _rolSet;
            }
        }

        /// <summary>
        /// The soft-delete pattern for SKU has four properties. Names starting with Empty have no
        /// Include paths, names starting with an underscore have no Borrado filter, and SKUSet has
        /// the paths and the filter.
        /// </summary>
        public ObjectQuery<SKU> EmptySKUSet {
            get {
                if ((_empty_sKUSet == null)) {
                    _empty_sKUSet = CreateObjectSet<SKU>("SKUSet");
                    // The Entity SQL predicate uses it, the query's default source alias. Rows
                    // with Borrado true are dropped, and if the column allows null those rows are
                    // dropped too, because a comparison with null is not true. Reassigning the
                    // field means only the filtered query is cached.
                    _empty_sKUSet = _empty_sKUSet.Where("it.Borrado = false");
                }
                return _empty_sKUSet;
            }
        }

        /// <summary>
        /// With Producto, Talle and Temporada included, a single execution returns each SKU with
        /// those three related rows already attached.
        /// </summary>
        public ObjectQuery<SKU> SKUSet {
            get {
                if ((_sKUSet == null)) {
                    _sKUSet = CreateObjectSet<SKU>("SKUSet")
                          .Include("Producto")
                          .Include("Talle")
                          .Include("Temporada");
                    // Where builds a new query on top of the one carrying the Include paths, and
                    // overwriting the field makes that filtered query the cached one. For example,
                    // with three SKU rows of which one has Borrado true, this property yields two
                    // rows and _SKUSet yields three.
                    _sKUSet = _sKUSet.Where("it.Borrado = false");
                }
                return _sKUSet;
            }
        }

        /// <summary>
        /// Unfiltered counterpart of SKUSet with the same three Include paths. It returns
        /// soft-deleted SKUs alongside live ones.
        /// </summary>
        public ObjectQuery<SKU> _SKUSet {
            get {
                if ((_All_sKUSet == null)) {
                    // Uses its own field, _All_sKUSet, so it never shares a query object with the
                    // filtered SKUSet.
                    _All_sKUSet = CreateObjectSet<SKU>("SKUSet")
                          .Include("Producto")
                          .Include("Talle")
                          .Include("Temporada");
                }
                return _All_sKUSet;
            }
        }

        /// <summary>
        /// Neither filtered nor eager-loaded: this returns every SKU row, deleted or not, without
        /// its related rows attached.
        /// </summary>
        public ObjectQuery<SKU> _EmptySKUSet {
            get {
                if ((_EmptyAll_sKUSet == null)) {
                    _EmptyAll_sKUSet = CreateObjectSet<SKU>("SKUSet");
                }
                return _EmptyAll_sKUSet;
            }
        }

        /// <summary>
        /// SKUComponente has no Borrado filter, so it only has this bare query and the fuller one
        /// below.
        /// </summary>
        public ObjectQuery<SKUComponente> EmptySKUComponenteSet {
            get {
                if ((_empty_sKUComponenteSet == null)) {
                    _empty_sKUComponenteSet = CreateObjectSet<SKUComponente>("SKUComponenteSet");
                }
                return _empty_sKUComponenteSet;
            }
        }

        public ObjectQuery<SKUComponente> SKUComponenteSet {
            get {
                if ((_sKUComponenteSet == null)) {
                    // Compuesto and Componente are two separate navigation properties on the same
                    // row, and both are eager-loaded in the one execution.
                    _sKUComponenteSet = CreateObjectSet<SKUComponente>("SKUComponenteSet")
                          .Include("Compuesto")
                          .Include("Componente");
                }
                return _sKUComponenteSet;
            }
        }

        /// <summary>
        /// Filtered like SKUEmpresaSet but with no Include paths. Related rows such as Costo or SKU
        /// are not eager-loaded here.
        /// </summary>
        public ObjectQuery<SKUEmpresa> EmptySKUEmpresaSet {
            get {
                if ((_empty_sKUEmpresaSet == null)) {
                    _empty_sKUEmpresaSet = CreateObjectSet<SKUEmpresa>("SKUEmpresaSet");
                    // Only SKUEmpresa rows with Borrado false pass, and the condition is applied
                    // in the database query, not in memory.
                    _empty_sKUEmpresaSet = _empty_sKUEmpresaSet.Where("it.Borrado = false");
                }
                return _empty_sKUEmpresaSet;
            }
        }

        public ObjectQuery<SKUEmpresa> SKUEmpresaSet {
            get {
                if ((_sKUEmpresaSet == null)) {
                    // Eight Include paths turn each execution into one wide joined query. Every
                    // path added here adds columns to every row returned by SKUEmpresaSet and by
                    // any query composed from it.
                    _sKUEmpresaSet = CreateObjectSet<SKUEmpresa>("SKUEmpresaSet")
                          .Include("Calidad")
                          .Include("Costo")
                          .Include("Empresa")
                          .Include("Lote")
                          .Include("SKU")
                          .Include("UnidadStock")
                          .Include("UnidadVentas")
                          .Include("ProductoEmpresa");
                    // The filter applies only to the root SKUEmpresa rows. Related rows reached
                    // through the Include paths, such as SKU, are loaded whatever their own
                    // Borrado value.
                    _sKUEmpresaSet = _sKUEmpresaSet.Where("it.Borrado = false");
                }
                return _sKUEmpresaSet;
            }
        }

        /// <summary>
        /// Same eight Include paths as SKUEmpresaSet but without the filter, so deleted SKUEmpresa
        /// rows come back with their related rows attached.
        /// </summary>
        public ObjectQuery<SKUEmpresa> _SKUEmpresaSet {
            get {
                if ((_All_sKUEmpresaSet == null)) {
                    _All_sKUEmpresaSet = CreateObjectSet<SKUEmpresa>("SKUEmpresaSet")
                          .Include("Calidad")
                          .Include("Costo")
                          .Include("Empresa")
                          .Include("Lote")
                          .Include("SKU")
                          .Include("UnidadStock")
                          .Include("UnidadVentas")
                          .Include("ProductoEmpresa");
                }
                return _All_sKUEmpresaSet;
            }
        }

        /// <summary>
        /// Every SKUEmpresa row, deleted or not, with no related rows eager-loaded.
        /// </summary>
        public ObjectQuery<SKUEmpresa> _EmptySKUEmpresaSet {
            get {
                if ((_EmptyAll_sKUEmpresaSet == null)) {
                    _EmptyAll_sKUEmpresaSet = CreateObjectSet<SKUEmpresa>("SKUEmpresaSet");
                }
                return _EmptyAll_sKUEmpresaSet;
            }
        }

        /// <summary>
        /// SKUEmpresaFalla has no Borrado filter, so the bare and included variants differ only in
        /// eager loading.
        /// </summary>
        public ObjectQuery<SKUEmpresaFalla> EmptySKUEmpresaFallaSet {
            get {
                if ((_empty_sKUEmpresaFallaSet == null)) {
                    _empty_sKUEmpresaFallaSet = CreateObjectSet<SKUEmpresaFalla>("SKUEmpresaFallaSet");
                }
                return _empty_sKUEmpresaFallaSet;
            }
        }

        public ObjectQuery<SKUEmpresaFalla> SKUEmpresaFallaSet {
            get {
                if ((_sKUEmpresaFallaSet == null)) {
                    // FallaMercaderia and SKUEmpresa are attached to each row. The SKUEmpresa
                    // loaded here can be one whose Borrado is true, because no filter is applied
                    // to this set or to its included rows.
                    _sKUEmpresaFallaSet = CreateObjectSet<SKUEmpresaFalla>("SKUEmpresaFallaSet")
                          .Include("FallaMercaderia")
                          .Include("SKUEmpresa");
                }
                return _sKUEmpresaFallaSet;
            }
        }

        /// <summary>
        /// Bare query over SKUEmpresaUbicacion with no filter and no Include paths.
        /// </summary>
        public ObjectQuery<SKUEmpresaUbicacion> EmptySKUEmpresaUbicacionSet {
            get {
                if ((_empty_sKUEmpresaUbicacionSet == null)) {
                    _empty_sKUEmpresaUbicacionSet = CreateObjectSet<SKUEmpresaUbicacion>("SKUEmpresaUbicacionSet");
                }
                return _empty_sKUEmpresaUbicacionSet;
            }
        }

        public ObjectQuery<SKUEmpresaUbicacion> SKUEmpresaUbicacionSet {
            get {
                if ((_sKUEmpresaUbicacionSet == null)) {
                    // Ubicacion and SKUEmpresa are eager-loaded, and no Borrado filter is applied
                    // to the root rows or the related ones.
                    _sKUEmpresaUbicacionSet = CreateObjectSet<SKUEmpresaUbicacion>("SKUEmpresaUbicacionSet")
                          .Include("Ubicacion")
                          .Include("SKUEmpresa");
                }
                return _sKUEmpresaUbicacionSet;
            }
        }

        /// <summary>
        /// Bare query over SKUSucLugarExhib with no filter and no Include paths.
        /// </summary>
        public ObjectQuery<SKUSucLugarExhib> EmptySKUSucLugarExhibSet {
            get {
                if ((_empty_sKUSucLugarExhibSet == null)) {
                    _empty_sKUSucLugarExhibSet = CreateObjectSet<SKUSucLugarExhib>("SKUSucLugarExhibSet");
                }
                return _empty_sKUSucLugarExhibSet;
            }
        }

        public ObjectQuery<SKUSucLugarExhib> SKUSucLugarExhibSet {
            get {
                if ((_sKUSucLugarExhibSet == null)) {
                    // The included SKUSucursal is loaded even when its Borrado is true, because
                    // the filter in SKUSucursalSet belongs to that property's own query and is not
                    // applied to rows reached through an Include.
                    _sKUSucLugarExhibSet = CreateObjectSet<SKUSucLugarExhib>("SKUSucLugarExhibSet")
                          .Include("LugarExhibicion")
                          .Include("SKUSucursal");
                }
                return _sKUSucLugarExhibSet;
            }
        }

        /// <summary>
        /// Filtered but with no Include paths: live SKUSucursal rows without SKUEmpresa or Sucursal
        /// attached.
        /// </summary>
        public ObjectQuery<SKUSucursal> EmptySKUSucursalSet {
            get {
                if ((_empty_sKUSucursalSet == null)) {
                    _empty_sKUSucursalSet = CreateObjectSet<SKUSucursal>("SKUSucursalSet");
                    _empty_sKUSucursalSet = _empty_sKUSucursalSet.Where("it.Borrado = false");
                }
                return _empty_sKUSucursalSet;
            }
        }

        public ObjectQuery<SKUSucursal> SKUSucursalSet {
            get {
                if ((_sKUSucursalSet == null)) {
                    // Eager-loads SKUEmpresa and Sucursal before the filter is added below.
                    _sKUSucursalSet = CreateObjectSet<SKUSucursal>("SKUSucursalSet")
                          .Include("SKUEmpresa")
                          .Include("Sucursal");
                    // Hides SKUSucursal rows with Borrado true. The included SKUEmpresa and
                    // Sucursal rows are not filtered by this condition.
                    _sKUSucursalSet = _sKUSucursalSet.Where("it.Borrado = false");
                }
                return _sKUSucursalSet;
            }
        }

        /// <summary>
        /// Unfiltered counterpart of SKUSucursalSet with the same two Include paths.
        /// </summary>
        public ObjectQuery<SKUSucursal> _SKUSucursalSet {
            get {
                if ((_All_sKUSucursalSet == null)) {
                    _All_sKUSucursalSet = CreateObjectSet<SKUSucursal>("SKUSucursalSet")
                          .Include("SKUEmpresa")
                          .Include("Sucursal");
                }
                return _All_sKUSucursalSet;
            }
        }

        /// <summary>
        /// Every SKUSucursal row, deleted or not, with no related rows eager-loaded.
        /// </summary>
        public ObjectQuery<SKUSucursal> _EmptySKUSucursalSet {
            get {
                if ((_EmptyAll_sKUSucursalSet == null)) {
                    _EmptyAll_sKUSucursalSet = CreateObjectSet<SKUSucursal>("SKUSucursalSet");
                }
                return _EmptyAll_sKUSucursalSet;
            }
        }

        /// <summary>
        /// StockCierre has no Borrado filter, so only the bare and included variants exist.
        /// </summary>
        public ObjectQuery<StockCierre> EmptyStockCierreSet {
            get {
                if ((_empty_stockCierreSet == null)) {
                    _empty_stockCierreSet = CreateObjectSet<StockCierre>("StockCierreSet");
                }
                return _empty_stockCierreSet;
            }
        }

        public ObjectQuery<StockCierre> StockCierreSet {
            get {
                if ((_stockCierreSet == null)) {
                    // Deposito is the only related row loaded with each StockCierre.
                    _stockCierreSet = CreateObjectSet<StockCierre>("StockCierreSet")
                          .Include("Deposito");
                }
                return _stockCierreSet;
            }
        }

        /// <summary>
        /// Bare query over StockCierreSKU with no filter and no Include paths.
        /// </summary>
        public ObjectQuery<StockCierreSKU> EmptyStockCierreSKUSet {
            get {
                if ((_empty_stockCierreSKUSet == null)) {
                    _empty_stockCierreSKUSet = CreateObjectSet<StockCierreSKU>("StockCierreSKUSet");
                }
                return _empty_stockCierreSKUSet;
            }
        }

        public ObjectQuery<StockCierreSKU> StockCierreSKUSet {
            get {
                if ((_stockCierreSKUSet == null)) {
                    // Each row comes back with its SKUEmpresa and its parent StockCierre. This
                    // query has no filter, so rows are returned whatever the Borrado value of the
                    // included SKUEmpresa.
                    _stockCierreSKUSet = CreateObjectSet<StockCierreSKU>("StockCierreSKUSet")
                          .Include("SKUEmpresa")
                          .Include("StockCierre");
                }
                return _stockCierreSKUSet;
            }
        }

        /// <summary>
        /// Bare query over SucursalCostoFijo with no filter and no Include paths.
        /// </summary>
        public ObjectQuery<SucursalCostoFijo> EmptySucursalCostoFijoSet {
            get {
                if ((_empty_sucursalCostoFijoSet == null)) {
                    _empty_sucursalCostoFijoSet = CreateObjectSet<SucursalCostoFijo>("SucursalCostoFijoSet");
                }
                return _empty_sucursalCostoFijoSet;
            }
        }

        public ObjectQuery<SucursalCostoFijo> SucursalCostoFijoSet {
            get {
                if ((_sucursalCostoFijoSet == null)) {
                    // SucursalDatos is the only related row eager-loaded with each row.
                    _sucursalCostoFijoSet = CreateObjectSet<SucursalCostoFijo>("SucursalCostoFijoSet")
                          .Include("SucursalDatos");
                }
                return _sucursalCostoFijoSet;
            }
        }

        /// <summary>
        /// Filtered but with no Include paths: live Sucursal rows without any related rows
        /// attached.
        /// </summary>
        public ObjectQuery<Sucursal> EmptySucursalSet {
            get {
                if ((_empty_sucursalSet == null)) {
                    _empty_sucursalSet = CreateObjectSet<Sucursal>("SucursalSet");
                    // Only Sucursal rows with Borrado false pass, and as with the other filters
                    // the condition runs in the database query.
                    _empty_sucursalSet = _empty_sucursalSet.Where("it.Borrado = false");
                }
                return _empty_sucursalSet;
            }
        }

        public ObjectQuery<Sucursal> SucursalSet {
            get {
                if ((_sucursalSet == null)) {
                    // Seven Include paths. Imagen and ImagenReportes are not among them, so those
                    // related rows are not eager-loaded by this property, while _SucursalSet does
                    // load them.
                    _sucursalSet = CreateObjectSet<Sucursal>("SucursalSet")
                          .Include("DepositoVentas")
                          .Include("Direccion")
                          .Include("Empresa")
                          .Include("SucursalPresupuesto")
                          .Include("Zona")
                          .Include("DepositoTransferencias")
                          .Include("EmpresaRazonSocial");
                    // The filter limits the root Sucursal rows only. Related rows such as Empresa
                    // or Zona are loaded whatever their own state.
                    _sucursalSet = _sucursalSet.Where("it.Borrado = false");
                }
                return _sucursalSet;
            }
        }

        /// <summary>
        /// Unlike SucursalSet, this one has no filter and nine Include paths. It adds Imagen and
        /// ImagenReportes, so each execution returns those related rows as well and the joined
        /// result is wider.
        /// </summary>
        public ObjectQuery<Sucursal> _SucursalSet {
            get {
                if ((_All_sucursalSet == null)) {
                    _All_sucursalSet = CreateObjectSet<Sucursal>("SucursalSet")
                          .Include("DepositoVentas")
                          .Include("Direccion")
                          .Include("Empresa")
                          .Include("Imagen")
                          .Include("SucursalPresupuesto")
                          .Include("Zona")
                          .Include("DepositoTransferencias")
                          .Include("ImagenReportes")
                          .Include("EmpresaRazonSocial");
                }
                return _All_sucursalSet;
            }
        }

        /// <summary>
        /// Every Sucursal row, deleted or not, with no related rows eager-loaded.
        /// </summary>
        public ObjectQuery<Sucursal> _EmptySucursalSet {
            get {
                if ((_EmptyAll_sucursalSet == null)) {
                    _EmptyAll_sucursalSet = CreateObjectSet<Sucursal>("SucursalSet");
                }
                return _EmptyAll_sucursalSet;
            }
        }

        /// <summary>
        /// Bare query over SucursalDatos with no filter and no Include paths.
        /// </summary>
        public ObjectQuery<SucursalDatos> EmptySucursalDatosSet {
            get {
                if ((_empty_sucursalDatosSet == null)) {
                    _empty_sucursalDatosSet = CreateObjectSet<SucursalDatos>("SucursalDatosSet");
                }
                return _empty_sucursalDatosSet;
            }
        }

        public ObjectQuery<SucursalDatos> SucursalDatosSet {
            get {
                if ((_sucursalDatosSet == null)) {
                    // Eager-loads Sucursal and UsuarioEncargado. This Sucursal is loaded whatever
                    // its Borrado value, because the filter in SucursalSet is not applied here.
                    _sucursalDatosSet = CreateObjectSet<SucursalDatos>("SucursalDatosSet")
                          .Include("Sucursal")
                          .Include("UsuarioEncargado");
                }
                return _sucursalDatosSet;
            }
        }

        /// <summary>
        /// Bare query over SucursalEmpleadosFijos with no filter and no Include paths.
        /// </summary>
        public ObjectQuery<SucursalEmpleadosFijos> EmptySucursalEmpleadosFijosSet {
            get {
                if ((_empty_sucursalEmpleadosFijosSet == null)) {
                    _empty_sucursalEmpleadosFijosSet = CreateObjectSet<SucursalEmpleadosFijos>("SucursalEmpleadosFijosSet");
                }
                return _empty_sucursalEmpleadosFijosSet;
            }
        }

        public ObjectQuery<SucursalEmpleadosFijos> SucursalEmpleadosFijosSet {
            get {
                if ((_sucursalEmpleadosFijosSet == null)) {
                    // Empleado, Sucursal and TipoEmpleado are attached to every row in one
                    // execution.
                    _sucursalEmpleadosFijosSet = CreateObjectSet<SucursalEmpleadosFijos>("SucursalEmpleadosFijosSet")
                          .Include("Empleado")
                          .Include("Sucursal")
                          .Include("TipoEmpleado");
                }
                return _sucursalEmpleadosFijosSet;
            }
        }

        /// <summary>
        /// Bare query over SucursalNumeradorDoc with no filter and no Include paths.
        /// </summary>
        public ObjectQuery<SucursalNumeradorDoc> EmptySucursalNumeradorDocSet {
            get {
                if ((_empty_sucursalNumeradorDocSet == null)) {
                    _empty_sucursalNumeradorDocSet = CreateObjectSet<SucursalNumeradorDoc>("SucursalNumeradorDocSet");
                }
                return _empty_sucursalNumeradorDocSet;
            }
        }

        public ObjectQuery<SucursalNumeradorDoc> SucursalNumeradorDocSet {
            get {
                if ((_sucursalNumeradorDocSet == null)) {
                    // Each row comes back with its Sucursal and TipoDocumento. A TipoDocumento
                    // with Borrado true is still loaded, because only TipoDocumentoSet filters
                    // that set.
                    _sucursalNumeradorDocSet = CreateObjectSet<SucursalNumeradorDoc>("SucursalNumeradorDocSet")
                          .Include("Sucursal")
                          .Include("TipoDocumento");
                }
                return _sucursalNumeradorDocSet;
            }
        }

        /// <summary>
        /// Surtido has no Borrado filter, so the bare and included variants are the only two.
        /// </summary>
        public ObjectQuery<Surtido> EmptySurtidoSet {
            get {
                if ((_empty_surtidoSet == null)) {
                    _empty_surtidoSet = CreateObjectSet<Surtido>("SurtidoSet");
                }
                return _empty_surtidoSet;
            }
        }

        public ObjectQuery<Surtido> SurtidoSet {
            get {
                if ((_surtidoSet == null)) {
                    // UsuarioAsignado, UsuarioControlador1 and UsuarioControlador2 are three
                    // separate navigation properties. Each has its own Include path, and all three
                    // are loaded in one execution.
                    _surtidoSet = CreateObjectSet<Surtido>("SurtidoSet")
                          .Include("UsuarioAsignado")
                          .Include("UsuarioControlador1")
                          .Include("UsuarioControlador2");
                }
                return _surtidoSet;
            }
        }

        /// <summary>
        /// Bare query over SurtidoLinea with no filter and no Include paths.
        /// </summary>
        public ObjectQuery<SurtidoLinea> EmptySurtidoLineaSet {
            get {
                if ((_empty_surtidoLineaSet == null)) {
                    _empty_surtidoLineaSet = CreateObjectSet<SurtidoLinea>("SurtidoLineaSet");
                }
                return _empty_surtidoLineaSet;
            }
        }

        public ObjectQuery<SurtidoLinea> SurtidoLineaSet {
            get {
                if ((_surtidoLineaSet == null)) {
                    // Four Include paths attach Carton, DepositoUbicacion, SKUEmpresa and the
                    // parent Surtido to every line. The parent's own user rows are not part of
                    // these paths.
                    _surtidoLineaSet = CreateObjectSet<SurtidoLinea>("SurtidoLineaSet")
                          .Include("Carton")
                          .Include("DepositoUbicacion")
                          .Include("SKUEmpresa")
                          .Include("Surtido");
                }
                return _surtidoLineaSet;
            }
        }

        /// <summary>
        /// Talle has no Include paths in any of its four properties. As a result, EmptyTalleSet and
        /// TalleSet build the same filtered query into separate fields.
        /// </summary>
        public ObjectQuery<Talle> EmptyTalleSet {
            get {
                if ((_empty_talleSet == null)) {
                    _empty_talleSet = CreateObjectSet<Talle>("TalleSet");
                    // Only Talle rows with Borrado false pass.
                    _empty_talleSet = _empty_talleSet.Where("it.Borrado = false");
                }
                return _empty_talleSet;
            }
        }

        /// <summary>
        /// Matches EmptyTalleSet but is cached separately, so settings changed on one query object
        /// do not affect the other.
        /// </summary>
        public ObjectQuery<Talle> TalleSet {
            get {
                if ((_talleSet == null)) {
                    _talleSet = CreateObjectSet<Talle>("TalleSet");
                    _talleSet = _talleSet.Where("it.Borrado = false");
                }
                return _talleSet;
            }
        }

        /// <summary>
        /// Talle rows without the filter. With two live sizes and one deleted size, this yields
        /// three rows where TalleSet yields two.
        /// </summary>
        public ObjectQuery<Talle> _TalleSet {
            get {
                if ((_All_talleSet == null)) {
                    _All_talleSet = CreateObjectSet<Talle>("TalleSet");
                }
                return _All_talleSet;
            }
        }

        /// <summary>
        /// Matches _TalleSet, since neither has Include paths, but is kept in its own field.
        /// </summary>
        public ObjectQuery<Talle> _EmptyTalleSet {
            get {
                if ((_EmptyAll_talleSet == null)) {
                    _EmptyAll_talleSet = CreateObjectSet<Talle>("TalleSet");
                }
                return _EmptyAll_talleSet;
            }
        }

        /// <summary>
        /// TalleriaProducto has neither a filter nor Include paths, so its two properties build the
        /// same query into separate fields.
        /// </summary>
        public ObjectQuery<TalleriaProducto> EmptyTalleriaProductoSet {
            get {
                if ((_empty_talleriaProductoSet == null)) {
                    _empty_talleriaProductoSet = CreateObjectSet<TalleriaProducto>("TalleriaProductoSet");
                }
                return _empty_talleriaProductoSet;
            }
        }

        public ObjectQuery<TalleriaProducto> TalleriaProductoSet {
            get {
                if ((_talleriaProductoSet == null)) {
                    _talleriaProductoSet = CreateObjectSet<TalleriaProducto>("TalleriaProductoSet");
                }
                return _talleriaProductoSet;
            }
        }

        /// <summary>
        /// Filtered but with no Include paths: live TarjetaCredito rows without Financiera or
        /// ClienteMayorista attached.
        /// </summary>
        public ObjectQuery<TarjetaCredito> EmptyTarjetaCreditoSet {
            get {
                if ((_empty_tarjetaCreditoSet == null)) {
                    _empty_tarjetaCreditoSet = CreateObjectSet<TarjetaCredito>("TarjetaCreditoSet");
                    _empty_tarjetaCreditoSet = _empty_tarjetaCreditoSet.Where("it.Borrado = false");
                }
                return _empty_tarjetaCreditoSet;
            }
        }

        public ObjectQuery<TarjetaCredito> TarjetaCreditoSet {
            get {
                if ((_tarjetaCreditoSet == null)) {
                    // Eager-loads Financiera and ClienteMayorista. Imagen is not among these
                    // paths.
                    _tarjetaCreditoSet = CreateObjectSet<TarjetaCredito>("TarjetaCreditoSet")
                          .Include("Financiera")
                          .Include("ClienteMayorista");
                    // Hides TarjetaCredito rows whose Borrado is true. The included rows are not
                    // filtered.
                    _tarjetaCreditoSet = _tarjetaCreditoSet.Where("it.Borrado = false");
                }
                return _tarjetaCreditoSet;
            }
        }

        /// <summary>
        /// Unfiltered and with three Include paths, adding Imagen to the two in TarjetaCreditoSet,
        /// so deleted cards are returned along with their Imagen row.
        /// </summary>
        public ObjectQuery<TarjetaCredito> _TarjetaCreditoSet {
            get {
                if ((_All_tarjetaCreditoSet == null)) {
                    _All_tarjetaCreditoSet = CreateObjectSet<TarjetaCredito>("TarjetaCreditoSet")
                          .Include("Financiera")
                          .Include("Imagen")
                          .Include("ClienteMayorista");
                }
                return _All_tarjetaCreditoSet;
            }
        }

        /// <summary>
        /// Every TarjetaCredito row, deleted or not, with no related rows eager-loaded.
        /// </summary>
        public ObjectQuery<TarjetaCredito> _EmptyTarjetaCreditoSet {
            get {
                if ((_EmptyAll_tarjetaCreditoSet == null)) {
                    _EmptyAll_tarjetaCreditoSet = CreateObjectSet<TarjetaCredito>("TarjetaCreditoSet");
                }
                return _EmptyAll_tarjetaCreditoSet;
            }
        }

        /// <summary>
        /// Filtered but with no Include paths: live TarjetaFidelizacion rows without Empresa
        /// attached.
        /// </summary>
        public ObjectQuery<TarjetaFidelizacion> EmptyTarjetaFidelizacionSet {
            get {
                if ((_empty_tarjetaFidelizacionSet == null)) {
                    _empty_tarjetaFidelizacionSet = CreateObjectSet<TarjetaFidelizacion>("TarjetaFidelizacionSet");
                    _empty_tarjetaFidelizacionSet = _empty_tarjetaFidelizacionSet.Where("it.Borrado = false");
                }
                return _empty_tarjetaFidelizacionSet;
            }
        }

        public ObjectQuery<TarjetaFidelizacion> TarjetaFidelizacionSet {
            get {
                if ((_tarjetaFidelizacionSet == null)) {
                    // Empresa is the only related row eager-loaded with each card.
                    _tarjetaFidelizacionSet = CreateObjectSet<TarjetaFidelizacion>("TarjetaFidelizacionSet")
                          .Include("Empresa");
                    // Only TarjetaFidelizacion rows with Borrado false remain. The included
                    // Empresa is loaded whatever its own state.
                    _tarjetaFidelizacionSet = _tarjetaFidelizacionSet.Where("it.Borrado = false");
                }
                return _tarjetaFidelizacionSet;
            }
        }

        /// <summary>
        /// Same Include path as TarjetaFidelizacionSet but without the filter, so deleted cards are
        /// returned too.
        /// </summary>
        public ObjectQuery<TarjetaFidelizacion> _TarjetaFidelizacionSet {
            get {
                if ((_All_tarjetaFidelizacionSet == null)) {
                    _All_tarjetaFidelizacionSet = CreateObjectSet<TarjetaFidelizacion>("TarjetaFidelizacionSet")
                          .Include("Empresa");
                }
                return _All_tarjetaFidelizacionSet;
            }
        }

        /// <summary>
        /// Every TarjetaFidelizacion row, deleted or not, without Empresa eager-loaded.
        /// </summary>
        public ObjectQuery<TarjetaFidelizacion> _EmptyTarjetaFidelizacionSet {
            get {
                if ((_EmptyAll_tarjetaFidelizacionSet == null)) {
                    _EmptyAll_tarjetaFidelizacionSet = CreateObjectSet<TarjetaFidelizacion>("TarjetaFidelizacionSet");
                }
                return _EmptyAll_tarjetaFidelizacionSet;
            }
        }

        /// <summary>
        /// Temporada has neither a filter nor Include paths, so both of its properties build the
        /// same query into separate fields.
        /// </summary>
        public ObjectQuery<Temporada> EmptyTemporadaSet {
            get {
                if ((_empty_temporadaSet == null)) {
                    _empty_temporadaSet = CreateObjectSet<Temporada>("TemporadaSet");
                }
                return _empty_temporadaSet;
            }
        }

        public ObjectQuery<Temporada> TemporadaSet {
            get {
                if ((_temporadaSet == null)) {
                    _temporadaSet = CreateObjectSet<Temporada>("TemporadaSet");
                }
                return _temporadaSet;
            }
        }

        /// <summary>
        /// TipoAsuntoCliente follows the four-property soft-delete pattern, but none of its
        /// variants has Include paths. The filtered pair and the unfiltered pair therefore each
        /// contain two identical queries.
        /// </summary>
        public ObjectQuery<TipoAsuntoCliente> EmptyTipoAsuntoClienteSet {
            get {
                if ((_empty_tipoAsuntoClienteSet == null)) {
                    _empty_tipoAsuntoClienteSet = CreateObjectSet<TipoAsuntoCliente>("TipoAsuntoClienteSet");
                    // Only TipoAsuntoCliente rows with Borrado false pass.
                    _empty_tipoAsuntoClienteSet = _empty_tipoAsuntoClienteSet.Where("it.Borrado = false");
                }
                return _empty_tipoAsuntoClienteSet;
            }
        }

        public ObjectQuery<TipoAsuntoCliente> TipoAsuntoClienteSet {
            get {
                if ((_tipoAsuntoClienteSet == null)) {
                    _tipoAsuntoClienteSet = CreateObjectSet<TipoAsuntoCliente>("TipoAsuntoClienteSet");
                    _tipoAsuntoClienteSet = _tipoAsuntoClienteSet.Where("it.Borrado = false");
                }
                return _tipoAsuntoClienteSet;
            }
        }

        /// <summary>
        /// Unfiltered, so TipoAsuntoCliente rows with Borrado true are returned as well.
        /// </summary>
        public ObjectQuery<TipoAsuntoCliente> _TipoAsuntoClienteSet {
            get {
                if ((_All_tipoAsuntoClienteSet == null)) {
                    _All_tipoAsuntoClienteSet = CreateObjectSet<TipoAsuntoCliente>("TipoAsuntoClienteSet");
                }
                return _All_tipoAsuntoClienteSet;
            }
        }

        public ObjectQuery<TipoAsuntoCliente> _EmptyTipoAsuntoClienteSet {
            get {
                if ((_EmptyAll_tipoAsuntoClienteSet == null)) {
                    _EmptyAll_tipoAsuntoClienteSet = CreateObjectSet<TipoAsuntoCliente>("TipoAsuntoClienteSet");
                }
                return _EmptyAll_tipoAsuntoClienteSet;
            }
        }

        /// <summary>
        /// Same shape as TipoAsuntoCliente: a filtered pair and an unfiltered pair, with no Include
        /// paths in any of them.
        /// </summary>
        public ObjectQuery<TipoCarton> EmptyTipoCartonSet {
            get {
                if ((_empty_tipoCartonSet == null)) {
                    _empty_tipoCartonSet = CreateObjectSet<TipoCarton>("TipoCartonSet");
                    // Keeps only TipoCarton rows whose Borrado is false. Rows reached through
                    // SurtidoLinea's Carton path are not affected by this filter.
                    _empty_tipoCartonSet = _empty_tipoCartonSet.Where("it.Borrado = false");
                }
                return _empty_tipoCartonSet;
            }
        }

        public ObjectQuery<TipoCarton> TipoCartonSet {
            get {
                if ((_tipoCartonSet == null)) {
                    _tipoCartonSet = CreateObjectSet<TipoCarton>("TipoCartonSet");
                    _tipoCartonSet = _tipoCartonSet.Where("it.Borrado = false");
                }
                return _tipoCartonSet;
            }
        }

        /// <summary>
        /// Every TipoCarton row, deleted or not.
        /// </summary>
        public ObjectQuery<TipoCarton> _TipoCartonSet {
            get {
                if ((_All_tipoCartonSet == null)) {
                    _All_tipoCartonSet = CreateObjectSet<TipoCarton>("TipoCartonSet");
                }
                return _All_tipoCartonSet;
            }
        }

        public ObjectQuery<TipoCarton> _EmptyTipoCartonSet {
            get {
                if ((_EmptyAll_tipoCartonSet == null)) {
                    _EmptyAll_tipoCartonSet = CreateObjectSet<TipoCarton>("TipoCartonSet");
                }
                return _EmptyAll_tipoCartonSet;
            }
        }

        /// <summary>
        /// Filtered but with no Include paths: live TipoDocumento rows without their movement
        /// types, layout or related document types attached.
        /// </summary>
        public ObjectQuery<TipoDocumento> EmptyTipoDocumentoSet {
            get {
                if ((_empty_tipoDocumentoSet == null)) {
                    _empty_tipoDocumentoSet = CreateObjectSet<TipoDocumento>("TipoDocumentoSet");
                    _empty_tipoDocumentoSet = _empty_tipoDocumentoSet.Where("it.Borrado = false");
                }
                return _empty_tipoDocumentoSet;
            }
        }

        public ObjectQuery<TipoDocumento> TipoDocumentoSet {
            get {
                if ((_tipoDocumentoSet == null)) {
                    // Six Include paths, two of which lead back to document types:
                    // TipoDocContraDoc and TipoDocGeneracionVale. ImagenMenu is not among these
                    // paths, while _TipoDocumentoSet does load it.
                    _tipoDocumentoSet = CreateObjectSet<TipoDocumento>("TipoDocumentoSet")
                          .Include("TipoMovimientoStockSalida")
                          .Include("TipoMovimientoStockEntrada")
                          .Include("TipoMovimientoCaja")
                          .Include("TipoDocContraDoc")
                          .Include("TipoDocGeneracionVale")
                          .Include("Reporte_Layout");
                    // The filter applies to the root rows only. A related document type reached
                    // through TipoDocContraDoc is loaded even if its Borrado is true.
                    _tipoDocumentoSet = _tipoDocumentoSet.Where("it.Borrado = false");
                }
                return _tipoDocumentoSet;
            }
        }

        /// <summary>
        /// Unfiltered and with seven Include paths, adding ImagenMenu to the six in
        /// TipoDocumentoSet. Deleted document types are returned with all seven related rows.
        /// </summary>
        public ObjectQuery<TipoDocumento> _TipoDocumentoSet {
            get {
                if ((_All_tipoDocumentoSet == null)) {
                    _All_tipoDocumentoSet = CreateObjectSet<TipoDocumento>("TipoDocumentoSet")
                          .Include("ImagenMenu")
                          .Include("TipoMovimientoStockSalida")
                          .Include("TipoMovimientoStockEntrada")
                          .Include("TipoMovimientoCaja")
                          .Include("TipoDocContraDoc")
                          .Include("TipoDocGeneracionVale")
                          .Include("Reporte_Layout");
                }
                return _All_tipoDocumentoSet;
            }
        }

        /// <summary>
        /// Every TipoDocumento row, deleted or not, with no related rows eager-loaded.
        /// </summary>
        public ObjectQuery<TipoDocumento> _EmptyTipoDocumentoSet {
            get {
                if ((_EmptyAll_tipoDocumentoSet == null)) {
                    _EmptyAll_tipoDocumentoSet = CreateObjectSet<TipoDocumento>("TipoDocumentoSet");
                }
                return _EmptyAll_tipoDocumentoSet;
            }
        }

        /// <summary>
        /// TipoDocumentoIdentidad has no Include paths in any variant, so only the Borrado filter
        /// separates the filtered pair from the unfiltered pair.
        /// </summary>
        public ObjectQuery<TipoDocumentoIdentidad> EmptyTipoDocumentoIdentidadSet {
            get {
                if ((_empty_tipoDocumentoIdentidadSet == null)) {
                    _empty_tipoDocumentoIdentidadSet = CreateObjectSet<TipoDocumentoIdentidad>("TipoDocumentoIdentidadSet");
                    // Only TipoDocumentoIdentidad rows with Borrado false pass.
                    _empty_tipoDocumentoIdentidadSet = _empty_tipoDocumentoIdentidadSet.Where("it.Borrado = false");
                }
                return _empty_tipoDocumentoIdentidadSet;
            }
        }

        public ObjectQuery<TipoDocumentoIdentidad> TipoDocumentoIdentidadSet {
            get {
                if ((_tipoDocumentoIdentidadSet == null)) {
                    _tipoDocumentoIdentidadSet = CreateObjectSet<TipoDocumentoIdentidad>("TipoDocumentoIdentidadSet");
                    _tipoDocumentoIdentidadSet = _tipoDocumentoIdentidadSet.Where("it.Borrado = false");
                }
                return _tipoDocumentoIdentidadSet;
            }
        }

        /// <summary>
        /// Unfiltered, so deleted TipoDocumentoIdentidad rows are returned along with live ones.
        /// </summary>
        public ObjectQuery<TipoDocumentoIdentidad> _TipoDocumentoIdentidadSet {
            get {
                if ((_All_tipoDocumentoIdentidadSet == null)) {
                    _All_tipoDocumentoIdentidadSet = CreateObjectSet<TipoDocumentoIdentidad>("TipoDocumentoIdentidadSet");
                }
                return _All_tipoDocumentoIdentidadSet;
            }
        }

        /// <summary>
        /// Matches _TipoDocumentoIdentidadSet, since neither has Include paths, but is cached in
        /// its own field.
        /// </summary>
        public ObjectQuery<TipoDocumentoIdentidad> _EmptyTipoDocumentoIdentidadSet {
            get {
                if ((_EmptyAll_tipoDocumentoIdentidadSet == null)) {
                    _EmptyAll_tipoDocumentoIdentidadSet = CreateObjectSet<TipoDocumentoIdentidad>("TipoDocumentoIdentidadSet");
                }
                return _EmptyAll_tipoDocumentoIdentidadSet;
            }
        }
    }
}
