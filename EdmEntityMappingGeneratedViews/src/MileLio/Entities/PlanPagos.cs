// PlanPagos: entidad del modelo MileLioEntities (tabla Plan_Pagos), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class PlanPagos : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID returns the IDPlanPagos field unchanged. It is 0 for a plan that has not been saved.
        /// </summary>
        public long ID { get { return _iDPlanPagos; } }
        public static string StaticIDPropertyName { get { return "IDPlanPagos"; } }
        public string IDPropertyName { get { return "IDPlanPagos"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDPlanPagos;
        /// <summary>
        /// The key goes through SetKey, marking the plan modified only when AssignValue reports a
        /// change.
        /// </summary>
        [DataMember] public long IDPlanPagos { get { return _iDPlanPagos; } set { SetKey(ref _iDPlanPagos, value, "IDPlanPagos"); } }
        private short _cuotas;
        [DataMember] public short Cuotas { get { return _cuotas; } set { SetProperty(ref _cuotas, value, "Cuotas"); } }
        private double? _interes;
        /// <summary>
        /// Interes is nullable. InteresPagaCliente in the partial treats null as 0, so a plan with
        /// no interest yields 0.
        /// </summary>
        [DataMember] public double? Interes { get { return _interes; } set { SetProperty(ref _interes, value, "Interes"); } }
        private long _iDTarjetaCredito;
        /// <summary>
        /// IDTarjetaCredito is not nullable. The setter still drops a TarjetaCredito whose
        /// IDTarjetaCredito differs from the new value, then stores the value.
        /// </summary>
        [DataMember] public long IDTarjetaCredito { get { return _iDTarjetaCredito; } set { if (_iDTarjetaCredito != value && !IsDeserializing) { if (TarjetaCredito != null && TarjetaCredito.IDTarjetaCredito != value) TarjetaCredito = null; } SetProperty(ref _iDTarjetaCredito, value, "IDTarjetaCredito"); } }
        private long? _iDEmpresa;
        /// <summary>
        /// Trace with Empresa.IDEmpresa 2 and IDEmpresa set to 6. Empresa is cleared, FixupEmpresa
        /// nulls IDEmpresa through this setter, and SetProperty then stores 6.
        /// </summary>
        [DataMember] public long? IDEmpresa { get { return _iDEmpresa; } set { if (_iDEmpresa != value && !IsDeserializing) { if (Empresa != null && Empresa.IDEmpresa != value) Empresa = null; } SetProperty(ref _iDEmpresa, value, "IDEmpresa"); } }
        private long? _iDImpuestoIvaInteres;
        /// <summary>
        /// ImpuestoIvaInteres is matched on its IDImpuesto. A different key drops the loaded
        /// Impuesto before the new key is stored.
        /// </summary>
        [DataMember] public long? IDImpuestoIvaInteres { get { return _iDImpuestoIvaInteres; } set { if (_iDImpuestoIvaInteres != value && !IsDeserializing) { if (ImpuestoIvaInteres != null && ImpuestoIvaInteres.IDImpuesto != value) ImpuestoIvaInteres = null; } SetProperty(ref _iDImpuestoIvaInteres, value, "IDImpuestoIvaInteres"); } }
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
        private double? _porcentajeInteresAbsorcionBanco;
        /// <summary>
        /// Both absorption percentages are nullable, and InteresPagaCliente counts a null as 0. For
        /// example, 10 with 30 and 20 absorbed gives 10 × 50 / 100 = 5.
        /// </summary>
        [DataMember] public double? PorcentajeInteresAbsorcionBanco { get { return _porcentajeInteresAbsorcionBanco; } set { SetProperty(ref _porcentajeInteresAbsorcionBanco, value, "PorcentajeInteresAbsorcionBanco"); } }
        private double? _porcentajeInteresAbsorcionEmpresa;
        [DataMember] public double? PorcentajeInteresAbsorcionEmpresa { get { return _porcentajeInteresAbsorcionEmpresa; } set { SetProperty(ref _porcentajeInteresAbsorcionEmpresa, value, "PorcentajeInteresAbsorcionEmpresa"); } }
        private int _diasParaCobro;
        [DataMember] public int DiasParaCobro { get { return _diasParaCobro; } set { SetProperty(ref _diasParaCobro, value, "DiasParaCobro"); } }
        private string _nombre;
        [DataMember] public string Nombre { get { return _nombre; } set { SetProperty(ref _nombre, value, "Nombre"); } }
        private Empresa _empresa;
        /// <summary>
        /// Setting Empresa, ImpuestoIvaInteres or TarjetaCredito runs the matching fixup only when
        /// the reference changes and ManualPropertySet is off.
        /// </summary>
        [DataMember] public Empresa Empresa { get { return _empresa; } set { SetReference(ref _empresa, value, FixupEmpresa, "Empresa"); } }
        private Impuesto _impuestoIvaInteres;
        [DataMember] public Impuesto ImpuestoIvaInteres { get { return _impuestoIvaInteres; } set { SetReference(ref _impuestoIvaInteres, value, FixupImpuestoIvaInteres, "ImpuestoIvaInteres"); } }
        private TarjetaCredito _tarjetaCredito;
        [DataMember] public TarjetaCredito TarjetaCredito { get { return _tarjetaCredito; } set { SetReference(ref _tarjetaCredito, value, FixupTarjetaCredito, "TarjetaCredito"); } }
        private TrackableCollection<PromocionEnGrupo> _promocionesDeshabilita;
        /// <summary>
        /// PromocionesDeshabilita is a collection navigation. Its entries are tracked through
        /// CollectionChanged, not through a key column.
        /// </summary>
        [DataMember] public TrackableCollection<PromocionEnGrupo> PromocionesDeshabilita
        {
            // The getter creates an empty collection on first read and subscribes the fixup at the
            // same time. Callers never see null, and items added to the lazy collection are still
            // recorded.
            get { if (_promocionesDeshabilita == null) { _promocionesDeshabilita = new TrackableCollection<PromocionEnGrupo>(); _promocionesDeshabilita.CollectionChanged += FixupPromocionesDeshabilita; } return _promocionesDeshabilita; }
            // Replacing the collection is allowed only while change tracking is off; otherwise it
            // throws InvalidOperationException. The handler moves from the old collection to the
            // new one, and assigning the same instance does nothing.
            set { if (!ReferenceEquals(_promocionesDeshabilita, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_promocionesDeshabilita != null) _promocionesDeshabilita.CollectionChanged -= FixupPromocionesDeshabilita; _promocionesDeshabilita = value; if (_promocionesDeshabilita != null) _promocionesDeshabilita.CollectionChanged += FixupPromocionesDeshabilita; OnNavigationPropertyChanged("PromocionesDeshabilita"); } }
        }

        /// <summary>
        /// Scalar edits mark the plan modified. Collection and reference edits notify through
        /// OnNavigationPropertyChanged and are recorded by the fixups instead.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Creating the tracker through the setter attaches HandleObjectStateChanging to it, so
            // deletion clears the navigations even for a lazily created tracker.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// On deletion, ClearNavigationProperties nulls the three references and empties
        /// PromocionesDeshabilita.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Tracking is switched on here, so after deserialization the collection setter throws on
        /// replacement, and collection changes are recorded.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A positive key is cast to int for the hash. Unsaved plans fall back to the object hash.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// The collection is emptied with Clear rather than replaced, because the setter would
        /// throw while tracking is enabled.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Empresa = null; ImpuestoIvaInteres = null; TarjetaCredito = null; PromocionesDeshabilita.Clear(); }
        /// <summary>
        /// The ReferenceEquals guard ends the recursion when a fixup assigns the same object back.
        /// ManualPropertySet writes the field alone.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupEmpresa(Empresa previousValue)
        {
            if (IsDeserializing) return;
            // Clearing Empresa sets IDEmpresa to null because the key is nullable.
            if (Empresa != null) { if (IDEmpresa != Empresa.IDEmpresa) IDEmpresa = Empresa.IDEmpresa; }
            else if (IDEmpresa != null) IDEmpresa = null;
            this.RecordReferenceChange("Empresa", previousValue, Empresa);
        }
        private void FixupImpuestoIvaInteres(Impuesto previousValue)
        {
            if (IsDeserializing) return;
            // The key is taken from ImpuestoIvaInteres.IDImpuesto, and clearing the reference sets
            // IDImpuestoIvaInteres to null.
            if (ImpuestoIvaInteres != null) { if (IDImpuestoIvaInteres != ImpuestoIvaInteres.IDImpuesto) IDImpuestoIvaInteres = ImpuestoIvaInteres.IDImpuesto; }
            else if (IDImpuestoIvaInteres != null) IDImpuestoIvaInteres = null;
            this.RecordReferenceChange("ImpuestoIvaInteres", previousValue, ImpuestoIvaInteres);
        }
        private void FixupTarjetaCredito(TarjetaCredito previousValue)
        {
            if (IsDeserializing) return;
            // Clearing TarjetaCredito leaves IDTarjetaCredito unchanged, because that key is not
            // nullable and there is no else branch.
            if (TarjetaCredito != null) { if (IDTarjetaCredito != TarjetaCredito.IDTarjetaCredito) IDTarjetaCredito = TarjetaCredito.IDTarjetaCredito; }
            this.RecordReferenceChange("TarjetaCredito", previousValue, TarjetaCredito);
        }
        /// <summary>
        /// The fixup records membership changes only. It does not set any back-reference on the
        /// PromocionEnGrupo items.
        /// </summary>
        private void FixupPromocionesDeshabilita(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            // Added items start tracking if they are not already tracked, so their own later edits
            // are recorded too. The addition is then logged under the property name.
            if (e.NewItems != null) foreach (PromocionEnGrupo item in e.NewItems)
            {
                // Additions made while tracking is off are neither recorded nor used to start
                // tracking on the item.
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("PromocionesDeshabilita", item); }
            }
            // Removals are logged only while tracking is enabled. The removed item's own tracker
            // is left as it is.
            if (e.OldItems != null) foreach (PromocionEnGrupo item in e.OldItems)
            {
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("PromocionesDeshabilita", item);
            }
        }
    }
}
