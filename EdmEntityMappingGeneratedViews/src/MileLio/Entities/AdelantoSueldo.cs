/*
 * Salary-advance entity that tracks its own changes for serialization. Each scalar setter ignores
 * equal values, otherwise hands the old value to the change tracker, assigns, and raises a
 * notification that turns an unchanged object into Modified. The branch and user reference setters
 * run fixup code that keeps the related object's AdelantosSueldo collection and the matching
 * foreign-key ID in step, and records the replaced reference as an original value. While
 * data-contract deserialization runs, IsDeserializing turns off fixup and foreign-key-driven
 * reference clearing; when it finishes, tracking is switched on. Moving to Deleted clears both
 * references.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference keeps object identity when serializing, so this object and the branch or user
    /// collections that hold it are written once instead of recursing; the KnownType entries let
    /// the serializer accept those related types.
    /// </summary>
    [DataContract(IsReference=true), KnownType(typeof(Sucursal)), KnownType(typeof(Usuario))]
    public class AdelantoSueldo: IObjectWithChangeTracker, INotifyPropertyChanged, MileLio.Commons.Interfaces.ISTAuditableEntity
    {
    #region Primitive Properties
    
        /// <summary>
        /// Read-only alias over the same backing field as IDAdelantoSueldo; GetHashCode relies on
        /// it.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDAdelantoSueldo; }
        }
    
        /// <summary>
        /// The static and instance members both give the key property's name as a string and must
        /// be kept equal to the actual property name if it is renamed.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDAdelantoSueldo"; }
        }
    
        [DataMember]
        public string IDPropertyName
        {
            get { return "IDAdelantoSueldo"; }
        }
    
        /// <summary>
        /// Reports that the key is the single IDAdelantoSueldo property.
        /// </summary>
        [DataMember]
        public static bool StaticHasOnePropertyID
        {
            get { return true; }
        }
    
        [DataMember]
        public bool HasOnePropertyID
        {
            get { return true; }
        }
    
        private long _iDAdelantoSueldo;
        [DataMember]
        public long IDAdelantoSueldo
        {
            get { return _iDAdelantoSueldo; }
            set
            {
                // Unlike the other scalars, no original value is recorded here: a key change
                // throws unless tracking is off or the object is still Added.
                if (_iDAdelantoSueldo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDAdelantoSueldo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDAdelantoSueldo = value;
                    OnPropertyChanged("IDAdelantoSueldo");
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
                // Equal values are a no-op, so assigning the current value never marks the object
                // Modified; the old value is handed to the tracker before it is overwritten.
                if (_descripcion != value)
                {
                    ChangeTracker.RecordOriginalValue("Descripcion", _descripcion);
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
    
        private System.DateTime _fecha;
        [DataMember]
        public System.DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                if (_fecha != value)
                {
                    ChangeTracker.RecordOriginalValue("Fecha", _fecha);
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
    
        private decimal _monto;
        [DataMember]
        public decimal Monto
        {
            get { return _monto; }
            set
            {
                if (_monto != value)
                {
                    ChangeTracker.RecordOriginalValue("Monto", _monto);
                    _monto = value;
                    OnPropertyChanged("Monto");
                }
            }
        }
    
        private bool _pago;
        [DataMember]
        public bool Pago
        {
            get { return _pago; }
            set
            {
                if (_pago != value)
                {
                    ChangeTracker.RecordOriginalValue("Pago", _pago);
                    _pago = value;
                    OnPropertyChanged("Pago");
                }
            }
        }
    
        private long _iDUsuario;
        [DataMember]
        public long IDUsuario
        {
            get { return _iDUsuario; }
            set
            {
                if (_iDUsuario != value)
                {
                    ChangeTracker.RecordOriginalValue("IDUsuario", _iDUsuario);
                    // Outside deserialization, a loaded Usuario whose ID no longer matches is
                    // dropped so the key and the reference cannot disagree; e.g. with
                    // Usuario.IDUsuario 7, setting 9 nulls Usuario, whose fixup removes this from
                    // that user's collection, then stores 9.
                    if (!IsDeserializing)
                    {
                        if (this.Usuario != null && this.Usuario.IDUsuario != value)
                        {
                            this.Usuario = null;
                        }
                    }
                    _iDUsuario = value;
                    OnPropertyChanged("IDUsuario");
                }
            }
        }
    
        private long _iDSucursalEmision;
        [DataMember]
        public long IDSucursalEmision
        {
            get { return _iDSucursalEmision; }
            set
            {
                if (_iDSucursalEmision != value)
                {
                    ChangeTracker.RecordOriginalValue("IDSucursalEmision", _iDSucursalEmision);
                    // Same rule for the branch: a loaded SucursalEmision with a different
                    // IDSucursal is set to null before the new key is stored.
                    if (!IsDeserializing)
                    {
                        if (SucursalEmision != null && SucursalEmision.IDSucursal != value)
                        {
                            SucursalEmision = null;
                        }
                    }
                    _iDSucursalEmision = value;
                    OnPropertyChanged("IDSucursalEmision");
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
    
        private Nullable<long> _usrModificacion;
        [DataMember]
        public Nullable<long> UsrModificacion
        {
            get { return _usrModificacion; }
            set
            {
                // Nullable comparison: null to a value, or a value to null, counts as a change;
                // null to null does nothing.
                if (_usrModificacion != value)
                {
                    ChangeTracker.RecordOriginalValue("UsrModificacion", _usrModificacion);
                    _usrModificacion = value;
                    OnPropertyChanged("UsrModificacion");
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
    
        private Nullable<double> _dato1;
        [DataMember]
        public Nullable<double> Dato1
        {
            get { return _dato1; }
            set
            {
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
    
        private byte[] _rowVersion;
        [DataMember]
        public byte[] RowVersion
        {
            get { return _rowVersion; }
            set
            {
                // Arrays are compared by reference, so assigning a new array with identical bytes
                // still records an original value and marks the object Modified.
                if (_rowVersion != value)
                {
                    ChangeTracker.RecordOriginalValue("RowVersion", _rowVersion);
                    _rowVersion = value;
                    OnPropertyChanged("RowVersion");
                }
            }
        }
    
    #endregion

    #region Navigation Properties
    
        private Sucursal _sucursalEmision;
        [DataMember]
        public Sucursal SucursalEmision
        {
            get { return _sucursalEmision; }
            set
            {
                // Reference comparison, so a distinct but equal branch object still triggers
                // fixup.
                if (!ReferenceEquals(_sucursalEmision, value))
                {
                    // With ManualPropertySet on, the field is only assigned: no previous value is
                    // kept, no fixup runs and no notification is raised.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _sucursalEmision;
                    _sucursalEmision = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        // Fixup runs before the notification so listeners see the collection and
                        // the foreign key already updated.
                        FixupSucursalEmision(previousValue);
                        OnNavigationPropertyChanged("SucursalEmision");
                    }
                }
            }
        }
    
        private Usuario _usuario;
        [DataMember]
        public Usuario Usuario
        {
            get { return _usuario; }
            set
            {
                if (!ReferenceEquals(_usuario, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _usuario;
                    _usuario = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupUsuario(previousValue);
                        OnNavigationPropertyChanged("Usuario");
                    }
                }
            }
        }

        /// <summary>
        /// Unchanged becomes Modified, while Added and Deleted are kept. Reference setters do not
        /// come here directly, but their fixup can change the foreign-key ID and so mark the object
        /// Modified that way.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Explicit interface implementation: subscribers must go through INotifyPropertyChanged to
        /// attach.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// The getter creates the tracker on first use, so it never returns null; replacing the
        /// tracker moves the state-change subscription to the new one, so the clearing on deletion
        /// follows whichever tracker is current.
        /// </summary>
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
            set
            {
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
    
        /// <summary>
        /// On Deleted both references are cleared, and their fixup takes this object out of the
        /// branch's and the user's collections.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
    #endregion
    #region Association Fixup
    
        /// <summary>
        /// When attached to another object's ObjectStateChanging event, that object moving to
        /// Deleted makes this one call MarkAsDeleted as well.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        /// <summary>
        /// Set only by the two serialization callbacks below.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// After deserialization tracking is enabled, so only later setter calls are recorded;
        /// values applied while deserializing bypass fixup and original-value recording.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Sets both references to null through their setters, so each one's fixup runs.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            SucursalEmision = null;
            Usuario = null;
        }
    
        private void FixupSucursalEmision(Sucursal previousValue)
        {
            // While deserializing, the serialized graph is taken as read: collections and keys are
            // not adjusted.
            if (IsDeserializing)
            {
                return;
            }
    
            // Takes this object out of the previous branch's collection.
            if (previousValue != null && previousValue.AdelantosSueldo.Contains(this))
            {
                previousValue.AdelantosSueldo.Remove(this);
            }
    
            if (SucursalEmision != null)
            {
                // The Contains check keeps this object in the new branch's collection only once.
                if (!SucursalEmision.AdelantosSueldo.Contains(this))
                {
                    SucursalEmision.AdelantosSueldo.Add(this);
                }
                // Goes through the IDSucursalEmision setter, which records the old key and marks
                // Modified; the IDs now match, so that setter leaves the reference in place. E.g.
                // moving from branch 3 to branch 5: removed from 3's collection, added to 5's, and
                // IDSucursalEmision changes from 3 to 5.
                if (IDSucursalEmision != SucursalEmision.IDSucursal)
                {
                    IDSucursalEmision = SucursalEmision.IDSucursal;
                }
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Going back to the originally recorded reference removes the entry, so it no
                // longer counts as changed; e.g. A to B records A, then B to A removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("SucursalEmision")
                    && ReferenceEquals(ChangeTracker.OriginalValues["SucursalEmision"], SucursalEmision))
                {
                    // Restore previous object in the foreign key property
                    ChangeTracker.OriginalValues.Remove("SucursalEmision");
                }
                else
                {
                    // Save previous object in the foreign key property
                    ChangeTracker.RecordOriginalValue("SucursalEmision", previousValue);
                }
                // Calls StartTracking on a newly attached branch that is not tracking yet, so
                // related objects are tracked together.
                if (SucursalEmision != null && !SucursalEmision.ChangeTracker.ChangeTrackingEnabled)
                {
                    SucursalEmision.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirrors FixupSucursalEmision for the user reference, its AdelantosSueldo collection and
        /// IDUsuario, including the skip while deserializing and the original-value bookkeeping.
        /// </summary>
        private void FixupUsuario(Usuario previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.AdelantosSueldo.Contains(this))
            {
                previousValue.AdelantosSueldo.Remove(this);
            }
    
            if (Usuario != null)
            {
                if (!Usuario.AdelantosSueldo.Contains(this))
                {
                    Usuario.AdelantosSueldo.Add(this);
                }
                // Assigning through the IDUsuario setter records the old key; the IDs now match,
                // so that setter keeps the reference.
                if (IDUsuario != Usuario.IDUsuario)
                {
                    IDUsuario = Usuario.IDUsuario;
                }
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Usuario")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Usuario"], Usuario))
                {
                    // Restore previous object in the foreign key property
                    ChangeTracker.OriginalValues.Remove("Usuario");
                }
                else
                {
                    // Save previous object in the foreign key property
                    ChangeTracker.RecordOriginalValue("Usuario", previousValue);
                }
                // Calls StartTracking on a newly attached user that is not tracking yet.
                if (Usuario != null && !Usuario.ChangeTracker.ChangeTrackingEnabled)
                {
                    Usuario.StartTracking();
                }
            }
        }

		/// <summary>
		/// Once ID is positive, instances with the same key hash alike; unsaved objects with ID 0
		/// fall back to the reference-based hash. An ID above int.MaxValue is narrowed by the cast,
		/// which is unchecked by default.
		/// </summary>
		public override int GetHashCode()
		{
			if (this.ID > 0) return (int) this.ID;
			return base.GetHashCode();
		}
	#endregion
    }
}
