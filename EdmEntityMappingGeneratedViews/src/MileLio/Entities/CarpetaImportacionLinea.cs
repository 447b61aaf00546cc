/*
 * Keeps one import folder line in step with the change tracker and with its related folder,
 * purchase invoice, currency and expense type. Each scalar setter records the value it replaces,
 * then calls OnPropertyChanged, which moves an Unchanged entity to Modified. The foreign key
 * setters drop a loaded reference whose key no longer matches. The reference setters call a Fixup
 * method that moves this line between the related entities' collections, copies the key, and
 * records the original reference. While the object is being deserialized, IsDeserializing turns
 * that syncing off, and afterwards change tracking is switched on. Marking the line Deleted clears
 * all four references.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MileLio.Entities
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(FacturaCompra))]
    [KnownType(typeof(CarpetaImportacion))]
    [KnownType(typeof(Moneda))]
    [KnownType(typeof(TipoGastoCarpetaImportacion))]
    public partial class CarpetaImportacionLinea : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Read-only view of the key field, so setting the key always goes through
        /// IDCarpetaImportacionLinea and its tracking check.
        /// </summary>
        [DataMember]
        public long ID
        {
            get { return _iDCarpetaImportacionLinea; }
        }

        /// <summary>
        /// The static and instance members return the same key property name, so it can be read
        /// with or without an instance.
        /// </summary>
        [DataMember]
        public static string StaticIDPropertyName
        {
            get { return "IDCarpetaImportacionLinea"; }
        }

        [DataMember]
        public string IDPropertyName
        {
            get { return "IDCarpetaImportacionLinea"; }
        }

        /// <summary>
        /// True because the key is the single IDCarpetaImportacionLinea column.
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

        [DataMember]
        public long IDCarpetaImportacionLinea
        {
            get { return _iDCarpetaImportacionLinea; }
            set
            {
                // Assigning the same value returns here, so the entity is not marked Modified and
                // no event is raised.
                if (_iDCarpetaImportacionLinea != value)
                {
                    // The key may change only while tracking is off or the line is still Added.
                    // For example, a new line can receive its generated ID, but changing the ID of
                    // a tracked, loaded line throws. Unlike the other scalars, the key's old value
                    // is not recorded.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IDCarpetaImportacionLinea' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _iDCarpetaImportacionLinea = value;
                    OnPropertyChanged("IDCarpetaImportacionLinea");
                }
            }
        }
        private long _iDCarpetaImportacionLinea;

        [DataMember]
        public long IDCarpetaImportacion
        {
            get { return _iDCarpetaImportacion; }
            set
            {
                if (_iDCarpetaImportacion != value)
                {
                    // The value being replaced is passed to the tracker before the field is
                    // overwritten.
                    ChangeTracker.RecordOriginalValue("IDCarpetaImportacion", _iDCarpetaImportacion);
                    // This is skipped during deserialization because keys and references arrive
                    // separately and in any order, so a half-built object would lose its
                    // reference.
                    if (!IsDeserializing)
                    {
                        // A loaded folder with a different key is dropped so that reference and
                        // key cannot disagree. Clearing it runs FixupCarpetaImportacion, which
                        // removes this line from that folder's collection but leaves the key
                        // alone, so the next line sets it.
                        if (CarpetaImportacion != null && CarpetaImportacion.IDCarpetaImportacion != value)
                        {
                            CarpetaImportacion = null;
                        }
                    }
                    _iDCarpetaImportacion = value;
                    OnPropertyChanged("IDCarpetaImportacion");
                }
            }
        }
        private long _iDCarpetaImportacion;

        [DataMember]
        public Nullable<long> IDFacturaCompra
        {
            get { return _iDFacturaCompra; }
            set
            {
                if (_iDFacturaCompra != value)
                {
                    ChangeTracker.RecordOriginalValue("IDFacturaCompra", _iDFacturaCompra);
                    if (!IsDeserializing)
                    {
                        if (CFacturaCompra != null && CFacturaCompra.IDDocumento != value)
                        {
                            CFacturaCompra = null;
                        }
                    }
                    _iDFacturaCompra = value;
                    OnPropertyChanged("IDFacturaCompra");
                }
            }
        }
        private Nullable<long> _iDFacturaCompra;

        [DataMember]
        public Nullable<long> IDTipoGastoCarpetaImportacion
        {
            get { return _iDTipoGastoCarpetaImportacion; }
            set
            {
                if (_iDTipoGastoCarpetaImportacion != value)
                {
                    ChangeTracker.RecordOriginalValue("IDTipoGastoCarpetaImportacion", _iDTipoGastoCarpetaImportacion);
                    if (!IsDeserializing)
                    {
                        // This works the same way as the invoice key. Clearing the reference
                        // re-enters this setter with null before the new value is stored.
                        if (TipoGastoCarpetaImportacion != null && TipoGastoCarpetaImportacion.IDTipoGastoCarpetaImportacion != value)
                        {
                            TipoGastoCarpetaImportacion = null;
                        }
                    }
                    _iDTipoGastoCarpetaImportacion = value;
                    OnPropertyChanged("IDTipoGastoCarpetaImportacion");
                }
            }
        }
        private Nullable<long> _iDTipoGastoCarpetaImportacion;

        [DataMember]
        public long IDMoneda
        {
            get { return _iDMoneda; }
            set
            {
                if (_iDMoneda != value)
                {
                    ChangeTracker.RecordOriginalValue("IDMoneda", _iDMoneda);
                    if (!IsDeserializing)
                    {
                        // FixupMoneda does not touch IDMoneda when the reference is null, so the
                        // new value is simply stored on the next line.
                        if (Moneda != null && Moneda.IDMoneda != value)
                        {
                            Moneda = null;
                        }
                    }
                    _iDMoneda = value;
                    OnPropertyChanged("IDMoneda");
                }
            }
        }
        private long _iDMoneda;

        [DataMember]
        public Nullable<decimal> MontoEstimado
        {
            get { return _montoEstimado; }
            set
            {
                // Nullable comparison treats null and null as equal, so assigning null twice is
                // not recorded as a change.
                if (_montoEstimado != value)
                {
                    ChangeTracker.RecordOriginalValue("MontoEstimado", _montoEstimado);
                    _montoEstimado = value;
                    OnPropertyChanged("MontoEstimado");
                }
            }
        }
        private Nullable<decimal> _montoEstimado;

        [DataMember]
        public Nullable<DateTime> FechaPagoEstimado
        {
            get { return _fechaPagoEstimado; }
            set
            {
                if (_fechaPagoEstimado != value)
                {
                    ChangeTracker.RecordOriginalValue("FechaPagoEstimado", _fechaPagoEstimado);
                    _fechaPagoEstimado = value;
                    OnPropertyChanged("FechaPagoEstimado");
                }
            }
        }
        private Nullable<DateTime> _fechaPagoEstimado;

        [DataMember]
        public string TipoDocumentoCarpetaImportacion
        {
            get { return _tipoDocumentoCarpetaImportacion; }
            set
            {
                if (_tipoDocumentoCarpetaImportacion != value)
                {
                    ChangeTracker.RecordOriginalValue("TipoDocumentoCarpetaImportacion", _tipoDocumentoCarpetaImportacion);
                    _tipoDocumentoCarpetaImportacion = value;
                    OnPropertyChanged("TipoDocumentoCarpetaImportacion");
                }
            }
        }
        private string _tipoDocumentoCarpetaImportacion;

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
        public Nullable<DateTime> FechaModificacion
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
        private Nullable<DateTime> _fechaModificacion;

        [DataMember]
        public byte[] RowVersion
        {
            get { return _rowVersion; }
            set
            {
                // Arrays are compared by reference, so a new array holding the same bytes still
                // counts as a change.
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
        public bool AplicaParaRatioNacionalizacion
        {
            get { return _aplicaParaRatioNacionalizacion; }
            set
            {
                if (_aplicaParaRatioNacionalizacion != value)
                {
                    ChangeTracker.RecordOriginalValue("AplicaParaRatioNacionalizacion", _aplicaParaRatioNacionalizacion);
                    _aplicaParaRatioNacionalizacion = value;
                    OnPropertyChanged("AplicaParaRatioNacionalizacion");
                }
            }
        }
        private bool _aplicaParaRatioNacionalizacion;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// When ManualPropertySet is true, only the field is assigned, with no fixup, no original
        /// value and no event. Otherwise the old reference is kept so that FixupCFacturaCompra can
        /// detach this line from it.
        /// </summary>
        [DataMember]
        public FacturaCompra CFacturaCompra
        {
            get { return _cFacturaCompra; }
            set
            {
                if (!ReferenceEquals(_cFacturaCompra, value))
                {
                    FacturaCompra previousValue = null;
                    if (!ChangeTracker.ManualPropertySet)
                        previousValue = _cFacturaCompra;
                    _cFacturaCompra = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupCFacturaCompra(previousValue);
                        OnNavigationPropertyChanged("CFacturaCompra");
                    }
                }
            }
        }
        private FacturaCompra _cFacturaCompra;

        /// <summary>
        /// This follows the same pattern as CFacturaCompra, with FixupCarpetaImportacion doing the
        /// syncing.
        /// </summary>
        [DataMember]
        public CarpetaImportacion CarpetaImportacion
        {
            get { return _carpetaImportacion; }
            set
            {
                if (!ReferenceEquals(_carpetaImportacion, value))
                {
                    CarpetaImportacion previousValue = null;
                    if (!ChangeTracker.ManualPropertySet)
                        previousValue = _carpetaImportacion;
                    _carpetaImportacion = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupCarpetaImportacion(previousValue);
                        OnNavigationPropertyChanged("CarpetaImportacion");
                    }
                }
            }
        }
        private CarpetaImportacion _carpetaImportacion;

        /// <summary>
        /// This follows the same pattern as CFacturaCompra, with FixupMoneda doing the syncing.
        /// </summary>
        [DataMember]
        public Moneda Moneda
        {
            get { return _moneda; }
            set
            {
                if (!ReferenceEquals(_moneda, value))
                {
                    Moneda previousValue = null;
                    if (!ChangeTracker.ManualPropertySet)
                        previousValue = _moneda;
                    _moneda = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupMoneda(previousValue);
                        OnNavigationPropertyChanged("Moneda");
                    }
                }
            }
        }
        private Moneda _moneda;

        /// <summary>
        /// This follows the same pattern as CFacturaCompra, with FixupTipoGastoCarpetaImportacion
        /// doing the syncing.
        /// </summary>
        [DataMember]
        public TipoGastoCarpetaImportacion TipoGastoCarpetaImportacion
        {
            get { return _tipoGastoCarpetaImportacion; }
            set
            {
                if (!ReferenceEquals(_tipoGastoCarpetaImportacion, value))
                {
                    TipoGastoCarpetaImportacion previousValue = null;
                    if (!ChangeTracker.ManualPropertySet)
                        previousValue = _tipoGastoCarpetaImportacion;
                    _tipoGastoCarpetaImportacion = value;
                    if (!ChangeTracker.ManualPropertySet)
                    {
                        FixupTipoGastoCarpetaImportacion(previousValue);
                        OnNavigationPropertyChanged("TipoGastoCarpetaImportacion");
                    }
                }
            }
        }
        private TipoGastoCarpetaImportacion _tipoGastoCarpetaImportacion;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Only an Unchanged or Modified entity becomes Modified. An Added line stays Added so it
        /// is still inserted rather than updated, and a Deleted line stays Deleted.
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
        /// A reference change does not change the state by itself. The fixup method sets the
        /// foreign key, and that setter marks the entity Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is implemented explicitly, so subscribers must attach through the
        /// INotifyPropertyChanged interface.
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
            // The tracker is created on first access and hooked to HandleObjectStateChanging, so
            // even a fresh entity clears its references when deleted.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // The old tracker is unhooked first, so its later state changes no longer clear this
            // entity's references.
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
        /// Clearing references on delete removes this line from the parents' collections and nulls
        /// IDFacturaCompra and IDTipoGastoCarpetaImportacion. IDCarpetaImportacion and IDMoneda
        /// keep their values.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// This handler is attached to a parent's tracker. When the parent moves to Deleted, this
        /// line is marked deleted with it.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// This is true only between the OnDeserializing and OnDeserialized callbacks. During that
        /// window the key setters and Fixup methods skip their syncing.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Tracking is switched on only after every member has been read, so restoring fields is
        /// not recorded as a change.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Each assignment runs its fixup, so the line is detached from every related collection
        /// and the original references are recorded.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            CFacturaCompra = null;
            CarpetaImportacion = null;
            Moneda = null;
            TipoGastoCarpetaImportacion = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// The method removes this line from the previous invoice's collection, adds it to the new
        /// one, and copies the key. With skipKeys true, a null reference leaves IDFacturaCompra
        /// unchanged. The navigation setter always passes the default, false.
        /// </summary>
        private void FixupCFacturaCompra(FacturaCompra previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The Contains checks keep the collections free of duplicates and avoid re-entering
            // the collection's own fixup needlessly.
            if (previousValue != null && previousValue.Carpeta_Importacion_Linea.Contains(this))
            {
                previousValue.Carpeta_Importacion_Linea.Remove(this);
            }

            if (CFacturaCompra != null)
            {
                if (!CFacturaCompra.Carpeta_Importacion_Linea.Contains(this))
                {
                    CFacturaCompra.Carpeta_Importacion_Linea.Add(this);
                }

                // The key is copied through the IDFacturaCompra setter. Because the reference now
                // matches IDDocumento, that setter keeps it.
                IDFacturaCompra = CFacturaCompra.IDDocumento;
            }
            else if (!skipKeys)
            {
                IDFacturaCompra = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference has returned to its recorded original, the entry is removed;
                // otherwise the previous value is recorded. For example, A to B records A, and
                // then B back to A finds A and removes the entry, so nothing is reported as
                // changed.
                if (ChangeTracker.OriginalValues.ContainsKey("CFacturaCompra")
                    && (ChangeTracker.OriginalValues["CFacturaCompra"] == CFacturaCompra))
                {
                    ChangeTracker.OriginalValues.Remove("CFacturaCompra");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("CFacturaCompra", previousValue);
                }
                // A newly attached invoice that is not yet tracked starts tracking, so its own
                // later changes are recorded.
                if (CFacturaCompra != null && !CFacturaCompra.ChangeTracker.ChangeTrackingEnabled)
                {
                    CFacturaCompra.StartTracking();
                }
            }
        }

        /// <summary>
        /// There is no skipKeys option here, and a null folder leaves IDCarpetaImportacion
        /// unchanged because that key cannot be null.
        /// </summary>
        private void FixupCarpetaImportacion(CarpetaImportacion previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.CarpetaImportacionLinea.Contains(this))
            {
                previousValue.CarpetaImportacionLinea.Remove(this);
            }

            if (CarpetaImportacion != null)
            {
                if (!CarpetaImportacion.CarpetaImportacionLinea.Contains(this))
                {
                    CarpetaImportacion.CarpetaImportacionLinea.Add(this);
                }

                IDCarpetaImportacion = CarpetaImportacion.IDCarpetaImportacion;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("CarpetaImportacion")
                    && (ChangeTracker.OriginalValues["CarpetaImportacion"] == CarpetaImportacion))
                {
                    ChangeTracker.OriginalValues.Remove("CarpetaImportacion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("CarpetaImportacion", previousValue);
                }
                if (CarpetaImportacion != null && !CarpetaImportacion.ChangeTracker.ChangeTrackingEnabled)
                {
                    CarpetaImportacion.StartTracking();
                }
            }
        }

        /// <summary>
        /// This works like FixupCarpetaImportacion. A null currency leaves IDMoneda unchanged,
        /// because IDMoneda cannot be null.
        /// </summary>
        private void FixupMoneda(Moneda previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Carpeta_Importacion_Linea.Contains(this))
            {
                previousValue.Carpeta_Importacion_Linea.Remove(this);
            }

            if (Moneda != null)
            {
                if (!Moneda.Carpeta_Importacion_Linea.Contains(this))
                {
                    Moneda.Carpeta_Importacion_Linea.Add(this);
                }

                IDMoneda = Moneda.IDMoneda;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Moneda")
                    && (ChangeTracker.OriginalValues["Moneda"] == Moneda))
                {
                    ChangeTracker.OriginalValues.Remove("Moneda");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Moneda", previousValue);
                }
                if (Moneda != null && !Moneda.ChangeTracker.ChangeTrackingEnabled)
                {
                    Moneda.StartTracking();
                }
            }
        }

        /// <summary>
        /// This works like FixupCFacturaCompra. A null expense type sets
        /// IDTipoGastoCarpetaImportacion to null unless skipKeys is true.
        /// </summary>
        private void FixupTipoGastoCarpetaImportacion(TipoGastoCarpetaImportacion previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.CarpetaImportacionLinea.Contains(this))
            {
                previousValue.CarpetaImportacionLinea.Remove(this);
            }

            if (TipoGastoCarpetaImportacion != null)
            {
                if (!TipoGastoCarpetaImportacion.CarpetaImportacionLinea.Contains(this))
                {
                    TipoGastoCarpetaImportacion.CarpetaImportacionLinea.Add(this);
                }

                // The copy goes through the key setter, and because the reference matches, the
                // setter keeps it.
                IDTipoGastoCarpetaImportacion = TipoGastoCarpetaImportacion.IDTipoGastoCarpetaImportacion;
            }
            else if (!skipKeys)
            {
                IDTipoGastoCarpetaImportacion = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("TipoGastoCarpetaImportacion")
                    && (ChangeTracker.OriginalValues["TipoGastoCarpetaImportacion"] == TipoGastoCarpetaImportacion))
                {
                    ChangeTracker.OriginalValues.Remove("TipoGastoCarpetaImportacion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("TipoGastoCarpetaImportacion", previousValue);
                }
                if (TipoGastoCarpetaImportacion != null && !TipoGastoCarpetaImportacion.ChangeTracker.ChangeTrackingEnabled)
                {
                    TipoGastoCarpetaImportacion.StartTracking();
                }
            }
        }

        #endregion
    }
}
