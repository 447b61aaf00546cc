/*
 * Holds one stock summary row, keyed by company SKU, branch and warehouse together, with decimal
 * quantities and a modification timestamp, and carries its own change tracker so it can be
 * serialized and later saved. Key setters refuse changes once tracking is on, unless the row is
 * Added, and they drop a navigation object whose key no longer matches. Scalar setters pass the
 * replaced value to the tracker and call OnPropertyChanged, which moves the state to Modified.
 * Navigation setters call a Fixup method that keeps the parent's Resumen_Stock_Actual_Deposito
 * collection in step, copies the parent key into the foreign key, and records or clears the
 * original reference. While deserializing, IsDeserializing turns fixups off; OnDeserializedMethod
 * clears it and enables tracking.
 */
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;



namespace MileLio.Entities { 
/// <summary>
/// IsReference=true makes the serializer keep shared instances and cycles, which this graph needs
/// because each parent lists this row in a collection that points back to it; the KnownType entries
/// name the three navigation types.
/// </summary>
[DataContract(IsReference=true)]
[KnownType(typeof(Deposito))]
[KnownType(typeof(SKUEmpresa))]
[KnownType(typeof(Sucursal))]
public class ResumenStockActualDeposito : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity
{
    #region Scalar Properties
    private long _iDSKUEmpresa;
    /// <summary>
    /// Always throws, because no single property identifies a row; generic ISTEntity code must
    /// check HasOnePropertyID, which is always false here, before reading ID or IDPropertyName.
    /// </summary>
    [IgnoreDataMember]
    public long ID { get { throw new ErrorDeProgramacionException("La entidad 'ResumenStockActualDeposito' tiene una clave compuesta, y por lo tanto no se puede llamar a la propiedad 'ID'"); }}
    [DataMember]
    public static bool StaticHasOnePropertyID { get { return false; } }
    public bool HasOnePropertyID { get { return false; } }
    public string IDPropertyName { get { throw new ErrorDeProgramacionException("La entidad 'ResumenStockActualDeposito' tiene una clave compuesta, y por lo tanto no se puede llamar a 'IDPropertyName'"); } }
    
    [DataMember]
    public long IDSKUEmpresa
    {    
        get { return _iDSKUEmpresa; }    
        set
        {
            // Assigning the value the field already holds does nothing at all, so it never throws
            // even on a tracked row.
            if ( _iDSKUEmpresa != value ) {        
                // For example, a tracked row in the Unchanged state with IDSKUEmpresa 5 throws
                // when set to 6, while a row in the Added state accepts the change.
                if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)        
                {
                    throw new InvalidOperationException("The property 'IDSKUEmpresa' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");                
                }        
                // Skipped during deserialization so that a navigation object already restored from
                // the stream is not discarded while the keys are still being filled in.
                if (!IsDeserializing)
                {                                        // This the dependent end of an identifying relationship, so the principal end must be updated before the dependent end.
                    // With a SKUEmpresa whose IDSKUEmpresa is 5 and a new value of 6, the
                    // reference is cleared; its setter runs FixupSKUEmpresa, which takes this row
                    // out of the old parent's collection, and only after that is the field
                    // assigned.
                    if (SKUEmpresa != null && SKUEmpresa.IDSKUEmpresa != value)
                    {
                        SKUEmpresa = null;
                    }
                }                                        _iDSKUEmpresa = value;
                // Unlike the stock fields, key changes record no original value; OnPropertyChanged
                // only moves an Unchanged or Modified row to Modified.
                OnPropertyChanged("IDSKUEmpresa");
            }    
        }
    }
    /// <summary>
    /// Second key part; same rules as IDSKUEmpresa, checked against Sucursal.IDSucursal.
    /// </summary>
    private long _iD_Sucursal;
    [DataMember]
    public long ID_Sucursal
    {    
        get { return _iD_Sucursal; }    
        set
        {
            if ( _iD_Sucursal != value ) {        
                if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)        
                {
                    throw new InvalidOperationException("The property 'ID_Sucursal' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");                
                }        
                if (!IsDeserializing)
                {                                        // This the dependent end of an identifying relationship, so the principal end must be updated before the dependent end.
                    if (Sucursal != null && Sucursal.IDSucursal != value)
                    {
                        Sucursal = null;
                    }
                }                                        _iD_Sucursal = value;
                OnPropertyChanged("ID_Sucursal");
            }    
        }
    }
    /// <summary>
    /// Third key part; same rules as IDSKUEmpresa, checked against Deposito.IDDeposito.
    /// </summary>
    private long _iDDeposito;
    [DataMember]
    public long IDDeposito
    {    
        get { return _iDDeposito; }    
        set
        {
            if ( _iDDeposito != value ) {        
                if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)        
                {
                    throw new InvalidOperationException("The property 'IDDeposito' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");                
                }        
                if (!IsDeserializing)
                {                                        // This the dependent end of an identifying relationship, so the principal end must be updated before the dependent end.
                    if (Deposito != null && Deposito.IDDeposito != value)
                    {
                        Deposito = null;
                    }
                }                                        _iDDeposito = value;
                OnPropertyChanged("IDDeposito");
            }    
        }
    }
    private decimal _stockFisico;
    [DataMember]
    public decimal StockFisico
    {    
        get { return _stockFisico; }    
        set
        {        
            if (_stockFisico != value)
            {
                // The value being replaced is handed to the tracker before the field is
                // overwritten, so the tracker can keep what was there before the edit.
                ChangeTracker.RecordOriginalValue("StockFisico", _stockFisico);
                _stockFisico = value;                OnPropertyChanged("StockFisico");            }    
        }
    }
    private decimal _stockReservado;
    [DataMember]
    public decimal StockReservado
    {    
        get { return _stockReservado; }    
        set
        {        
            if (_stockReservado != value)
            {
                ChangeTracker.RecordOriginalValue("StockReservado", _stockReservado);
                _stockReservado = value;                OnPropertyChanged("StockReservado");            }    
        }
    }
    private decimal _stockTransitoARecibir;
    [DataMember]
    public decimal StockTransitoARecibir
    {    
        get { return _stockTransitoARecibir; }    
        set
        {        
            if (_stockTransitoARecibir != value)
            {
                ChangeTracker.RecordOriginalValue("StockTransitoARecibir", _stockTransitoARecibir);
                _stockTransitoARecibir = value;                OnPropertyChanged("StockTransitoARecibir");            }    
        }
    }
    private decimal _stockPedidoARecibir;
    [DataMember]
    public decimal StockPedidoARecibir
    {    
        get { return _stockPedidoARecibir; }    
        set
        {        
            if (_stockPedidoARecibir != value)
            {
                ChangeTracker.RecordOriginalValue("StockPedidoARecibir", _stockPedidoARecibir);
                _stockPedidoARecibir = value;                OnPropertyChanged("StockPedidoARecibir");            }    
        }
    }
    private decimal _stockPedidoAEnviar;
    [DataMember]
    public decimal StockPedidoAEnviar
    {    
        get { return _stockPedidoAEnviar; }    
        set
        {        
            if (_stockPedidoAEnviar != value)
            {
                ChangeTracker.RecordOriginalValue("StockPedidoAEnviar", _stockPedidoAEnviar);
                _stockPedidoAEnviar = value;                OnPropertyChanged("StockPedidoAEnviar");            }    
        }
    }
    /// <summary>
    /// Nothing in this class updates this timestamp when the stock quantities change; callers must
    /// set it themselves.
    /// </summary>
    private DateTime _fechaModificacion;
    [DataMember]
    public DateTime FechaModificacion
    {    
        get { return _fechaModificacion; }    
        set
        {        
            if (_fechaModificacion != value)
            {
                ChangeTracker.RecordOriginalValue("FechaModificacion", _fechaModificacion);
                _fechaModificacion = value;                OnPropertyChanged("FechaModificacion");            }    
        }
    }

    #endregion

    #region Navigation Properties

    private Deposito _deposito;
    [DataMember]
    public Deposito Deposito
    {
        get
        { return _deposito; }
        set
        {
            // Uses reference identity, so assigning a different instance that has the same key
            // still runs the fixup and the notification.
            if (!ReferenceEquals(_deposito, value))
    {
            // On a tracked row that is not Added, a new parent must carry the same key the row
            // already has; assigning null is always allowed, which is what
            // ClearNavigationProperties relies on.
            if (!ChangeTracker.ManualPropertySet && ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null)
    {
        if (IDDeposito != value.IDDeposito)
        {
            throw new System.InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
        }
    }
            // With ManualPropertySet on, only the field is assigned; there is no fixup, no
            // notification and no recorded original value.
            var previousValue = ChangeTracker.ManualPropertySet ? null : _deposito;
            _deposito = value;
            if (!ChangeTracker.ManualPropertySet)
            {
                // The fixup runs before the notification so that listeners already see the updated
                // parent collections and foreign key.
                FixupDeposito(previousValue);
                OnNavigationPropertyChanged("Deposito");
            }
            }
        }
    }

    private SKUEmpresa _sKUEmpresa;
    [DataMember]
    public SKUEmpresa SKUEmpresa
    {
        get
        { return _sKUEmpresa; }
        set
        {
            if (!ReferenceEquals(_sKUEmpresa, value))
    {
            if (!ChangeTracker.ManualPropertySet && ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null)
    {
        // Same check as Deposito: on a tracked row that is not Added, a non-null SKUEmpresa must
        // already have this row's IDSKUEmpresa.
        if (IDSKUEmpresa != value.IDSKUEmpresa)
        {
            throw new System.InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
        }
    }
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

    private Sucursal _sucursal;
    [DataMember]
    public Sucursal Sucursal
    {
        get
        { return _sucursal; }
        set
        {
            if (!ReferenceEquals(_sucursal, value))
    {
            if (!ChangeTracker.ManualPropertySet && ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null)
    {
        // Same check as Deposito, comparing ID_Sucursal with the branch's IDSucursal.
        if (ID_Sucursal != value.IDSucursal)
        {
            throw new System.InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
        }
    }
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

    #endregion

    #region INotifyPropertyChanged Members
    /// <summary>
    /// Added rows stay Added and Deleted rows stay Deleted, so an insert or a delete is never
    /// downgraded to an update; any other state, for example Unchanged, becomes Modified.
    /// </summary>
    protected virtual void OnPropertyChanged(String propertyName) {
        if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
        {
            ChangeTracker.State = ObjectState.Modified;
        }
        if (_propertyChanged != null) {
            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }    
    }

    /// <summary>
    /// Changing a reference does not change the row's state; the Fixup methods record the original
    /// reference in the tracker instead.
    /// </summary>
    protected virtual void OnNavigationPropertyChanged(String propertyName) {
        if (_propertyChanged != null) {
            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }    
    }

    /// <summary>
    /// Implemented explicitly, so subscribers must reach the event through the
    /// INotifyPropertyChanged interface.
    /// </summary>
    event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    {
        add
        {
            _propertyChanged += value;
        }
        remove
        {
            _propertyChanged -= value;
        }
    }



    private event PropertyChangedEventHandler _propertyChanged;
    #endregion

    #region ChangeTracking
    
    #region ObjectChangeTracker
    private ObjectChangeTracker _changeTracker;
    
    #endregion
    #region ChangeTracking Methods
    
    /// <summary>
    /// The ChangeTracker is notified of a State change through the ObjectStateChanging event. The ObjectChangeTracker always listens to this event, but by default the ChangeTrackingService 
    /// - does not make any changes to the ObjectState once it is manually changed except if it is deleted.
    /// </summary>
    [DataMember]
    public ObjectChangeTracker ChangeTracker
    {
        // Created on first access, so any setter that touches ChangeTracker creates it; the
        // handler is attached at once so that a later move to Deleted clears the navigation
        // properties.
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
            // Detaching from the old tracker before attaching to the new one means only the
            // current tracker can trigger the delete handling; after a null is assigned, the next
            // read creates a fresh tracker.
            if (_changeTracker != null)
            {
                _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
            }            _changeTracker = value;
            if (_changeTracker != null)
            {
                _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
            }
        }
    }

    /// <summary>
    /// When the ObjectState is changed to "Deleted" then the ChangeTracker clear all Navigation Properties so that the dependent objects are not deleted.
    /// </summary>
    private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
    {
        // Reacts only to the move into Deleted; every other state change is ignored here.
        if (e.NewState == ObjectState.Deleted)
        {
            ClearNavigationProperties();
        }
    }

    /// <summary>
    /// Explicitly call MarkAsDeleted on all dependent entities that have been marked as Cascade Delete
    /// This is to get around POCO entities not having a Reference to their Parent entity
    /// </summary>
    internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
    {
        // Its signature fits ObjectStateChanging, so it can be attached to another entity's
        // tracker; when that entity moves to Deleted, this row is marked as deleted as well.
        if (e.NewState == ObjectState.Deleted)
        {
            this.MarkAsDeleted();
        }
    }
    #endregion
    #endregion

    #region Deserialization Methods

    /// <summary>
    /// This method is called after the object is completely deserialized and is the best place to put any code you want to run during deserialization.
    /// As it is not possible to call a constructor during deserialization, think of this method as the constructor.
    /// </summary>
    /// <param name="context"></param>
    [OnDeserialized]
    public void OnDeserializedMethod(StreamingContext context)
    {
        // The flag is cleared before tracking is turned on, so any assignment made after this
        // point runs the full key checks and fixups.
        IsDeserializing = false;
        ChangeTracker.ChangeTrackingEnabled = true; 
    }

    [OnDeserializing]
    public void OnDeserializingMethod(StreamingContext context)
    {
        // Set before any member is read from the stream, so the key setters keep existing
        // references and the Fixup methods do nothing until OnDeserializedMethod runs.
        IsDeserializing = true;
    }
    
    protected bool IsDeserializing { get; private set; }
    #endregion

    #region Navigation Property Helpers
    /// <summary>
    /// Clear all Navigation Properties so that the dependent objects are not saved. Existing objects will not be deleted.
    /// </summary>
    protected virtual void ClearNavigationProperties() {
    // Each assignment goes through its setter with null, which skips the key check, removes this
    // row from the parent's collection and records the previous reference as the original.
    this.Deposito = null;
    this.SKUEmpresa = null;
    this.Sucursal = null;
    }


    private void FixupDeposito(Deposito previousValue)
    {
        // While deserializing, the parent collections and foreign keys come from the stream, so
        // nothing is adjusted here.
        if (IsDeserializing)
        {    
                // the serializer will handle fixup        
        }        
        else
        {            
            // Fixup from the many side in a 1..* relationship    
            if (previousValue != null && previousValue.Resumen_Stock_Actual_Deposito.Contains(this))        
            {            
                // Removing the row from the old parent first means that moving it between
                // warehouses leaves it in only one collection.
                previousValue.Resumen_Stock_Actual_Deposito.Remove(this);        
            }                                
            if (Deposito != null)        
            {            
                if (!Deposito.Resumen_Stock_Actual_Deposito.Contains(this))            
                {                
                    Deposito.Resumen_Stock_Actual_Deposito.Add(this);            
                }            
                // This copies the parent key into the foreign key; for a tracked row that is not
                // Added, the setter check has already ensured the values match, so only untracked
                // or Added rows can get a different key here.
                IDDeposito = Deposito.IDDeposito;
            }            
            // Verify that the new value is not part of a different graph        
            if (ChangeTracker.ChangeTrackingEnabled)        
            {        
                // Putting back the originally recorded reference removes the entry: changing A to
                // B records A, and changing B back to A deletes that record, so the row keeps no
                // pending reference change.
                if (ChangeTracker.OriginalValues.ContainsKey("Deposito") && ChangeTracker.OriginalValues["Deposito"] == Deposito)
                    {
                    ChangeTracker.OriginalValues.Remove("Deposito");
                    }
                else
                    {
                    ChangeTracker.RecordOriginalValue("Deposito", previousValue);
                    }
                
                    // A parent that is attached without tracking is told to start tracking, so
                    // that changes to it are recorded along with this row.
                    if (Deposito != null && !Deposito.ChangeTracker.ChangeTrackingEnabled)
                    {
                        Deposito.StartTracking();
                }
            }        
        }    
    }
    
    /// <summary>
    /// Same steps as FixupDeposito, applied to the SKU parent and the IDSKUEmpresa key.
    /// </summary>
    private void FixupSKUEmpresa(SKUEmpresa previousValue)
    {
        if (IsDeserializing)
        {    
                // the serializer will handle fixup        
        }        
        else
        {            
            // Fixup from the many side in a 1..* relationship    
            if (previousValue != null && previousValue.Resumen_Stock_Actual_Deposito.Contains(this))        
            {            
                previousValue.Resumen_Stock_Actual_Deposito.Remove(this);        
            }                                
            if (SKUEmpresa != null)        
            {            
                if (!SKUEmpresa.Resumen_Stock_Actual_Deposito.Contains(this))            
                {                
                    SKUEmpresa.Resumen_Stock_Actual_Deposito.Add(this);            
                }            
                IDSKUEmpresa = SKUEmpresa.IDSKUEmpresa;
            }            
            // Verify that the new value is not part of a different graph        
            if (ChangeTracker.ChangeTrackingEnabled)        
            {        
                if (ChangeTracker.OriginalValues.ContainsKey("SKUEmpresa") && ChangeTracker.OriginalValues["SKUEmpresa"] == SKUEmpresa)
                    {
                    ChangeTracker.OriginalValues.Remove("SKUEmpresa");
                    }
                else
                    {
                    ChangeTracker.RecordOriginalValue("SKUEmpresa", previousValue);
                    }
                
                    if (SKUEmpresa != null && !SKUEmpresa.ChangeTracker.ChangeTrackingEnabled)
                    {
                        SKUEmpresa.StartTracking();
                }
            }        
        }    
    }
    
    /// <summary>
    /// Same steps as FixupDeposito, applied to the branch parent; the key is copied from IDSucursal
    /// into ID_Sucursal.
    /// </summary>
    private void FixupSucursal(Sucursal previousValue)
    {
        if (IsDeserializing)
        {    
                // the serializer will handle fixup        
        }        
        else
        {            
            // Fixup from the many side in a 1..* relationship    
            if (previousValue != null && previousValue.Resumen_Stock_Actual_Deposito.Contains(this))        
            {            
                previousValue.Resumen_Stock_Actual_Deposito.Remove(this);        
            }                                
            if (Sucursal != null)        
            {            
                if (!Sucursal.Resumen_Stock_Actual_Deposito.Contains(this))            
                {                
                    Sucursal.Resumen_Stock_Actual_Deposito.Add(this);            
                }            
                ID_Sucursal = Sucursal.IDSucursal;
            }            
            // Verify that the new value is not part of a different graph        
            if (ChangeTracker.ChangeTrackingEnabled)        
            {        
                if (ChangeTracker.OriginalValues.ContainsKey("Sucursal") && ChangeTracker.OriginalValues["Sucursal"] == Sucursal)
                    {
                    ChangeTracker.OriginalValues.Remove("Sucursal");
                    }
                else
                    {
                    ChangeTracker.RecordOriginalValue("Sucursal", previousValue);
                    }
                
                    if (Sucursal != null && !Sucursal.ChangeTracker.ChangeTrackingEnabled)
                    {
                        Sucursal.StartTracking();
                }
            }        
        }    
    }


    #endregion
    public override int GetHashCode()
    {
        // The hash comes from the key values, matching Equals.
        return IDSKUEmpresa.GetHashCode() ^ ID_Sucursal.GetHashCode() ^ IDDeposito.GetHashCode();
    }
    #region IStEntity
    
    public void Validate()
    {
        throw new NotImplementedException();
    }
    
    public List<UniqueConstraint> GetUniqueKeyProperties()
    {
        throw new NotImplementedException();
    }

    public override bool Equals(object o)
    {
        // Any object that is not a ResumenStockActualDeposito, including null, compares unequal.
        var t = o as ResumenStockActualDeposito;
        if (t == null)
            return false;
        // All three key parts are compared: IDSKUEmpresa, ID_Sucursal and IDDeposito.
        return this.IDSKUEmpresa == t.IDSKUEmpresa && this.ID_Sucursal == t.ID_Sucursal && this.IDDeposito == t.IDDeposito;
    }
    
    #endregion
}
}
