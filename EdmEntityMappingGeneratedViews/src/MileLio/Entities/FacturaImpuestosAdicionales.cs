/*
 * Self-tracking, DataContract-serialized entity that links a Factura to an Impuesto and carries
 * the tax amounts, audit columns and free data fields. Scalar setters hand the old value to
 * ObjectChangeTracker, then OnPropertyChanged moves the state to Modified and notifies listeners.
 * Navigation setters run a Fixup method that keeps the foreign key and the other side's
 * Factura_Impuestos_Adicionales collection in step and records the previous reference. While
 * deserializing, fixup and foreign-key reconciliation are suspended; afterwards tracking is
 * switched on. A transition to Deleted clears both navigations.
 */
using MileLio.Commons;
using MileLio.Commons.Exceptions.Validation;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

namespace MileLio.Entities
{
    /// <summary>
    /// IsReference keeps object identity in the stream, so the cycle from this entity to Factura
    /// and back through its collection serializes as shared references; KnownType admits the two
    /// related types.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Factura))]
    [KnownType(typeof(Impuesto))]
    public class FacturaImpuestosAdicionales : ISTEntity, IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties
    
        /// <summary>
        /// Same value as IDFacturaImpuestosAdicionales, exposed as the generic key.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDFacturaImpuestosAdicionales; }
        }
    
        /// <summary>
        /// Literal names of the key property; they must match IDFacturaImpuestosAdicionales if it
        /// is renamed.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDFacturaImpuestosAdicionales"; }
        }
    
        [DataMember]
        public string IDPropertyName
        {
            get { return "IDFacturaImpuestosAdicionales"; }
        }
    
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
    
        [DataMember]
        public long IDFacturaImpuestosAdicionales
        {
            get { return _iDFacturaImpuestosAdicionales; }
            set
            {
                if (_iDFacturaImpuestosAdicionales != value)
                {
                    // The key may change only while tracking is off or the entity is Added; a
                    // tracked Unchanged or Modified instance throws here, and no original value is
                    // recorded for the key.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDFacturaImpuestosAdicionales' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDFacturaImpuestosAdicionales = value;
                    OnPropertyChanged("IDFacturaImpuestosAdicionales");
                }
            }
        }
        private long _iDFacturaImpuestosAdicionales;
    
        [DataMember]
        public long IDImpuesto
        {
            get { return _iDImpuesto; }
            set
            {
                if (_iDImpuesto != value)
                {
                    // The old key goes to the tracker before it is overwritten, so the pre-change
                    // value stays available.
                    ChangeTracker.RecordOriginalValue("IDImpuesto", _iDImpuesto);
                    // Skipped while deserializing, so the order in which members are restored
                    // cannot discard a reference that was already set.
                    if (!IsDeserializing)
                    {
                        // A loaded Impuesto with a different key is dropped so reference and key
                        // never disagree: Impuesto.IDImpuesto 3, new value 7 sets Impuesto to
                        // null, whose fixup removes this from that Impuesto's collection, then the
                        // key becomes 7.
                        if (Impuesto != null && Impuesto.IDImpuesto != value)
                        {
                            Impuesto = null;
                        }
                    }
                    _iDImpuesto = value;
                    OnPropertyChanged("IDImpuesto");
                }
            }
        }
        private long _iDImpuesto;
    
        [DataMember]
        public long IDFactura
        {
            get { return _iDFactura; }
            set
            {
                if (_iDFactura != value)
                {
                    ChangeTracker.RecordOriginalValue("IDFactura", _iDFactura);
                    if (!IsDeserializing)
                    {
                        // For Factura the matching key is IDDocumento, not a property named
                        // IDFactura.
                        if (Factura != null && Factura.IDDocumento != value)
                        {
                            Factura = null;
                        }
                    }
                    _iDFactura = value;
                    OnPropertyChanged("IDFactura");
                }
            }
        }
        private long _iDFactura;
    
        [DataMember]
        public decimal MontoImponible
        {
            get { return _montoImponible; }
            set
            {
                if (_montoImponible != value)
                {
                    ChangeTracker.RecordOriginalValue("MontoImponible", _montoImponible);
                    _montoImponible = value;
                    OnPropertyChanged("MontoImponible");
                }
            }
        }
        private decimal _montoImponible;
    
        [DataMember]
        public decimal MontoImponibleAfectado
        {
            get { return _montoImponibleAfectado; }
            set
            {
                if (_montoImponibleAfectado != value)
                {
                    ChangeTracker.RecordOriginalValue("MontoImponibleAfectado", _montoImponibleAfectado);
                    _montoImponibleAfectado = value;
                    OnPropertyChanged("MontoImponibleAfectado");
                }
            }
        }
        private decimal _montoImponibleAfectado;
    
        [DataMember]
        public decimal PorcentajeImpuesto
        {
            get { return _porcentajeImpuesto; }
            set
            {
                if (_porcentajeImpuesto != value)
                {
                    ChangeTracker.RecordOriginalValue("PorcentajeImpuesto", _porcentajeImpuesto);
                    _porcentajeImpuesto = value;
                    OnPropertyChanged("PorcentajeImpuesto");
                }
            }
        }
        private decimal _porcentajeImpuesto;
    
        [DataMember]
        public decimal ImporteImpuesto
        {
            get { return _importeImpuesto; }
            set
            {
                if (_importeImpuesto != value)
                {
                    ChangeTracker.RecordOriginalValue("ImporteImpuesto", _importeImpuesto);
                    _importeImpuesto = value;
                    OnPropertyChanged("ImporteImpuesto");
                }
            }
        }
        private decimal _importeImpuesto;
    
        [DataMember]
        public string DatosAdicionales
        {
            get { return _datosAdicionales; }
            set
            {
                if (_datosAdicionales != value)
                {
                    ChangeTracker.RecordOriginalValue("DatosAdicionales", _datosAdicionales);
                    _datosAdicionales = value;
                    OnPropertyChanged("DatosAdicionales");
                }
            }
        }
        private string _datosAdicionales;
    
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
        private Nullable<long> _usrModificacion;
    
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
        private Nullable<System.DateTime> _fechaModificacion;
    
        [DataMember]
        public byte[] RowVersion
        {
            get { return _rowVersion; }
            set
            {
                // Arrays compare by reference, so assigning a new array with identical bytes still
                // records an original value and marks the entity Modified.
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
        public Nullable<double> Dato1
        {
            get { return _dato1; }
            set
            {
                // Nullable comparison treats null and null as equal and null against any number as
                // a change.
                if (_dato1 != value)
                {
                    ChangeTracker.RecordOriginalValue("Dato1", _dato1);
                    _dato1 = value;
                    OnPropertyChanged("Dato1");
                }
            }
        }
        private Nullable<double> _dato1;
    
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
        private Nullable<double> _dato2;
    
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
        private Nullable<double> _dato3;
    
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
        private System.DateTime _fechaCreacion;
    
        [DataMember]
        public bool ACTIVE_FOR_REPLICATION
        {
            get { return _aCTIVE_FOR_REPLICATION; }
            set
            {
                if (_aCTIVE_FOR_REPLICATION != value)
                {
                    ChangeTracker.RecordOriginalValue("ACTIVE_FOR_REPLICATION", _aCTIVE_FOR_REPLICATION);
                    _aCTIVE_FOR_REPLICATION = value;
                    OnPropertyChanged("ACTIVE_FOR_REPLICATION");
                }
            }
        }
        private bool _aCTIVE_FOR_REPLICATION;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        public Factura Factura
        {
            get { return _factura; }
            set
            {
                // Reference comparison: a different instance with the same key still counts as a
                // change and triggers fixup.
                if (!ReferenceEquals(_factura, value))
                {
                    // With ManualPropertySet on, only the field is assigned: no previous value is
                    // kept, no fixup of either side runs and no notification is raised.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _factura;
                    _factura = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        // Fixup runs before the notification, so listeners see the foreign key and
                        // both collections already consistent.
                        FixupFactura(previousValue);
                        OnNavigationPropertyChanged("Factura");
                    }
                }
            }
        }
        private Factura _factura;
    
        /// <summary>
        /// Same pattern as Factura, with fixup through FixupImpuesto and IDImpuesto as the key.
        /// </summary>
        [DataMember]
        public Impuesto Impuesto
        {
            get { return _impuesto; }
            set
            {
                if (!ReferenceEquals(_impuesto, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _impuesto;
                    _impuesto = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupImpuesto(previousValue);
                        OnNavigationPropertyChanged("Impuesto");
                    }
                }
            }
        }
        private Impuesto _impuesto;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Added and Deleted are kept as they are; any other state becomes Modified. Navigation
        /// changes use OnNavigationPropertyChanged instead, but the foreign-key copy made during
        /// fixup still comes through here.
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
    
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit implementation: subscribers must reach the event through
        /// INotifyPropertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily on first access and wired to HandleObjectStateChanging, so
                // deletion clears navigations even if no tracker was ever assigned.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaching from the old tracker before attaching to the new one keeps only the
                // current tracker driving the handler; assigning null is allowed, and the next get
                // creates a fresh tracker.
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
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Going to Deleted nulls Factura and Impuesto; their fixups remove this from both inverse
        /// collections, while IDFactura and IDImpuesto keep their values because fixup copies keys
        /// only from a non-null reference.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        
        /// <summary>
        /// When the tracker that raises this event moves to Deleted, this entity is marked deleted
        /// in turn, so deletion spreads along whatever relation subscribed it.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
        
        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod; setters and fixups
        /// read it to skip graph reconciliation.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        /// <summary>
        /// After all members are restored, tracking is enabled, so any later setter call records
        /// originals and changes state.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Uses the public setters, so each navigation's fixup and notification run as for any
        /// other assignment.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Factura = null;
            Impuesto = null;
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Keeps both ends of the Factura relation and the tracker's original values in step after
        /// the reference changes.
        /// </summary>
        private void FixupFactura(Factura previousValue)
        {
            // While deserializing, nothing is patched or recorded; references and collections come
            // from the stream as they are.
            if (IsDeserializing)
            {
                return;
            }
    
            // Removes this from the previous Factura's collection, so an entity never appears
            // under two invoices.
            if (previousValue != null && previousValue.Factura_Impuestos_Adicionales.Contains(this))
            {
                previousValue.Factura_Impuestos_Adicionales.Remove(this);
            }
    
            if (Factura != null)
            {
                // The Contains check keeps this from appearing twice in the new Factura's
                // collection.
                if (!Factura.Factura_Impuestos_Adicionales.Contains(this))
                {
                    Factura.Factura_Impuestos_Adicionales.Add(this);
                }
                // Copies the invoice key: with Factura.IDDocumento 12 and IDFactura 0, IDFactura
                // becomes 12; its setter then finds the keys equal and keeps the reference.
                if (IDFactura != Factura.IDDocumento)
                {
                    IDFactura = Factura.IDDocumento;
                }
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Setting the reference back to the one stored as original removes the entry,
                // leaving no pending change; otherwise the previous reference goes to
                // RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Factura")
                    && (ChangeTracker.OriginalValues["Factura"] == Factura))
                {
                    ChangeTracker.OriginalValues.Remove("Factura");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Factura", previousValue);
                }
                // A newly attached Factura with tracking off is started, so tracking covers the
                // related graph too.
                if (Factura != null && !Factura.ChangeTracker.ChangeTrackingEnabled)
                {
                    Factura.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirrors FixupFactura for Impuesto, keeping IDImpuesto, the Impuesto's collection and the
        /// tracker's original value consistent.
        /// </summary>
        private void FixupImpuesto(Impuesto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Factura_Impuestos_Adicionales.Contains(this))
            {
                previousValue.Factura_Impuestos_Adicionales.Remove(this);
            }
    
            if (Impuesto != null)
            {
                if (!Impuesto.Factura_Impuestos_Adicionales.Contains(this))
                {
                    Impuesto.Factura_Impuestos_Adicionales.Add(this);
                }
                // Impuesto.IDImpuesto 4 with IDImpuesto 0 gives IDImpuesto 4; the setter then sees
                // matching keys and keeps the reference.
                if (IDImpuesto != Impuesto.IDImpuesto)
                {
                    IDImpuesto = Impuesto.IDImpuesto;
                }
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Impuesto")
                    && (ChangeTracker.OriginalValues["Impuesto"] == Impuesto))
                {
                    ChangeTracker.OriginalValues.Remove("Impuesto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Impuesto", previousValue);
                }
                if (Impuesto != null && !Impuesto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Impuesto.StartTracking();
                }
            }
        }

        #endregion

        /// <summary>
        /// Returns null rather than an empty list, so callers must accept null as meaning no unique
        /// constraints.
        /// </summary>
        public List<UniqueConstraint> GetUniqueKeyProperties()
        {
            return null;
        }
        public void Validate()
        {
            // An IDImpuesto of 0 means no tax is linked, and the exception names the Impuesto
            // property.
            if (IDImpuesto == 0)
                throw new InvalidPropertyValueException(this, nameof(Impuesto));

            if (ImporteImpuesto == null)
                throw new InvalidPropertyValueException(this, "No se estableció un valor de  importe de impuesto");

        }
        /// <summary>
        /// A saved entity hashes by its key cast to int, so ID 5 gives 5; ID 0 or lower falls back
        /// to the reference-based hash of object.
        /// </summary>
        public override int GetHashCode()
        {
            if (this.ID > 0)
                return (int)this.ID;
            else
                return base.GetHashCode();
        }
    }
}
