// PromocionAplicada: entidad del modelo MileLioEntities (tabla Promocion_Aplicada), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class PromocionAplicada : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// The single key IDPromocionAplicada doubles as ID.
        /// </summary>
        public long ID { get { return _iDPromocionAplicada; } }
        public static string StaticIDPropertyName { get { return "IDPromocionAplicada"; } }
        public string IDPropertyName { get { return "IDPromocionAplicada"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDPromocionAplicada;
        [DataMember] public long IDPromocionAplicada { get { return _iDPromocionAplicada; } set { SetKey(ref _iDPromocionAplicada, value, "IDPromocionAplicada"); } }
        private long? _iDPromocionesGrupo;
        /// <summary>
        /// Detaches PromocionesGrupo when the new key differs from its IDPromocionesGrupo.
        /// FixupPromocionesGrupo then sets this key to null before SetProperty stores the new
        /// value. Skipped during deserialization.
        /// </summary>
        [DataMember] public long? IDPromocionesGrupo { get { return _iDPromocionesGrupo; } set { if (_iDPromocionesGrupo != value && !IsDeserializing) { if (PromocionesGrupo != null && PromocionesGrupo.IDPromocionesGrupo != value) PromocionesGrupo = null; } SetProperty(ref _iDPromocionesGrupo, value, "IDPromocionesGrupo"); } }
        private long? _iDPromocion;
        /// <summary>
        /// Same pattern for Promocion, matched on IDPromocion.
        /// </summary>
        [DataMember] public long? IDPromocion { get { return _iDPromocion; } set { if (_iDPromocion != value && !IsDeserializing) { if (Promocion != null && Promocion.IDPromocion != value) Promocion = null; } SetProperty(ref _iDPromocion, value, "IDPromocion"); } }
        private long? _iDFactura;
        /// <summary>
        /// Factura is matched on IDDocumento, not on an IDFactura property. A differing key
        /// detaches Factura, and that detach also removes this entry from the invoice's
        /// PromocionesAplicadas.
        /// </summary>
        [DataMember] public long? IDFactura { get { return _iDFactura; } set { if (_iDFactura != value && !IsDeserializing) { if (Factura != null && Factura.IDDocumento != value) Factura = null; } SetProperty(ref _iDFactura, value, "IDFactura"); } }
        private long? _iDFacturaLinea;
        /// <summary>
        /// Same pattern for FacturaLinea, matched on IDFacturaLinea. A detach also removes this
        /// entry from that line's PromocionesAplicadas.
        /// </summary>
        [DataMember] public long? IDFacturaLinea { get { return _iDFacturaLinea; } set { if (_iDFacturaLinea != value && !IsDeserializing) { if (FacturaLinea != null && FacturaLinea.IDFacturaLinea != value) FacturaLinea = null; } SetProperty(ref _iDFacturaLinea, value, "IDFacturaLinea"); } }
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
        private long? _iDTipoEmpleado;
        /// <summary>
        /// Same pattern for TipoEmpleado, matched on IDTipoEmpleado.
        /// </summary>
        [DataMember] public long? IDTipoEmpleado { get { return _iDTipoEmpleado; } set { if (_iDTipoEmpleado != value && !IsDeserializing) { if (TipoEmpleado != null && TipoEmpleado.IDTipoEmpleado != value) TipoEmpleado = null; } SetProperty(ref _iDTipoEmpleado, value, "IDTipoEmpleado"); } }
        private Factura _factura;
        [DataMember] public Factura Factura { get { return _factura; } set { SetReference(ref _factura, value, FixupFactura, "Factura"); } }
        private FacturaLinea _facturaLinea;
        [DataMember] public FacturaLinea FacturaLinea { get { return _facturaLinea; } set { SetReference(ref _facturaLinea, value, FixupFacturaLinea, "FacturaLinea"); } }
        private Promocion _promocion;
        [DataMember] public Promocion Promocion { get { return _promocion; } set { SetReference(ref _promocion, value, FixupPromocion, "Promocion"); } }
        private PromocionesGrupo _promocionesGrupo;
        [DataMember] public PromocionesGrupo PromocionesGrupo { get { return _promocionesGrupo; } set { SetReference(ref _promocionesGrupo, value, FixupPromocionesGrupo, "PromocionesGrupo"); } }
        private TipoEmpleado _tipoEmpleado;
        [DataMember] public TipoEmpleado TipoEmpleado { get { return _tipoEmpleado; } set { SetReference(ref _tipoEmpleado, value, FixupTipoEmpleado, "TipoEmpleado"); } }

        /// <summary>
        /// MarkModified runs only for scalar and key changes. Reference changes use
        /// OnNavigationPropertyChanged, which only notifies.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// PropertyChanged fires only when AssignValue returns true. SetKey differs only by passing
        /// true instead of false.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The lazily created tracker is stored through the setter, so the deletion handler is
            // hooked.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Unhooks the old tracker before hooking the new one. Null leaves no handler.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// On Deleted, ClearNavigationProperties nulls all five references.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// While set, the five fixups and the foreign-key setters skip their synchronization.
        /// </summary>
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Change tracking begins only after the object is fully read.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        /// <summary>
        /// Returns null, not an empty list.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// IDPromocionAplicada 30 hashes to 30. ID 0 or below uses base.GetHashCode. Equality is
        /// delegated to IsEntityEqual.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Each assignment runs its fixup. Besides clearing the five foreign keys, this removes the
        /// entry from the PromocionesAplicadas collections of its Factura and FacturaLinea.
        /// </summary>
        protected virtual void ClearNavigationProperties() { Factura = null; FacturaLinea = null; Promocion = null; PromocionesGrupo = null; TipoEmpleado = null; }
        /// <summary>
        /// A repeated assignment of the same instance returns at once, so a fixup never sees old
        /// and new as the same object. With ManualPropertySet on, the field is stored without fixup
        /// or event.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        private void FixupFactura(Factura previousValue)
        {
            if (IsDeserializing) return;
            // The old invoice's collection is cleaned first, so moving the entry from invoice A to
            // invoice B leaves it listed only under B.
            if (previousValue != null && previousValue.PromocionesAplicadas.Contains(this)) previousValue.PromocionesAplicadas.Remove(this);
            // Contains guards against adding twice when B already lists the entry. IDFactura then
            // takes B's IDDocumento. Because this matches B, the IDFactura setter keeps the new
            // reference instead of detaching it.
            if (Factura != null) { if (!Factura.PromocionesAplicadas.Contains(this)) Factura.PromocionesAplicadas.Add(this); if (IDFactura != Factura.IDDocumento) IDFactura = Factura.IDDocumento; }
            else if (IDFactura != null) IDFactura = null;
            // Recorded after both collections and the key are updated.
            this.RecordReferenceChange("Factura", previousValue, Factura);
        }
        private void FixupFacturaLinea(FacturaLinea previousValue)
        {
            if (IsDeserializing) return;
            // Same two-sided upkeep as FixupFactura, against FacturaLinea.PromocionesAplicadas.
            if (previousValue != null && previousValue.PromocionesAplicadas.Contains(this)) previousValue.PromocionesAplicadas.Remove(this);
            // Adds this entry to the new line's collection if it is absent, then copies
            // IDFacturaLinea. A null line clears the key.
            if (FacturaLinea != null) { if (!FacturaLinea.PromocionesAplicadas.Contains(this)) FacturaLinea.PromocionesAplicadas.Add(this); if (IDFacturaLinea != FacturaLinea.IDFacturaLinea) IDFacturaLinea = FacturaLinea.IDFacturaLinea; }
            else if (IDFacturaLinea != null) IDFacturaLinea = null;
            this.RecordReferenceChange("FacturaLinea", previousValue, FacturaLinea);
        }
        private void FixupPromocion(Promocion previousValue)
        {
            if (IsDeserializing) return;
            // Promocion has no collection upkeep here; only IDPromocion is copied or cleared.
            if (Promocion != null) { if (IDPromocion != Promocion.IDPromocion) IDPromocion = Promocion.IDPromocion; }
            else if (IDPromocion != null) IDPromocion = null;
            this.RecordReferenceChange("Promocion", previousValue, Promocion);
        }
        private void FixupPromocionesGrupo(PromocionesGrupo previousValue)
        {
            if (IsDeserializing) return;
            // Only the key is synchronized for PromocionesGrupo: copied when different, or nulled
            // when the reference is removed.
            if (PromocionesGrupo != null) { if (IDPromocionesGrupo != PromocionesGrupo.IDPromocionesGrupo) IDPromocionesGrupo = PromocionesGrupo.IDPromocionesGrupo; }
            else if (IDPromocionesGrupo != null) IDPromocionesGrupo = null;
            this.RecordReferenceChange("PromocionesGrupo", previousValue, PromocionesGrupo);
        }
        private void FixupTipoEmpleado(TipoEmpleado previousValue)
        {
            if (IsDeserializing) return;
            // Same key-only sync for TipoEmpleado.
            if (TipoEmpleado != null) { if (IDTipoEmpleado != TipoEmpleado.IDTipoEmpleado) IDTipoEmpleado = TipoEmpleado.IDTipoEmpleado; }
            else if (IDTipoEmpleado != null) IDTipoEmpleado = null;
            this.RecordReferenceChange("TipoEmpleado", previousValue, TipoEmpleado);
        }
    }
}
