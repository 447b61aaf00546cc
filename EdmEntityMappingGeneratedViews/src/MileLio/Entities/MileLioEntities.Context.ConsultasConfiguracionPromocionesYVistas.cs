/*
 * Gives the entity context a set of named query properties. Each one builds an ObjectQuery over a
 * single entity set the first time it is read, then keeps it in a private field for as long as
 * this context instance lives. Most entities come in pairs: an Empty property that queries the
 * bare set, and a plain property that chains Include paths so related records arrive in the same
 * database round trip. For CajaFondoFijo and CategoriaClienteRetailSucursal, the plain and Empty
 * queries also hide rows whose Borrado flag is true, while the underscore-prefixed properties
 * return every row. What is cached is a query definition, not data, so every enumeration runs SQL
 * again.
 */
namespace MileLio.Entities
{
    public partial class MileLioEntities : System.Data.Objects.ObjectContext
    {
      /// <summary>
      /// Configuracion contable por unidad de gestión
      /// </summary>
      public System.Data.Objects.ObjectQuery<ConfiguracionContableUnidadGestion> ConfiguracionContableUnidadGestionSet
      {
          // The first read builds the query and every later read on this context returns that same
          // ObjectQuery instance. Builder calls such as Where or OrderBy on the result return new
          // query objects, so a caller's extra filtering never changes what this property returns
          // next time.
          get
          {
              // A null field means the query has not been built yet. Nothing here sets the field
              // back to null, so the query lasts for the lifetime of this context, and a new
              // context starts over with empty fields.
              if ((_configuracionContableUnidadGestionSet == null))
              {
                  // The ten Include paths make Entity Framework fill each listed navigation
                  // property on every ConfiguracionContableUnidadGestion row, all from one SQL
                  // statement. Each path is a plain string that the C# compiler does not check, so
                  // renaming a navigation property in the model leaves a stale path here that only
                  // fails inside Entity Framework.
                  this._configuracionContableUnidadGestionSet = this.CreateObjectSet<ConfiguracionContableUnidadGestion>("ConfiguracionContableUnidadGestionSet").Include("Calidad").Include("CuentaContable").Include("Empresa").Include("Moneda").Include("UnidadGestion").Include("ImpuestoIVA").Include("CuentaDescuentos").Include("CuentaDescuentosCompras").Include("CuentaContableCompras").Include("CuentaCostoVenta");
              }
              // Returns the query without running it. Rows are fetched when the caller enumerates,
              // and each enumeration goes to the database again. Entity objects already tracked by
              // this context keep their current values under the default AppendOnly merge option.
              return this._configuracionContableUnidadGestionSet;
          }
      }

      /// <summary>
      /// Query Empty de ImpuestoEmpresa
      /// Clase que mantiene la información de los Impuestos por empresa
      /// </summary>
      public System.Data.Objects.ObjectQuery<ImpuestoEmpresa> EmptyImpuestoEmpresaSet
      {
          // The Empty variant reads the same ImpuestoEmpresaSet as ImpuestoEmpresaSet but asks for
          // no related records, which keeps the SQL to the entity's own table.
          get
          {
              // Uses its own cache field, separate from _impuestoEmpresaSet, so reading this
              // property never builds or changes the full query.
              if ((_empty_impuestoEmpresaSet == null))
              {
                  // Rows from this query carry scalar columns and keys only. Navigation properties
                  // such as Impuesto are filled only if the related entity is already tracked by
                  // this context and relationship fix-up links it.
                  _empty_impuestoEmpresaSet = CreateObjectSet<ImpuestoEmpresa>("ImpuestoEmpresaSet");
              }
              return _empty_impuestoEmpresaSet;
          }
      }

      /// <summary>
      /// Clase que mantiene la información de los Impuestos por empresa
      /// </summary>
      public System.Data.Objects.ObjectQuery<ImpuestoEmpresa> ImpuestoEmpresaSet
      {
          // Both ImpuestoEmpresa properties read one entity set within one context. A row with the
          // same key therefore comes back as the same tracked object, whichever of the two queries
          // materialized it first.
          get
         {
              if ((_impuestoEmpresaSet == null))
              {
                  // Five Include paths. CuentaContable and CuentaContableCompras are two separate
                  // navigation properties, and both are filled in the same statement. Each extra
                  // path adds joins to that one query rather than causing later round trips.
                  this._impuestoEmpresaSet = this.CreateObjectSet<ImpuestoEmpresa>("ImpuestoEmpresaSet").Include("CuentaContable").Include("Empresa").Include("Impuesto").Include("Moneda").Include("CuentaContableCompras");
              }
              // The cached query still has to be enumerated. Calling ToList twice on it runs the
              // SQL twice.
              return this._impuestoEmpresaSet;
         }
      }

      /// <summary>
      /// Query Empty de TipoMedioPagoEmpresa
      /// Clase que mantiene la configuración contable por tipo de medio de pago
      /// </summary>
      public System.Data.Objects.ObjectQuery<TipoMedioPagoEmpresa> EmptyTipoMedioPagoEmpresaSet
      {
          // Lazy creation on first read, as with the other Empty properties. Nothing is sent to
          // the database until the returned query is enumerated.
          get
          {
              if ((_empty_tipoMedioPagoEmpresaSet == null))
              {
                  // CreateObjectSet throws at this point if TipoMedioPagoEmpresaSet does not name
                  // an entity set in the model whose element type is TipoMedioPagoEmpresa. The
                  // error therefore appears the first time this getter runs, not at compile time.
                  _empty_tipoMedioPagoEmpresaSet = CreateObjectSet<TipoMedioPagoEmpresa>("TipoMedioPagoEmpresaSet");
              }
              return _empty_tipoMedioPagoEmpresaSet;
          }
      }

      /// <summary>
      /// Clase que mantiene la configuración contable por tipo de medio de pago
      /// </summary>
      public System.Data.Objects.ObjectQuery<TipoMedioPagoEmpresa> TipoMedioPagoEmpresaSet
      {
          // The full variant for TipoMedioPagoEmpresa. The rows are the same as the Empty variant,
          // but with four navigation properties loaded eagerly.
          get
         {
              if ((_tipoMedioPagoEmpresaSet == null))
              {
                  // CuentaContable, Empresa, Moneda and TipoMedioPago are loaded with each row.
                  // Code that walks these four properties after enumeration needs no further query
                  // for them.
                  this._tipoMedioPagoEmpresaSet = this.CreateObjectSet<TipoMedioPagoEmpresa>("TipoMedioPagoEmpresaSet").Include("CuentaContable").Include("Empresa").Include("Moneda").Include("TipoMedioPago");
              }
              return this._tipoMedioPagoEmpresaSet;
         }
      }

      /// <summary>
      /// Query Empty de TipoMovimientoCajaEmpresa
      /// Clase que mantiene la configuración contable por tipo de movimiento de caja
      /// </summary>
      public System.Data.Objects.ObjectQuery<TipoMovimientoCajaEmpresa> EmptyTipoMovimientoCajaEmpresaSet
      {
          // The Empty and full TipoMovimientoCajaEmpresa properties each keep their own field.
          // Reading one never initializes the other, and both can exist at once on the same
          // context.
          get
          {
              if ((_empty_tipoMovimientoCajaEmpresaSet == null))
              {
                  // The bare entity set has no Include and no filter, so every
                  // TipoMovimientoCajaEmpresa row is eligible.
                  _empty_tipoMovimientoCajaEmpresaSet = CreateObjectSet<TipoMovimientoCajaEmpresa>("TipoMovimientoCajaEmpresaSet");
              }
              return _empty_tipoMovimientoCajaEmpresaSet;
          }
      }

      /// <summary>
      /// Clase que mantiene la configuración contable por tipo Movimiento de caja
      /// </summary>
      public System.Data.Objects.ObjectQuery<TipoMovimientoCajaEmpresa> TipoMovimientoCajaEmpresaSet
      {
          // The getter body has the same lazy-build shape as the pair above. Only the entity type
          // and the Include list differ.
          get
         {
              if ((_tipoMovimientoCajaEmpresaSet == null))
              {
                  // The Include list mirrors TipoMedioPagoEmpresaSet, with TipoMovimientoCaja in
                  // place of TipoMedioPago: four related records per row.
                  this._tipoMovimientoCajaEmpresaSet = this.CreateObjectSet<TipoMovimientoCajaEmpresa>("TipoMovimientoCajaEmpresaSet").Include("CuentaContable").Include("Empresa").Include("Moneda").Include("TipoMovimientoCaja");
              }
              return this._tipoMovimientoCajaEmpresaSet;
         }
      }

      /// <summary>
      /// Query Empty de VWNotificaciones
      /// Notificaciones de cuotas activas del Cliente 
      /// </summary>
      public System.Data.Objects.ObjectQuery<VWNotificaciones> EmptyVWNotificacionesSet
      {
          // Neither VWNotificaciones property adds an Include path. The Empty and full queries are
          // built the same way and differ only in the field that caches them.
          get
          {
              if ((_empty_vWNotificacionesSet == null))
              {
                  // The entity set name must match the model exactly. CreateObjectSet resolves it
                  // against the context's default container when this line runs.
                  _empty_vWNotificacionesSet = CreateObjectSet<VWNotificaciones>("VWNotificacionesSet");
              }
              return _empty_vWNotificacionesSet;
          }
      }

      /// <summary>
      /// Query Notificaciones de cuotas activas del Cliente 
      /// </summary>
      public System.Data.Objects.ObjectQuery<VWNotificaciones> VWNotificacionesSet
      {
          // Returns a query that yields the same rows and columns as EmptyVWNotificacionesSet,
          // because no related records are requested.
          get
         {
              if ((_vWNotificacionesSet == null))
              {
                  // No Include chain, so this is the bare ObjectSet for VWNotificacionesSet,
                  // cached separately from the Empty field.
                  this._vWNotificacionesSet = this.CreateObjectSet<VWNotificaciones>("VWNotificacionesSet");
              }
              return this._vWNotificacionesSet;
         }
      }

      /// <summary>
      /// Query Empty de Pais
      /// </summary>
      public System.Data.Objects.ObjectQuery<Pais> EmptyPaisSet
      {
          // The EmptyPaisSet getter builds the query once per context and reuses it afterwards.
          get
          {
              if ((_empty_paisSet == null))
              {
                  // Bare set over PaisSet. Any composition such as Where or OrderBy is left to the
                  // caller and does not touch this cached query.
                  _empty_paisSet = CreateObjectSet<Pais>("PaisSet");
              }
              return _empty_paisSet;
          }
      }

      /// <summary>
      /// Tabla maestroa de paises
      /// </summary>
      public System.Data.Objects.ObjectQuery<Pais> PaisSet
      {
          // PaisSet has no related records requested either, so both Pais properties produce the
          // same SQL.
          get
         {
              if ((_paisSet == null))
              {
                  // Stored in _paisSet, which is separate from _empty_paisSet even though both
                  // hold an equivalent query.
                  this._paisSet = this.CreateObjectSet<Pais>("PaisSet");
              }
              return this._paisSet;
         }
      }

      /// <summary>
      /// Query Empty de IdentificacionTarjetaBanco
      /// Clase que mantiene los 6 primeros dígitos de las tarjetas de crédito, identificándolas con el banco y tarjeta respectiva
      /// </summary>
      public System.Data.Objects.ObjectQuery<IdentificacionTarjetaBanco> EmptyIdentificacionTarjetaBancoSet
      {
          // Like every Empty getter, the null check is the only guard, and the query is built at
          // most once per context.
          get
          {
              if ((_empty_identificacionTarjetaBancoSet == null))
              {
                  // Without Include, reading Banco, Pais or TarjetaCredito on these rows only
                  // works if those entities were already tracked by this context.
                  _empty_identificacionTarjetaBancoSet = CreateObjectSet<IdentificacionTarjetaBanco>("IdentificacionTarjetaBancoSet");
              }
              return _empty_identificacionTarjetaBancoSet;
          }
      }

      /// <summary>
      /// Clase que mantiene los 6 primeros dígitos de las tarjetas de crédito, identificándolas con el banco y tarjeta respectiva
      /// </summary>
      public System.Data.Objects.ObjectQuery<IdentificacionTarjetaBanco> IdentificacionTarjetaBancoSet
      {
          // The IdentificacionTarjetaBanco getter returns the query with its three related records
          // requested.
          get
         {
              if ((_identificacionTarjetaBancoSet == null))
              {
                  // Banco, Pais and TarjetaCredito are filled for every IdentificacionTarjetaBanco
                  // row in one statement.
                  this._identificacionTarjetaBancoSet = this.CreateObjectSet<IdentificacionTarjetaBanco>("IdentificacionTarjetaBancoSet").Include("Banco").Include("Pais").Include("TarjetaCredito");
              }
              return this._identificacionTarjetaBancoSet;
         }
      }

      /// <summary>
      /// Query Empty de AnulacionFormulario
      /// Clase que mantiene la relación de formularios con anulaitos por POS y por motivo
      /// </summary>
      public System.Data.Objects.ObjectQuery<AnulacionFormulario> EmptyAnulacionFormularioSet
      {
          // The EmptyAnulacionFormularioSet getter builds a bare query with no related records
          // requested.
          get
          {
              if ((_empty_anulacionFormularioSet == null))
              {
                  // Plain set over AnulacionFormularioSet, with the same entity set name as the
                  // full variant below.
                  _empty_anulacionFormularioSet = CreateObjectSet<AnulacionFormulario>("AnulacionFormularioSet");
              }
              return _empty_anulacionFormularioSet;
          }
      }

      /// <summary>
      /// Clase que mantiene la relación de formularios con anulaitos por POS y por motivo
      /// </summary>
      public System.Data.Objects.ObjectQuery<AnulacionFormulario> AnulacionFormularioSet
      {
          // AnulacionFormularioSet rows come back with four navigation properties filled.
          get
         {
              if ((_anulacionFormularioSet == null))
              {
                  // MotivoReimpresionDocumento, POS, ArqueoApertura and Formulario are requested.
                  // Dropping one of these Include calls leaves that property unfilled on rows from
                  // this query.
                  this._anulacionFormularioSet = this.CreateObjectSet<AnulacionFormulario>("AnulacionFormularioSet").Include("MotivoReimpresionDocumento").Include("POS").Include("ArqueoApertura").Include("Formulario");
              }
              return this._anulacionFormularioSet;
         }
      }

      /// <summary>
      /// Query Empty de VWFacturas
      /// Vista identica a la tabla Factura pero con el agregado de Descripción Tipo Documento para Reportería
      /// </summary>
      public System.Data.Objects.ObjectQuery<VWFacturas> EmptyVWFacturas
      {
          // The EmptyVWFacturas property name and entity set name have no Set suffix. The property
          // name is independent of the set name, but the string below must match the model.
          get
          {
              if ((_empty_vWFacturas == null))
              {
                  // Passes the set name "VWFacturas" exactly. A name that is not in the model
                  // makes CreateObjectSet throw here.
                  _empty_vWFacturas = CreateObjectSet<VWFacturas>("VWFacturas");
              }
              return _empty_vWFacturas;
          }
      }

      /// <summary>
      /// Vista identica a la tabla Factura pero con el agregado de Descripción Tipo Documento para Reportería
      /// </summary>
      public System.Data.Objects.ObjectQuery<VWFacturas> VWFacturas
      {
          // The full VWFacturas query has no Include paths, so it matches EmptyVWFacturas row for
          // row.
          get
         {
              if ((_vWFacturas == null))
              {
                  // Cached in _vWFacturas. Enumerating it reads the view's current contents each
                  // time.
                  this._vWFacturas = this.CreateObjectSet<VWFacturas>("VWFacturas");
              }
              return this._vWFacturas;
         }
      }

      /// <summary>
      /// Query Empty de VWControlFormularios
      /// Vista que representa los resultados del SP de Control de Formularios
      /// </summary>
      public System.Data.Objects.ObjectQuery<VWControlFormularios> EmptyVWControlFormulariosSet
      {
          // The EmptyVWControlFormulariosSet getter caches the bare query in its own field.
          get
          {
              if ((_empty_vWControlFormulariosSet == null))
              {
                  // No related records, so only the view's own columns are returned.
                  _empty_vWControlFormulariosSet = CreateObjectSet<VWControlFormularios>("VWControlFormulariosSet");
              }
              return _empty_vWControlFormulariosSet;
          }
      }

      /// <summary>
      /// Vista que representa los resultados del SP de Control de Formularios
      /// </summary>
      public System.Data.Objects.ObjectQuery<VWControlFormularios> VWControlFormulariosSet
      {
          // The full variant again requests no Include path, so the two VWControlFormularios
          // queries are equivalent.
          get
         {
              if ((_vWControlFormulariosSet == null))
              {
                  // Built once and reused. Any filter a caller needs has to be composed onto the
                  // returned query.
                  this._vWControlFormulariosSet = this.CreateObjectSet<VWControlFormularios>("VWControlFormulariosSet");
              }
              return this._vWControlFormulariosSet;
         }
      }

      /// <summary>
      /// Query Empty de CajaFondoFijo
      /// Tabla que relaciona las cajas de fondo fijo con una moneda y su monto
      /// </summary>
      public System.Data.Objects.ObjectQuery<CajaFondoFijo> EmptyCajaFondoFijoSet
      {
         // This Empty variant differs from most others because it also filters on Borrado, so rows
         // marked Borrado = true never appear through it.
         get
         {
              // The filter is attached when the query is first built, so every later read of the
              // cached query already carries it.
              if ((_empty_cajaFondoFijoSet == null))
              {
                  // Builds the unfiltered set first. The next line wraps it in the filter and
                  // stores the result in the same field.
                  _empty_cajaFondoFijoSet = CreateObjectSet<CajaFondoFijo>("CajaFondoFijoSet");
                  // Where with an Entity SQL string returns a new ObjectQuery, so the field has to
                  // be reassigned; calling Where without storing the result would leave the field
                  // unfiltered. The alias it is the name Entity SQL builder methods give to the
                  // current row. Example: for rows whose Borrado values are false, true and false,
                  // only the two false rows are returned.
                  _empty_cajaFondoFijoSet = _empty_cajaFondoFijoSet.Where("it.Borrado = false");
              }
              // Returns the filtered query, never the raw set, once both assignments above have
              // run.
              return _empty_cajaFondoFijoSet;
         }
      }

      /// <summary>
      /// Tabla que relaciona las cajas de fondo fijo con una moneda y su monto
      /// </summary>
      public System.Data.Objects.ObjectQuery<CajaFondoFijo> CajaFondoFijoSet
      {
         // CajaFondoFijoSet hides rows with Borrado = true, like EmptyCajaFondoFijoSet, but also
         // loads related records.
         get
         {
              // The Include chain and the filter are applied together on first read only. Later
              // reads reuse the combined query.
              if ((_cajaFondoFijoSet == null))
              {
                  // Caja and Moneda are requested on the set before the filter is added.
                  this._cajaFondoFijoSet = this.CreateObjectSet<CajaFondoFijo>("CajaFondoFijoSet").Include("Caja").Include("Moneda");
                  // Where is called on a query that already has Include paths. Entity SQL builder
                  // methods keep those paths, so Caja and Moneda still load on each row that
                  // passes the Borrado filter.
                  _cajaFondoFijoSet = _cajaFondoFijoSet.Where("it.Borrado = false");
              }
              // Returns the filtered query with its Include paths.
              return this._cajaFondoFijoSet;
         }
      }

      /// <summary>
      /// Query No Empty de CajaFondoFijo
      /// Tabla que relaciona las cajas de fondo fijo con una moneda y su monto
      /// </summary>
      public System.Data.Objects.ObjectQuery<CajaFondoFijo> _CajaFondoFijoSet
      {
         // _CajaFondoFijoSet has the same Include paths as CajaFondoFijoSet but no Borrado filter,
         // so it also returns rows marked Borrado = true. Example: a row with Borrado true is
         // missing from CajaFondoFijoSet but present here.
         get
         {
              // Has its own cache field, _All_cajaFondoFijoSet, so building this query never
              // affects the filtered ones.
              if ((_All_cajaFondoFijoSet == null))
              {
                  // Includes Caja and Moneda and adds no Where call, so all rows of
                  // CajaFondoFijoSet are eligible.
                  this._All_cajaFondoFijoSet = this.CreateObjectSet<CajaFondoFijo>("CajaFondoFijoSet").Include("Caja").Include("Moneda");
              }
              return this._All_cajaFondoFijoSet;
         }
      }

      /// <summary>
      /// Query Empty de CajaFondoFijo
      /// EmptyTabla que relaciona las cajas de fondo fijo con una moneda y su monto
      /// </summary>
      public System.Data.Objects.ObjectQuery<CajaFondoFijo> _EmptyCajaFondoFijoSet
      {
          // _EmptyCajaFondoFijoSet has no Include and no filter, the barest of the four
          // CajaFondoFijo queries. All four read CajaFondoFijoSet and cache in separate fields.
          get
          {
              if ((_EmptyAll_cajaFondoFijoSet == null))
              {
                  // The raw set includes deleted rows. Callers that need only active rows must add
                  // the Borrado condition themselves or use EmptyCajaFondoFijoSet.
                  _EmptyAll_cajaFondoFijoSet = CreateObjectSet<CajaFondoFijo>("CajaFondoFijoSet");
              }
              return _EmptyAll_cajaFondoFijoSet;
          }
      }

        /// <summary>
        /// EmptyConfiguracionContableValeSet is a bare ConfiguracionContableValeSet query with no
        /// Include path, lazily built and cached like the other Empty properties.
        /// </summary>
        public System.Data.Objects.ObjectQuery<ConfiguracionContableVale> EmptyConfiguracionContableValeSet
        {
            get
            {
                if ((_empty_configuracionContableValeSet == null))
                {
                    // Only the entity's own columns are returned. Rows tracked through both
                    // ConfiguracionContableVale properties resolve to the same objects within this
                    // context.
                    _empty_configuracionContableValeSet = CreateObjectSet<ConfiguracionContableVale>("ConfiguracionContableValeSet");
                }
                return _empty_configuracionContableValeSet;
            }
        }

        /// <summary>
        /// ConfiguracionContableValeSet is the full ConfiguracionContableVale query, with six
        /// navigation properties loaded eagerly.
        /// </summary>
        public System.Data.Objects.ObjectQuery<ConfiguracionContableVale> ConfiguracionContableValeSet
        {
            get
            {
                if ((_configuracionContableValeSet == null))
                {
                    // TipoDocumento, CuentaCobro, CuentaEmision, Empresa, Moneda and
                    // CuentaDescuentos are requested. CuentaCobro, CuentaEmision and
                    // CuentaDescuentos are three distinct navigation paths, and each one is filled
                    // separately.
                    this._configuracionContableValeSet = this.CreateObjectSet<ConfiguracionContableVale>("ConfiguracionContableValeSet").Include("TipoDocumento").Include("CuentaCobro").Include("CuentaEmision").Include("Empresa").Include("Moneda").Include("CuentaDescuentos");
                }
                return this._configuracionContableValeSet;
            }
        }

        /// <summary>
        /// Query Empty de SucursalEmpleadosVar
        /// Tabla que relaciona mantiene los empleados variables dependiendo la sucursal
        /// </summary>
        public System.Data.Objects.ObjectQuery<SucursalEmpleadosVar> EmptySucursalEmpleadosVarSet
        {
            // The EmptySucursalEmpleadosVarSet getter builds the query on first read and returns
            // the cached one afterwards.
            get
            {
                if ((_empty_sucursalEmpleadosVarSet == null))
                {
                    // Bare set over SucursalEmpleadosVarSet, with no related records.
                    _empty_sucursalEmpleadosVarSet = CreateObjectSet<SucursalEmpleadosVar>("SucursalEmpleadosVarSet");
                }
                return _empty_sucursalEmpleadosVarSet;
            }
        }

        /// <summary>
        /// Tabla que relaciona mantiene los empleados variables dependiendo la sucursal
        /// </summary>
        public System.Data.Objects.ObjectQuery<SucursalEmpleadosVar> SucursalEmpleadosVarSet
        {
            // The full SucursalEmpleadosVar query loads three related records per row.
            get
            {
                if ((_sucursalEmpleadosVarSet == null))
                {
                    // Empleado, Sucursal and TipoEmpleado are filled for every
                    // SucursalEmpleadosVar row.
                    this._sucursalEmpleadosVarSet = this.CreateObjectSet<SucursalEmpleadosVar>("SucursalEmpleadosVarSet").Include("Empleado").Include("Sucursal").Include("TipoEmpleado");
                }
                return this._sucursalEmpleadosVarSet;
            }
        }

	  /// <summary>
      /// Query Empty de ConsultaSQL
      /// Consultas SQL
      /// </summary>
      public System.Data.Objects.ObjectQuery<ConsultaSQL> EmptyConsultaSQLSet
      {
          // The EmptyConsultaSQLSet getter lazily builds the bare query.
          get
          {
              if ((_empty_consultaSQLSet == null))
              {
                  // Plain set over ConsultaSQLSet.
                  _empty_consultaSQLSet = CreateObjectSet<ConsultaSQL>("ConsultaSQLSet");
              }
              return _empty_consultaSQLSet;
          }
      }

      /// <summary>
      /// Consultas SQL
      /// </summary>
      public System.Data.Objects.ObjectQuery<ConsultaSQL> ConsultaSQLSet
      {
          // The full ConsultaSQL query requests no Include, so it yields the same rows and columns
          // as EmptyConsultaSQLSet.
          get
         {
              if ((_consultaSQLSet == null))
              {
                  // Cached in _consultaSQLSet, separately from the Empty field.
                  this._consultaSQLSet = this.CreateObjectSet<ConsultaSQL>("ConsultaSQLSet");
              }
              return this._consultaSQLSet;
         }
      }

      /// <summary>
      /// Query Empty de ConsultaSQLParam
      /// Tabla que mantiene los datos de los parámetros de las consultas SQL
      /// </summary>
      public System.Data.Objects.ObjectQuery<ConsultaSQLParam> EmptyConsultaSQLParamSet
      {
          // The EmptyConsultaSQLParamSet getter builds the bare query on first read.
          get
          {
              if ((_empty_consultaSQLParamSet == null))
              {
                  // Without Include, the ConsultaSQL navigation property is filled only if that
                  // entity is already tracked by this context.
                  _empty_consultaSQLParamSet = CreateObjectSet<ConsultaSQLParam>("ConsultaSQLParamSet");
              }
              return _empty_consultaSQLParamSet;
          }
      }

      /// <summary>
      /// Tabla que mantiene los datos de los parámetros de las consultas SQL
      /// </summary>
      public System.Data.Objects.ObjectQuery<ConsultaSQLParam> ConsultaSQLParamSet
      {
          // ConsultaSQLParamSet rows come back with their ConsultaSQL navigation property filled.
          get
         {
              if ((_consultaSQLParamSet == null))
              {
                  // A single Include path, ConsultaSQL, is requested in the same statement as the
                  // parameter rows.
                  this._consultaSQLParamSet = this.CreateObjectSet<ConsultaSQLParam>("ConsultaSQLParamSet").Include("ConsultaSQL");
              }
              return this._consultaSQLParamSet;
         }
      }

      /// <summary>
      /// Query Empty de ConsultaSQLView
      /// Consultas SQL
      /// </summary>
      public System.Data.Objects.ObjectQuery<ConsultaSQLView> EmptyConsultaSQLViewSet
      {
          // The EmptyConsultaSQLViewSet getter builds the bare query on first read.
          get
          {
              if ((_empty_consultaSQLViewSet == null))
              {
                  // Plain set over ConsultaSQLViewSet.
                  _empty_consultaSQLViewSet = CreateObjectSet<ConsultaSQLView>("ConsultaSQLViewSet");
              }
              return _empty_consultaSQLViewSet;
          }
      }

      /// <summary>
      /// Consultas SQL
      /// </summary>
      public System.Data.Objects.ObjectQuery<ConsultaSQLView> ConsultaSQLViewSet
      {
          // Has the same shape as ConsultaSQLParamSet, with one Include path on ConsultaSQL.
          get
         {
              if ((_consultaSQLViewSet == null))
              {
                  // Fills ConsultaSQL on every ConsultaSQLViewSet row.
                  this._consultaSQLViewSet = this.CreateObjectSet<ConsultaSQLView>("ConsultaSQLViewSet").Include("ConsultaSQL");
              }
              return this._consultaSQLViewSet;
         }
      }

      /// <summary>
      /// Query Empty de CategoriaClienteRetailSucursal
      /// Clase que mantiene la información de las listas de precio por sucursal asociadas a categorías por sucursal
      /// </summary>
      public System.Data.Objects.ObjectQuery<CategoriaClienteRetailSucursal> EmptyCategoriaClienteRetailSucursalSet
      {
         // Like EmptyCajaFondoFijoSet, this Empty variant also hides rows whose Borrado is true.
         get
         {
              // The filter is attached when the query is first built, so it applies to every later
              // read.
              if ((_empty_categoriaClienteRetailSucursalSet == null))
              {
                  // Builds the unfiltered set. The next line replaces it in the field with the
                  // filtered query.
                  _empty_categoriaClienteRetailSucursalSet = CreateObjectSet<CategoriaClienteRetailSucursal>("CategoriaClienteRetailSucursalSet");
                  // The reassignment matters because Where returns a new query and leaves the
                  // original untouched. The Entity SQL text is checked by Entity Framework, not by
                  // the C# compiler.
                  _empty_categoriaClienteRetailSucursalSet = _empty_categoriaClienteRetailSucursalSet.Where("it.Borrado = false");
              }
              return _empty_categoriaClienteRetailSucursalSet;
         }
      }

      /// <summary>
      /// Clase que mantiene la información de las listas de precio por sucursal asociadas a categorías por sucursal
      /// </summary>
      public System.Data.Objects.ObjectQuery<CategoriaClienteRetailSucursal> CategoriaClienteRetailSucursalSet
      {
         // The CategoriaClienteRetailSucursalSet getter returns the filtered query with three
         // related records loaded.
         get
         {
              if ((_categoriaClienteRetailSucursalSet == null))
              {
                  // CategoriaClienteRetail, ListaPrecio and Sucursal are requested before the
                  // filter is added.
                  this._categoriaClienteRetailSucursalSet = this.CreateObjectSet<CategoriaClienteRetailSucursal>("CategoriaClienteRetailSucursalSet").Include("CategoriaClienteRetail").Include("ListaPrecio").Include("Sucursal");
                  // Keeps only rows with Borrado = false. The Include paths above carry over to
                  // the filtered query.
                  _categoriaClienteRetailSucursalSet = _categoriaClienteRetailSucursalSet.Where("it.Borrado = false");
              }
              return this._categoriaClienteRetailSucursalSet;
         }
      }

	  /// <summary>
      /// Query No Empty de CategoriaClienteRetailSucursal
      /// Clase que mantiene la información de las listas de precio por sucursal asociadas a categorías por sucursal
      /// </summary>
      public System.Data.Objects.ObjectQuery<CategoriaClienteRetailSucursal> _CategoriaClienteRetailSucursalSet
      {
         // _CategoriaClienteRetailSucursalSet has the same Include paths as
         // CategoriaClienteRetailSucursalSet but no Borrado filter, so rows marked deleted are
         // returned too.
         get
         {
              if ((_All_categoriaClienteRetailSucursalSet == null))
              {
                  // No Where call here, so every row in CategoriaClienteRetailSucursalSet is
                  // eligible.
                  this._All_categoriaClienteRetailSucursalSet = this.CreateObjectSet<CategoriaClienteRetailSucursal>("CategoriaClienteRetailSucursalSet").Include("CategoriaClienteRetail").Include("ListaPrecio").Include("Sucursal");
              }
              return this._All_categoriaClienteRetailSucursalSet;
         }
      }

      /// <summary>
      /// Query Empty de CategoriaClienteRetailSucursal
      /// EmptyClase que mantiene la información de las listas de precio por sucursal asociadas a categorías por sucursal
      /// </summary>
      public System.Data.Objects.ObjectQuery<CategoriaClienteRetailSucursal> _EmptyCategoriaClienteRetailSucursalSet
      {
          // _EmptyCategoriaClienteRetailSucursalSet has no Include and no filter. It is the raw
          // set, including rows marked Borrado = true.
          get
          {
              if ((_EmptyAll_categoriaClienteRetailSucursalSet == null))
              {
                  // Cached in _EmptyAll_categoriaClienteRetailSucursalSet, apart from the three
                  // other queries over this set.
                  _EmptyAll_categoriaClienteRetailSucursalSet = CreateObjectSet<CategoriaClienteRetailSucursal>("CategoriaClienteRetailSucursalSet");
              }
              return _EmptyAll_categoriaClienteRetailSucursalSet;
          }
      }

      /// <summary>
      /// Query Empty de Promocion
      /// Clase que mantiene las promociones del comercio
      /// </summary>
      public System.Data.Objects.ObjectQuery<Promocion> EmptyPromocionSet
      {
          // The EmptyPromocionSet getter builds the bare query on first read.
          get
          {
              if ((_empty_promocionSet == null))
              {
                  // Plain set over PromocionSet, with Empresa not requested.
                  _empty_promocionSet = CreateObjectSet<Promocion>("PromocionSet");
              }
              return _empty_promocionSet;
          }
      }

      /// <summary>
      /// Clase que mantiene las promociones del comercio
      /// </summary>
      public System.Data.Objects.ObjectQuery<Promocion> PromocionSet
      {
          // The full Promocion query loads one related record.
          get
         {
              if ((_promocionSet == null))
              {
                  // Only Empresa is requested, so any other navigation property of Promocion stays
                  // unfilled unless already tracked.
                  this._promocionSet = this.CreateObjectSet<Promocion>("PromocionSet").Include("Empresa");
              }
              return this._promocionSet;
         }
      }

      /// <summary>
      /// Query Empty de PromocionAplicada
      /// Clase que mantiene las promociones aplicadas a las líneas de factura
      /// </summary>
      public System.Data.Objects.ObjectQuery<PromocionAplicada> EmptyPromocionAplicadaSet
      {
          // The EmptyPromocionAplicadaSet getter builds the bare query on first read.
          get
          {
              if ((_empty_promocionAplicadaSet == null))
              {
                  // Plain set over PromocionAplicadaSet.
                  _empty_promocionAplicadaSet = CreateObjectSet<PromocionAplicada>("PromocionAplicadaSet");
              }
              return _empty_promocionAplicadaSet;
          }
      }

      /// <summary>
      /// Clase que mantiene las promociones aplicadas a las líneas de factura
      /// </summary>
      public System.Data.Objects.ObjectQuery<PromocionAplicada> PromocionAplicadaSet
      {
          // PromocionAplicadaSet rows come back with five navigation properties filled.
          get
         {
              if ((_promocionAplicadaSet == null))
              {
                  // Factura, FacturaLinea, Promocion, PromocionesGrupo and TipoEmpleado are
                  // requested. With this many paths the single SQL statement carries several
                  // joins, and the Empty variant avoids them when only the row itself is needed.
                  this._promocionAplicadaSet = this.CreateObjectSet<PromocionAplicada>("PromocionAplicadaSet").Include("Factura").Include("FacturaLinea").Include("Promocion").Include("PromocionesGrupo").Include("TipoEmpleado");
              }
              return this._promocionAplicadaSet;
         }
      }

      /// <summary>
      /// Query Empty de PromocionEnGrupo
      /// Promociones que forman parte de un grupo de promociones a aplicar
      /// </summary>
      public System.Data.Objects.ObjectQuery<PromocionEnGrupo> EmptyPromocionEnGrupoSet
      {
          // The EmptyPromocionEnGrupoSet getter builds the bare query on first read.
          get
          {
              if ((_empty_promocionEnGrupoSet == null))
              {
                  // Plain set over PromocionEnGrupoSet.
                  _empty_promocionEnGrupoSet = CreateObjectSet<PromocionEnGrupo>("PromocionEnGrupoSet");
              }
              return _empty_promocionEnGrupoSet;
          }
      }

      /// <summary>
      /// Promociones que forman parte de un grupo de promociones a aplicar
      /// </summary>
      public System.Data.Objects.ObjectQuery<PromocionEnGrupo> PromocionEnGrupoSet
      {
          // The full PromocionEnGrupo query loads three related records.
          get
         {
              if ((_promocionEnGrupoSet == null))
              {
                  // Promocion, PromocionesGrupo and TipoEmpleado are filled per row, the same
                  // paths as PromocionAplicadaSet minus the two Factura ones.
                  this._promocionEnGrupoSet = this.CreateObjectSet<PromocionEnGrupo>("PromocionEnGrupoSet").Include("Promocion").Include("PromocionesGrupo").Include("TipoEmpleado");
              }
              return this._promocionEnGrupoSet;
         }
      }

      /// <summary>
      /// Query Empty de PromocionesGrupo
      /// Clase que mantiene los grupos de promociones pautados no retroactivos
      /// </summary>
      public System.Data.Objects.ObjectQuery<PromocionesGrupo> EmptyPromocionesGrupoSet
      {
          // The EmptyPromocionesGrupoSet getter builds the bare query on first read.
          get
          {
              if ((_empty_promocionesGrupoSet == null))
              {
                  // Plain set over PromocionesGrupoSet.
                  _empty_promocionesGrupoSet = CreateObjectSet<PromocionesGrupo>("PromocionesGrupoSet");
              }
              return _empty_promocionesGrupoSet;
          }
      }

      /// <summary>
      /// Clase que mantiene los grupos de promociones pautados no retroactivos
      /// </summary>
      public System.Data.Objects.ObjectQuery<PromocionesGrupo> PromocionesGrupoSet
      {
          // The full PromocionesGrupo query loads Empresa.
          get
         {
              if ((_promocionesGrupoSet == null))
              {
                  // The single Include path is Empresa, as for PromocionSet.
                  this._promocionesGrupoSet = this.CreateObjectSet<PromocionesGrupo>("PromocionesGrupoSet").Include("Empresa");
              }
              return this._promocionesGrupoSet;
         }
      }

      /// <summary>
      /// Query Empty de FacturaTerminoPago
      /// Clase que contiene los términos de pago a los cuales se le asocia los términos de pago para cada factura
      /// </summary>
      public System.Data.Objects.ObjectQuery<FacturaTerminoPago> EmptyFacturaTerminoPagoSet
      {
          // The EmptyFacturaTerminoPagoSet getter builds the bare query on first read.
          get
          {
              if ((_empty_facturaTerminoPagoSet == null))
              {
                  // Plain set over FacturaTerminoPagoSet.
                  _empty_facturaTerminoPagoSet = CreateObjectSet<FacturaTerminoPago>("FacturaTerminoPagoSet");
              }
              return _empty_facturaTerminoPagoSet;
          }
      }

      /// <summary>
      /// Clase que contiene los términos de pago a los cuales se le asocia los términos de pago para cada factura
      /// </summary>
      public System.Data.Objects.ObjectQuery<FacturaTerminoPago> FacturaTerminoPagoSet
      {
          // FacturaTerminoPagoSet rows come back with Factura, Moneda and TerminoPago filled.
          get
         {
              if ((_facturaTerminoPagoSet == null))
              {
                  // Three Include paths are read in one statement together with the
                  // FacturaTerminoPago rows.
                  this._facturaTerminoPagoSet = this.CreateObjectSet<FacturaTerminoPago>("FacturaTerminoPagoSet").Include("Factura").Include("Moneda").Include("TerminoPago");
              }
              return this._facturaTerminoPagoSet;
         }
      }

      /// <summary>
      /// Query Empty de TerminoPago
      /// Clase que contiene los términos de pago
      /// </summary>
      public System.Data.Objects.ObjectQuery<TerminoPago> EmptyTerminoPagoSet
      {
          // The EmptyTerminoPagoSet getter builds the bare query on first read.
          get
          {
              if ((_empty_terminoPagoSet == null))
              {
                  // Plain set over TerminoPagoSet.
                  _empty_terminoPagoSet = CreateObjectSet<TerminoPago>("TerminoPagoSet");
              }
              return _empty_terminoPagoSet;
          }
      }

      /// <summary>
      /// Clase que contiene los términos de pago
      /// </summary>
      public System.Data.Objects.ObjectQuery<TerminoPago> TerminoPagoSet
      {
          // No Include is requested here, so the two TerminoPago queries are equivalent.
          get
         {
              if ((_terminoPagoSet == null))
              {
                  // Cached in _terminoPagoSet, separately from _empty_terminoPagoSet.
                  this._terminoPagoSet = this.CreateObjectSet<TerminoPago>("TerminoPagoSet");
              }
              return this._terminoPagoSet;
         }
      }

      /// <summary>
      /// Query Empty de TerminoPagoEmpresa
      /// Clase para comportamientos de impresión (Un término de Contado de PERU es diferente a uno de Montevideo, por ejemplo)
      /// </summary>
      public System.Data.Objects.ObjectQuery<TerminoPagoEmpresa> EmptyTerminoPagoEmpresaSet
      {
          // The EmptyTerminoPagoEmpresaSet getter builds the bare query on first read.
          get
          {
              if ((_empty_terminoPagoEmpresaSet == null))
              {
                  // Plain set over TerminoPagoEmpresaSet.
                  _empty_terminoPagoEmpresaSet = CreateObjectSet<TerminoPagoEmpresa>("TerminoPagoEmpresaSet");
              }
              return _empty_terminoPagoEmpresaSet;
          }
      }

      /// <summary>
      /// Clase para comportamientos de impresión (Un término de Contado de PERU es diferente a uno de Montevideo, por ejemplo)
      /// </summary>
      public System.Data.Objects.ObjectQuery<TerminoPagoEmpresa> TerminoPagoEmpresaSet
      {
          // The full TerminoPagoEmpresa query loads two related records.
          get
         {
              if ((_terminoPagoEmpresaSet == null))
              {
                  // Empresa and TerminoPago are filled for each TerminoPagoEmpresa row.
                  this._terminoPagoEmpresaSet = this.CreateObjectSet<TerminoPagoEmpresa>("TerminoPagoEmpresaSet").Include("Empresa").Include("TerminoPago");
              }
              return this._terminoPagoEmpresaSet;
         }
      }

      /// <summary>
      /// Query Empty de CuponesConciliacion
      /// Se guardan los cupones con los resultados de la conciliación
      /// </summary>
      public System.Data.Objects.ObjectQuery<CuponesConciliacion> EmptyCuponesConciliacionSet
      {
          // The EmptyCuponesConciliacionSet getter builds the bare query on first read.
          get
          {
              if ((_empty_cuponesConciliacionSet == null))
              {
                  // Plain set over CuponesConciliacionSet.
                  _empty_cuponesConciliacionSet = CreateObjectSet<CuponesConciliacion>("CuponesConciliacionSet");
              }
              return _empty_cuponesConciliacionSet;
          }
      }

      /// <summary>
      /// Se guardan los cupones con los resultados de la conciliación
      /// </summary>
      public System.Data.Objects.ObjectQuery<CuponesConciliacion> CuponesConciliacionSet
      {
          // CuponesConciliacionSet rows come back with five navigation properties filled.
          get
         {
              if ((_cuponesConciliacionSet == null))
              {
                  // TarjetaCredito, FacturaMedioPago, Moneda, UsuarioConciliacion and
                  // ReciboMedioPago are requested. FacturaMedioPago and ReciboMedioPago are
                  // separate paths, and both are loaded for every row.
                  this._cuponesConciliacionSet = this.CreateObjectSet<CuponesConciliacion>("CuponesConciliacionSet").Include("TarjetaCredito").Include("FacturaMedioPago").Include("Moneda").Include("UsuarioConciliacion").Include("ReciboMedioPago");
              }
              return this._cuponesConciliacionSet;
         }
      }

      /// <summary>
      /// Query Empty de CuentaCliente
      /// Clase que mantiene la  relación de cuentas por código de cliente y sistema externo
      /// </summary>
      public System.Data.Objects.ObjectQuery<CuentaCliente> EmptyCuentaClienteSet
      {
          // The EmptyCuentaClienteSet getter builds the bare query on first read.
          get
          {
              if ((_empty_cuentaClienteSet == null))
              {
                  // Plain set over CuentaClienteSet.
                  _empty_cuentaClienteSet = CreateObjectSet<CuentaCliente>("CuentaClienteSet");
              }
              return _empty_cuentaClienteSet;
          }
      }

      /// <summary>
      /// Clase que mantiene la  relación de cuentas por código de cliente y sistema externo
      /// </summary>
      public System.Data.Objects.ObjectQuery<CuentaCliente> CuentaClienteSet
      {
          // The full CuentaCliente query loads Cliente and SistemaExterno.
          get
         {
              if ((_cuentaClienteSet == null))
              {
                  // Two Include paths, one for each navigation property, are read together with
                  // the CuentaCliente rows.
                  this._cuentaClienteSet = this.CreateObjectSet<CuentaCliente>("CuentaClienteSet").Include("Cliente").Include("SistemaExterno");
              }
              return this._cuentaClienteSet;
         }
      }

      /// <summary>
      /// Query Empty de SistemaExterno
      /// Clase que mantiene la información de los sistemas Externos (Otras Cajas, Otros Sistemas de retail)
      /// </summary>
      public System.Data.Objects.ObjectQuery<SistemaExterno> EmptySistemaExternoSet
      {
          // The EmptySistemaExternoSet getter builds the bare query on first read.
          get
          {
              if ((_empty_sistemaExternoSet == null))
              {
                  // Plain set over SistemaExternoSet.
                  _empty_sistemaExternoSet = CreateObjectSet<SistemaExterno>("SistemaExternoSet");
              }
              return _empty_sistemaExternoSet;
          }
      }

      /// <summary>
      /// Clase que mantiene la información de los sistemas Externos (Otras Cajas, Otros Sistemas de retail)
      /// </summary>
      public System.Data.Objects.ObjectQuery<SistemaExterno> SistemaExternoSet
      {
          // The full SistemaExterno query loads Empresa.
          get
         {
              if ((_sistemaExternoSet == null))
              {
                  // Single Include path: Empresa.
                  this._sistemaExternoSet = this.CreateObjectSet<SistemaExterno>("SistemaExternoSet").Include("Empresa");
              }
              return this._sistemaExternoSet;
         }
      }

      /// <summary>
      /// Query Empty de MapeoCodigosSistema
      /// Clase que mantiene los mapeos de códigos de Sucursales, Cajas o POS de diferentes sistemas a los códigos de retail+
      /// </summary>
      public System.Data.Objects.ObjectQuery<MapeoCodigosSistema> EmptyMapeoCodigosSistemaSet
      {
          // The EmptyMapeoCodigosSistemaSet getter builds the bare query on first read.
          get
          {
              if ((_empty_mapeoCodigosSistemaSet == null))
              {
                  // Plain set over MapeoCodigosSistemaSet.
                  _empty_mapeoCodigosSistemaSet = CreateObjectSet<MapeoCodigosSistema>("MapeoCodigosSistemaSet");
              }
              return _empty_mapeoCodigosSistemaSet;
          }
      }

      /// <summary>
      /// Clase que mantiene los mapeos de códigos de Sucursales, Cajas o POS de diferentes sistemas a los códigos de retail+
      /// </summary>
      public System.Data.Objects.ObjectQuery<MapeoCodigosSistema> MapeoCodigosSistemaSet
      {
          // MapeoCodigosSistemaSet rows come back with SistemaExterno and Sucursal filled.
          get
         {
              if ((_mapeoCodigosSistemaSet == null))
              {
                  // Two Include paths. Rows read through both MapeoCodigosSistema queries are the
                  // same tracked objects when keys match.
                  this._mapeoCodigosSistemaSet = this.CreateObjectSet<MapeoCodigosSistema>("MapeoCodigosSistemaSet").Include("SistemaExterno").Include("Sucursal");
              }
              return this._mapeoCodigosSistemaSet;
         }
      }

      /// <summary>
      /// Query Empty de CasoUsoGridView
      /// Vista de los casos de uso para mostrar en el grid.
      /// Genera IdF, CódigoF, RutaF, Mantenimiento, CasoUso, Método, Permanece, Rol, DescripciónRol 
      /// </summary>
      public System.Data.Objects.ObjectQuery<CasoUsoGridView> EmptyCasoUsoGridViewSet
      {
          // The EmptyCasoUsoGridViewSet getter builds the bare query on first read.
          get
          {
              if ((_empty_casoUsoGridViewSet == null))
              {
                  // Plain set over CasoUsoGridViewSet.
                  _empty_casoUsoGridViewSet = CreateObjectSet<CasoUsoGridView>("CasoUsoGridViewSet");
              }
              return _empty_casoUsoGridViewSet;
          }
      }

      /// <summary>
      /// Vista de los casos de uso para mostrar en el grid.
      /// Genera IdF, CódigoF, RutaF, Mantenimiento, CasoUso, Método, Permanece, Rol, DescripciónRol 
      /// </summary>
      public System.Data.Objects.ObjectQuery<CasoUsoGridView> CasoUsoGridViewSet
      {
          // No Include is requested, so this matches EmptyCasoUsoGridViewSet row for row.
          get
         {
              if ((_casoUsoGridViewSet == null))
              {
                  // Cached in _casoUsoGridViewSet, separately from the Empty field.
                  this._casoUsoGridViewSet = this.CreateObjectSet<CasoUsoGridView>("CasoUsoGridViewSet");
              }
              return this._casoUsoGridViewSet;
         }
      }

      /// <summary>
      /// Query Empty de RecalculoComision
      /// Clase que mantiene los periodos de los recálculos de comisión
      /// </summary>
      public System.Data.Objects.ObjectQuery<RecalculoComision> EmptyRecalculoComisionSet
      {
          // The EmptyRecalculoComisionSet getter builds the bare query on first read.
          get
          {
              if ((_empty_recalculoComisionSet == null))
              {
                  // Plain set over RecalculoComisionSet.
                  _empty_recalculoComisionSet = CreateObjectSet<RecalculoComision>("RecalculoComisionSet");
              }
              return _empty_recalculoComisionSet;
          }
      }

      /// <summary>
      /// Clase que mantiene los periodos de los recálculos de comisión
      /// </summary>
      public System.Data.Objects.ObjectQuery<RecalculoComision> RecalculoComisionSet
      {
          // The full RecalculoComision query loads three related records.
          get
         {
              if ((_recalculoComisionSet == null))
              {
                  // Sucursal, TipoEmpleado and Usuario are filled for each RecalculoComision row.
                  this._recalculoComisionSet = this.CreateObjectSet<RecalculoComision>("RecalculoComisionSet").Include("Sucursal").Include("TipoEmpleado").Include("Usuario");
              }
              return this._recalculoComisionSet;
         }
      }

      /// <summary>
      /// Query Empty de CambioTipoEmpleado
      /// Clase que almacena los datos del cambio de tipo de empleado desde . A .
      /// </summary>
      public System.Data.Objects.ObjectQuery<CambioTipoEmpleado> EmptyCambioTipoEmpleadoSet
      {
          // The EmptyCambioTipoEmpleadoSet getter builds the bare query on first read.
          get
          {
              if ((_empty_cambioTipoEmpleadoSet == null))
              {
                  // Plain set over CambioTipoEmpleadoSet.
                  _empty_cambioTipoEmpleadoSet = CreateObjectSet<CambioTipoEmpleado>("CambioTipoEmpleadoSet");
              }
              return _empty_cambioTipoEmpleadoSet;
          }
      }

      /// <summary>
      /// Clase que almacena los datos del cambio de tipo de empleado desde . A .
      /// </summary>
      public System.Data.Objects.ObjectQuery<CambioTipoEmpleado> CambioTipoEmpleadoSet
      {
          // CambioTipoEmpleadoSet rows come back with three navigation properties filled.
          get
         {
              if ((_cambioTipoEmpleadoSet == null))
              {
                  // TipoEmpleadoDesde and TipoEmpleadoHasta are two separate navigation paths,
                  // each requested with its own Include, so both ends of the change are filled.
                  // Sucursal is loaded as well.
                  this._cambioTipoEmpleadoSet = this.CreateObjectSet<CambioTipoEmpleado>("CambioTipoEmpleadoSet").Include("TipoEmpleadoDesde").Include("TipoEmpleadoHasta").Include("Sucursal");
              }
              return this._cambioTipoEmpleadoSet;
         }
      }

      /// <summary>
      /// Query Empty de DocumentoFormularioOtros
      /// Documento de venta en formulario de otros sistemas
      /// </summary>
      public System.Data.Objects.ObjectQuery<DocumentoFormularioOtros> EmptyDocumentoFormularioOtros
      {
          // The EmptyDocumentoFormularioOtros property and its entity set name have no Set suffix.
          get
          {
              if ((_empty_documentoFormularioOtros == null))
              {
                  // The string "DocumentoFormularioOtros" must match the model's entity set name,
                  // otherwise CreateObjectSet throws here.
                  _empty_documentoFormularioOtros = CreateObjectSet<DocumentoFormularioOtros>("DocumentoFormularioOtros");
              }
              return _empty_documentoFormularioOtros;
          }
      }

      /// <summary>
      /// Documento de venta en formulario de otros sistemas
      /// </summary>
      public System.Data.Objects.ObjectQuery<DocumentoFormularioOtros> DocumentoFormularioOtros
      {
          // The full DocumentoFormularioOtros query loads six related records.
          get
         {
              if ((_documentoFormularioOtros == null))
              {
                  // ArqueoApertura, Cliente, FormularioNumerador, Sucursal, TipoDocumento and POS
                  // are requested, and all six are filled in the one statement.
                  this._documentoFormularioOtros = this.CreateObjectSet<DocumentoFormularioOtros>("DocumentoFormularioOtros").Include("ArqueoApertura").Include("Cliente").Include("FormularioNumerador").Include("Sucursal").Include("TipoDocumento").Include("POS");
              }
              return this._documentoFormularioOtros;
         }
      }

      /// <summary>
      /// Query Empty de StockSucursalLimite
      /// Clase que mantiene los datos para distribución de stock por sucursal
      /// </summary>
      public System.Data.Objects.ObjectQuery<StockSucursalLimite> EmptyStockSucursalLimiteSet
      {
          // The EmptyStockSucursalLimiteSet getter builds the bare query on first read.
          get
          {
              if ((_empty_stockSucursalLimiteSet == null))
              {
                  // Plain set over StockSucursalLimiteSet.
                  _empty_stockSucursalLimiteSet = CreateObjectSet<StockSucursalLimite>("StockSucursalLimiteSet");
              }
              return _empty_stockSucursalLimiteSet;
          }
      }

      /// <summary>
      /// Clase que mantiene los datos para distribución de stock por sucursal
      /// </summary>
      public System.Data.Objects.ObjectQuery<StockSucursalLimite> StockSucursalLimiteSet
      {
          // StockSucursalLimiteSet rows come back with three navigation properties filled.
          get
         {
              if ((_stockSucursalLimiteSet == null))
              {
                  // Deposito, SucursalDestino and SucursalOrigen are requested. SucursalOrigen and
                  // SucursalDestino are two distinct paths, and each is filled on its own.
                  this._stockSucursalLimiteSet = this.CreateObjectSet<StockSucursalLimite>("StockSucursalLimiteSet").Include("Deposito").Include("SucursalDestino").Include("SucursalOrigen");
              }
              return this._stockSucursalLimiteSet;
         }
      }

      /// <summary>
      /// Query Empty de ReciboDocumentoPago
      /// Entidad que mantiene la relación que hubo en un recibo entre un documento de pago de Contado, Crédito, 
      /// </summary>
      public System.Data.Objects.ObjectQuery<ReciboDocumentoPago> EmptyReciboDocumentoPagoSet
      {
          // The EmptyReciboDocumentoPagoSet getter builds the bare query on first read.
          get
          {
              if ((_empty_reciboDocumentoPagoSet == null))
              {
                  // Plain set over ReciboDocumentoPagoSet.
                  _empty_reciboDocumentoPagoSet = CreateObjectSet<ReciboDocumentoPago>("ReciboDocumentoPagoSet");
              }
              return _empty_reciboDocumentoPagoSet;
          }
      }

      /// <summary>
      /// Entidad que mantiene la relación que hubo en un recibo entre un documento de pago de Contado, Crédito, 
      /// </summary>
      public System.Data.Objects.ObjectQuery<ReciboDocumentoPago> ReciboDocumentoPagoSet
      {
          // The full ReciboDocumentoPago query loads DocumentoPago and Recibo.
          get
         {
              if ((_reciboDocumentoPagoSet == null))
              {
                  // Two Include paths are read together with each ReciboDocumentoPago row.
                  this._reciboDocumentoPagoSet = this.CreateObjectSet<ReciboDocumentoPago>("ReciboDocumentoPagoSet").Include("DocumentoPago").Include("Recibo");
              }
              return this._reciboDocumentoPagoSet;
         }
      }

	  /// <summary>
      /// Query Empty de CFE_DATA
      //  Tabla que contiene información comercial e impositiva de Factura Electrónica enviado por el QR de un documento
      /// </summary>
      public System.Data.Objects.ObjectQuery<CFEData> EmptyCFE_DATA
      {
          // The EmptyCFE_DATA getter builds the bare query on first read.
          get
          {
              if ((_empty_cFE_DATA == null))
              {
                  // The entity set is named CFE_DATA while its element type is CFEData.
                  // CreateObjectSet<CFEData> checks that the named set holds that type and throws
                  // if it does not.
                  _empty_cFE_DATA = CreateObjectSet<CFEData>("CFE_DATA");
              }
              return _empty_cFE_DATA;
          }
      }

      /// <summary>
      //  Tabla que contiene información comercial e impositiva de Factura Electrónica enviado por el QR de un documento
      /// </summary>
      public System.Data.Objects.ObjectQuery<CFEData> CFE_DATA
      {
          // The full CFEData query loads Documento.
          get
         {
              if ((_cFE_DATA == null))
              {
                  // Single Include path: Documento.
                  this._cFE_DATA = this.CreateObjectSet<CFEData>("CFE_DATA").Include("Documento");
              }
              return this._cFE_DATA;
         }
      }
	  
      /// <summary>
        /// Query Empty de CalendarioComercial
        /// CalendarioComercial
        /// </summary>
        public System.Data.Objects.ObjectQuery<CalendarioComercial> EmptyCALENDARIO_COMERCIAL
        {
            // The EmptyCALENDARIO_COMERCIAL getter builds the bare query on first read.
            get
            {
                if ((_empty_cALENDARIO_COMERCIAL == null))
                {
                    // Plain set over CALENDARIO_COMERCIAL, with element type CalendarioComercial.
                    _empty_cALENDARIO_COMERCIAL = CreateObjectSet<CalendarioComercial>("CALENDARIO_COMERCIAL");
                }
                return _empty_cALENDARIO_COMERCIAL;
            }
        }

        /// <summary>
        /// CalendarioComercial
        /// </summary>
        public System.Data.Objects.ObjectQuery<CalendarioComercial> CALENDARIO_COMERCIAL
        {
            // Built exactly like EmptyCALENDARIO_COMERCIAL, with no Include. The two properties
            // differ only in their cache field.
            get
            {
                if ((_cALENDARIO_COMERCIAL == null))
                {
                    // Stored in _cALENDARIO_COMERCIAL, so reading this property never initializes
                    // _empty_cALENDARIO_COMERCIAL.
                    _cALENDARIO_COMERCIAL = CreateObjectSet<CalendarioComercial>("CALENDARIO_COMERCIAL");
                }
                return _cALENDARIO_COMERCIAL;
            }
        }
		
       /// <summary>
      /// Query Empty de CotizacionInterbancaria
      /// Historial de cotización interbancarias de divisas   
      /// </summary>
      public System.Data.Objects.ObjectQuery<CotizacionInterbancaria> EmptyCotizacionInterbancariaSet
      {
          // The EmptyCotizacionInterbancariaSet getter builds the bare query on first read.
          get
          {
              if ((_empty_cotizacionInterbancariaSet == null))
              {
                  // Plain set over CotizacionInterbancariaSet.
                  _empty_cotizacionInterbancariaSet = CreateObjectSet<CotizacionInterbancaria>("CotizacionInterbancariaSet");
              }
              return _empty_cotizacionInterbancariaSet;
          }
      }

      /// <summary>
      /// Historial de cotización interbancarias de divisas   
      /// </summary>
      public System.Data.Objects.ObjectQuery<CotizacionInterbancaria> CotizacionInterbancariaSet
      {
          // The full CotizacionInterbancaria query loads Moneda.
          get
         {
              if ((_cotizacionInterbancariaSet == null))
              {
                  // Single Include path: Moneda, filled for each CotizacionInterbancaria row.
                  this._cotizacionInterbancariaSet = this.CreateObjectSet<CotizacionInterbancaria>("CotizacionInterbancariaSet").Include("Moneda");
              }
              return this._cotizacionInterbancariaSet;
         }
      }

      /// <summary>
      /// Query Empty de PlanVentaDiaria
      /// Plan de ventas a nivel de momento y posición en sucursal
      /// </summary>
      public System.Data.Objects.ObjectQuery<PlanVentaDiaria> EmptyPlanVentaDiariaSet
      {
          // The EmptyPlanVentaDiariaSet getter builds the bare query on first read.
          get
          {
              if ((_empty_planVentaDiariaSet == null))
              {
                  // Plain set over PlanVentaDiariaSet.
                  _empty_planVentaDiariaSet = CreateObjectSet<PlanVentaDiaria>("PlanVentaDiariaSet");
              }
              return _empty_planVentaDiariaSet;
          }
      }

      /// <summary>
      /// Plan de ventas a nivel de momento y posición en sucursal
      /// </summary>
      public System.Data.Objects.ObjectQuery<PlanVentaDiaria> PlanVentaDiariaSet
      {
          // The full PlanVentaDiaria query loads Sucursal.
          get
         {
              if ((_planVentaDiariaSet == null))
              {
                  // Single Include path: Sucursal. Like every cached query here, it is built once
                  // per context and runs fresh SQL on each enumeration.
                  this._planVentaDiariaSet = this.CreateObjectSet<PlanVentaDiaria>("PlanVentaDiariaSet").Include("Sucursal");
              }
              return this._planVentaDiariaSet;
         }
      }

    }
}
