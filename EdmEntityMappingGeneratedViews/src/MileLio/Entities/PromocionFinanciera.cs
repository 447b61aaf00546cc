// PromocionFinanciera: entidad del modelo MileLioEntities (tabla Promocion_Financiera), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
namespace MileLio.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;
    using MileLio.Commons.Utils;


    [DataContract(IsReference = true)]
    public partial class PromocionFinanciera : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID returns the same field as IDPromocionFinanciera, read-only; the name strings on the
        /// next lines must match that property exactly, so renaming it means updating them too.
        /// </summary>
        public long ID { get { return _iDPromocionFinanciera; } }
        public static string StaticIDPropertyName { get { return "IDPromocionFinanciera"; } }
        public string IDPropertyName { get { return "IDPromocionFinanciera"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDPromocionFinanciera;
        /// <summary>
        /// The key goes through SetKey, which differs from SetProperty only by passing true to
        /// AssignValue; a reported change then runs OnPropertyChanged like any scalar.
        /// </summary>
        [DataMember] public long IDPromocionFinanciera { get { return _iDPromocionFinanciera; } set { SetKey(ref _iDPromocionFinanciera, value, "IDPromocionFinanciera"); } }
        private long _iDPlanPagos;
        /// <summary>
        /// Before a new plan key is stored, a loaded PlanPagos whose IDPlanPagos differs is
        /// dropped, so key and reference do not disagree; the check is skipped while
        /// IsDeserializing is set. Dropping the reference runs FixupPlanPagos with null, which
        /// leaves this non-nullable key alone.
        /// </summary>
        [DataMember] public long IDPlanPagos { get { return _iDPlanPagos; } set { if (_iDPlanPagos != value && !IsDeserializing) { if (PlanPagos != null && PlanPagos.IDPlanPagos != value) PlanPagos = null; } SetProperty(ref _iDPlanPagos, value, "IDPlanPagos"); } }
        private long? _iDBanco;
        /// <summary>
        /// Same guard as IDPlanPagos, but this nullable key re-enters its own setter: setting 7
        /// while Banco has IDBanco 3 nulls Banco, FixupBanco still reads the old key 3 and sets
        /// IDBanco to null, and only then does the outer SetProperty apply 7, so listeners may see
        /// two IDBanco changes.
        /// </summary>
        [DataMember] public long? IDBanco { get { return _iDBanco; } set { if (_iDBanco != value && !IsDeserializing) { if (Banco != null && Banco.IDBanco != value) Banco = null; } SetProperty(ref _iDBanco, value, "IDBanco"); } }
        private int? _diasParaCobro;
        [DataMember] public int? DiasParaCobro { get { return _diasParaCobro; } set { SetProperty(ref _diasParaCobro, value, "DiasParaCobro"); } }
        private double? _porcentajeInteresAbsorcionBanco;
        /// <summary>
        /// Both absorption percentages feed InteresPagaCliente as points out of 100: with plan
        /// interest 12, bank 25 and company 25 the client pays 12 * (100 - 25 - 25) / 100 = 6, and
        /// a null percentage counts as 0.
        /// </summary>
        [DataMember] public double? PorcentajeInteresAbsorcionBanco { get { return _porcentajeInteresAbsorcionBanco; } set { SetProperty(ref _porcentajeInteresAbsorcionBanco, value, "PorcentajeInteresAbsorcionBanco"); } }
        private double? _porcentajeInteresAbsorcionEmpresa;
        [DataMember] public double? PorcentajeInteresAbsorcionEmpresa { get { return _porcentajeInteresAbsorcionEmpresa; } set { SetProperty(ref _porcentajeInteresAbsorcionEmpresa, value, "PorcentajeInteresAbsorcionEmpresa"); } }
        private DateTime _vigenciaDesde;
        [DataMember] public DateTime VigenciaDesde { get { return _vigenciaDesde; } set { SetProperty(ref _vigenciaDesde, value, "VigenciaDesde"); } }
        private DateTime? _vigenciaHasta;
        [DataMember] public DateTime? VigenciaHasta { get { return _vigenciaHasta; } set { SetProperty(ref _vigenciaHasta, value, "VigenciaHasta"); } }
        private double? _descuentoEnFactura;
        [DataMember] public double? DescuentoEnFactura { get { return _descuentoEnFactura; } set { SetProperty(ref _descuentoEnFactura, value, "DescuentoEnFactura"); } }
        private double? _porcentajeAbosrcionPromo;
        [DataMember] public double? PorcentajeAbosrcionPromo { get { return _porcentajeAbosrcionPromo; } set { SetProperty(ref _porcentajeAbosrcionPromo, value, "PorcentajeAbosrcionPromo"); } }
        private long _usrCreacion;
        [DataMember] public long UsrCreacion { get { return _usrCreacion; } set { SetProperty(ref _usrCreacion, value, "UsrCreacion"); } }
        private DateTime _fechaCreacion;
        [DataMember] public DateTime FechaCreacion { get { return _fechaCreacion; } set { SetProperty(ref _fechaCreacion, value, "FechaCreacion"); } }
        private long? _usrModificacion;
        [DataMember] public long? UsrModificacion { get { return _usrModificacion; } set { SetProperty(ref _usrModificacion, value, "UsrModificacion"); } }
        private DateTime? _fechaModificacion;
        [DataMember] public DateTime? FechaModificacion { get { return _fechaModificacion; } set { SetProperty(ref _fechaModificacion, value, "FechaModificacion"); } }
        private byte[] _rowVersion;
        [DataMember] public byte[] RowVersion { get { return _rowVersion; } set { SetProperty(ref _rowVersion, value, "RowVersion"); } }
        private bool _borrado;
        [DataMember] public bool Borrado { get { return _borrado; } set { SetProperty(ref _borrado, value, "Borrado"); } }
        private double? _descuentoEstadoCuenta;
        [DataMember] public double? DescuentoEstadoCuenta { get { return _descuentoEstadoCuenta; } set { SetProperty(ref _descuentoEstadoCuenta, value, "DescuentoEstadoCuenta"); } }
        private bool _disponibleDomingo;
        /// <summary>
        /// One flag per weekday starting with Sunday, each set on its own; there is no combined
        /// accessor for them in this class.
        /// </summary>
        [DataMember] public bool DisponibleDomingo { get { return _disponibleDomingo; } set { SetProperty(ref _disponibleDomingo, value, "DisponibleDomingo"); } }
        private bool _disponibleLunes;
        [DataMember] public bool DisponibleLunes { get { return _disponibleLunes; } set { SetProperty(ref _disponibleLunes, value, "DisponibleLunes"); } }
        private bool _disponibleMartes;
        [DataMember] public bool DisponibleMartes { get { return _disponibleMartes; } set { SetProperty(ref _disponibleMartes, value, "DisponibleMartes"); } }
        private bool _disponibleMiercoles;
        [DataMember] public bool DisponibleMiercoles { get { return _disponibleMiercoles; } set { SetProperty(ref _disponibleMiercoles, value, "DisponibleMiercoles"); } }
        private bool _disponibleJueves;
        [DataMember] public bool DisponibleJueves { get { return _disponibleJueves; } set { SetProperty(ref _disponibleJueves, value, "DisponibleJueves"); } }
        private bool _disponibleViernes;
        [DataMember] public bool DisponibleViernes { get { return _disponibleViernes; } set { SetProperty(ref _disponibleViernes, value, "DisponibleViernes"); } }
        private bool _disponibleSabado;
        [DataMember] public bool DisponibleSabado { get { return _disponibleSabado; } set { SetProperty(ref _disponibleSabado, value, "DisponibleSabado"); } }
        private string _nombre;
        [DataMember] public string Nombre { get { return _nombre; } set { SetProperty(ref _nombre, value, "Nombre"); } }
        private decimal? _importeDesde;
        /// <summary>
        /// Both bounds are nullable decimals, so either end of the amount range can be absent.
        /// </summary>
        [DataMember] public decimal? ImporteDesde { get { return _importeDesde; } set { SetProperty(ref _importeDesde, value, "ImporteDesde"); } }
        private decimal? _importeHasta;
        [DataMember] public decimal? ImporteHasta { get { return _importeHasta; } set { SetProperty(ref _importeHasta, value, "ImporteHasta"); } }
        private decimal? _topeReintegro;
        [DataMember] public decimal? TopeReintegro { get { return _topeReintegro; } set { SetProperty(ref _topeReintegro, value, "TopeReintegro"); } }
        private Banco _banco;
        /// <summary>
        /// Assignment goes through SetReference, which ignores the same instance and otherwise
        /// calls FixupBanco with the previous bank so IDBanco follows the new one.
        /// </summary>
        [DataMember] public Banco Banco { get { return _banco; } set { SetReference(ref _banco, value, FixupBanco, "Banco"); } }
        private PlanPagos _planPagos;
        /// <summary>
        /// Assigning a plan copies its IDPlanPagos into the key via FixupPlanPagos; clearing the
        /// reference leaves the key unchanged.
        /// </summary>
        [DataMember] public PlanPagos PlanPagos { get { return _planPagos; } set { SetReference(ref _planPagos, value, FixupPlanPagos, "PlanPagos"); } }
        private TrackableCollection<Sucursal> _sucursales;
        [DataMember] public TrackableCollection<Sucursal> Sucursales
        {
            // Created lazily on first read and wired to FixupSucursales at that moment, so the
            // getter returns an empty, hooked collection rather than null.
            get { if (_sucursales == null) { _sucursales = new TrackableCollection<Sucursal>(); _sucursales.CollectionChanged += FixupSucursales; } return _sucursales; }
            // Replacing the whole collection is only allowed while change tracking is off; the
            // handler is moved from the old instance to the new one, so edits to a discarded
            // collection are no longer recorded.
            set { if (!ReferenceEquals(_sucursales, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_sucursales != null) _sucursales.CollectionChanged -= FixupSucursales; _sucursales = value; if (_sucursales != null) _sucursales.CollectionChanged += FixupSucursales; OnNavigationPropertyChanged("Sucursales"); } }
        }
        private TrackableCollection<PromocionEnGrupo> _promocionesDesahbilita;
        [DataMember] public TrackableCollection<PromocionEnGrupo> PromocionesDesahbilita
        {
            // Same lazy creation as Sucursales, hooked to FixupPromocionesDesahbilita.
            get { if (_promocionesDesahbilita == null) { _promocionesDesahbilita = new TrackableCollection<PromocionEnGrupo>(); _promocionesDesahbilita.CollectionChanged += FixupPromocionesDesahbilita; } return _promocionesDesahbilita; }
            // Same rule as the Sucursales setter: throws while tracking is enabled and moves the
            // handler to the new instance.
            set { if (!ReferenceEquals(_promocionesDesahbilita, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_promocionesDesahbilita != null) _promocionesDesahbilita.CollectionChanged -= FixupPromocionesDesahbilita; _promocionesDesahbilita = value; if (_promocionesDesahbilita != null) _promocionesDesahbilita.CollectionChanged += FixupPromocionesDesahbilita; OnNavigationPropertyChanged("PromocionesDesahbilita"); } }
        }

        /// <summary>
        /// Scalar changes call MarkModified on the tracker before notifying; navigation changes use
        /// the method below, which only raises PropertyChanged.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// AssignValue decides whether the value changed; only a true result leads to
        /// OnPropertyChanged.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// The event is implemented explicitly, so subscribers must go through
        /// INotifyPropertyChanged; the private event below holds the handlers.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Reading ChangeTracker never yields null: a missing tracker is created and assigned
            // through the setter so the state-changing handler gets attached.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // The old tracker is unhooked before the new one is hooked, so a replaced tracker no
            // longer clears this entity's navigation properties.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Moving to the Deleted state clears every navigation property, which through FixupBanco
        /// also sets IDBanco to null.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// IsDeserializing stays true between this callback and the next; the key setters and all
        /// fixups check it and do no extra work meanwhile.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Deserialized entities come back with change tracking enabled, after which the collection
        /// setters above throw.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null rather than an empty list, so callers must check for null.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A positive ID is the hash, e.g. ID 42 hashes to 42; a new entity whose ID is still 0
        /// uses the default object hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// References are nulled first, each firing its fixup, then both collections are cleared
        /// through their CollectionChanged handlers.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Banco = null; PlanPagos = null; Sucursales.Clear(); PromocionesDesahbilita.Clear(); }
        /// <summary>
        /// With ManualPropertySet the field is replaced silently, with no fixup and no
        /// notification; otherwise the fixup receives the old value before PropertyChanged is
        /// raised.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupBanco(Banco previousValue)
        {
            if (IsDeserializing) return;
            // The bank's key is copied only when it differs, avoiding a redundant SetProperty; a
            // null bank clears a non-null IDBanco.
            if (Banco != null) { if (IDBanco != Banco.IDBanco) IDBanco = Banco.IDBanco; }
            else if (IDBanco != null) IDBanco = null;
            // Reports the old and new Banco to RecordReferenceChange after the key is synced.
            this.RecordReferenceChange("Banco", previousValue, Banco);
        }
        private void FixupPlanPagos(PlanPagos previousValue)
        {
            if (IsDeserializing) return;
            // IDPlanPagos is a non-nullable long, so there is no else branch: with a null plan the
            // old key stays.
            if (PlanPagos != null) { if (IDPlanPagos != PlanPagos.IDPlanPagos) IDPlanPagos = PlanPagos.IDPlanPagos; }
            this.RecordReferenceChange("PlanPagos", previousValue, PlanPagos);
        }
        private void FixupSucursales(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            // Added items not yet tracking are started before the addition is recorded; when this
            // entity is not tracking, additions are not recorded at all.
            if (e.NewItems != null) foreach (Sucursal item in e.NewItems)
            {
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Sucursales", item); }
            }
            // Removals are only recorded; the removed items' own tracking is left as it was.
            if (e.OldItems != null) foreach (Sucursal item in e.OldItems)
            {
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Sucursales", item);
            }
        }
        private void FixupPromocionesDesahbilita(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            // Same handling as FixupSucursales for PromocionEnGrupo items, recorded under
            // "PromocionesDesahbilita", a string that must match the property name.
            if (e.NewItems != null) foreach (PromocionEnGrupo item in e.NewItems)
            {
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("PromocionesDesahbilita", item); }
            }
            if (e.OldItems != null) foreach (PromocionEnGrupo item in e.OldItems)
            {
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("PromocionesDesahbilita", item);
            }
        }
    }
}
