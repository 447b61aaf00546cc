// DepositoUbicacion: entidad del modelo MileLioEntities (tabla Deposito_Ubicacion), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class DepositoUbicacion : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDDepositoUbicacion; } }
        public static string StaticIDPropertyName { get { return "IDDepositoUbicacion"; } }
        public string IDPropertyName { get { return "IDDepositoUbicacion"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDDepositoUbicacion;
        /// <summary>
        /// IDDepositoUbicacion is the key that ID and GetHashCode read; it is 0 until assigned.
        /// </summary>
        [DataMember] public long IDDepositoUbicacion { get { return _iDDepositoUbicacion; } set { SetKey(ref _iDDepositoUbicacion, value, "IDDepositoUbicacion"); } }
        private long? _iDDeposito;
        /// <summary>
        /// A loaded Deposito with a different key is dropped before the new value is stored. Its
        /// fixup also takes this location out of that deposit's Ubicaciones.
        /// </summary>
        [DataMember] public long? IDDeposito { get { return _iDDeposito; } set { if (_iDDeposito != value && !IsDeserializing) { if (Deposito != null && Deposito.IDDeposito != value) Deposito = null; } SetProperty(ref _iDDeposito, value, "IDDeposito"); } }
        private long? _iDPasillo;
        /// <summary>
        /// Each foreign key checks only its own reference, so changing IDPasillo leaves Deposito,
        /// Estanteria and Estante as they are.
        /// </summary>
        [DataMember] public long? IDPasillo { get { return _iDPasillo; } set { if (_iDPasillo != value && !IsDeserializing) { if (Pasillo != null && Pasillo.IDDepositoPasillo != value) Pasillo = null; } SetProperty(ref _iDPasillo, value, "IDPasillo"); } }
        private long? _iDEstanteria;
        [DataMember] public long? IDEstanteria { get { return _iDEstanteria; } set { if (_iDEstanteria != value && !IsDeserializing) { if (Estanteria != null && Estanteria.IDDepositoEstanteria != value) Estanteria = null; } SetProperty(ref _iDEstanteria, value, "IDEstanteria"); } }
        private long? _iDEstante;
        /// <summary>
        /// Example: Estante has key 40 and IDEstante is 40. Assigning 41 sets Estante to null, and
        /// FixupEstante then sets IDEstante to null through this setter before 41 is stored.
        /// Assigning 40 again changes nothing.
        /// </summary>
        [DataMember] public long? IDEstante { get { return _iDEstante; } set { if (_iDEstante != value && !IsDeserializing) { if (Estante != null && Estante.IDDepositoEstante != value) Estante = null; } SetProperty(ref _iDEstante, value, "IDEstante"); } }
        private string _codigoBarras;
        [DataMember] public string CodigoBarras { get { return _codigoBarras; } set { SetProperty(ref _codigoBarras, value, "CodigoBarras"); } }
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
        private Deposito _deposito;
        /// <summary>
        /// Deposito is the only one of the four references whose fixup also updates a collection on
        /// the other side, Ubicaciones.
        /// </summary>
        [DataMember] public Deposito Deposito { get { return _deposito; } set { SetReference(ref _deposito, value, FixupDeposito, "Deposito"); } }
        private DepositoEstante _estante;
        /// <summary>
        /// The fixups for Estante, Estanteria and Pasillo only bring their key in line and record
        /// the change; no collection on the shelf, rack or aisle side is touched.
        /// </summary>
        [DataMember] public DepositoEstante Estante { get { return _estante; } set { SetReference(ref _estante, value, FixupEstante, "Estante"); } }
        private DepositoEstanteria _estanteria;
        [DataMember] public DepositoEstanteria Estanteria { get { return _estanteria; } set { SetReference(ref _estanteria, value, FixupEstanteria, "Estanteria"); } }
        private DepositoPasillo _pasillo;
        [DataMember] public DepositoPasillo Pasillo { get { return _pasillo; } set { SetReference(ref _pasillo, value, FixupPasillo, "Pasillo"); } }

        /// <summary>
        /// Scalar and key changes mark the tracker modified here; the four references notify
        /// through OnNavigationPropertyChanged only.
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
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// When the state becomes Deleted, all four references are dropped through
        /// ClearNavigationProperties.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Tracking starts as soon as deserialization ends, so later edits to a received location
        /// are recorded.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// Example: ID 25 hashes to 25. With ID 0 the object hash is used, so the hash of a new
        /// location changes once its key is set.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Each assignment runs its fixup, so all four keys become null. Dropping Deposito also
        /// takes the location out of Deposito.Ubicaciones.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Deposito = null; Estante = null; Estanteria = null; Pasillo = null; }
        /// <summary>
        /// Returning early on the same reference keeps a repeated assignment from recording a
        /// change.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupDeposito(Deposito previousValue)
        {
            if (IsDeserializing) return;
            // The location leaves its former deposit's Ubicaciones only if it is listed there.
            if (previousValue != null && previousValue.Ubicaciones.Contains(this)) previousValue.Ubicaciones.Remove(this);
            // The location joins the new deposit's Ubicaciones unless it is already listed, then
            // copies the deposit's key into IDDeposito.
            if (Deposito != null) { if (!Deposito.Ubicaciones.Contains(this)) Deposito.Ubicaciones.Add(this); if (IDDeposito != Deposito.IDDeposito) IDDeposito = Deposito.IDDeposito; }
            else if (IDDeposito != null) IDDeposito = null;
            this.RecordReferenceChange("Deposito", previousValue, Deposito);
        }
        private void FixupEstante(DepositoEstante previousValue)
        {
            if (IsDeserializing) return;
            // Example: IDEstante is 3 and a new Estante with key 40 is set. The fixup assigns 40,
            // and the setter's guard keeps Estante because its key equals 40. A shelf whose key is
            // still 0 gives IDEstante the value 0, not null.
            if (Estante != null) { if (IDEstante != Estante.IDDepositoEstante) IDEstante = Estante.IDDepositoEstante; }
            else if (IDEstante != null) IDEstante = null;
            this.RecordReferenceChange("Estante", previousValue, Estante);
        }
        private void FixupEstanteria(DepositoEstanteria previousValue)
        {
            if (IsDeserializing) return;
            // The key follows the rack, or becomes null when the rack is removed; no Estantes
            // collection is updated here.
            if (Estanteria != null) { if (IDEstanteria != Estanteria.IDDepositoEstanteria) IDEstanteria = Estanteria.IDDepositoEstanteria; }
            else if (IDEstanteria != null) IDEstanteria = null;
            this.RecordReferenceChange("Estanteria", previousValue, Estanteria);
        }
        private void FixupPasillo(DepositoPasillo previousValue)
        {
            if (IsDeserializing) return;
            // None of the four fixups compares one reference with another, so the aisle, rack and
            // shelf named here are each set independently.
            if (Pasillo != null) { if (IDPasillo != Pasillo.IDDepositoPasillo) IDPasillo = Pasillo.IDDepositoPasillo; }
            else if (IDPasillo != null) IDPasillo = null;
            // The change is recorded with its previous and current aisle after IDPasillo matches
            // the new one.
            this.RecordReferenceChange("Pasillo", previousValue, Pasillo);
        }
    }
}
