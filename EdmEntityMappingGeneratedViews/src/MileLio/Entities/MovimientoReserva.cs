/*
 * Represents one stock reservation movement as a self-tracking entity. Each scalar setter ignores
 * assignments of an equal value, hands the old value to the change tracker, then calls
 * OnPropertyChanged, which marks the entity Modified. The foreign-key setters also drop a linked
 * Deposito, SKUEmpresa or Sucursal whose key no longer matches. The navigation setters run a Fixup
 * method that keeps the parent's Movimiento_Reserva collection, the foreign key and the recorded
 * original reference in step. While IsDeserializing is true, both the reference clearing and the
 * fixups are skipped. When the tracker moves to Deleted, all three references are cleared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.Data.Objects;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using MileLio.Commons.Exceptions.Validation;
using MileLio.Commons.Utils;
using MileLio.Commons.Interfaces;

namespace MileLio.Entities
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(Deposito))]
    [KnownType(typeof(SKUEmpresa))]
    [KnownType(typeof(Sucursal))]
    public partial class MovimientoReserva: IObjectWithChangeTracker, INotifyPropertyChanged, ISTAuditableEntity
    {
        #region Primitive Properties
        /// <summary>
        /// Read-only alias of the key: it reads the same field as IDMovimientoReserva, so it is 0
        /// until a key is assigned.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDMovimientoReserva; }
        }

        /// <summary>
        /// Key property name as text, for code that handles entities generically without knowing
        /// their key property.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName { get { return "IDMovimientoReserva"; } }

        /// <summary>
        /// Instance form of StaticIDPropertyName; both return the same name, so either can be used.
        /// </summary>
        [DataMember]
        public string IDPropertyName { get { return "IDMovimientoReserva"; } }

        /// <summary>
        /// True means the key is the single column IDMovimientoReserva, not a composite key.
        /// </summary>
        [DataMember]
        public static bool StaticHasOnePropertyID { get { return true; } }

        [DataMember]
        public bool HasOnePropertyID { get { return true; } }
        
        [DataMember]
        public long IDMovimientoReserva
        {
            get { return _iDMovimientoReserva; }
            set 
            {
                // Assigning the current value returns here without raising a notification or
                // changing the tracked state.
                if (_iDMovimientoReserva != value)
                {
                    // The key may change only while tracking is off or the entity is still Added;
                    // any other tracked state throws, so a stored row's key cannot be moved.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // The key setter never records an original value; the guard above is its
                        // only protection.
                        throw new InvalidOperationException("The property 'IDMovimientoReserva' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDMovimientoReserva = value;
                    // Raises the notification and marks the entity Modified unless it is Added or
                    // Deleted.
                    OnPropertyChanged("IDMovimientoReserva");
                }
            }
        }
        private long _iDMovimientoReserva;
    
        [DataMember]
        public System.DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                if (_fecha != value)
                {
                    // The old value must be read before the field is overwritten, so the tracker
                    // is called first.
                    ChangeTracker.RecordOriginalValue("Fecha", _fecha);
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private System.DateTime _fecha;
    
        [DataMember]
        public long IDSKUEmpresa
        {
            get { return _iDSKUEmpresa; }
            set
            {
                if (_iDSKUEmpresa != value)
                {
                    ChangeTracker.RecordOriginalValue("IDSKUEmpresa", _iDSKUEmpresa);
                    // During deserialization the reference field may already hold a deserialized
                    // parent, so the reference is not cleared then.
                    if (!IsDeserializing)
                    {
                        // Keeps the key and the reference from disagreeing. Example: SKUEmpresa
                        // has key 7 and 9 is assigned, so the reference is set to null, that
                        // setter's fixup removes this row from the SKU's collection, and then 9 is
                        // stored. Setting the same key the SKU already has leaves the reference in
                        // place.
                        if (SKUEmpresa != null && SKUEmpresa.IDSKUEmpresa != value)
                        {
                            SKUEmpresa = null;
                        }
                    }
                    _iDSKUEmpresa = value;
                    OnPropertyChanged("IDSKUEmpresa");
                }
            }
        }
        private long _iDSKUEmpresa;
    
        [DataMember]
        public decimal Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad != value)
                {
                    // No range check is made here, so zero or negative quantities are stored as
                    // given.
                    ChangeTracker.RecordOriginalValue("Cantidad", _cantidad);
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private decimal _cantidad;
    
        [DataMember]
        public long IDSucursal
        {
            get { return _iDSucursal; }
            set
            {
                if (_iDSucursal != value)
                {
                    ChangeTracker.RecordOriginalValue("IDSucursal", _iDSucursal);
                    if (!IsDeserializing)
                    {
                        // Same rule as IDSKUEmpresa: a linked Sucursal with a different key is
                        // unlinked before the new key is stored.
                        if (Sucursal != null && Sucursal.IDSucursal != value)
                        {
                            Sucursal = null;
                        }
                    }
                    _iDSucursal = value;
                    OnPropertyChanged("IDSucursal");
                }
            }
        }
        private long _iDSucursal;
    
        [DataMember]
        public long IDDeposito
        {
            get { return _iDDeposito; }
            set
            {
                if (_iDDeposito != value)
                {
                    ChangeTracker.RecordOriginalValue("IDDeposito", _iDDeposito);
                    if (!IsDeserializing)
                    {
                        // Same rule for the warehouse: a linked Deposito with another key is
                        // dropped so the key and the reference never disagree.
                        if (Deposito != null && Deposito.IDDeposito != value)
                        {
                            Deposito = null;
                        }
                    }
                    _iDDeposito = value;
                    OnPropertyChanged("IDDeposito");
                }
            }
        }
        private long _iDDeposito;
    
        [DataMember]
        public string Motivo
        {
            get { return _motivo; }
            set
            {
                // Compares string contents, so null and an empty string count as different values
                // and switching between them marks the entity Modified.
                if (_motivo != value)
                {
                    ChangeTracker.RecordOriginalValue("Motivo", _motivo);
                    _motivo = value;
                    OnPropertyChanged("Motivo");
                }
            }
        }
        private string _motivo;
    
        [DataMember]
        public Nullable<long> IDDocumento
        {
            get { return _iDDocumento; }
            set
            {
                // Nullable comparison treats null and 0 as different, so clearing the link to null
                // is recorded as a change.
                if (_iDDocumento != value)
                {
                    ChangeTracker.RecordOriginalValue("IDDocumento", _iDDocumento);
                    _iDDocumento = value;
                    OnPropertyChanged("IDDocumento");
                }
            }
        }
        private Nullable<long> _iDDocumento;
    
        [DataMember]
        public Nullable<long> IDOrden_WebLinea
        {
            get { return _iDOrden_WebLinea; }
            set
            {
                if (_iDOrden_WebLinea != value)
                {
                    ChangeTracker.RecordOriginalValue("IDOrden_WebLinea", _iDOrden_WebLinea);
                    _iDOrden_WebLinea = value;
                    OnPropertyChanged("IDOrden_WebLinea");
                }
            }
        }
        private Nullable<long> _iDOrden_WebLinea;
    
        [DataMember]
        public Nullable<long> IDOrdenWeb
        {
            get { return _iDOrdenWeb; }
            set
            {
                if (_iDOrdenWeb != value)
                {
                    ChangeTracker.RecordOriginalValue("IDOrdenWeb", _iDOrdenWeb);
                    _iDOrdenWeb = value;
                    OnPropertyChanged("IDOrdenWeb");
                }
            }
        }
        private Nullable<long> _iDOrdenWeb;
    
        [DataMember]
        public Nullable<long> IDRemitoLinea
        {
            get { return _iDRemitoLinea; }
            set
            {
                if (_iDRemitoLinea != value)
                {
                    ChangeTracker.RecordOriginalValue("IDRemitoLinea", _iDRemitoLinea);
                    _iDRemitoLinea = value;
                    OnPropertyChanged("IDRemitoLinea");
                }
            }
        }
        private Nullable<long> _iDRemitoLinea;
    
        [DataMember]
        public Nullable<long> IDFacturaLinea
        {
            get { return _iDFacturaLinea; }
            set
            {
                if (_iDFacturaLinea != value)
                {
                    ChangeTracker.RecordOriginalValue("IDFacturaLinea", _iDFacturaLinea);
                    _iDFacturaLinea = value;
                    OnPropertyChanged("IDFacturaLinea");
                }
            }
        }
        private Nullable<long> _iDFacturaLinea;
    
        [DataMember]
        public bool ReservaManual
        {
            get { return _reservaManual; }
            set
            {
                if (_reservaManual != value)
                {
                    ChangeTracker.RecordOriginalValue("ReservaManual", _reservaManual);
                    _reservaManual = value;
                    OnPropertyChanged("ReservaManual");
                }
            }
        }
        private bool _reservaManual;
    
        [DataMember]
        public Nullable<long> IDVale
        {
            get { return _iDVale; }
            set
            {
                if (_iDVale != value)
                {
                    ChangeTracker.RecordOriginalValue("IDVale", _iDVale);
                    _iDVale = value;
                    OnPropertyChanged("IDVale");
                }
            }
        }
        private Nullable<long> _iDVale;
    
        [DataMember]
        public Nullable<long> IDCliente
        {
            get { return _iDCliente; }
            set
            {
                if (_iDCliente != value)
                {
                    ChangeTracker.RecordOriginalValue("IDCliente", _iDCliente);
                    _iDCliente = value;
                    OnPropertyChanged("IDCliente");
                }
            }
        }
        private Nullable<long> _iDCliente;
    
        /// <summary>
        /// The audit fields are tracked by the same setters as every other column, so writing them
        /// also marks the entity Modified.
        /// </summary>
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
                // Byte arrays are compared by reference, so a new array with identical contents
                // still counts as a change and is recorded.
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
                // Compared with the lifted double operator; NaN is never equal to NaN, so
                // assigning NaN over NaN still counts as a change.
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
    
        #endregion

        #region Navigation Properties
        [DataMember]
        public Deposito Deposito
        {
            get { return _deposito; }
            set
            {
                // Compares references, not keys: another instance with the same key still counts
                // as a new parent and runs the fixup.
                if (!ReferenceEquals(_deposito, value))
                {
                    // With ManualPropertySet on, only the field is written; no fixup or
                    // notification runs, and no previous value is kept.
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _deposito;
                    _deposito = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        // The fixup runs before the notification so that listeners already see the
                        // synced key and collections.
                        FixupDeposito(previousValue);
                        OnNavigationPropertyChanged("Deposito");
                    }
                }
            }
        }
        private Deposito _deposito;
    
        [DataMember]
        public SKUEmpresa SKUEmpresa
        {
            get { return _sKUEmpresa; }
            set
            {
                if (!ReferenceEquals(_sKUEmpresa, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _sKUEmpresa;
                    _sKUEmpresa = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupSKUEmpresa(previousValue);
                        OnNavigationPropertyChanged("SKUEmpresa");
                    }
                }
            }
        }
        private SKUEmpresa _sKUEmpresa;
    
        [DataMember]
        public Sucursal Sucursal
        {
            get { return _sucursal; }
            set
            {
                if (!ReferenceEquals(_sucursal, value))
                {
                    var previousValue = ChangeTracker.ManualPropertySet ? null : _sucursal;
                    _sucursal = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupSucursal(previousValue);
                        OnNavigationPropertyChanged("Sucursal");
                    }
                }
            }
        }
        private Sucursal _sucursal;

        #endregion

        #region Changed 
        //Event triggered by all property changes and navigation property change properties except collections
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added stays Added, so the row is still inserted, and Deleted stays Deleted; only
            // other states become Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

        }

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Navigation changes only notify and do not mark the entity Modified; the state change
        /// comes from the key setter that the fixup calls.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Explicit interface implementation: listeners subscribe through an INotifyPropertyChanged
        /// reference, not through the class.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created lazily on first read, including the first read from a
                // setter, and is wired to HandleObjectStateChanging so that a delete clears the
                // references.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The old tracker is unhooked first so that it stops calling into this entity;
                // assigning null is allowed, and the next read creates a fresh tracker.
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
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move to Deleted matters: clearing the references removes this row from each
            // parent's Movimiento_Reserva collection through the fixups.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the state of the principal changes.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // When the object raising this event goes to Deleted, this row is marked deleted as
            // well; other states are ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                ObjectWithChangeTrackerExtensions.MarkAsDeleted(this);
            }
        }
    
        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod; the key setters and
        /// the fixups check it to skip relationship syncing.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Every deserialized instance comes out with change tracking switched on, whatever
            // state it was serialized in.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        #region Association Fixup
        /// <summary>
        /// Each reference is set to null in turn, so each one runs its own fixup and records its
        /// original value while tracking is on.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.Deposito = null;
            this.SKUEmpresa = null;
            this.Sucursal = null;
        }
    
        private void FixupDeposito(Deposito previousValue)
        {
            // While deserializing, nothing is synced: the collections, the key and the original
            // values stay as deserialized.
            if (IsDeserializing)
            {
            }
            else
            {
                // The Contains check means removal only happens when this row is actually in the
                // old parent's collection.
                if (previousValue != null && previousValue.Movimiento_Reserva.Contains(this))
                {
                    previousValue.Movimiento_Reserva.Remove(this);
                }
        
                if (Deposito != null)
                {
                    // The Contains check keeps the parent's collection from holding this row
                    // twice.
                    if (!Deposito.Movimiento_Reserva.Contains(this))
                    {
                        Deposito.Movimiento_Reserva.Add(this);
                    }

                    // Copies the parent's key through the IDDeposito setter, which records the old
                    // key and marks the entity Modified. Because the keys now match, that setter
                    // does not clear the reference again.
                    IDDeposito = Deposito.IDDeposito;
                }
                
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    // If the new reference is the one first recorded as original, that entry is
                    // removed, so nothing is left pending. Example: original A, set to B records
                    // A; setting it back to A finds A stored and removes the entry.
                    if (ChangeTracker.OriginalValues.ContainsKey("Deposito")
                        && ReferenceEquals(ChangeTracker.OriginalValues["Deposito"], Deposito))
                    {
                        // Restore previous original value.
                        ChangeTracker.OriginalValues.Remove("Deposito");
                    }
                    else
                    {
                        // Save previous original value.
                        ChangeTracker.RecordOriginalValue("Deposito", previousValue);
                    }
                    // A newly linked parent that is not tracking is switched to tracking, so that
                    // its later changes are recorded too.
                    if (Deposito != null && !Deposito.ChangeTracker.ChangeTrackingEnabled)
                    {
                        ObjectWithChangeTrackerExtensions.StartTracking(Deposito);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same sequence as FixupDeposito, applied to SKUEmpresa and the Movimiento_Reserva
        /// collection on the SKU.
        /// </summary>
        private void FixupSKUEmpresa(SKUEmpresa previousValue)
        {
            if (IsDeserializing)
            {
            }
            else
            {
                if (previousValue != null && previousValue.Movimiento_Reserva.Contains(this))
                {
                    previousValue.Movimiento_Reserva.Remove(this);
                }
        
                if (SKUEmpresa != null)
                {
                    if (!SKUEmpresa.Movimiento_Reserva.Contains(this))
                    {
                        SKUEmpresa.Movimiento_Reserva.Add(this);
                    }

                    // Goes through the IDSKUEmpresa setter, so the old key is recorded; the
                    // matching key keeps the reference from being cleared.
                    IDSKUEmpresa = SKUEmpresa.IDSKUEmpresa;
                }
                
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    // Setting back the originally recorded SKU removes its original-value entry
                    // instead of storing it again.
                    if (ChangeTracker.OriginalValues.ContainsKey("SKUEmpresa")
                        && ReferenceEquals(ChangeTracker.OriginalValues["SKUEmpresa"], SKUEmpresa))
                    {
                        // Restore previous original value.
                        ChangeTracker.OriginalValues.Remove("SKUEmpresa");
                    }
                    else
                    {
                        // Save previous original value.
                        ChangeTracker.RecordOriginalValue("SKUEmpresa", previousValue);
                    }
                    if (SKUEmpresa != null && !SKUEmpresa.ChangeTracker.ChangeTrackingEnabled)
                    {
                        ObjectWithChangeTrackerExtensions.StartTracking(this.SKUEmpresa);

                    }
                }
            }
        }
    
        /// <summary>
        /// Same sequence as FixupDeposito, applied to the Sucursal link.
        /// </summary>
        private void FixupSucursal(Sucursal previousValue)
        {
            if (IsDeserializing)
            {
            }
            else
            {
                if (previousValue != null && previousValue.Movimiento_Reserva.Contains(this))
                {
                    previousValue.Movimiento_Reserva.Remove(this);
                }
        
                if (Sucursal != null)
                {
                    if (!Sucursal.Movimiento_Reserva.Contains(this))
                    {
                        Sucursal.Movimiento_Reserva.Add(this);
                    }

                    // The branch key is copied through its setter, which records the old value and
                    // marks the entity Modified.
                    IDSucursal = Sucursal.IDSucursal;
                }
                
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    // A branch reassigned to its recorded original drops that entry; otherwise the
                    // previous branch is passed to the tracker.
                    if (ChangeTracker.OriginalValues.ContainsKey("Sucursal")
                        && ReferenceEquals(ChangeTracker.OriginalValues["Sucursal"], Sucursal))
                    {
                        // Restore previous original value.
                        ChangeTracker.OriginalValues.Remove("Sucursal");
                    }
                    else
                    {
                        // Save previous original value.
                        ChangeTracker.RecordOriginalValue("Sucursal", previousValue);
                    }
                    if (Sucursal != null && !Sucursal.ChangeTracker.ChangeTrackingEnabled)
                    {
                        ObjectWithChangeTrackerExtensions.StartTracking(this.Sucursal);

                    }
                }
            }
        }

        #endregion
    
    }
}
