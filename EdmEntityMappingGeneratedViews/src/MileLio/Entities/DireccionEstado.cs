/*
 * Holds one record with a numeric key, a code and a name that get trimmed, a nullable link to a
 * Pais by both key and reference, generic data slots, audit fields, and a collection of Direccion
 * items that point back to it. Each scalar setter hands the old value to the ChangeTracker and
 * then calls OnPropertyChanged, which moves an unchanged record to Modified. The Pais setter and
 * the Direccion collection run fixup methods that keep both sides of each link and the IDPais key
 * in agreement, and they log relationship changes with the tracker. Fixups are skipped between the
 * OnDeserializing and OnDeserialized callbacks, and tracking is switched on after deserialization.
 * When the tracker reports a move to Deleted, both navigation properties are cleared.
 */
namespace MileLio.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Text.Json.Serialization;

    using Commons.Interfaces;
    using Commons.Utils;
    using Commons.Exceptions;

    
    	/// <summary>
    	/// IsReference makes the serializer keep object identity, so the Pais and Direccion
    	/// back-references can form cycles in one graph; the KnownType entries let those two types
    	/// appear in it.
    	/// </summary>
    	[DataContract (IsReference = true)]
    	[KnownType(typeof(Direccion))]
    	[KnownType(typeof(Pais))]
    public class DireccionEstado : ISTEntity, IObjectWithChangeTracker, INotifyPropertyChanged,ISTAuditableEntity
    {	public List<UniqueConstraint> GetUniqueKeyProperties()
    	{
    	    // No unique keys are declared, and callers get null rather than an empty list.
    	    return null;
    	}

    	/// <summary>
    	/// Trimming goes through the normal setters, so the original value is recorded and the
    	/// state changes only when trimming actually changes the stored text.
    	/// </summary>
    	public void Validate()
    	{

    	    this.CodigoEstado = StringUtils.TrimOrEmpty(this.CodigoEstado);
    	    this.Nombre =StringUtils.TrimOrEmpty(this.Nombre);
    	}

		[DataMember]
        public long ID
        {
            // Reads the same field as IDDireccionEstado and has no setter, so the key can only be
            // changed through IDDireccionEstado.
            get {  return _iDDireccionEstado; }
        }

        [DataMember]
    	public static string StaticIDPropertyName { get { return "IDDireccionEstado"; } }
        [DataMember]
    	public string IDPropertyName { get { return "IDDireccionEstado"; } }

        [DataMember]
    	public static bool StaticHasOnePropertyID { get { return true; } }

        [DataMember]
        public bool HasOnePropertyID { get { return true; } }

    #region Primitive Properties
    
        [DataMember]
        public long IDDireccionEstado
        {
            get { return _iDDireccionEstado; }
            set
            {
                // Assigning the current value does nothing: no key check, no notification and no
                // state change.
                if (_iDDireccionEstado != value)
                {
                    // The key can change only while tracking is off or the record is Added; for
                    // example, setting 6 on a tracked Unchanged record with key 5 throws.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                        throw new InvalidOperationException("The property 'IDDireccionEstado' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    // Unlike the other properties, a key change is not recorded as an original
                    // value.
                    _iDDireccionEstado = value;
                    OnPropertyChanged("IDDireccionEstado");
                }
            }
        }
        private long _iDDireccionEstado;

        [DataMember]
        public string CodigoEstado
        {
            get { return _codigoEstado; }
            set
            {
                if (_codigoEstado != value)
                {
                    	// The old value is recorded before the field is overwritten, so the
                    	// tracker sees the pre-change value.
                    	ChangeTracker.RecordOriginalValue("CodigoEstado", _codigoEstado);
                    _codigoEstado = value;
                    OnPropertyChanged("CodigoEstado");
                }
            }
        }
        private string _codigoEstado;

        [DataMember]
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                if (_nombre != value)
                {
                    	ChangeTracker.RecordOriginalValue("Nombre", _nombre);
                    _nombre = value;
                    OnPropertyChanged("Nombre");
                }
            }
        }
        private string _nombre;

        [DataMember]
        public long? IDPais
        {
            get { return _iDPais; }
            set
            {
                if (_iDPais != value)
                {
                    	ChangeTracker.RecordOriginalValue("IDPais", _iDPais);
                    // During deserialization the Pais reference is left alone, so an incoming key
                    // does not discard a Pais that arrives in the same graph.
                    if (!IsDeserializing)
                    {
                        // If the Pais has a different key, the reference is dropped. That runs
                        // FixupPais, which re-enters this setter with null, and the assignment
                        // below then overwrites the null. For example, setting 4 while Pais has
                        // key 3 ends with IDPais 4 and Pais null.
                        if (this.Pais != null && this.Pais.IDPais != value)
                        {
                            this.Pais = null;
                        }
                    }
                    _iDPais = value;
                    OnPropertyChanged("IDPais");
                }
            }
        }
        private long? _iDPais;

        [DataMember]
        public long? UsrModificacion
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
        private long? _usrModificacion;

        [DataMember]
        public DateTime? FechaModificacion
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
        private DateTime? _fechaModificacion;

        [DataMember]
        public byte[] RowVersion
        {
            get { return _rowVersion; }
            set
            {
                // Arrays are compared by reference, so a new array with the same bytes still
                // counts as a change and is recorded.
                if (_rowVersion != value)
                {
                    	ChangeTracker.RecordOriginalValue("RowVersion", _rowVersion);
                    _rowVersion = value;
                    OnPropertyChanged("RowVersion");
                }
            }
        }
        private byte[] _rowVersion;

        [DataMember]
        public double? Dato1
        {
            get { return _dato1; }
            set
            {
                // Lifted nullable comparison: null and 0 are different, so moving between them is
                // recorded.
                if (_dato1 != value)
                {
                    	ChangeTracker.RecordOriginalValue("Dato1", _dato1);
                    _dato1 = value;
                    OnPropertyChanged("Dato1");
                }
            }
        }
        private double? _dato1;

        [DataMember]
        public double? Dato2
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
        private double? _dato2;

        [DataMember]
        public double? Dato3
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
        private double? _dato3;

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
        private string _dato4;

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
        private string _dato5;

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
        private string _dato6;

        [DataMember]
        public DateTime FechaCreacion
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
        private DateTime _fechaCreacion;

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
        private long _usrCreacion;

    #endregion

    #region Navigation Properties
    
        [DataMember]
        public TrackableCollection<Direccion> Direccion
        {
            get
            {
                // The collection is created on first read, with the fixup handler attached, so
                // adding to or removing from the returned collection updates each Direccion's
                // back-reference.
                if (_direccion == null)
                {
                    _direccion = new TrackableCollection<Direccion>();
                    _direccion.CollectionChanged += FixupDireccion;
                }
                return _direccion;
            }
            set
            {
                if (!ReferenceEquals(_direccion, value))
                {
                    // Replacing the whole collection is allowed only while tracking is off or
                    // ManualPropertySet is on.
                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
    
                    // The handler moves from the old collection to the new one. Items already in
                    // the new collection are not fixed up here; only later changes to it raise
                    // CollectionChanged.
                    if (_direccion != null)
                    {
                        _direccion.CollectionChanged -= FixupDireccion;
                    }
                    _direccion = value;
                    if (_direccion != null)
                    {
                        _direccion.CollectionChanged += FixupDireccion;
                    }
                	// Navigation notifications do not change the object state.
                	if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("Direccion");
                }
            }
        }
        private TrackableCollection<Direccion> _direccion;

        [DataMember]
        public Pais Pais
        {
            get { return _pais; }
            set
            {
                if (!ReferenceEquals(_pais, value))
                {
                    Pais previousValue = null;
                    // Under ManualPropertySet only the field is written: no fixup runs, so neither
                    // Pais.Direccion_Estado nor IDPais is updated and no notification is raised.
                    if (!ChangeTracker.ManualPropertySet) previousValue = this._pais;
                    _pais = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupPais(previousValue);
                        OnNavigationPropertyChanged("Pais");
                    }
                }
            }
        }
        private Pais _pais;

    #endregion




    #region INotifyPropertyChanged Members
        
        /// <summary>
        /// Unchanged or Modified becomes Modified, while Added and Deleted keep their state, so an
        /// edit never turns a new or deleted record into an update.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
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
        /// Unlike OnPropertyChanged, this leaves the state alone; relationship changes go into
        /// OriginalValues and the collection records in the fixups instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Explicit implementation: handlers can subscribe only through an INotifyPropertyChanged
        /// reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
    #endregion



        
    #region ChangeTracking
        
    	/// <summary>
        /// Called by all the referenced enitities invloved in the cascade deletion
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Copies a sender's move to Deleted onto this record; any other new state is ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on first use with the Deleted handler attached. The
                // setter moves the handler to any replacement tracker, such as one received during
                // deserialization.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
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
        private ObjectChangeTracker _changeTracker;
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only the move to Deleted is handled: clearing the links detaches this record from
            // its Pais and from its Direccion items through the fixups.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
       
    #endregion

    #region Serialization Methods
        /// <summary>
        /// True only between the two serialization callbacks; both fixups and the key-mismatch
        /// check in IDPais return early while it is set.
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
            // Tracking is turned on after deserialization whatever flag value arrived with the
            // serialized tracker.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    #endregion

    #region ClearNavigationProperties

        protected virtual void ClearNavigationProperties()
        {
            // Clearing the collection goes through its change notification to FixupDireccion, and
            // setting Pais to null runs FixupPais, which also sets IDPais to null.
            this.Direccion.Clear();
            this.Pais = null;
        }

    #endregion

    #region Association Fixup
        /// <summary>
        /// Keeps the Pais link consistent on both sides: it leaves the old Pais's collection, joins
        /// the new one, copies the key, and logs the original reference. With skipKeys, clearing
        /// the reference keeps IDPais; the Pais setter always passes false.
        /// </summary>
        private void FixupPais(Pais previousValue,bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            // Removes this record from the previous Pais so that Pais no longer lists it.
            if (previousValue != null && previousValue.Direccion_Estado.Contains(this))
            {
                previousValue.Direccion_Estado.Remove(this);
            }
      
            if (this.Pais != null)
            {
                // The Contains check stops this record from being listed twice when the new Pais
                // already holds it.
                if (!this.Pais.Direccion_Estado.Contains(this))
                {
                    this.Pais.Direccion_Estado.Add(this);
                }
    
                // Goes through the IDPais setter; its mismatch check sees the same key, so the
                // reference is not cleared again.
                IDPais = this.Pais.IDPais;
            }
            else if(!skipKeys)
            {
                IDPais = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Going back to the recorded original removes the entry. For example, moving from
                // A to B records A; moving from B back to A finds A and removes it, leaving no net
                // change.
                if (ChangeTracker.OriginalValues.ContainsKey("Pais")
                    && ChangeTracker.OriginalValues["Pais"] == this.Pais)
                {
                    ChangeTracker.OriginalValues.Remove("Pais");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Pais", previousValue);
                }
                // A newly linked Pais starts tracking, so its own later changes are recorded too.
                if (this.Pais != null && !this.Pais.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Pais.StartTracking();
                }
            }
        }

        /// <summary>
        /// Keeps the Direccion collection and each item's Direccion_Estado in agreement, and logs
        /// additions and removals when tracking is on.
        /// </summary>
        private void FixupDireccion(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Direccion item in e.NewItems)
                {
                    // Points each added item back at this record, so the collection and the item's
                    // reference agree.
                    item.Direccion_Estado = this;
						if (ChangeTracker.ChangeTrackingEnabled)
						{
						    if (!item.ChangeTracker.ChangeTrackingEnabled)
						    {
						        // An added item starts tracking before the addition is recorded,
						        // so its own changes are also captured.
						        item.StartTracking();
						    }
						    ChangeTracker.RecordAdditionToCollectionProperties("Direccion", item);
						}
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Direccion item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so an item
                    // already moved to another record keeps its new link.
                    if (ReferenceEquals(item.Direccion_Estado, this))
                    {
                        item.Direccion_Estado = null;
                    }
    						// The removal is recorded whether or not the back-reference was
    						// cleared.
    						if (ChangeTracker.ChangeTrackingEnabled)
    						{
    						    ChangeTracker.RecordRemovalFromCollectionProperties("Direccion", item);
    						}
                }
            }
        }    
    #endregion

    #region GetHashCode

        public override int GetHashCode()
        {
            // A saved record hashes by its key cast to int; for example, key 5 gives 5. A record
            // with key 0 uses the reference hash, so its hash changes once a positive key is
            // assigned.
            if(ID > 0)
                return (int)ID;
            return base.GetHashCode();
        }

        #endregion
    }
}
