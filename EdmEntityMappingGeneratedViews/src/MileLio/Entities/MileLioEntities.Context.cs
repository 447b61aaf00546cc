/*
 * Defines the MileLioEntities object context over the MileLioEntities entity container. It forwards
 * deletes and saves to ObjectContext and exposes one lazily built, cached query per entity set.
 * Every constructor calls Initialize, which sets the context options and timeout, hooks
 * materialization so self-tracking entities arrive marked unchanged, and then hooks SavingChanges.
 * Each entity type is offered in up to four variants: without Include paths or with them, and, for
 * types with a Borrado column, with or without the Borrado = false filter. The GetEmpty methods
 * return the Empty-prefixed properties as IQueryable so callers can compose LINQ over them.
 */
namespace MileLio.Entities
{
    using System.Linq;
    using System.Data.Objects;
    using System.Data.EntityClient;
    using System.Xml.Serialization;
    
public partial class MileLioEntities : ObjectContext, IContext
{
    /// <summary>
    /// Retorna un IQueryable de OrdenWebLinea cuya composición va a ser siempre vacía.
    /// </summary>
    public virtual IQueryable<OrdenWebLinea> GetEmptyOrdenWebLineaSet()
    {
        // Returns the EmptyOrdenWebLineaSet property through AsQueryable. When the source already
        // implements IQueryable<T>, AsQueryable returns that same object, so further LINQ
        // operators still become a store query and are not run in memory.
        return EmptyOrdenWebLineaSet.AsQueryable();
    }

    /// <summary>
    /// Retorna un IQueryable de OrdenWeb cuya composición va a ser siempre vacía.
    /// </summary>
    public virtual IQueryable<OrdenWeb> GetEmptyOrdenWebSet()
    {
        // Returns EmptyOrdenWebSet the same way, so the result can be passed wherever the context
        // is used through an IQueryable-based interface.
        return EmptyOrdenWebSet.AsQueryable();
    }

    /// <summary>
    /// Retorna un IQueryable de SKUEmpresa cuya composición va a ser siempre vacía.
    /// </summary>
    public virtual IQueryable<SKUEmpresa> GetEmptySKUEmpresaSet()
    {
        // Returns EmptySKUEmpresaSet as IQueryable. Each call reads the property again, so it
        // returns whatever query that property yields for this context instance.
        return EmptySKUEmpresaSet.AsQueryable();
    }

    /// <summary>
    /// Retorna un IQueryable de Remito cuya composición va a ser siempre vacía.
    /// </summary>
    public virtual IQueryable<Remito> GetEmptyRemitoSet()
    {
        // Returns EmptyRemitoSet as IQueryable for LINQ composition by callers.
        return EmptyRemitoSet.AsQueryable();
    }

    /// <summary>
    /// Retorna un IQueryable de Deposito cuya composición va a ser siempre vacía.
    /// </summary>
    public virtual IQueryable<Deposito> GetEmptyDepositoSet()
    {
        // Returns EmptyDepositoSet as IQueryable; Get_EmptyDepositoSet below returns a different
        // property.
        return EmptyDepositoSet.AsQueryable();
    }

    /// <summary>
    /// Retorna un IQueryable de Deposito cuya composición va a ser siempre vacía.
    /// </summary>
    public virtual IQueryable<Deposito> Get_EmptyDepositoSet()
    {
        // Reads _EmptyDepositoSet, not EmptyDepositoSet. With the naming used for the sets below,
        // underscore-prefixed properties carry no Borrado filter, so the two Deposito getters can
        // return different rows.
        return _EmptyDepositoSet.AsQueryable();
    }

    /// <summary>
    /// Retorna un IQueryable de Sucursal cuya composición va a ser siempre vacía.
    /// </summary>
    public virtual IQueryable<Sucursal> GetEmptySucursalSet()
    {
        // Returns EmptySucursalSet as IQueryable.
        return EmptySucursalSet.AsQueryable();
    }

    /// <summary>
    /// Retorna un IQueryable de DepositoUbicacion cuya composición va a ser siempre vacía.
    /// </summary>
    public virtual IQueryable<DepositoUbicacion> GetEmptyDepositoUbicacionSet()
    {
        // Returns EmptyDepositoUbicacionSet as IQueryable.
        return EmptyDepositoUbicacionSet.AsQueryable();
    }

    /// <summary>
    /// Retorna un IQueryable de TipoDocumento cuya composición va a ser siempre vacía.
    /// </summary>
    public virtual IQueryable<TipoDocumento> GetEmptyTipoDocumentoSet()
    {
        // Returns EmptyTipoDocumentoSet as IQueryable.
        return EmptyTipoDocumentoSet.AsQueryable();
    }

    /// <summary>
    /// Retorna un IQueryable de RemitoLinea cuya composición va a ser siempre vacía.
    /// </summary>
    public virtual IQueryable<RemitoLinea> GetEmptyRemitoLineaSet()
    {
        // Returns EmptyRemitoLineaSet as IQueryable.
        return EmptyRemitoLineaSet.AsQueryable();
    }

    /// <summary>
    /// Retorna un IQueryable de Factura cuya composición va a ser siempre vacía.
    /// </summary>
    public virtual IQueryable<Factura> GetEmptyFacturaSet()
    {
        // Returns EmptyFacturaSet as IQueryable.
        return EmptyFacturaSet.AsQueryable();
    }

    /// <summary>
    /// Retorna un IQueryable de FacturaLinea cuya composición va a ser siempre vacía.
    /// </summary>
    public virtual IQueryable<FacturaLinea> GetEmptyFacturaLineaSet()
    {
        // Returns EmptyFacturaLineaSet as IQueryable.
        return EmptyFacturaLineaSet.AsQueryable();
    }

    /// <summary>
    /// Retorna un IQueryable de SKUEmpresaUbicacion cuya composición va a ser siempre vacía.
    /// </summary>
    public virtual IQueryable<SKUEmpresaUbicacion> GetEmptySKUEmpresaUbicacionSet()
    {
        // Returns EmptySKUEmpresaUbicacionSet as IQueryable.
        return EmptySKUEmpresaUbicacionSet.AsQueryable();
    }

    /// <summary>
    /// Retorna un IQueryable de Pedido cuya composición va a ser siempre vacía.
    /// </summary>
    public virtual IQueryable<Pedido> GetEmptyPedidoSet()
    {
        // Returns EmptyPedidoSet as IQueryable.
        return EmptyPedidoSet.AsQueryable();
    }

    /// <summary>
    /// Retorna un IQueryable de Notificacion cuya composición va a ser siempre vacía.
    /// </summary>
    public virtual IQueryable<Notificacion> GetEmptyNotificacionSet()
    {
        // Returns EmptyNotificacionSet as IQueryable.
        return EmptyNotificacionSet.AsQueryable();
    }

    /// <summary>
    /// Retorna un IQueryable de MovimientoStock cuya composición va a ser siempre vacía.
    /// </summary>
    public virtual IQueryable<MovimientoStock> GetEmptyMovimientoStockSet()
    {
        // Returns EmptyMovimientoStockSet as IQueryable.
        return EmptyMovimientoStockSet.AsQueryable();
    }

    /// <summary>
    /// Retorna un IQueryable de OrdenEntregaParcialSKU cuya composición va a ser siempre vacía.
    /// </summary>
    public virtual IQueryable<OrdenEntregaParcialSKU> GetEmptyOrdenEntregaParcialSKUSet()
    {
        // Returns EmptyOrdenEntregaParcialSKUSet as IQueryable.
        return EmptyOrdenEntregaParcialSKUSet.AsQueryable();
    }

    /// <summary>
    /// Retorna un IQueryable de OrdenSKU cuya composición va a ser siempre vacía.
    /// </summary>
    public virtual IQueryable<OrdenSKU> GetEmptyOrdenSKUSet()
    {
        // Returns EmptyOrdenSKUSet as IQueryable.
        return EmptyOrdenSKUSet.AsQueryable();
    }
    /// <summary>
    /// Deletes an object from the database
    /// </summary>
    /// <param name="entity">The model entity to delete</param>
    public virtual void DeleteObject(object entity)
    {
        // ObjectContext.DeleteObject only marks the entity as Deleted in the state manager. The
        // row is removed from the database when SaveChanges runs, and the entity must already be
        // attached to this context.
        base.DeleteObject(entity);
    }
    
    /// <summary>
    /// Saves all model changes to database
    /// </summary>
    /// <returns>The number of objects saved</returns>
    public new virtual int SaveChanges()
    {
        // Declared with new, so this method hides the base method rather than overriding it. Calls
        // through an MileLioEntities or IContext reference reach it, but calls through a plain
        // ObjectContext reference go straight to the base. Before the base writes anything it
        // raises SavingChanges, which OnContextCreated wires to OnSavingChanges.
        return base.SaveChanges();
    }
    
    /// <summary>
    /// Retrieves the underlying DBConnection being used by the ObjectContext.
    /// </summary>
    /// <returns>The underlying DBConnection being used by the ObjectContext.</returns>
    public virtual global::System.Data.Common.DbConnection GetConnection()
    {
      // Returns the EntityConnection the context was built with. By default ObjectContext opens
      // and closes this connection around each query and save.
      return Connection;
    }
    
    /// <summary>
    /// Retrieves the underlying DBTransaction being used by the ObjectContext.
    /// </summary>
    /// <returns>The underlying DBTransaction being used by the ObjectContext.</returns>
    public virtual global::System.Data.Common.DbTransaction BeginTransaction()
    {
      // Starts a transaction on the entity connection. A transaction needs an open connection, so
      // callers must open it first and keep it open until they commit or roll back. Otherwise the
      // context's own open and close per operation would not run inside the transaction.
      return Connection.BeginTransaction();
    }
    
    
    /// <summary>
    /// Reads the connection string named MileLioEntities from the application configuration. The
    /// second argument sets the default container name, so entity set names such as "AreaSet"
    /// resolve without a prefix.
    /// </summary>
    public MileLioEntities()
        : base("name=MileLioEntities", "MileLioEntities")
    {
        // All three constructors call Initialize, so options, the timeout and event handlers are
        // the same however the context is built.
        this.Initialize();
    }

    /// <summary>
    /// Takes a full entity connection string, or a "name=" reference to one, instead of the fixed
    /// configuration name.
    /// </summary>
    public MileLioEntities(string connectionString)
        : base(connectionString, "MileLioEntities")
    {
        this.Initialize();
    }

    /// <summary>
    /// Uses an existing EntityConnection. The context still uses MileLioEntities as its default
    /// container.
    /// </summary>
    public MileLioEntities(EntityConnection connection)
        : base(connection, "MileLioEntities")
    {
        this.Initialize();
    }

    private void Initialize()
    {
            // With proxy creation off, queries return the entity classes themselves rather than
            // generated subclasses. Self-tracking entities can then be serialized and sent across
            // service boundaries.
            this.ContextOptions.ProxyCreationEnabled = false;
            // Lazy loading is switched on separately from proxy creation. Navigation properties
            // not covered by an Include in the set properties below depend on this setting.
            this.ContextOptions.LazyLoadingEnabled = true;
        this.CommandTimeout = 120; // Default 2 minutos de timeout, setea global para toda ejecución de query sobre el contexto
        // Esto lo hacemos porque en cargas masivas o en algunos métodos el EF offline
        // da timeout y si se cuelga toda la aplicación ya que enganche es infinito sin devolver el DbCommand
        this.ObjectMaterialized += this.HandleObjectMaterialized;
        // Runs after the ObjectMaterialized subscription, so the SavingChanges handler and plan
        // caching are set up only once materialization handling is in place.
        OnContextCreated();
    }

    /// <summary>
    /// ObjectMaterialized event handler
    /// </summary>
    private void HandleObjectMaterialized(object sender, System.Data.Objects.ObjectMaterializedEventArgs e)
    {
        // Only self-tracking entities need this step. Other materialized objects are left as the
        // query produced them.
        var entityWithChangeTracker = e.Entity as IObjectWithChangeTracker;
        if (entityWithChangeTracker != null)
        {
            // Saves the tracking flag before MarkAsUnchanged runs, because that call can change
            // it.
            bool changeTrackingEnabled = entityWithChangeTracker.ChangeTracker.ChangeTrackingEnabled;
            try
            {
                // Sets the freshly loaded entity's own tracker to Unchanged, so it starts with no
                // pending changes even though its properties were just assigned during
                // materialization.
                entityWithChangeTracker.MarkAsUnchanged();
            }
            finally
            {
                // Restores the saved flag in finally. An entity loaded with tracking off stays off
                // even if MarkAsUnchanged throws.
                entityWithChangeTracker.ChangeTracker.ChangeTrackingEnabled = changeTrackingEnabled;
            }
            // Runs after the state reset, so the reference key values it records belong to the
            // unchanged, just-loaded entity.
            this.StoreReferenceKeyValues(entityWithChangeTracker);
        }
    }

    private void OnContextCreated()
    {
        // Connects OnSavingChanges so it runs inside every SaveChanges call, before the base
        // context writes to the store.
        this.SavingChanges += this.OnSavingChanges;
        // Called once per context, after the event hooks, because every constructor passes through
        // Initialize exactly once.
        this.EnablePlanCaching();
        
    }
    /// <summary>
    /// AdelantoSueldo without Include paths or a Borrado filter. The query is built on first access
    /// and stored, so later reads return the same ObjectQuery for the life of the context.
    /// </summary>
    public ObjectQuery<AdelantoSueldo> EmptyAdelantoSueldoSet
    {
        get
        {
            // The null check is the only guard. The first getter call builds the query, and later
            // calls reuse it.
            if (_empty_adelantoSueldoSet  == null)
            {
                _empty_adelantoSueldoSet = CreateObjectSet<AdelantoSueldo>("AdelantoSueldoSet");
            }
            return _empty_adelantoSueldoSet;
        }
    }
    
    /// <summary>
    /// Same entity set with SucursalEmision and Usuario eager-loaded, so one store query brings
    /// back each row with both related records. There is no Borrado filter here either, so every
    /// row is returned.
    /// </summary>
    public ObjectQuery<AdelantoSueldo> AdelantoSueldoSet
    {
        get
        {
            if (_adelantoSueldoSet  == null)
            {
                // Include paths are strings and are checked only when the query runs. A misspelled
                // navigation name fails at execution, not at compile time.
                _adelantoSueldoSet = CreateObjectSet<AdelantoSueldo>("AdelantoSueldoSet").Include("SucursalEmision").Include("Usuario");
            }
            return _adelantoSueldoSet;
        }
    }

    /// <summary>
    /// Area without Include paths, but keeping the soft-delete filter, so rows with Borrado = true
    /// are left out.
    /// </summary>
    public ObjectQuery<Area> EmptyAreaSet
    {
        get
        {
            if (_empty_areaSet  == null)
            {
                _empty_areaSet = CreateObjectSet<Area>("AreaSet");
             	// Where with an Entity SQL string wraps the object set in a new ObjectQuery. "it"
             	// is the default alias for the current row, and an empty parameter array is passed
             	// because the condition has no parameters.
             	_empty_areaSet = _empty_areaSet.Where("it.Borrado = false", new ObjectParameter[0]);
            }
            return _empty_areaSet;
        }
    }
    
    /// <summary>
    /// Area with the same Borrado = false filter. No Include paths are added because Area's set has
    /// none here.
    /// </summary>
    public ObjectQuery<Area> AreaSet
    {
        get
        {
            if (_areaSet  == null)
            {
                _areaSet = CreateObjectSet<Area>("AreaSet");
            	// Reassigns the field to the filtered query, so the cached value is the filtered
            	// one and the unfiltered set is not kept.
            	_areaSet = _areaSet.Where("it.Borrado = false", new ObjectParameter[0]);
            }
            return _areaSet;
        }
    }

    /// <summary>
    /// Area with no Borrado filter: a row with Borrado = true appears here but not in AreaSet. Use
    /// this set when deleted records must still be found, for example to resolve an old reference.
    /// </summary>
    public ObjectQuery<Area> _AreaSet
    {
        get
        {
            if (_All_areaSet == null)
            {
                // Cached in its own field, separate from _areaSet, so the filtered and unfiltered
                // variants never overwrite each other.
                _All_areaSet = CreateObjectSet<Area>("AreaSet");
            }
            return _All_areaSet;
        }
    }

    /// <summary>
    /// Area with neither Include paths nor a Borrado filter, cached in yet another field.
    /// </summary>
    public ObjectQuery<Area> _EmptyAreaSet
    {
        get
        {
            if (_EmptyAll_areaSet == null)
            {
                _EmptyAll_areaSet = CreateObjectSet<Area>("AreaSet");
            }
            return _EmptyAll_areaSet;
        }
    }

    /// <summary>
    /// ArqueoCaja without Include paths or a Borrado filter.
    /// </summary>
    public ObjectQuery<ArqueoCaja> EmptyArqueoCajaSet
    {
        get
        {
            if (_empty_arqueoCajaSet  == null)
            {
                _empty_arqueoCajaSet = CreateObjectSet<ArqueoCaja>("ArqueoCajaSet");
            }
            return _empty_arqueoCajaSet;
        }
    }
    
    /// <summary>
    /// ArqueoCaja with its box, user, opening and audit user loaded in the same query.
    /// </summary>
    public ObjectQuery<ArqueoCaja> ArqueoCajaSet
    {
        get
        {
            if (_arqueoCajaSet  == null)
            {
                // Four Includes mean four joined navigations. Each Include adds to the single
                // generated SQL statement that the 120-second command timeout applies to.
                _arqueoCajaSet = CreateObjectSet<ArqueoCaja>("ArqueoCajaSet").Include("Caja").Include("Usuario").Include("AperturaCaja").Include("UsuarioAuditoria");
            }
            return _arqueoCajaSet;
        }
    }

    public ObjectQuery<ArqueoValorCaja> EmptyArqueoValorCajaSet
    {
        get
        {
            if (_empty_arqueoValorCajaSet  == null)
            {
                _empty_arqueoValorCajaSet = CreateObjectSet<ArqueoValorCaja>("ArqueoValorCajaSet");
            }
            return _empty_arqueoValorCajaSet;
        }
    }
    
    /// <summary>
    /// ArqueoValorCaja with six related records eager-loaded and no soft-delete filter.
    /// </summary>
    public ObjectQuery<ArqueoValorCaja> ArqueoValorCajaSet
    {
        get
        {
            if (_arqueoValorCajaSet  == null)
            {
                // Each Include adds a join to the store query. For example, 100 value rows come
                // back with their payment type, currency, plan, manual movement type and voucher
                // type already attached, with no extra round trips.
                _arqueoValorCajaSet = CreateObjectSet<ArqueoValorCaja>("ArqueoValorCajaSet").Include("ArqueoCaja").Include("TipoMedioPago").Include("Moneda").Include("PlanPagos").Include("TipoMovCajaManual").Include("TipoDocVale");
            }
            return _arqueoValorCajaSet;
        }
    }

    public ObjectQuery<AsuntoCliente> EmptyAsuntoClienteSet
    {
        get
        {
            if (_empty_asuntoClienteSet  == null)
            {
                _empty_asuntoClienteSet = CreateObjectSet<AsuntoCliente>("AsuntoClienteSet");
            }
            return _empty_asuntoClienteSet;
        }
    }
    
    /// <summary>
    /// AsuntoCliente with eight navigations eager-loaded, the widest Include chain here. Filtering
    /// before enumeration keeps the joined result small.
    /// </summary>
    public ObjectQuery<AsuntoCliente> AsuntoClienteSet
    {
        get
        {
            if (_asuntoClienteSet  == null)
            {
                _asuntoClienteSet = CreateObjectSet<AsuntoCliente>("AsuntoClienteSet").Include("Area").Include("TipoAsuntoCliente").Include("UnidadFisica").Include("Cliente").Include("Factura").Include("SKUEmpresa").Include("Sucursal").Include("UsuarioResponsable");
            }
            return _asuntoClienteSet;
        }
    }

    public ObjectQuery<AsuntoClienteEvento> EmptyAsuntoClienteEventoSet
    {
        get
        {
            if (_empty_asuntoClienteEventoSet  == null)
            {
                _empty_asuntoClienteEventoSet = CreateObjectSet<AsuntoClienteEvento>("AsuntoClienteEventoSet");
            }
            return _empty_asuntoClienteEventoSet;
        }
    }
    
    /// <summary>
    /// AsuntoClienteEvento with its parent AsuntoCliente and Usuario loaded. The parent's own
    /// navigations are not included.
    /// </summary>
    public ObjectQuery<AsuntoClienteEvento> AsuntoClienteEventoSet
    {
        get
        {
            if (_asuntoClienteEventoSet  == null)
            {
                _asuntoClienteEventoSet = CreateObjectSet<AsuntoClienteEvento>("AsuntoClienteEventoSet").Include("AsuntoCliente").Include("Usuario");
            }
            return _asuntoClienteEventoSet;
        }
    }

    /// <summary>
    /// Banco without Include paths, filtered to rows with Borrado = false.
    /// </summary>
    public ObjectQuery<Banco> EmptyBancoSet
    {
        get
        {
            if (_empty_bancoSet  == null)
            {
                _empty_bancoSet = CreateObjectSet<Banco>("BancoSet");
             	_empty_bancoSet = _empty_bancoSet.Where("it.Borrado = false", new ObjectParameter[0]);
            }
            return _empty_bancoSet;
        }
    }
    
    /// <summary>
    /// Banco with Pais loaded and deleted rows excluded.
    /// </summary>
    public ObjectQuery<Banco> BancoSet
    {
        get
        {
            if (_bancoSet  == null)
            {
                // Include is applied before Where. The filter then wraps the included query, and
                // the Pais path still applies to the rows that pass.
                _bancoSet = CreateObjectSet<Banco>("BancoSet").Include("Pais");
            	_bancoSet = _bancoSet.Where("it.Borrado = false", new ObjectParameter[0]);
            }
            return _bancoSet;
        }
    }

    /// <summary>
    /// Banco with Pais loaded but no Borrado filter, so soft-deleted banks are returned as well.
    /// </summary>
    public ObjectQuery<Banco> _BancoSet
    {
        get
        {
            if (_All_bancoSet == null)
            {
                _All_bancoSet = CreateObjectSet<Banco>("BancoSet").Include("Pais");
            }
            return _All_bancoSet;
        }
    }

    /// <summary>
    /// Banco with no Include paths and no filter.
    /// </summary>
    public ObjectQuery<Banco> _EmptyBancoSet
    {
        get
        {
            if (_EmptyAll_bancoSet == null)
            {
                _EmptyAll_bancoSet = CreateObjectSet<Banco>("BancoSet");
            }
            return _EmptyAll_bancoSet;
        }
    }

    /// <summary>
    /// Caja without Include paths, limited to rows with Borrado = false.
    /// </summary>
    public ObjectQuery<Caja> EmptyCajaSet
    {
        get
        {
            if (_empty_cajaSet  == null)
            {
                _empty_cajaSet = CreateObjectSet<Caja>("CajaSet");
             	_empty_cajaSet = _empty_cajaSet.Where("it.Borrado = false", new ObjectParameter[0]);
            }
            return _empty_cajaSet;
        }
    }
    
    /// <summary>
    /// Caja with Sucursal and CajaADondeRemesa loaded, excluding soft-deleted boxes. The Borrado
    /// filter applies only to the Caja rows, not to the related records that are loaded with them.
    /// </summary>
    public ObjectQuery<Caja> CajaSet
    {
        get
        {
            if (_cajaSet  == null)
            {
                _cajaSet = CreateObjectSet<Caja>("CajaSet").Include("Sucursal").Include("CajaADondeRemesa");
            	_cajaSet = _cajaSet.Where("it.Borrado = false", new ObjectParameter[0]);
            }
            return _cajaSet;
        }
    }

    /// <summary>
    /// Caja with the same two navigations but including soft-deleted rows.
    /// </summary>
    public ObjectQuery<Caja> _CajaSet
    {
        get
        {
            if (_All_cajaSet == null)
            {
                _All_cajaSet = CreateObjectSet<Caja>("CajaSet").Include("Sucursal").Include("CajaADondeRemesa");
            }
            return _All_cajaSet;
        }
    }

    /// <summary>
    /// Caja with no Include paths and no filter.
    /// </summary>
    public ObjectQuery<Caja> _EmptyCajaSet
    {
        get
        {
            if (_EmptyAll_cajaSet == null)
            {
                _EmptyAll_cajaSet = CreateObjectSet<Caja>("CajaSet");
            }
            return _EmptyAll_cajaSet;
        }
    }

    /// <summary>
    /// Calidad without Include paths, limited to rows with Borrado = false.
    /// </summary>
    public ObjectQuery<Calidad> EmptyCalidadSet
    {
        get
        {
            if (_empty_calidadSet  == null)
            {
                _empty_calidadSet = CreateObjectSet<Calidad>("CalidadSet");
             	_empty_calidadSet = _empty_calidadSet.Where("it.Borrado = false", new ObjectParameter[0]);
            }
            return _empty_calidadSet;
        }
    }
    
    /// <summary>
    /// Calidad has no navigations included, so this differs from EmptyCalidadSet only in its
    /// backing field.
    /// </summary>
    public ObjectQuery<Calidad> CalidadSet
    {
        get
        {
            if (_calidadSet  == null)
            {
                _calidadSet = CreateObjectSet<Calidad>("CalidadSet");
            	_calidadSet = _calidadSet.Where("it.Borrado = false", new ObjectParameter[0]);
            }
            return _calidadSet;
        }
    }

    /// <summary>
    /// Calidad including soft-deleted rows.
    /// </summary>
    public ObjectQuery<Calidad> _CalidadSet
    {
        get
        {
            if (_All_calidadSet == null)
            {
                _All_calidadSet = CreateObjectSet<Calidad>("CalidadSet");
            }
            return _All_calidadSet;
        }
    }

    public ObjectQuery<Calidad> _EmptyCalidadSet
    {
        get
        {
            if (_EmptyAll_calidadSet == null)
            {
                _EmptyAll_calidadSet = CreateObjectSet<Calidad>("CalidadSet");
            }
            return _EmptyAll_calidadSet;
        }
    }

    /// <summary>
    /// CampanaPublicitaria without Include paths, filtered on Borrado = false.
    /// </summary>
    public ObjectQuery<CampanaPublicitaria> EmptyCampanaPublicitariaSet
    {
        get
        {
            if (_empty_campanaPublicitariaSet  == null)
            {
                _empty_campanaPublicitariaSet = CreateObjectSet<CampanaPublicitaria>("CampanaPublicitariaSet");
             	_empty_campanaPublicitariaSet = _empty_campanaPublicitariaSet.Where("it.Borrado = false", new ObjectParameter[0]);
            }
            return _empty_campanaPublicitariaSet;
        }
    }
    
    /// <summary>
    /// CampanaPublicitaria filtered on Borrado = false with no Include paths, built the same way as
    /// the Empty variant.
    /// </summary>
    public ObjectQuery<CampanaPublicitaria> CampanaPublicitariaSet
    {
        get
        {
            if (_campanaPublicitariaSet  == null)
            {
                _campanaPublicitariaSet = CreateObjectSet<CampanaPublicitaria>("CampanaPublicitariaSet");
            	_campanaPublicitariaSet = _campanaPublicitariaSet.Where("it.Borrado = false", new ObjectParameter[0]);
            }
            return _campanaPublicitariaSet;
        }
    }

    /// <summary>
    /// CampanaPublicitaria including soft-deleted rows.
    /// </summary>
    public ObjectQuery<CampanaPublicitaria> _CampanaPublicitariaSet
    {
        get
        {
            if (_All_campanaPublicitariaSet == null)
            {
                _All_campanaPublicitariaSet = CreateObjectSet<CampanaPublicitaria>("CampanaPublicitariaSet");
            }
            return _All_campanaPublicitariaSet;
        }
    }

    /// <summary>
    /// CampanaPublicitaria with no filter and no Include paths.
    /// </summary>
    public ObjectQuery<CampanaPublicitaria> _EmptyCampanaPublicitariaSet
    {
        get
        {
            if (_EmptyAll_campanaPublicitariaSet == null)
            {
                _EmptyAll_campanaPublicitariaSet = CreateObjectSet<CampanaPublicitaria>("CampanaPublicitariaSet");
            }
            return _EmptyAll_campanaPublicitariaSet;
        }
    }

    /// <summary>
    /// Carton without Include paths or a Borrado filter.
    /// </summary>
    public ObjectQuery<Carton> EmptyCartonSet
    {
        get
        {
            if (_empty_cartonSet  == null)
            {
                _empty_cartonSet = CreateObjectSet<Carton>("CartonSet");
            }
            return _empty_cartonSet;
        }
    }
    
    /// <summary>
    /// Carton with location, Remito and TipoCarton loaded. No soft-delete filter is applied.
    /// </summary>
    public ObjectQuery<Carton> CartonSet
    {
        get
        {
            if (_cartonSet  == null)
            {
                _cartonSet = CreateObjectSet<Carton>("CartonSet").Include("DepositoUbicacion").Include("Remito").Include("TipoCarton");
            }
            return _cartonSet;
        }
    }

    /// <summary>
    /// CartonSKU without Include paths.
    /// </summary>
    public ObjectQuery<CartonSKU> EmptyCartonSKUSet
    {
        get
        {
            if (_empty_cartonSKUSet  == null)
            {
                _empty_cartonSKUSet = CreateObjectSet<CartonSKU>("CartonSKUSet");
            }
            return _empty_cartonSKUSet;
        }
    }
    
    /// <summary>
    /// CartonSKU with its Carton and SKUEmpresa loaded.
    /// </summary>
    public ObjectQuery<CartonSKU> CartonSKUSet
    {
        get
        {
            if (_cartonSKUSet  == null)
            {
                _cartonSKUSet = CreateObjectSet<CartonSKU>("CartonSKUSet").Include("Carton").Include("SKUEmpresa");
            }
            return _cartonSKUSet;
        }
    }

    /// <summary>
    /// CartonSKUUF without Include paths.
    /// </summary>
    public ObjectQuery<CartonSKUUF> EmptyCartonSKUUFSet
    {
        get
        {
            if (_empty_cartonSKUUFSet  == null)
            {
                _empty_cartonSKUUFSet = CreateObjectSet<CartonSKUUF>("CartonSKUUFSet");
            }
            return _empty_cartonSKUUFSet;
        }
    }
    
    /// <summary>
    /// CartonSKUUF with CartonSKU and UnidadFisica loaded. CartonSKU's own navigations are not
    /// pulled in.
    /// </summary>
    public ObjectQuery<CartonSKUUF> CartonSKUUFSet
    {
        get
        {
            if (_cartonSKUUFSet  == null)
            {
                _cartonSKUUFSet = CreateObjectSet<CartonSKUUF>("CartonSKUUFSet").Include("CartonSKU").Include("UnidadFisica");
            }
            return _cartonSKUUFSet;
        }
    }

    /// <summary>
    /// CategoriaClienteRetail without Include paths, limited to rows with Borrado = false.
    /// </summary>
    public ObjectQuery<CategoriaClienteRetail> EmptyCategoriaClienteRetailSet
    {
        get
        {
            if (_empty_categoriaClienteRetailSet  == null)
            {
                _empty_categoriaClienteRetailSet = CreateObjectSet<CategoriaClienteRetail>("CategoriaClienteRetailSet");
             	_empty_categoriaClienteRetailSet = _empty_categoriaClienteRetailSet.Where("it.Borrado = false", new ObjectParameter[0]);
            }
            return _empty_categoriaClienteRetailSet;
        }
    }
    
    public ObjectQuery<CategoriaClienteRetail> CategoriaClienteRetailSet
    {
        get
        {
            if (_categoriaClienteRetailSet  == null)
            {
                // Loads ListaPrecio with each category. The Borrado filter below checks only the
                // category's own flag.
                _categoriaClienteRetailSet = CreateObjectSet<CategoriaClienteRetail>("CategoriaClienteRetailSet").Include("ListaPrecio");
            	_categoriaClienteRetailSet = _categoriaClienteRetailSet.Where("it.Borrado = false", new ObjectParameter[0]);
            }
            return _categoriaClienteRetailSet;
        }
    }

    /// <summary>
    /// CategoriaClienteRetail with ListaPrecio loaded, including soft-deleted categories.
    /// </summary>
    public ObjectQuery<CategoriaClienteRetail> _CategoriaClienteRetailSet
    {
        get
        {
            if (_All_categoriaClienteRetailSet == null)
            {
                _All_categoriaClienteRetailSet = CreateObjectSet<CategoriaClienteRetail>("CategoriaClienteRetailSet").Include("ListaPrecio");
            }
            return _All_categoriaClienteRetailSet;
        }
    }

    public ObjectQuery<CategoriaClienteRetail> _EmptyCategoriaClienteRetailSet
    {
        get
        {
            if (_EmptyAll_categoriaClienteRetailSet == null)
            {
                _EmptyAll_categoriaClienteRetailSet = CreateObjectSet<CategoriaClienteRetail>("CategoriaClienteRetailSet");
            }
            return _EmptyAll_categoriaClienteRetailSet;
        }
    }

    /// <summary>
    /// CategoriaProducto without Include paths, limited to rows with Borrado = false.
    /// </summary>
    public ObjectQuery<CategoriaProducto> EmptyCategoriaProductoSet
    {
        get
        {
            if (_empty_categoriaProductoSet  == null)
            {
                _empty_categoriaProductoSet = CreateObjectSet<CategoriaProducto>("CategoriaProductoSet");
             	_empty_categoriaProductoSet = _empty_categoriaProductoSet.Where("it.Borrado = false", new ObjectParameter[0]);
            }
            return _empty_categoriaProductoSet;
        }
    }
    
    public ObjectQuery<CategoriaProducto> CategoriaProductoSet
    {
        get
        {
            if (_categoriaProductoSet  == null)
            {
                // Loads one level of CategoriaPadre. For a chain C → B → A, a row for C brings B,
                // but B's parent A is not included.
                _categoriaProductoSet = CreateObjectSet<CategoriaProducto>("CategoriaProductoSet").Include("CategoriaPadre");
            	_categoriaProductoSet = _categoriaProductoSet.Where("it.Borrado = false", new ObjectParameter[0]);
            }
            return _categoriaProductoSet;
        }
    }

    /// <summary>
    /// CategoriaProducto with the parent loaded and no soft-delete filter, so deleted categories
    /// and categories under deleted parents are both returned.
    /// </summary>
    public ObjectQuery<CategoriaProducto> _CategoriaProductoSet
    {
        get
        {
            if (_All_categoriaProductoSet == null)
            {
                _All_categoriaProductoSet = CreateObjectSet<CategoriaProducto>("CategoriaProductoSet").Include("CategoriaPadre");
            }
            return _All_categoriaProductoSet;
        }
    }

    public ObjectQuery<CategoriaProducto> _EmptyCategoriaProductoSet
    {
        get
        {
            if (_EmptyAll_categoriaProductoSet == null)
            {
                _EmptyAll_categoriaProductoSet = CreateObjectSet<CategoriaProducto>("CategoriaProductoSet");
            }
            return _EmptyAll_categoriaProductoSet;
        }
    }

    /// <summary>
    /// Cliente without Include paths, filtered on Borrado = false.
    /// </summary>
    public ObjectQuery<Cliente> EmptyClienteSet
    {
        get
        {
            if (_empty_clienteSet  == null)
            {
                _empty_clienteSet = CreateObjectSet<Cliente>("ClienteSet");
             	_empty_clienteSet = _empty_clienteSet.Where("it.Borrado = false", new ObjectParameter[0]);
            }
            return _empty_clienteSet;
        }
    }
    
    public ObjectQuery<Cliente> ClienteSet
    {
        get
        {
            if (_clienteSet  == null)
            {
                // Cliente with Empresa, CategoriaCliente and SucursalCreacion loaded in one query.
                _clienteSet = CreateObjectSet<Cliente>("ClienteSet").Include("Empresa").Include("CategoriaCliente").Include("SucursalCreacion");
            	_clienteSet = _clienteSet.Where("it.Borrado = false", new ObjectParameter[0]);
            }
            return _clienteSet;
        }
    }

    public ObjectQuery<Cliente> _ClienteSet
    {
        get
        {
            if (_All_clienteSet == null)
            {
                // Same three Includes without the filter. Use it when a soft-deleted client must
                // still be resolved.
                _All_clienteSet = CreateObjectSet<Cliente>("ClienteSet").Include("Empresa").Include("CategoriaCliente").Include("SucursalCreacion");
            }
            return _All_clienteSet;
        }
    }

    public ObjectQuery<Cliente> _EmptyClienteSet
    {
        get
        {
            if (_EmptyAll_clienteSet == null)
            {
                _EmptyAll_clienteSet = CreateObjectSet<Cliente>("ClienteSet");
            }
            return _EmptyAll_clienteSet;
        }
    }

    /// <summary>
    /// ClienteSuspenciones without Include paths, limited to rows with Borrado = false.
    /// </summary>
    public ObjectQuery<ClienteSuspenciones> EmptyClienteSuspencionesSet
    {
        get
        {
            if (_empty_clienteSuspencionesSet  == null)
            {
                _empty_clienteSuspencionesSet = CreateObjectSet<ClienteSuspenciones>("ClienteSuspencionesSet");
             	_empty_clienteSuspencionesSet = _empty_clienteSuspencionesSet.Where("it.Borrado = false", new ObjectParameter[0]);
            }
            return _empty_clienteSuspencionesSet;
        }
    }
    
    public ObjectQuery<ClienteSuspenciones> ClienteSuspencionesSet
    {
        get
        {
            if (_clienteSuspencionesSet  == null)
            {
                // Loads the suspended Cliente. The filter removes deleted suspensions, but the
                // Cliente attached to a kept suspension may itself have Borrado = true.
                _clienteSuspencionesSet = CreateObjectSet<ClienteSuspenciones>("ClienteSuspencionesSet").Include("Cliente");
            	_clienteSuspencionesSet = _clienteSuspencionesSet.Where("it.Borrado = false", new ObjectParameter[0]);
            }
            return _clienteSuspencionesSet;
        }
    }

    /// <summary>
    /// ClienteSuspenciones with Cliente loaded, including soft-deleted suspensions.
    /// </summary>
    public ObjectQuery<ClienteSuspenciones> _ClienteSuspencionesSet
    {
        get
        {
            if (_All_clienteSuspencionesSet == null)
            {
                _All_clienteSuspencionesSet = CreateObjectSet<ClienteSuspenciones>("ClienteSuspencionesSet").Include("Cliente");
            }
            return _All_clienteSuspencionesSet;
        }
    }

    public ObjectQuery<ClienteSuspenciones> _EmptyClienteSuspencionesSet
    {
        get
        {
            if (_EmptyAll_clienteSuspencionesSet == null)
            {
                _EmptyAll_clienteSuspencionesSet = CreateObjectSet<ClienteSuspenciones>("ClienteSuspencionesSet");
            }
            return _EmptyAll_clienteSuspencionesSet;
        }
    }

    /// <summary>
    /// CodigoBarra without Include paths or a Borrado filter.
    /// </summary>
    public ObjectQuery<CodigoBarra> EmptyCodigoBarraSet
    {
        get
        {
            if (_empty_codigoBarraSet  == null)
            {
                _empty_codigoBarraSet = CreateObjectSet<CodigoBarra>("CodigoBarraSet");
            }
            return _empty_codigoBarraSet;
        }
    }
    
    /// <summary>
    /// CodigoBarra with Proveedor and SKUEmpresa loaded, so a barcode lookup also returns the SKU
    /// it belongs to.
    /// </summary>
    public ObjectQuery<CodigoBarra> CodigoBarraSet
    {
        get
        {
            if (_codigoBarraSet  == null)
            {
                _codigoBarraSet = CreateObjectSet<CodigoBarra>("CodigoBarraSet").Include("Proveedor").Include("SKUEmpresa");
            }
            return _codigoBarraSet;
        }
    }

    public ObjectQuery<ConfiguracionCodBarras> EmptyConfiguracionCodBarrasSet
    {
        get
        {
            if (_empty_configuracionCodBarrasSet  == null)
            {
                _empty_configuracionCodBarrasSet = CreateObjectSet<ConfiguracionCodBarras>("ConfiguracionCodBarrasSet");
            }
            return _empty_configuracionCodBarrasSet;
        }
    }
    
    /// <summary>
    /// ConfiguracionCodBarras with Empresa and UnidadGestion loaded, and no soft-delete filter.
    /// </summary>
    public ObjectQuery<ConfiguracionCodBarras> ConfiguracionCodBarrasSet
    {
        get
        {
            if (_configuracionCodBarrasSet  == null)
            {
                _configuracionCodBarrasSet = CreateObjectSet<ConfiguracionCodBarras>("ConfiguracionCodBarrasSet").Include("Empresa").Include("UnidadGestion");
            }
            return _configuracionCodBarrasSet;
        }
    }

    public ObjectQuery<ConfiguracionCodBarrasItem> EmptyConfiguracionCodBarrasItemSet
    {
        get
        {
            if (_empty_configuracionCodBarrasItemSet  == null)
            {
                _empty_configuracionCodBarrasItemSet = CreateObjectSet<ConfiguracionCodBarrasItem>("ConfiguracionCodBarrasItemSet");
            }
            return _empty_configuracionCodBarrasItemSet;
        }
    }
    
    /// <summary>
    /// ConfiguracionCodBarrasItem with its Categoria and parent configuration loaded.
    /// </summary>
    public ObjectQuery<ConfiguracionCodBarrasItem> ConfiguracionCodBarrasItemSet
    {
        get
        {
            if (_configuracionCodBarrasItemSet  == null)
            {
                _configuracionCodBarrasItemSet = CreateObjectSet<ConfiguracionCodBarrasItem>("ConfiguracionCodBarrasItemSet").Include("Categoria").Include("ConfiguracionCodBarras");
            }
            return _configuracionCodBarrasItemSet;
        }
    }

    public ObjectQuery<ConversionUnidad> EmptyConversionUnidadSet
    {
        get
        {
            if (_empty_conversionUnidadSet  == null)
            {
                _empty_conversionUnidadSet = CreateObjectSet<ConversionUnidad>("ConversionUnidadSet");
            }
            return _empty_conversionUnidadSet;
        }
    }
    
    /// <summary>
    /// ConversionUnidad with both source and target units loaded, so a conversion row comes back
    /// with both unit records.
    /// </summary>
    public ObjectQuery<ConversionUnidad> ConversionUnidadSet
    {
        get
        {
            if (_conversionUnidadSet  == null)
            {
                _conversionUnidadSet = CreateObjectSet<ConversionUnidad>("ConversionUnidadSet").Include("UnidadDestino").Include("UnidadOrigen");
            }
            return _conversionUnidadSet;
        }
    }

    public ObjectQuery<Costo> EmptyCostoSet
    {
        get
        {
            if (_empty_costoSet  == null)
            {
                _empty_costoSet = CreateObjectSet<Costo>("CostoSet");
            }
            return _empty_costoSet;
        }
    }
    
    /// <summary>
    /// Costo with its currency, last purchase document and last purchase currency loaded. No
    /// Borrado filter applies.
    /// </summary>
    public ObjectQuery<Costo> CostoSet
    {
        get
        {
            if (_costoSet  == null)
            {
                _costoSet = CreateObjectSet<Costo>("CostoSet").Include("Moneda").Include("UltimaCompraDocumento").Include("UltimaCompraMoneda");
            }
            return _costoSet;
        }
    }

    /// <summary>
    /// CreditoGenerado without Include paths, cached on first access like the other sets.
    /// </summary>
    public ObjectQuery<CreditoGenerado> EmptyCreditoGeneradoSet
    {
        get
        {
            if (_empty_creditoGeneradoSet  == null)
            {
                _empty_creditoGeneradoSet = CreateObjectSet<CreditoGenerado>("CreditoGeneradoSet");
             	// Keeps only rows with Borrado = false, the same soft-delete condition used by the
             	// filtered sets above.
             	_empty_creditoGeneradoSet = _empty_creditoGeneradoSet.Where("it.Borrado = false", new ObjectParameter[0]);
            }
            return _empty_creditoGeneradoSet;
        }
    }
}

}
