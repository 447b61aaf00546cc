// OrdenWebLinea: entidad del modelo MileLioEntities (tabla Orden_Web_Linea), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class OrdenWebLinea : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID returns the IDOrdenWebLinea field, so it is 0 until a key is set.
        /// </summary>
        public long ID { get { return _iDOrdenWebLinea; } }
        public static string StaticIDPropertyName { get { return "IDOrdenWebLinea"; } }
        public string IDPropertyName { get { return "IDOrdenWebLinea"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDOrdenWebLinea;
        /// <summary>
        /// The key uses SetKey, which passes true to AssignValue where other properties pass false.
        /// </summary>
        [DataMember] public long IDOrdenWebLinea { get { return _iDOrdenWebLinea; } set { SetKey(ref _iDOrdenWebLinea, value, "IDOrdenWebLinea"); } }
        private long _iDOrdenWeb;
        /// <summary>
        /// Example: OrdenWeb.IDOrdenWeb is 12 and the key is set to 15. OrdenWeb becomes null, and
        /// FixupOrdenWeb removes this line from order 12's lines. That order's handler finds
        /// OrdenWeb already null and leaves it. The non-nullable key is not cleared, and 15 is then
        /// stored.
        /// </summary>
        [DataMember] public long IDOrdenWeb { get { return _iDOrdenWeb; } set { if (_iDOrdenWeb != value && !IsDeserializing) { if (OrdenWeb != null && OrdenWeb.IDOrdenWeb != value) OrdenWeb = null; } SetProperty(ref _iDOrdenWeb, value, "IDOrdenWeb"); } }
        private long _iDSKUEmpresa;
        /// <summary>
        /// A mismatched SKUEmpresa is dropped, but the non-nullable key keeps its old value until
        /// the new one is stored.
        /// </summary>
        [DataMember] public long IDSKUEmpresa { get { return _iDSKUEmpresa; } set { if (_iDSKUEmpresa != value && !IsDeserializing) { if (SKUEmpresa != null && SKUEmpresa.IDSKUEmpresa != value) SKUEmpresa = null; } SetProperty(ref _iDSKUEmpresa, value, "IDSKUEmpresa"); } }
        private long? _iDSucursalOrigen;
        /// <summary>
        /// This key is tied to the Sucursal reference and checked against its IDSucursal.
        /// </summary>
        [DataMember] public long? IDSucursalOrigen { get { return _iDSucursalOrigen; } set { if (_iDSucursalOrigen != value && !IsDeserializing) { if (Sucursal != null && Sucursal.IDSucursal != value) Sucursal = null; } SetProperty(ref _iDSucursalOrigen, value, "IDSucursalOrigen"); } }
        private long? _iDRemito;
        /// <summary>
        /// IDRemito is checked against Remito.IDDocumento. A mismatch nulls Remito, whose fixup
        /// clears the key before the new value is stored.
        /// </summary>
        [DataMember] public long? IDRemito { get { return _iDRemito; } set { if (_iDRemito != value && !IsDeserializing) { if (Remito != null && Remito.IDDocumento != value) Remito = null; } SetProperty(ref _iDRemito, value, "IDRemito"); } }
        private int? _cantidad;
        /// <summary>
        /// The quantity, distance, flag and comment columns are nullable plain values with no link
        /// to other members.
        /// </summary>
        [DataMember] public int? Cantidad { get { return _cantidad; } set { SetProperty(ref _cantidad, value, "Cantidad"); } }
        private decimal? _distanciaPickup;
        [DataMember] public decimal? DistanciaPickup { get { return _distanciaPickup; } set { SetProperty(ref _distanciaPickup, value, "DistanciaPickup"); } }
        private bool? _reservado;
        [DataMember] public bool? Reservado { get { return _reservado; } set { SetProperty(ref _reservado, value, "Reservado"); } }
        private bool? _requiereAtencion;
        [DataMember] public bool? RequiereAtencion { get { return _requiereAtencion; } set { SetProperty(ref _requiereAtencion, value, "RequiereAtencion"); } }
        private bool? _alertado;
        [DataMember] public bool? Alertado { get { return _alertado; } set { SetProperty(ref _alertado, value, "Alertado"); } }
        private string _ordenLineaComentario;
        [DataMember] public string OrdenLineaComentario { get { return _ordenLineaComentario; } set { SetProperty(ref _ordenLineaComentario, value, "OrdenLineaComentario"); } }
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
        private OrdenWeb _ordenWeb;
        /// <summary>
        /// Setting OrdenWeb also moves this line between the orders' OrdenWebLineas collections,
        /// through FixupOrdenWeb.
        /// </summary>
        [DataMember] public OrdenWeb OrdenWeb { get { return _ordenWeb; } set { SetReference(ref _ordenWeb, value, FixupOrdenWeb, "OrdenWeb"); } }
        private Remito _remito;
        [DataMember] public Remito Remito { get { return _remito; } set { SetReference(ref _remito, value, FixupRemito, "Remito"); } }
        private SKUEmpresa _sKUEmpresa;
        [DataMember] public SKUEmpresa SKUEmpresa { get { return _sKUEmpresa; } set { SetReference(ref _sKUEmpresa, value, FixupSKUEmpresa, "SKUEmpresa"); } }
        private Sucursal _sucursal;
        /// <summary>
        /// Sucursal's fixup writes IDSucursalOrigen.
        /// </summary>
        [DataMember] public Sucursal Sucursal { get { return _sucursal; } set { SetReference(ref _sucursal, value, FixupSucursal, "Sucursal"); } }

        /// <summary>
        /// Only scalar changes call MarkModified. The reference setters only notify.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// The event is raised only when AssignValue reports a change.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created through the setter so the Deleted handler is attached.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// Moving to Deleted nulls all four references. Nulling OrdenWeb also takes the line out of
        /// its order's collection.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// While this is true, fixups return at once and key setters keep their references.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Deserialization ends with tracking switched on.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A positive key hashes to its low 32 bits. Otherwise the default object hash is used.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Each null assignment goes through SetReference, so the fixups run as they would for any
        /// other assignment.
        /// </summary>
        protected virtual void ClearNavigationProperties() { OrdenWeb = null; Remito = null; SKUEmpresa = null; Sucursal = null; }
        /// <summary>
        /// An identical reference returns at once. ManualPropertySet stores the field with no fixup
        /// and no notification.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupOrdenWeb(OrdenWeb previousValue)
        {
            // Skipped while deserializing, since the collections then arrive on their own.
            if (IsDeserializing) return;
            // The line is removed from the old order only if still listed there. That order's
            // handler leaves OrdenWeb alone, because it no longer points to the old order.
            if (previousValue != null && previousValue.OrdenWebLineas.Contains(this)) previousValue.OrdenWebLineas.Remove(this);
            // The add reaches the order's handler, which assigns this same order back, so
            // SetReference returns early. The key is then copied. There is no else branch because
            // IDOrdenWeb is non-nullable, so clearing OrdenWeb keeps the old key.
            if (OrdenWeb != null) { if (!OrdenWeb.OrdenWebLineas.Contains(this)) OrdenWeb.OrdenWebLineas.Add(this); if (IDOrdenWeb != OrdenWeb.IDOrdenWeb) IDOrdenWeb = OrdenWeb.IDOrdenWeb; }
            // The change is recorded after the collections and key are in line.
            this.RecordReferenceChange("OrdenWeb", previousValue, OrdenWeb);
        }
        private void FixupRemito(Remito previousValue)
        {
            if (IsDeserializing) return;
            // Remito.IDDocumento feeds IDRemito, which is cleared when Remito is null.
            if (Remito != null) { if (IDRemito != Remito.IDDocumento) IDRemito = Remito.IDDocumento; }
            else if (IDRemito != null) IDRemito = null;
            this.RecordReferenceChange("Remito", previousValue, Remito);
        }
        private void FixupSKUEmpresa(SKUEmpresa previousValue)
        {
            if (IsDeserializing) return;
            // There is no else branch, because the non-nullable IDSKUEmpresa keeps its value when
            // the reference is cleared.
            if (SKUEmpresa != null) { if (IDSKUEmpresa != SKUEmpresa.IDSKUEmpresa) IDSKUEmpresa = SKUEmpresa.IDSKUEmpresa; }
            this.RecordReferenceChange("SKUEmpresa", previousValue, SKUEmpresa);
        }
        private void FixupSucursal(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            // Sucursal.IDSucursal is copied into IDSucursalOrigen, which is cleared when Sucursal
            // is null.
            if (Sucursal != null) { if (IDSucursalOrigen != Sucursal.IDSucursal) IDSucursalOrigen = Sucursal.IDSucursal; }
            else if (IDSucursalOrigen != null) IDSucursalOrigen = null;
            // The change is recorded with both references once the key matches.
            this.RecordReferenceChange("Sucursal", previousValue, Sucursal);
        }
    }
}
