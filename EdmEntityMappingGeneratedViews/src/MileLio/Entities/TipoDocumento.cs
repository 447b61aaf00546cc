// TipoDocumento: entidad del modelo MileLioEntities (tabla Tipo_Documento), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class TipoDocumento : IObjectWithChangeTracker, INotifyPropertyChanged, ISTEntity, ISTAuditableEntity
    {
        /// <summary>
        /// Read-only alias of IDTipoDocumento for code that works through ISTEntity. GetHashCode
        /// uses it, and it stays 0 until a key is assigned.
        /// </summary>
        public long ID { get { return _iDTipoDocumento; } }
        /// <summary>
        /// Gives the key property's name as text. The static copy serves callers that have no
        /// instance, and the instance copy below returns the same text, so both must change
        /// together if the key is renamed.
        /// </summary>
        public static string StaticIDPropertyName { get { return "IDTipoDocumento"; } }
        public string IDPropertyName { get { return "IDTipoDocumento"; } }
        /// <summary>
        /// True because the key is the single column IDTipoDocumento.
        /// </summary>
        public static bool StaticHasOnePropertyID { get { return true; } }
        public bool HasOnePropertyID { get { return true; } }

        private long _iDTipoDocumento;
        /// <summary>
        /// Goes through SetKey, which differs from SetProperty only by passing true as
        /// AssignValue's last argument. As with every scalar setter, MarkModified and the change
        /// event follow only when AssignValue returns true.
        /// </summary>
        [DataMember] public long IDTipoDocumento { get { return _iDTipoDocumento; } set { SetKey(ref _iDTipoDocumento, value, "IDTipoDocumento"); } }
        private int _tTipo;
        /// <summary>
        /// Raw class code. The Tipo property in TipoDocumento.Members.cs casts it to and from
        /// TipoDoc, so both read and write this same field.
        /// </summary>
        [DataMember] public int tTipo { get { return _tTipo; } set { SetProperty(ref _tTipo, value, "tTipo"); } }
        private string _codigo;
        [DataMember] public string Codigo { get { return _codigo; } set { SetProperty(ref _codigo, value, "Codigo"); } }
        private string _nombre;
        [DataMember] public string Nombre { get { return _nombre; } set { SetProperty(ref _nombre, value, "Nombre"); } }
        private bool _internoSistema;
        [DataMember] public bool InternoSistema { get { return _internoSistema; } set { SetProperty(ref _internoSistema, value, "InternoSistema"); } }
        private bool _calculaImpuestos;
        [DataMember] public bool CalculaImpuestos { get { return _calculaImpuestos; } set { SetProperty(ref _calculaImpuestos, value, "CalculaImpuestos"); } }
        private bool _mueveStock;
        [DataMember] public bool MueveStock { get { return _mueveStock; } set { SetProperty(ref _mueveStock, value, "MueveStock"); } }
        private string _prefijo;
        [DataMember] public string Prefijo { get { return _prefijo; } set { SetProperty(ref _prefijo, value, "Prefijo"); } }
        private bool _esContado;
        /// <summary>
        /// EsCredito in TipoDocumento.Members.cs is the negation of this flag, so a document type
        /// is always exactly one of contado or crédito.
        /// </summary>
        [DataMember] public bool EsContado { get { return _esContado; } set { SetProperty(ref _esContado, value, "EsContado"); } }
        private int _cantViasImprimir;
        [DataMember] public int CantViasImprimir { get { return _cantViasImprimir; } set { SetProperty(ref _cantViasImprimir, value, "CantViasImprimir"); } }
        private int _cantLineasFormulario;
        /// <summary>
        /// ImpresionEnRollo in TipoDocumento.Members.cs is true when this is 0.
        /// </summary>
        [DataMember] public int CantLineasFormulario { get { return _cantLineasFormulario; } set { SetProperty(ref _cantLineasFormulario, value, "CantLineasFormulario"); } }
        private int _diasVencimiento;
        [DataMember] public int DiasVencimiento { get { return _diasVencimiento; } set { SetProperty(ref _diasVencimiento, value, "DiasVencimiento"); } }
        private long? _iDTipoMovimientoStockSalida;
        /// <summary>
        /// When the key changes outside deserialization, a loaded TipoMovimientoStockSalida whose
        /// key differs is dropped before the new value is stored. Trace from 3 to 5: dropping the
        /// reference runs its fixup, which still sees 3 and nulls this key; the outer SetProperty
        /// then stores 5, leaving the reference null and the key 5. Storing first would let that
        /// fixup null the new key, so the order matters. Setting the key to the reference's own key
        /// keeps the reference.
        /// </summary>
        [DataMember] public long? IDTipoMovimientoStockSalida { get { return _iDTipoMovimientoStockSalida; } set { if (_iDTipoMovimientoStockSalida != value && !IsDeserializing) { if (TipoMovimientoStockSalida != null && TipoMovimientoStockSalida.IDTipoMovimientoStock != value) TipoMovimientoStockSalida = null; } SetProperty(ref _iDTipoMovimientoStockSalida, value, "IDTipoMovimientoStockSalida"); } }
        private long? _iDTipoMovimientoStockEntrada;
        /// <summary>
        /// Same drop-then-store step as IDTipoMovimientoStockSalida, checked against
        /// TipoMovimientoStockEntrada.
        /// </summary>
        [DataMember] public long? IDTipoMovimientoStockEntrada { get { return _iDTipoMovimientoStockEntrada; } set { if (_iDTipoMovimientoStockEntrada != value && !IsDeserializing) { if (TipoMovimientoStockEntrada != null && TipoMovimientoStockEntrada.IDTipoMovimientoStock != value) TipoMovimientoStockEntrada = null; } SetProperty(ref _iDTipoMovimientoStockEntrada, value, "IDTipoMovimientoStockEntrada"); } }
        private long? _iDTipoMovimientoCaja;
        /// <summary>
        /// Same step, compared with the loaded TipoMovimientoCaja's IDTipoMovimientoCaja.
        /// </summary>
        [DataMember] public long? IDTipoMovimientoCaja { get { return _iDTipoMovimientoCaja; } set { if (_iDTipoMovimientoCaja != value && !IsDeserializing) { if (TipoMovimientoCaja != null && TipoMovimientoCaja.IDTipoMovimientoCaja != value) TipoMovimientoCaja = null; } SetProperty(ref _iDTipoMovimientoCaja, value, "IDTipoMovimientoCaja"); } }
        private long? _iDImagenMenu;
        /// <summary>
        /// Same step, compared with the loaded Imagen's IDImagen.
        /// </summary>
        [DataMember] public long? IDImagenMenu { get { return _iDImagenMenu; } set { if (_iDImagenMenu != value && !IsDeserializing) { if (ImagenMenu != null && ImagenMenu.IDImagen != value) ImagenMenu = null; } SetProperty(ref _iDImagenMenu, value, "IDImagenMenu"); } }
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
        private bool _borrado;
        [DataMember] public bool Borrado { get { return _borrado; } set { SetProperty(ref _borrado, value, "Borrado"); } }
        private bool _esDevolucion;
        [DataMember] public bool EsDevolucion { get { return _esDevolucion; } set { SetProperty(ref _esDevolucion, value, "EsDevolucion"); } }
        private long? _iDTipoDocContraDoc;
        /// <summary>
        /// Points at another TipoDocumento row; same drop-then-store step against TipoDocContraDoc.
        /// </summary>
        [DataMember] public long? IDTipoDocContraDoc { get { return _iDTipoDocContraDoc; } set { if (_iDTipoDocContraDoc != value && !IsDeserializing) { if (TipoDocContraDoc != null && TipoDocContraDoc.IDTipoDocumento != value) TipoDocContraDoc = null; } SetProperty(ref _iDTipoDocContraDoc, value, "IDTipoDocContraDoc"); } }
        private long? _iDTipoDocGeneracionVale;
        /// <summary>
        /// Compares against the Vale's IDDocumento, the same value FixupTipoDocGeneracionVale
        /// copies back, so both directions agree.
        /// </summary>
        [DataMember] public long? IDTipoDocGeneracionVale { get { return _iDTipoDocGeneracionVale; } set { if (_iDTipoDocGeneracionVale != value && !IsDeserializing) { if (TipoDocGeneracionVale != null && TipoDocGeneracionVale.IDDocumento != value) TipoDocGeneracionVale = null; } SetProperty(ref _iDTipoDocGeneracionVale, value, "IDTipoDocGeneracionVale"); } }
        private int _tModo;
        [DataMember] public int tModo { get { return _tModo; } set { SetProperty(ref _tModo, value, "tModo"); } }
        private int _tCondicionIVA;
        /// <summary>
        /// Raw code exposed as the CondicionIVA enum by TipoDocumento.Members.cs.
        /// </summary>
        [DataMember] public int tCondicionIVA { get { return _tCondicionIVA; } set { SetProperty(ref _tCondicionIVA, value, "tCondicionIVA"); } }
        private long? _iD_Reporte_Layout;
        /// <summary>
        /// Same drop-then-store step, compared with the ReporteLayout's IDReporteLayout.
        /// </summary>
        [DataMember] public long? ID_Reporte_Layout { get { return _iD_Reporte_Layout; } set { if (_iD_Reporte_Layout != value && !IsDeserializing) { if (Reporte_Layout != null && Reporte_Layout.IDReporteLayout != value) Reporte_Layout = null; } SetProperty(ref _iD_Reporte_Layout, value, "ID_Reporte_Layout"); } }
        private Imagen _imagenMenu;
        /// <summary>
        /// Navigation setters go through SetReference, which runs the matching Fixup method so the
        /// foreign key column follows the object.
        /// </summary>
        [DataMember] public Imagen ImagenMenu { get { return _imagenMenu; } set { SetReference(ref _imagenMenu, value, FixupImagenMenu, "ImagenMenu"); } }
        private ReporteLayout _reporte_Layout;
        [DataMember] public ReporteLayout Reporte_Layout { get { return _reporte_Layout; } set { SetReference(ref _reporte_Layout, value, FixupReporte_Layout, "Reporte_Layout"); } }
        private TipoDocumento _tipoDocContraDoc;
        /// <summary>
        /// Assigning this changes only this entity's fields; no property of the referenced
        /// TipoDocumento is touched here.
        /// </summary>
        [DataMember] public TipoDocumento TipoDocContraDoc { get { return _tipoDocContraDoc; } set { SetReference(ref _tipoDocContraDoc, value, FixupTipoDocContraDoc, "TipoDocContraDoc"); } }
        private Vale _tipoDocGeneracionVale;
        [DataMember] public Vale TipoDocGeneracionVale { get { return _tipoDocGeneracionVale; } set { SetReference(ref _tipoDocGeneracionVale, value, FixupTipoDocGeneracionVale, "TipoDocGeneracionVale"); } }
        private TipoMovimientoCaja _tipoMovimientoCaja;
        [DataMember] public TipoMovimientoCaja TipoMovimientoCaja { get { return _tipoMovimientoCaja; } set { SetReference(ref _tipoMovimientoCaja, value, FixupTipoMovimientoCaja, "TipoMovimientoCaja"); } }
        private TipoMovimientoStock _tipoMovimientoStockEntrada;
        [DataMember] public TipoMovimientoStock TipoMovimientoStockEntrada { get { return _tipoMovimientoStockEntrada; } set { SetReference(ref _tipoMovimientoStockEntrada, value, FixupTipoMovimientoStockEntrada, "TipoMovimientoStockEntrada"); } }
        private TipoMovimientoStock _tipoMovimientoStockSalida;
        [DataMember] public TipoMovimientoStock TipoMovimientoStockSalida { get { return _tipoMovimientoStockSalida; } set { SetReference(ref _tipoMovimientoStockSalida, value, FixupTipoMovimientoStockSalida, "TipoMovimientoStockSalida"); } }

        /// <summary>
        /// Scalar changes call MarkModified first and then raise PropertyChanged, so handlers run
        /// after the tracker call has returned.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName) { EntityFixupExtensions.MarkModified(ChangeTracker); _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        /// <summary>
        /// Navigation changes only raise the event. The tracker hears of them through the key
        /// setters the fixups call and through RecordReferenceChange.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName) { _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
        protected void SetProperty<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, false)) OnPropertyChanged(propertyName); }
        protected void SetKey<T>(ref T field, T value, string propertyName) { if (EntityFixupExtensions.AssignValue(this, ref field, value, propertyName, true)) OnPropertyChanged(propertyName); }
        /// <summary>
        /// Implemented explicitly, so subscribers must go through INotifyPropertyChanged; the
        /// private event holds the handler list.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// Serialized with the entity, so its tracked state travels with the data.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Creates a tracker on first read through the setter rather than the field, so the new
            // tracker is also subscribed to HandleObjectStateChanging.
            get { return _changeTracker ?? (ChangeTracker = new ObjectChangeTracker()); }
            // Unsubscribes from the old tracker before swapping, so only the current tracker's
            // state changes reach this entity. Assigning null leaves it unsubscribed until the
            // getter creates a new one.
            set { if (_changeTracker != null) _changeTracker.ObjectStateChanging -= HandleObjectStateChanging; _changeTracker = value; if (_changeTracker != null) _changeTracker.ObjectStateChanging += HandleObjectStateChanging; }
        }
        /// <summary>
        /// When the tracker moves to Deleted, all seven references are cleared, and through their
        /// fixups the foreign key columns are nulled too.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) { if (e.NewState == ObjectState.Deleted) ClearNavigationProperties(); }
        /// <summary>
        /// True between the OnDeserializing and OnDeserialized callbacks. Key setters and fixups
        /// check it, so members arriving in any order are stored as sent, with no reference dropped
        /// and no key rewritten.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing] public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
        /// <summary>
        /// Clears the flag and then turns tracking on. Reading ChangeTracker here creates an empty
        /// tracker if none came with the data.
        /// </summary>
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context) { IsDeserializing = false; ChangeTracker.ChangeTrackingEnabled = true; }
        /// <summary>
        /// Does nothing here; it is virtual so a subclass can override it.
        /// </summary>
        public virtual void Validate() { }
        /// <summary>
        /// Returns null, not an empty list, so callers must test for null.
        /// </summary>
        public virtual List<UniqueConstraint> GetUniqueKeyProperties() { return null; }
        /// <summary>
        /// A saved entity hashes by its key truncated to int, so a key of 4294967297 hashes to 1. A
        /// key of 0 or below falls back to the object hash, so a new entity's hash changes once a
        /// positive key is set, and it should not sit in a hash-based collection across that
        /// change.
        /// </summary>
        public override int GetHashCode() { if (this.ID > 0) return (int)this.ID; return base.GetHashCode(); }
        /// <summary>
        /// Delegates to IsEntityEqual, which has to stay consistent with GetHashCode above.
        /// </summary>
        public override bool Equals(object o) { return this.IsEntityEqual(o); }
        /// <summary>
        /// Each assignment runs through SetReference, so each cleared reference also nulls its key
        /// and records the change, in this order.
        /// </summary>
        protected virtual void ClearNavigationProperties() { ImagenMenu = null; Reporte_Layout = null; TipoDocContraDoc = null; TipoDocGeneracionVale = null; TipoMovimientoCaja = null; TipoMovimientoStockEntrada = null; TipoMovimientoStockSalida = null; }
        /// <summary>
        /// Returns at once for the same reference, so nothing fires. While ManualPropertySet is on,
        /// only the field is stored: no fixup runs, no event is raised and no previous value is
        /// kept. Otherwise the fixup receives the old object, and the event follows it.
        /// </summary>
        protected void SetReference<T>(ref T field, T value, Action<T> fixup, string propertyName) where T : class { if (ReferenceEquals(field, value)) return; var previousValue = ChangeTracker.ManualPropertySet ? null : field; field = value; if (!ChangeTracker.ManualPropertySet) { fixup(previousValue); OnNavigationPropertyChanged(propertyName); } }
        /// <summary>
        /// Brings IDImagenMenu in line with ImagenMenu and reports the swap; each Fixup method
        /// below has this shape for its own reference.
        /// </summary>
        private void FixupImagenMenu(Imagen previousValue)
        {
            // Skipped while deserializing, because the key arrives as its own member.
            if (IsDeserializing) return;
            // Writes the key only when it differs, which avoids a redundant MarkModified and
            // event. A null reference clears a non-null key instead.
            if (ImagenMenu != null) { if (IDImagenMenu != ImagenMenu.IDImagen) IDImagenMenu = ImagenMenu.IDImagen; }
            else if (IDImagenMenu != null) IDImagenMenu = null;
            // Runs after the key is in step, passing both the old and the new object.
            this.RecordReferenceChange("ImagenMenu", previousValue, ImagenMenu);
        }
        private void FixupReporte_Layout(ReporteLayout previousValue)
        {
            if (IsDeserializing) return;
            if (Reporte_Layout != null) { if (ID_Reporte_Layout != Reporte_Layout.IDReporteLayout) ID_Reporte_Layout = Reporte_Layout.IDReporteLayout; }
            else if (ID_Reporte_Layout != null) ID_Reporte_Layout = null;
            this.RecordReferenceChange("Reporte_Layout", previousValue, Reporte_Layout);
        }
        private void FixupTipoDocContraDoc(TipoDocumento previousValue)
        {
            if (IsDeserializing) return;
            // The key copied is the other document type's IDTipoDocumento.
            if (TipoDocContraDoc != null) { if (IDTipoDocContraDoc != TipoDocContraDoc.IDTipoDocumento) IDTipoDocContraDoc = TipoDocContraDoc.IDTipoDocumento; }
            else if (IDTipoDocContraDoc != null) IDTipoDocContraDoc = null;
            this.RecordReferenceChange("TipoDocContraDoc", previousValue, TipoDocContraDoc);
        }
        private void FixupTipoDocGeneracionVale(Vale previousValue)
        {
            if (IsDeserializing) return;
            // Copies the Vale's IDDocumento into IDTipoDocGeneracionVale.
            if (TipoDocGeneracionVale != null) { if (IDTipoDocGeneracionVale != TipoDocGeneracionVale.IDDocumento) IDTipoDocGeneracionVale = TipoDocGeneracionVale.IDDocumento; }
            else if (IDTipoDocGeneracionVale != null) IDTipoDocGeneracionVale = null;
            this.RecordReferenceChange("TipoDocGeneracionVale", previousValue, TipoDocGeneracionVale);
        }
        private void FixupTipoMovimientoCaja(TipoMovimientoCaja previousValue)
        {
            if (IsDeserializing) return;
            if (TipoMovimientoCaja != null) { if (IDTipoMovimientoCaja != TipoMovimientoCaja.IDTipoMovimientoCaja) IDTipoMovimientoCaja = TipoMovimientoCaja.IDTipoMovimientoCaja; }
            else if (IDTipoMovimientoCaja != null) IDTipoMovimientoCaja = null;
            this.RecordReferenceChange("TipoMovimientoCaja", previousValue, TipoMovimientoCaja);
        }
        private void FixupTipoMovimientoStockEntrada(TipoMovimientoStock previousValue)
        {
            if (IsDeserializing) return;
            // Entrada and Salida both point at TipoMovimientoStock rows. Each fixup touches only
            // its own key, so one row can fill both.
            if (TipoMovimientoStockEntrada != null) { if (IDTipoMovimientoStockEntrada != TipoMovimientoStockEntrada.IDTipoMovimientoStock) IDTipoMovimientoStockEntrada = TipoMovimientoStockEntrada.IDTipoMovimientoStock; }
            else if (IDTipoMovimientoStockEntrada != null) IDTipoMovimientoStockEntrada = null;
            this.RecordReferenceChange("TipoMovimientoStockEntrada", previousValue, TipoMovimientoStockEntrada);
        }
        private void FixupTipoMovimientoStockSalida(TipoMovimientoStock previousValue)
        {
            if (IsDeserializing) return;
            if (TipoMovimientoStockSalida != null) { if (IDTipoMovimientoStockSalida != TipoMovimientoStockSalida.IDTipoMovimientoStock) IDTipoMovimientoStockSalida = TipoMovimientoStockSalida.IDTipoMovimientoStock; }
            else if (IDTipoMovimientoStockSalida != null) IDTipoMovimientoStockSalida = null;
            this.RecordReferenceChange("TipoMovimientoStockSalida", previousValue, TipoMovimientoStockSalida);
        }
    }
}
