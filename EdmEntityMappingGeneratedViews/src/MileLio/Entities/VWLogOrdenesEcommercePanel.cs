/*
 * Holds one row of an e-commerce order log view as a serializable object that tracks its own
 * changes. Each tracked column setter compares the new value with the stored one and acts only
 * when they differ. For the six key properties it refuses the change unless tracking is off or the
 * object is in the Added state; for the rest it hands the old value to the ObjectChangeTracker.
 * Both paths then call OnPropertyChanged, which marks the tracker Modified and raises
 * PropertyChanged. The tracker is created lazily, re-wired to HandleObjectStateChanging whenever
 * it is replaced, and switched on once deserialization finishes.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;

namespace MileLio.Entities
{
    /// <summary>
    /// IsReference = true makes DataContractSerializer write each instance once and refer back to
    /// it, so shared or cyclic references survive a round trip. Serialization is opt-in: only
    /// members marked DataMember are written.
    /// </summary>
    [DataContract(IsReference = true)]
    public class VWLogOrdenesEcommercePanel : ISTAuditableEntity, IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Auditable Properties

        /// <summary>
        /// The audit properties are plain auto-properties without DataMember, so
        /// DataContractSerializer does not carry them. Setting them never touches the change
        /// tracker and never raises PropertyChanged, so they cannot move the object to Modified.
        /// </summary>
        public long UsrCreacion { get; set; }

        public Nullable<long> UsrModificacion { get; set; }

        public System.DateTime FechaCreacion { get; set; }

        public Nullable<System.DateTime> FechaModificacion { get; set; }

        public byte[] RowVersion { get; set; }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// The entity is keyed by several columns, so this getter always throws. Generic callers
        /// must check HasOnePropertyID first, which returns false for this type.
        /// </summary>
        [IgnoreDataMember]
        public long ID
        {
            get { throw new ErrorDeProgramacionException("La entidad 'VWLogOrdenesEcommercePanel' tiene una clave compuesta, y por lo tanto no se puede llamar a la propiedad 'ID'"); }
        }


        /// <summary>
        /// Mirrors HasOnePropertyID as a static value, so code can learn that there is no
        /// single-column key without holding an instance.
        /// </summary>
        [DataMember]
        public static bool StaticHasOnePropertyID
        {
            get { return false; }
        }

        public bool HasOnePropertyID
        {
            get { return false; }
        }

        public string IDPropertyName
        {
            // Throws for the same reason as ID: no single property names the key.
            get { throw new ErrorDeProgramacionException("La entidad 'VWLogOrdenesEcommercePanel' tiene una clave compuesta, y por lo tanto no se puede llamar a 'IDPropertyName'"); }
        }


        [DataMember]
        public string INTERFAZ
        {
            get
            {
                return _iNTERFAZ;
            }
            set
            {
                // String != compares text ordinally, so assigning equal text is a no-op that
                // records nothing and leaves the state alone. Null and the empty string count as
                // different, so switching between them is a change.
                if (_iNTERFAZ != value)
                {
                    // The old value is passed before the field is overwritten; reversing these two
                    // lines would record the new value as the original.
                    ChangeTracker.RecordOriginalValue("INTERFAZ", _iNTERFAZ);
                    _iNTERFAZ = value;
                    // Runs after the field holds the new value, so PropertyChanged subscribers
                    // that read INTERFAZ see the updated text.
                    OnPropertyChanged("INTERFAZ");
                }
            }
        }
        private string _iNTERFAZ;
    
        [DataMember]
        public Nullable<long> IdDocumento
        {
            get
            {
                return _idDocumento;
            }
            set
            {
                // Nullable != is lifted: null vs null counts as equal and skips the block, while
                // null vs 5 or 5 vs 6 counts as a change and gets recorded.
                if (_idDocumento != value)
                {
                    ChangeTracker.RecordOriginalValue("IdDocumento", _idDocumento);
                    _idDocumento = value;
                    OnPropertyChanged("IdDocumento");
                }
            }
        }
        private Nullable<long> _idDocumento;
    
        [DataMember]
        public string IdOrden
        {
            get
            {
                return _idOrden;
            }
            set
            {
                if (_idOrden != value)
                {
                    ChangeTracker.RecordOriginalValue("IdOrden", _idOrden);
                    _idOrden = value;
                    OnPropertyChanged("IdOrden");
                }
            }
        }
        private string _idOrden;
    
        [DataMember]
        public string Sucursal
        {
            get
            {
                return _sucursal;
            }
            set
            {
                if (_sucursal != value)
                {
                    // Key guard: with tracking enabled and the state Unchanged or Modified, any
                    // differing value throws before the field changes. With tracking disabled, or
                    // in the Added state, the change is allowed. Assigning the current value never
                    // reaches the check.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                        throw new InvalidOperationException("The property 'Sucursal' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");

                    // Key properties do not call RecordOriginalValue; a permitted change simply
                    // overwrites the field and then goes through OnPropertyChanged like any other
                    // column.
                    _sucursal = value;
                    OnPropertyChanged("Sucursal");
                }
            }
        }
        private string _sucursal;
    
        [DataMember]
        public int IDSucursal
        {
            get
            {
                return _iDSucursal;
            }
            set
            {
                if (_iDSucursal != value)
                {
                    // Same key rule for an int column; a fresh instance holds 0, so setting 0
                    // again is a no-op even when the guard would otherwise throw.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                        throw new InvalidOperationException("The property 'IDSucursal' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");

                    _iDSucursal = value;
                    OnPropertyChanged("IDSucursal");
                }
            }
        }
        private int _iDSucursal;
    
        [DataMember]
        public string Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                if (_serie != value)
                {
                    ChangeTracker.RecordOriginalValue("Serie", _serie);
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        [DataMember]
        public Nullable<long> Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                if (_numero != value)
                {
                    ChangeTracker.RecordOriginalValue("Numero", _numero);
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private Nullable<long> _numero;
    
        [DataMember]
        public string Entidad
        {
            get
            {
                return _entidad;
            }
            set
            {
                if (_entidad != value)
                {
                    ChangeTracker.RecordOriginalValue("Entidad", _entidad);
                    _entidad = value;
                    OnPropertyChanged("Entidad");
                }
            }
        }
        private string _entidad;
    
        [DataMember]
        public System.DateTime LogDate
        {
            get
            {
                return _logDate;
            }
            set
            {
                // DateTime != compares ticks only and ignores Kind, so the same instant stamped
                // Local and then Utc counts as equal and skips the key check entirely.
                if (_logDate != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                        throw new InvalidOperationException("The property 'LogDate' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");

                    _logDate = value;
                    OnPropertyChanged("LogDate");
                }
            }
        }
        private System.DateTime _logDate;
    
        [DataMember]
        public Nullable<System.DateTime> FechaDocumento
        {
            get
            {
                return _fechaDocumento;
            }
            set
            {
                // A lifted comparison again: setting a date to null when it had a value is a
                // change and records the old date.
                if (_fechaDocumento != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaDocumento", _fechaDocumento);
                    _fechaDocumento = value;
                    OnPropertyChanged("FechaDocumento");
                }
            }
        }
        private Nullable<System.DateTime> _fechaDocumento;
    
        [DataMember]
        public string Mensaje
        {
            get
            {
                return _mensaje;
            }
            set
            {
                if (_mensaje != value)
                {
                    ChangeTracker.RecordOriginalValue("Mensaje", _mensaje);
                    _mensaje = value;
                    OnPropertyChanged("Mensaje");
                }
            }
        }
        private string _mensaje;
    
        [DataMember]
        public string LogJSON
        {
            get
            {
                return _logJSON;
            }
            set
            {
                if (_logJSON != value)
                {
                    ChangeTracker.RecordOriginalValue("LogJSON", _logJSON);
                    _logJSON = value;
                    OnPropertyChanged("LogJSON");
                }
            }
        }
        private string _logJSON;
    
        [DataMember]
        public string CanalVenta
        {
            get
            {
                return _canalVenta;
            }
            set
            {
                if (_canalVenta != value)
                {
                    ChangeTracker.RecordOriginalValue("CanalVenta", _canalVenta);
                    _canalVenta = value;
                    OnPropertyChanged("CanalVenta");
                }
            }
        }
        private string _canalVenta;
    
        [DataMember]
        public string Cliente
        {
            get
            {
                return _cliente;
            }
            set
            {
                if (_cliente != value)
                {
                    ChangeTracker.RecordOriginalValue("Cliente", _cliente);
                    _cliente = value;
                    OnPropertyChanged("Cliente");
                }
            }
        }
        private string _cliente;
    
        [DataMember]
        public Nullable<decimal> Total
        {
            get
            {
                return _total;
            }
            set
            {
                // Decimal != compares numeric value, not scale: replacing 1.0m with 1.00m is
                // treated as equal, so the scale of the stored value stays 1.0 and nothing is
                // recorded.
                if (_total != value)
                {
                    ChangeTracker.RecordOriginalValue("Total", _total);
                    _total = value;
                    OnPropertyChanged("Total");
                }
            }
        }
        private Nullable<decimal> _total;
    
        [DataMember]
        public string TipoPedido
        {
            get
            {
                return _tipoPedido;
            }
            set
            {
                if (_tipoPedido != value)
                {
                    // TipoPedido, LogCode and Alias are also key columns and follow the same guard
                    // as Sucursal.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                        throw new InvalidOperationException("The property 'TipoPedido' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");

                    _tipoPedido = value;
                    OnPropertyChanged("TipoPedido");
                }
            }
        }
        private string _tipoPedido;
    
        [DataMember]
        public string Observaciones
        {
            get
            {
                return _observaciones;
            }
            set
            {
                if (_observaciones != value)
                {
                    ChangeTracker.RecordOriginalValue("Observaciones", _observaciones);
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }
        private string _observaciones;
    
        [DataMember]
        public string LogCode
        {
            get
            {
                return _logCode;
            }
            set
            {
                if (_logCode != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                        throw new InvalidOperationException("The property 'LogCode' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");

                    _logCode = value;
                    OnPropertyChanged("LogCode");
                }
            }
        }
        private string _logCode;
    
        [DataMember]
        public string Estado
        {
            get
            {
                return _estado;
            }
            set
            {
                if (_estado != value)
                {
                    ChangeTracker.RecordOriginalValue("Estado", _estado);
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
        private string _estado;
    
        [DataMember]
        public string Alias
        {
            get
            {
                return _alias;
            }
            set
            {
                if (_alias != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                        throw new InvalidOperationException("The property 'Alias' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");

                    _alias = value;
                    OnPropertyChanged("Alias");
                }
            }
        }
        private string _alias;
    
        [DataMember]
        public string Etiqueta
        {
            get
            {
                return _etiqueta;
            }
            set
            {
                if (_etiqueta != value)
                {
                    ChangeTracker.RecordOriginalValue("Etiqueta", _etiqueta);
                    _etiqueta = value;
                    OnPropertyChanged("Etiqueta");
                }
            }
        }
        private string _etiqueta;
    
        [DataMember]
        public string Web_Origen
        {
            get
            {
                return _web_Origen;
            }
            set
            {
                if (_web_Origen != value)
                {
                    ChangeTracker.RecordOriginalValue("Web_Origen", _web_Origen);
                    _web_Origen = value;
                    OnPropertyChanged("Web_Origen");
                }
            }
        }
        private string _web_Origen;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// State handling: Unchanged or Modified becomes Modified, while Added and Deleted are left
        /// as they are, so editing a new row keeps it an insert and editing a deleted row keeps it
        /// a delete. This applies whether or not tracking is enabled.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // Only handlers attached through INotifyPropertyChanged land in this delegate, since
            // the event is implemented explicitly.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Unlike OnPropertyChanged, this only raises the event and leaves the tracker state
        /// untouched, so navigation changes alone do not mark the row Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation: subscribers must cast the entity to INotifyPropertyChanged to
        /// attach, and the handlers are stored in the private _propertyChanged field.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// The tracker is a DataMember, so its state travels with the entity across serialization
        /// and may be replaced through the setter during deserialization.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means the first setter call, or any read of ChangeTracker, creates
                // a tracker, so the property never returns null. Each new tracker is subscribed
                // once, here.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaching from the old tracker before attaching to the new one keeps exactly one
                // subscription on the current tracker. Assigning null is allowed; the next read
                // then builds a fresh tracker.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        /// <summary>
        /// Reacts only to a move into Deleted, clearing navigation properties before the state
        /// change completes. Other transitions are ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Not wired up in this class; when attached to another object's tracker event, a move of
        /// that object into Deleted calls MarkAsDeleted on this entity.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks, letting derived code
        /// tell restoration from ordinary edits.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on only after all members are restored, so the key guards and
            // recorded originals apply to edits made after deserialization.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// This entity has no navigation properties, so there is nothing to clear; derived types
        /// can override it.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        /// <summary>
        /// Returning the base hash keeps hashing by object reference, so an instance keeps the same
        /// hash code while its column values change, including inside hashed collections.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
