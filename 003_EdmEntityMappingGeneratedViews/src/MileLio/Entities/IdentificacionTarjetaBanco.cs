// IdentificacionTarjetaBanco: entidad del modelo MileLioEntities (tabla Identificacion_Tarjeta_Banco), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class IdentificacionTarjetaBanco : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        public long ID { get { return _iDIdentificacionTarjetaBanco; } }
        public static string StaticIDPropertyName { get { return "IDIdentificacionTarjetaBanco"; } }
        public string IDPropertyName { get { return "IDIdentificacionTarjetaBanco"; } }
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDIdentificacionTarjetaBanco;
        [DataMember] public long IDIdentificacionTarjetaBanco { get { return _iDIdentificacionTarjetaBanco; } set { SetKey(ref _iDIdentificacionTarjetaBanco, value, "IDIdentificacionTarjetaBanco"); } }
        private string _bINTarjeta;
        [DataMember] public string BINTarjeta { get { return _bINTarjeta; } set { SetProperty(ref _bINTarjeta, value, "BINTarjeta"); } }
        private int _largoNumero;
        [DataMember] public int LargoNumero { get { return _largoNumero; } set { SetProperty(ref _largoNumero, value, "LargoNumero"); } }
        private long _iDTarjetaCredito;
        [DataMember] public long IDTarjetaCredito { get { return _iDTarjetaCredito; } set { if (_iDTarjetaCredito != value) { ChangeTracker.RecordOriginalValue("IDTarjetaCredito", _iDTarjetaCredito); if (!IsDeserializing && TarjetaCredito != null && TarjetaCredito.IDTarjetaCredito != value) TarjetaCredito = null; _iDTarjetaCredito = value; OnPropertyChanged("IDTarjetaCredito"); } } }
        private long _iDBanco;
        [DataMember] public long IDBanco { get { return _iDBanco; } set { if (_iDBanco != value) { ChangeTracker.RecordOriginalValue("IDBanco", _iDBanco); if (!IsDeserializing && Banco != null && Banco.IDBanco != value) Banco = null; _iDBanco = value; OnPropertyChanged("IDBanco"); } } }
        private long? _iDPais;
        [DataMember] public long? IDPais { get { return _iDPais; } set { if (_iDPais != value) { ChangeTracker.RecordOriginalValue("IDPais", _iDPais); if (!IsDeserializing && Pais != null && Pais.IDPais != value) Pais = null; _iDPais = value; OnPropertyChanged("IDPais"); } } }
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
        private Banco _banco;
        [DataMember] public Banco Banco { get { return _banco; } set { if (!ReferenceEquals(_banco, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _banco; _banco = value; if (!ChangeTracker.ManualPropertySet) { FixupBanco(previousValue); OnNavigationPropertyChanged("Banco"); } } } }
        private Pais _pais;
        [DataMember] public Pais Pais { get { return _pais; } set { if (!ReferenceEquals(_pais, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _pais; _pais = value; if (!ChangeTracker.ManualPropertySet) { FixupPais(previousValue); OnNavigationPropertyChanged("Pais"); } } } }
        private TarjetaCredito _tarjetaCredito;
        [DataMember] public TarjetaCredito TarjetaCredito { get { return _tarjetaCredito; } set { if (!ReferenceEquals(_tarjetaCredito, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _tarjetaCredito; _tarjetaCredito = value; if (!ChangeTracker.ManualPropertySet) { FixupTarjetaCredito(previousValue); OnNavigationPropertyChanged("TarjetaCredito"); } } } }

        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted) ChangeTracker.State = ObjectState.Modified;
            if (_propertyChanged != null) _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        protected virtual void OnNavigationPropertyChanged(String propertyName) { if (_propertyChanged != null) _propertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return;
            ChangeTracker.RecordOriginalValue(propertyName, field);
            field = value;
            OnPropertyChanged(propertyName);
        }
        protected void SetKey<T>(ref T field, T value, string propertyName)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return;
            if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added) throw new InvalidOperationException("The property '" + propertyName + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
            field = value;
            OnPropertyChanged(propertyName);
        }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get { if (_changeTracker == null) { _changeTracker = new ObjectChangeTracker(); _changeTracker.ObjectStateChanging += HandleObjectStateChanging; } return _changeTracker; }
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        public virtual void Validate() { }
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        protected virtual void ClearNavigationProperties() { Banco = null; Pais = null; TarjetaCredito = null; }
        private void FixupBanco(Banco previousValue)
        {
            if (IsDeserializing) return;
            if (Banco != null) { if (IDBanco != Banco.IDBanco) IDBanco = Banco.IDBanco; }
            this.RecordReferenceChange("Banco", previousValue, Banco);
        }
        private void FixupPais(Pais previousValue)
        {
            if (IsDeserializing) return;
            if (Pais != null) { if (IDPais != Pais.IDPais) IDPais = Pais.IDPais; }
            else if (IDPais != null) IDPais = null;
            this.RecordReferenceChange("Pais", previousValue, Pais);
        }
        private void FixupTarjetaCredito(TarjetaCredito previousValue)
        {
            if (IsDeserializing) return;
            if (TarjetaCredito != null) { if (IDTarjetaCredito != TarjetaCredito.IDTarjetaCredito) IDTarjetaCredito = TarjetaCredito.IDTarjetaCredito; }
            this.RecordReferenceChange("TarjetaCredito", previousValue, TarjetaCredito);
        }
    }
}
