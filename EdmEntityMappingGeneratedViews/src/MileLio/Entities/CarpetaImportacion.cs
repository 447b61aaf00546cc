/*
 * Holds one import folder as an entity that tracks its own changes. Each primitive setter skips
 * equal values, hands the old value to the ChangeTracker, then raises a property change, which
 * moves any state other than Added or Deleted to Modified. The lines collection is created on
 * first read and wired to a fixup handler that keeps each line's back reference and the tracker's
 * added and removed records in step. Fixup is suspended while deserializing, and tracking is
 * switched on once deserialization ends. Moving this object to Deleted empties its lines.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using MileLio.Commons.Interfaces;
    using MileLio.Commons.Utils;
    
    /// <summary>
    /// IsReference keeps shared references in the serialized graph, so the folder and its lines can
    /// point at each other without looping; KnownType lets the line type appear inside the
    /// collection member.
    /// </summary>
    [DataContract(IsReference=true)]
    [KnownType(typeof(CarpetaImportacionLinea))]
    public class CarpetaImportacion : IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity, ISTEntity
    {
        #region Primitive Properties
    
        /// <summary>
        /// Backing field shared by ID and IDCarpetaImportacion, so both always return the same key.
        /// </summary>
        private long _iDCarpetaImportacion;
        /// <summary>
                /// Gets the ID for this object.  Readonly.
                /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDCarpetaImportacion;}
        }
    
        /// <summary>
                /// Static name for <see cref="ID"/>.
                /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            // Constant column name, usable without an instance; it matches the instance
            // IDPropertyName below.
            get { return "IDCarpetaImportacion"; }
        }
    
        /// <summary>
                /// Name for <see cref="ID"/>.
                /// </summary>
        [DataMember]
        public string IDPropertyName
        {
            get { return "IDCarpetaImportacion"; }
        }

        [DataMember]
        public static bool StaticHasOnePropertyID
        {
            // True because the key is the single column IDCarpetaImportacion.
            get { return true; }
        }

        [DataMember]
        public bool HasOnePropertyID
        {
            get { return true; }
        }
        
        [DataMember]
        public long IDCarpetaImportacion
        {
            get { return _iDCarpetaImportacion; }
            set
            {
    			// An equal value returns early, so reassigning the current key never throws and
    			// raises no event.
    			if (_iDCarpetaImportacion != value)
    			{
                	if (ChangeTracker.ChangeTrackingEnabled)
                	{
                   		// Key changes are allowed only while untracked or Added; for example, a
                   		// tracked, non-Added folder with key 10 that is set to 11 throws and keeps
                   		// 10.
                   		if (ChangeTracker.State != ObjectState.Added)
                    	{
                        	throw new InvalidOperationException("The property 'IDCarpetaImportacion' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    	}
                	}
                	_iDCarpetaImportacion = value;
                	// Unlike the other setters, no original value is passed to the tracker for the
                	// key.
                	OnPropertyChanged("IDCarpetaImportacion");
    			}
            }
        }
        private string _numeroCarpeta;
        [DataMember]
        public string NumeroCarpeta
        {
            get { return _numeroCarpeta; }
            set
            {
                // Strings compare by value, so setting the same text again records nothing and
                // leaves the state as it was.
                if (_numeroCarpeta != value)
                {
                    // The old value is handed over before the field is overwritten; moving this
                    // call after the assignment would pass the new value instead.
                    ChangeTracker.RecordOriginalValue("NumeroCarpeta", _numeroCarpeta);
                    _numeroCarpeta = value;
                    OnPropertyChanged("NumeroCarpeta");
                }
            }
        }
        private string _dUA;
        [DataMember]
        public string DUA
        {
            get { return _dUA; }
            set
            {
                if (_dUA != value)
                {
                    ChangeTracker.RecordOriginalValue("DUA", _dUA);
                    _dUA = value;
                    OnPropertyChanged("DUA");
                }
            }
        }
        private string _descripcion;
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    ChangeTracker.RecordOriginalValue("Descripcion", _descripcion);
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private System.DateTime _fechaApertura;
        [DataMember]
        public System.DateTime FechaApertura
        {
            get { return _fechaApertura; }
            set
            {
                if (_fechaApertura != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaApertura", _fechaApertura);
                    _fechaApertura = value;
                    OnPropertyChanged("FechaApertura");
                }
            }
        }
        private Nullable<System.DateTime> _fechaConocimientoEmbarque;
        [DataMember]
        public Nullable<System.DateTime> FechaConocimientoEmbarque
        {
            get { return _fechaConocimientoEmbarque; }
            set
            {
                // Lifted nullable comparison: null against null is equal and skipped, while null
                // to a date or a date to null counts as a change.
                if (_fechaConocimientoEmbarque != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaConocimientoEmbarque", _fechaConocimientoEmbarque);
                    _fechaConocimientoEmbarque = value;
                    OnPropertyChanged("FechaConocimientoEmbarque");
                }
            }
        }
        private Nullable<System.DateTime> _fechaCierre;
        [DataMember]
        public Nullable<System.DateTime> FechaCierre
        {
            get { return _fechaCierre; }
            set
            {
                if (_fechaCierre != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaCierre", _fechaCierre);
                    _fechaCierre = value;
                    OnPropertyChanged("FechaCierre");
                }
            }
        }
        private string _estado;
        [DataMember]
        public string Estado
        {
            get { return _estado; }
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
        private Nullable<decimal> _ratioNacionalizacion;
        [DataMember]
        public Nullable<decimal> RatioNacionalizacion
        {
            get { return _ratioNacionalizacion; }
            set
            {
                // Decimal comparison is numeric, so 1.50 and 1.5 are equal here and no change is
                // recorded.
                if (_ratioNacionalizacion != value)
                {
                    ChangeTracker.RecordOriginalValue("RatioNacionalizacion", _ratioNacionalizacion);
                    _ratioNacionalizacion = value;
                    OnPropertyChanged("RatioNacionalizacion");
                }
            }
        }
        private Nullable<decimal> _cotizacion;
        [DataMember]
        public Nullable<decimal> Cotizacion
        {
            get { return _cotizacion; }
            set
            {
                if (_cotizacion != value)
                {
                    ChangeTracker.RecordOriginalValue("Cotizacion", _cotizacion);
                    _cotizacion = value;
                    OnPropertyChanged("Cotizacion");
                }
            }
        }
        private string _lOG;
        [DataMember]
        public string LOG
        {
            get { return _lOG; }
            set
            {
                if (_lOG != value)
                {
                    ChangeTracker.RecordOriginalValue("LOG", _lOG);
                    _lOG = value;
                    OnPropertyChanged("LOG");
                }
            }
        }
        private long _usrCreacion;
        [DataMember]
        public long UsrCreacion
        {
            get { return _usrCreacion; }
            set
            {
                if (_usrCreacion != value)
                {
                    ChangeTracker.RecordOriginalValue("UsrCreacion", _usrCreacion);
                    _usrCreacion = value;
                    OnPropertyChanged("UsrCreacion");
                }
            }
        }
        private Nullable<long> _usrModificacion;
        [DataMember]
        public Nullable<long> UsrModificacion
        {
            get { return _usrModificacion; }
            set
            {
                if (_usrModificacion != value)
                {
                    ChangeTracker.RecordOriginalValue("UsrModificacion", _usrModificacion);
                    _usrModificacion = value;
                    OnPropertyChanged("UsrModificacion");
                }
            }
        }
        private System.DateTime _fechaCreacion;
        [DataMember]
        public System.DateTime FechaCreacion
        {
            get { return _fechaCreacion; }
            set
            {
                if (_fechaCreacion != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaCreacion", _fechaCreacion);
                    _fechaCreacion = value;
                    OnPropertyChanged("FechaCreacion");
                }
            }
        }
        private Nullable<System.DateTime> _fechaModificacion;
        [DataMember]
        public Nullable<System.DateTime> FechaModificacion
        {
            get { return _fechaModificacion; }
            set
            {
                if (_fechaModificacion != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaModificacion", _fechaModificacion);
                    _fechaModificacion = value;
                    OnPropertyChanged("FechaModificacion");
                }
            }
        }
        private byte[] _rowVersion;
        [DataMember]
        public byte[] RowVersion
        {
            get { return _rowVersion; }
            set
            {
                // Arrays compare by reference: a new array with the same bytes still counts as a
                // change, while editing the current array in place raises nothing.
                if (_rowVersion != value)
                {
                    ChangeTracker.RecordOriginalValue("RowVersion", _rowVersion);
                    _rowVersion = value;
                    OnPropertyChanged("RowVersion");
                }
            }
        }
        private Nullable<double> _dato1;
        [DataMember]
        public Nullable<double> Dato1
        {
            get { return _dato1; }
            set
            {
                // NaN never equals itself under this comparison, so assigning NaN over NaN counts
                // as a change every time.
                if (_dato1 != value)
                {
                    ChangeTracker.RecordOriginalValue("Dato1", _dato1);
                    _dato1 = value;
                    OnPropertyChanged("Dato1");
                }
            }
        }
        private Nullable<double> _dato2;
        [DataMember]
        public Nullable<double> Dato2
        {
            get { return _dato2; }
            set
            {
                if (_dato2 != value)
                {
                    ChangeTracker.RecordOriginalValue("Dato2", _dato2);
                    _dato2 = value;
                    OnPropertyChanged("Dato2");
                }
            }
        }
        private Nullable<double> _dato3;
        [DataMember]
        public Nullable<double> Dato3
        {
            get { return _dato3; }
            set
            {
                if (_dato3 != value)
                {
                    ChangeTracker.RecordOriginalValue("Dato3", _dato3);
                    _dato3 = value;
                    OnPropertyChanged("Dato3");
                }
            }
        }
        private string _dato4;
        [DataMember]
        public string Dato4
        {
            get { return _dato4; }
            set
            {
                if (_dato4 != value)
                {
                    ChangeTracker.RecordOriginalValue("Dato4", _dato4);
                    _dato4 = value;
                    OnPropertyChanged("Dato4");
                }
            }
        }
        private string _dato5;
        [DataMember]
        public string Dato5
        {
            get { return _dato5; }
            set
            {
                if (_dato5 != value)
                {
                    ChangeTracker.RecordOriginalValue("Dato5", _dato5);
                    _dato5 = value;
                    OnPropertyChanged("Dato5");
                }
            }
        }
        private string _dato6;
        [DataMember]
        public string Dato6
        {
            get { return _dato6; }
            set
            {
                if (_dato6 != value)
                {
                    ChangeTracker.RecordOriginalValue("Dato6", _dato6);
                    _dato6 = value;
                    OnPropertyChanged("Dato6");
                }
            }
        }
        private Nullable<System.DateTime> _fechaPasajeContabilidad;
        [DataMember]
        public Nullable<System.DateTime> FechaPasajeContabilidad
        {
            get { return _fechaPasajeContabilidad; }
            set
            {
                if (_fechaPasajeContabilidad != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaPasajeContabilidad", _fechaPasajeContabilidad);
                    _fechaPasajeContabilidad = value;
                    OnPropertyChanged("FechaPasajeContabilidad");
                }
            }
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Null until first read. The getter then creates the collection and hooks the fixup
        /// handler, so reading the property never returns null.
        /// </summary>
        private TrackableCollection<CarpetaImportacionLinea> _carpetaImportacionLinea;
        [DataMember]
        public TrackableCollection<CarpetaImportacionLinea> CarpetaImportacionLinea
        {
            get
            {
                if (_carpetaImportacionLinea == null)
                {
                    _carpetaImportacionLinea = new TrackableCollection<CarpetaImportacionLinea>();
                    _carpetaImportacionLinea.CollectionChanged += FixupCarpetaImportacionLinea;
                }
                return _carpetaImportacionLinea;
            }
            set
            {
                // Assigning the instance already held does nothing.
                if (!ReferenceEquals(_carpetaImportacionLinea, value))
                {
                    // Replacement is refused while tracking unless ManualPropertySet is on. With
                    // it on, the swap goes through without a notification.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // Unhooking the old collection stops its later changes from rewriting back
                    // references on lines that no longer belong here.
                    if (_carpetaImportacionLinea != null)
                    {
                        _carpetaImportacionLinea.CollectionChanged -= FixupCarpetaImportacionLinea;
                    }
                    _carpetaImportacionLinea = value;
                    if (_carpetaImportacionLinea != null)
                    {
                        // Items already in the new collection are not fixed up; only later adds
                        // and removes reach the handler.
                        _carpetaImportacionLinea.CollectionChanged += FixupCarpetaImportacionLinea;
                    }
                    if (!ChangeTracker.ManualPropertySet)
						OnNavigationPropertyChanged("CarpetaImportacionLinea");
                }
            }
        }

        #endregion
        #region ChangeTracking
    
        #region INotifyPropertyChanged Members
        /// <summary>
        /// Every primitive setter ends here. Added and Deleted are kept as they are, and any other
        /// state becomes Modified before listeners are told.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Raises the notification without touching the state, so swapping the lines collection
        /// alone does not mark the folder Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    	
    	/// <summary>
    	/// Explicit implementation: subscribers must go through the INotifyPropertyChanged
    	/// interface, and all of them land in the private event below.
    	/// </summary>
    	event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    	{
    	    add { _propertyChanged += value; }
    	    remove { _propertyChanged -= value; }
    	}
    	private event PropertyChangedEventHandler _propertyChanged;
        #endregion
    
        /// <summary>
        /// Created lazily by the getter, so a folder built with new has a tracker before any setter
        /// passes it an original value.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Replacing the tracker moves the state-change subscription to the new one. Without
            // this, the old tracker would still clear this folder's lines and the new one would
            // not.
            set
            {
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
        /// A move to Deleted empties the lines collection, so a deleted folder no longer holds its
        /// lines.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// Handler for another tracker's ObjectStateChanging event: when that object moves to
        /// Deleted, this folder is marked deleted as well.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
                this.MarkAsDeleted();
        }
    
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; the fixup handler
        /// reads it to stay idle while members are being filled in.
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
            // The flag is cleared first, so collection changes after this point are fixed up
            // again. Tracking is then enabled, and the getter creates a tracker if none was
            // deserialized.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
                    
        /// <summary>
        /// Overridable, so a derived type with more navigation properties can clear them as well.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.CarpetaImportacionLinea.Clear();
        }
    
        #endregion

        #region Association Fixup
    
        private void FixupCarpetaImportacionLinea(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, added lines get no back reference and no recorded addition from
            // here, so the deserialized values are left as read.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (CarpetaImportacionLinea item in e.NewItems)
                {
                    // Each added line is pointed at this folder, even if it was attached to
                    // another one.
                    item.CarpetaImportacion = this;
                    // Only a tracked folder starts tracking its new lines and records them; an
                    // untracked folder just sets the back reference.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("CarpetaImportacionLinea", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (CarpetaImportacionLinea item in e.OldItems)
                {
                    // The reference is cleared only if it still points here, so a line already
                    // moved to another folder keeps its new owner.
                    if (ReferenceEquals(item.CarpetaImportacion, this))
                    {
                        item.CarpetaImportacion = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded under the same collection name used for
                        // additions, so the tracker can pair the two.
                        ChangeTracker.RecordRemovalFromCollectionProperties("CarpetaImportacionLinea", item);
                    }
                }
            }
        }

        #endregion
        
        #region STMethods

        /// <summary>
        /// A folder with a positive key hashes by that key; for example, ID 42 gives 42. A folder
        /// with ID 0 falls back to the default object hash. The cast keeps only the low 32 bits, so
        /// keys above int range still hash but can collide.
        /// </summary>
        public override int GetHashCode()
        {
            return ((ID > 0) ? (int)this.ID : base.GetHashCode());
        }

        /// <summary>
        /// Performs no checks; derived types can override it to add validation.
        /// </summary>
        public virtual void Validate() { }

		#region Unique
		/// <summary>
		/// Returns a fresh empty list on each call, so this type declares no unique constraints and
		/// callers may change the result freely.
		/// </summary>
		public virtual List<UniqueConstraint> GetUniqueKeyProperties()
        {
            var lst = new List<UniqueConstraint>();
            return lst;
        }
	    #endregion

		#endregion
    }
}
