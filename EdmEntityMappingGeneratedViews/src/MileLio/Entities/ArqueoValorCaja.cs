// ArqueoValorCaja: entidad del modelo MileLioEntities (tabla Arqueo_Valor_Caja), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class ArqueoValorCaja : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// ID returns IDValorCaja. A value of 0 makes GetHashCode fall back to reference hashing.
        /// </summary>
        public long ID { get { return _iDValorCaja; } }
        public static string StaticIDPropertyName { get { return "IDValorCaja"; } }
        public string IDPropertyName { get { return "IDValorCaja"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDValorCaja;
        /// <summary>
        /// SetKey passes true to AssignValue. The other setters pass false.
        /// </summary>
        [DataMember] public long IDValorCaja { get { return _iDValorCaja; } set { SetKey(ref _iDValorCaja, value, "IDValorCaja"); } }
        private decimal _montoReal;
        /// <summary>
        /// MontoReal and MontoTeorico are independent tracked scalars. Nothing here keeps them
        /// consistent with their ML counterparts.
        /// </summary>
        [DataMember] public decimal MontoReal { get { return _montoReal; } set { SetProperty(ref _montoReal, value, "MontoReal"); } }
        private decimal _montoTeorico;
        [DataMember] public decimal MontoTeorico { get { return _montoTeorico; } set { SetProperty(ref _montoTeorico, value, "MontoTeorico"); } }
        private long? _iDArqueoCaja;
        /// <summary>
        /// Changing this key while the loaded ArqueoCaja carries another ID drops the reference.
        /// FixupArqueoCaja then also removes this item from the old parent's Valores before the new
        /// key is stored.
        /// </summary>
        [DataMember] public long? IDArqueoCaja { get { return _iDArqueoCaja; } set { if (_iDArqueoCaja != value && !IsDeserializing) { if (ArqueoCaja != null && ArqueoCaja.IDArqueoCaja != value) ArqueoCaja = null; } SetProperty(ref _iDArqueoCaja, value, "IDArqueoCaja"); } }
        private long? _iDMoneda;
        /// <summary>
        /// Example: IDMoneda 2 with Moneda.IDMoneda 2, set to 3. Moneda becomes null, FixupMoneda
        /// nulls IDMoneda and records the change, then 3 is stored. If Moneda already has key 3, it
        /// is kept.
        /// </summary>
        [DataMember] public long? IDMoneda { get { return _iDMoneda; } set { if (_iDMoneda != value && !IsDeserializing) { if (Moneda != null && Moneda.IDMoneda != value) Moneda = null; } SetProperty(ref _iDMoneda, value, "IDMoneda"); } }
        private long? _iDTipoMedioPago;
        /// <summary>
        /// Same drop-on-mismatch rule, compared against TipoMedioPago.IDTipoMedioPago.
        /// </summary>
        [DataMember] public long? IDTipoMedioPago { get { return _iDTipoMedioPago; } set { if (_iDTipoMedioPago != value && !IsDeserializing) { if (TipoMedioPago != null && TipoMedioPago.IDTipoMedioPago != value) TipoMedioPago = null; } SetProperty(ref _iDTipoMedioPago, value, "IDTipoMedioPago"); } }
        private int _tTipoValorArqueo;
        [DataMember] public int tTipoValorArqueo { get { return _tTipoValorArqueo; } set { SetProperty(ref _tTipoValorArqueo, value, "tTipoValorArqueo"); } }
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
        private string _nombre;
        [DataMember] public string Nombre { get { return _nombre; } set { SetProperty(ref _nombre, value, "Nombre"); } }
        private long? _iDPlanPagos;
        /// <summary>
        /// The navigation is dropped only if it is loaded and its IDPlanPagos differs. An unloaded
        /// PlanPagos just takes the new key.
        /// </summary>
        [DataMember] public long? IDPlanPagos { get { return _iDPlanPagos; } set { if (_iDPlanPagos != value && !IsDeserializing) { if (PlanPagos != null && PlanPagos.IDPlanPagos != value) PlanPagos = null; } SetProperty(ref _iDPlanPagos, value, "IDPlanPagos"); } }
        private long? _iDTipoMovCajaManual;
        /// <summary>
        /// The key name differs from the navigation's: the comparison uses
        /// TipoMovCajaManual.IDTipoMovimientoCaja.
        /// </summary>
        [DataMember] public long? IDTipoMovCajaManual { get { return _iDTipoMovCajaManual; } set { if (_iDTipoMovCajaManual != value && !IsDeserializing) { if (TipoMovCajaManual != null && TipoMovCajaManual.IDTipoMovimientoCaja != value) TipoMovCajaManual = null; } SetProperty(ref _iDTipoMovCajaManual, value, "IDTipoMovCajaManual"); } }
        private decimal _montoRealML;
        /// <summary>
        /// Local-currency amounts are stored separately. Setting them marks the entity modified
        /// like any other scalar.
        /// </summary>
        [DataMember] public decimal MontoRealML { get { return _montoRealML; } set { SetProperty(ref _montoRealML, value, "MontoRealML"); } }
        private long? _iDTipoDocVale;
        /// <summary>
        /// This key refers to a Vale by its IDDocumento, so the comparison uses that member.
        /// </summary>
        [DataMember] public long? IDTipoDocVale { get { return _iDTipoDocVale; } set { if (_iDTipoDocVale != value && !IsDeserializing) { if (TipoDocVale != null && TipoDocVale.IDDocumento != value) TipoDocVale = null; } SetProperty(ref _iDTipoDocVale, value, "IDTipoDocVale"); } }
        private decimal _montoTeoricoML;
        [DataMember] public decimal MontoTeoricoML { get { return _montoTeoricoML; } set { SetProperty(ref _montoTeoricoML, value, "MontoTeoricoML"); } }
        private ArqueoCaja _arqueoCaja;
        /// <summary>
        /// ArqueoCaja is the one navigation here whose fixup also updates a collection on the other
        /// side, the parent's Valores.
        /// </summary>
        [DataMember] public ArqueoCaja ArqueoCaja { get { return _arqueoCaja; } set { SetReference(ref _arqueoCaja, value, FixupArqueoCaja, "ArqueoCaja"); } }
        private Moneda _moneda;
        [DataMember] public Moneda Moneda { get { return _moneda; } set { SetReference(ref _moneda, value, FixupMoneda, "Moneda"); } }
        private PlanPagos _planPagos;
        [DataMember] public PlanPagos PlanPagos { get { return _planPagos; } set { SetReference(ref _planPagos, value, FixupPlanPagos, "PlanPagos"); } }
        private Vale _tipoDocVale;
        /// <summary>
        /// TipoDocVale is typed as Vale, and its fixup copies Vale.IDDocumento into IDTipoDocVale.
        /// </summary>
        [DataMember] public Vale TipoDocVale { get { return _tipoDocVale; } set { SetReference(ref _tipoDocVale, value, FixupTipoDocVale, "TipoDocVale"); } }
        private TipoMedioPago _tipoMedioPago;
        [DataMember] public TipoMedioPago TipoMedioPago { get { return _tipoMedioPago; } set { SetReference(ref _tipoMedioPago, value, FixupTipoMedioPago, "TipoMedioPago"); } }
        private TipoMovimientoCaja _tipoMovCajaManual;
        [DataMember] public TipoMovimientoCaja TipoMovCajaManual { get { return _tipoMovCajaManual; } set { SetReference(ref _tipoMovCajaManual, value, FixupTipoMovCajaManual, "TipoMovCajaManual"); } }

        /// <summary>
        /// MarkModified on the tracker always runs before PropertyChanged is raised for a scalar
        /// change.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Reference changes notify without MarkModified. The entity's modified state comes from
        /// the foreign-key setters that the fixups call.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Creating the tracker through the setter attaches HandleObjectStateChanging even on
            // the first lazy read.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Detaching from the outgoing tracker keeps it from clearing this entity's navigations
            // after a swap.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// On a move to Deleted all six navigations are cleared, which also takes this item out of
        /// its parent's Valores.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Deserialized items come back with tracking enabled, so their later edits are recorded.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// IDs at or below zero hash by reference. Larger IDs are truncated to int.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Each null assignment goes through SetReference and its fixup, nulling the foreign key.
        /// Clearing ArqueoCaja also removes this item from the parent's Valores.
        /// </summary>
        protected virtual void ClearNavigationProperties() { ArqueoCaja = null; Moneda = null; PlanPagos = null; TipoDocVale = null; TipoMedioPago = null; TipoMovCajaManual = null; }
        /// <summary>
        /// Under ManualPropertySet the old value is not passed on and no fixup runs, so foreign
        /// keys and the parent's Valores stay untouched.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        /// <summary>
        /// Keeps both sides of the parent link consistent: the parent's Valores and this item's
        /// IDArqueoCaja.
        /// </summary>
        private void FixupArqueoCaja(ArqueoCaja previousValue)
        {
            // Skipped while deserializing, since Valores and the keys are restored separately.
            if (IsDeserializing) return;
            // Example: moving from parent A to B. The item is first removed from A.Valores. A's
            // FixupValores sees ArqueoCaja already pointing at B, so it does not null it.
            if (previousValue != null && previousValue.Valores.Contains(this)) previousValue.Valores.Remove(this);
            // The Contains check avoids a double add when this runs from the parent's
            // FixupValores, where the item is already in the list. The key is copied only when it
            // differs.
            if (ArqueoCaja != null) { if (!ArqueoCaja.Valores.Contains(this)) ArqueoCaja.Valores.Add(this); if (IDArqueoCaja != ArqueoCaja.IDArqueoCaja) IDArqueoCaja = ArqueoCaja.IDArqueoCaja; }
            else if (IDArqueoCaja != null) IDArqueoCaja = null;
            // The change is recorded with both old and new parents, after the collections and key
            // are aligned.
            this.RecordReferenceChange("ArqueoCaja", previousValue, ArqueoCaja);
        }
        private void FixupMoneda(Moneda previousValue)
        {
            if (IsDeserializing) return;
            // A non-null Moneda dictates IDMoneda. A null Moneda clears IDMoneda unless it is
            // already null.
            if (Moneda != null) { if (IDMoneda != Moneda.IDMoneda) IDMoneda = Moneda.IDMoneda; }
            else if (IDMoneda != null) IDMoneda = null;
            this.RecordReferenceChange("Moneda", previousValue, Moneda);
        }
        private void FixupPlanPagos(PlanPagos previousValue)
        {
            if (IsDeserializing) return;
            // IDPlanPagos follows the loaded PlanPagos, or becomes null when the reference is
            // cleared.
            if (PlanPagos != null) { if (IDPlanPagos != PlanPagos.IDPlanPagos) IDPlanPagos = PlanPagos.IDPlanPagos; }
            else if (IDPlanPagos != null) IDPlanPagos = null;
            this.RecordReferenceChange("PlanPagos", previousValue, PlanPagos);
        }
        private void FixupTipoDocVale(Vale previousValue)
        {
            if (IsDeserializing) return;
            // Copies IDDocumento from the Vale into IDTipoDocVale. Clearing the reference clears
            // the key.
            if (TipoDocVale != null) { if (IDTipoDocVale != TipoDocVale.IDDocumento) IDTipoDocVale = TipoDocVale.IDDocumento; }
            else if (IDTipoDocVale != null) IDTipoDocVale = null;
            this.RecordReferenceChange("TipoDocVale", previousValue, TipoDocVale);
        }
        private void FixupTipoMedioPago(TipoMedioPago previousValue)
        {
            if (IsDeserializing) return;
            // Same alignment for TipoMedioPago. The inequality check keeps an unchanged key from
            // marking the entity modified.
            if (TipoMedioPago != null) { if (IDTipoMedioPago != TipoMedioPago.IDTipoMedioPago) IDTipoMedioPago = TipoMedioPago.IDTipoMedioPago; }
            else if (IDTipoMedioPago != null) IDTipoMedioPago = null;
            this.RecordReferenceChange("TipoMedioPago", previousValue, TipoMedioPago);
        }
        private void FixupTipoMovCajaManual(TipoMovimientoCaja previousValue)
        {
            if (IsDeserializing) return;
            // Copies IDTipoMovimientoCaja into IDTipoMovCajaManual, or nulls it when the reference
            // is removed.
            if (TipoMovCajaManual != null) { if (IDTipoMovCajaManual != TipoMovCajaManual.IDTipoMovimientoCaja) IDTipoMovCajaManual = TipoMovCajaManual.IDTipoMovimientoCaja; }
            else if (IDTipoMovCajaManual != null) IDTipoMovCajaManual = null;
            // Records the reference change last, after the foreign key is aligned with the new
            // reference.
            this.RecordReferenceChange("TipoMovCajaManual", previousValue, TipoMovCajaManual);
        }
    }
}
