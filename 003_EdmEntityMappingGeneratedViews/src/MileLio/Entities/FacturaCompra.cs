// FacturaCompra: entidad del modelo MileLioEntities (tabla C_Factura_Compra, hereda de Documento), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class FacturaCompra : Documento
    {

        private decimal _monto;
        [DataMember] public decimal Monto { get { return _monto; } set { SetProperty(ref _monto, value, "Monto"); } }
        private decimal _totalImpuestos;
        [DataMember] public decimal TotalImpuestos { get { return _totalImpuestos; } set { SetProperty(ref _totalImpuestos, value, "TotalImpuestos"); } }
        private decimal _totalDescuentos;
        [DataMember] public decimal TotalDescuentos { get { return _totalDescuentos; } set { SetProperty(ref _totalDescuentos, value, "TotalDescuentos"); } }
        private decimal _totalFinalIvaIncl;
        [DataMember] public decimal TotalFinalIvaIncl { get { return _totalFinalIvaIncl; } set { SetProperty(ref _totalFinalIvaIncl, value, "TotalFinalIvaIncl"); } }
        private decimal? _importePendiente;
        [DataMember] public decimal? ImportePendiente { get { return _importePendiente; } set { SetProperty(ref _importePendiente, value, "ImportePendiente"); } }
        private decimal _redondeo;
        [DataMember] public decimal Redondeo { get { return _redondeo; } set { SetProperty(ref _redondeo, value, "Redondeo"); } }
        private int _recargo;
        [DataMember] public int Recargo { get { return _recargo; } set { SetProperty(ref _recargo, value, "Recargo"); } }
        private decimal _descuento1;
        [DataMember] public decimal Descuento1 { get { return _descuento1; } set { SetProperty(ref _descuento1, value, "Descuento1"); } }
        private double _descuento2;
        [DataMember] public double Descuento2 { get { return _descuento2; } set { SetProperty(ref _descuento2, value, "Descuento2"); } }
        private long _iDSucursalImputacion;
        [DataMember] public long IDSucursalImputacion { get { return _iDSucursalImputacion; } set { if (_iDSucursalImputacion != value) { ChangeTracker.RecordOriginalValue("IDSucursalImputacion", _iDSucursalImputacion); if (!IsDeserializing && SucursalImputacion != null && SucursalImputacion.IDSucursal != value) SucursalImputacion = null; _iDSucursalImputacion = value; OnPropertyChanged("IDSucursalImputacion"); } } }
        private long? _iDProveedor;
        [DataMember] public long? IDProveedor { get { return _iDProveedor; } set { if (_iDProveedor != value) { ChangeTracker.RecordOriginalValue("IDProveedor", _iDProveedor); if (!IsDeserializing && Proveedor != null && Proveedor.IDProveedor != value) Proveedor = null; _iDProveedor = value; OnPropertyChanged("IDProveedor"); } } }
        private long? _iDCliente;
        [DataMember] public long? IDCliente { get { return _iDCliente; } set { if (_iDCliente != value) { ChangeTracker.RecordOriginalValue("IDCliente", _iDCliente); if (!IsDeserializing && Cliente != null && Cliente.IDCliente != value) Cliente = null; _iDCliente = value; OnPropertyChanged("IDCliente"); } } }
        private string _emisorNumRegImpositivo;
        [DataMember] public string EmisorNumRegImpositivo { get { return _emisorNumRegImpositivo; } set { SetProperty(ref _emisorNumRegImpositivo, value, "EmisorNumRegImpositivo"); } }
        private string _emisorEmpresa;
        [DataMember] public string EmisorEmpresa { get { return _emisorEmpresa; } set { SetProperty(ref _emisorEmpresa, value, "EmisorEmpresa"); } }
        private string _emisorDireccion;
        [DataMember] public string EmisorDireccion { get { return _emisorDireccion; } set { SetProperty(ref _emisorDireccion, value, "EmisorDireccion"); } }
        private string _observaciones;
        [DataMember] public string Observaciones { get { return _observaciones; } set { SetProperty(ref _observaciones, value, "Observaciones"); } }
        private DateTime? _fechaVencimiento;
        [DataMember] public DateTime? FechaVencimiento { get { return _fechaVencimiento; } set { SetProperty(ref _fechaVencimiento, value, "FechaVencimiento"); } }
        private long _iDUsuarioCajero;
        [DataMember] public long IDUsuarioCajero { get { return _iDUsuarioCajero; } set { if (_iDUsuarioCajero != value) { ChangeTracker.RecordOriginalValue("IDUsuarioCajero", _iDUsuarioCajero); if (!IsDeserializing && Cajero != null && Cajero.IDUsuario != value) Cajero = null; _iDUsuarioCajero = value; OnPropertyChanged("IDUsuarioCajero"); } } }
        private long _iDUsuarioRecepcion;
        [DataMember] public long IDUsuarioRecepcion { get { return _iDUsuarioRecepcion; } set { if (_iDUsuarioRecepcion != value) { ChangeTracker.RecordOriginalValue("IDUsuarioRecepcion", _iDUsuarioRecepcion); if (!IsDeserializing && UsuarioRecepcion != null && UsuarioRecepcion.IDUsuario != value) UsuarioRecepcion = null; _iDUsuarioRecepcion = value; OnPropertyChanged("IDUsuarioRecepcion"); } } }
        private long _iDOrdenCompra;
        [DataMember] public long IDOrdenCompra { get { return _iDOrdenCompra; } set { if (_iDOrdenCompra != value) { ChangeTracker.RecordOriginalValue("IDOrdenCompra", _iDOrdenCompra); if (!IsDeserializing && Orden != null && Orden.IDOrden != value) Orden = null; _iDOrdenCompra = value; OnPropertyChanged("IDOrdenCompra"); } } }
        private decimal? _valorCotizacion;
        [DataMember] public decimal? ValorCotizacion { get { return _valorCotizacion; } set { SetProperty(ref _valorCotizacion, value, "ValorCotizacion"); } }
        private decimal? _cotizacionUSD;
        [DataMember] public decimal? CotizacionUSD { get { return _cotizacionUSD; } set { SetProperty(ref _cotizacionUSD, value, "CotizacionUSD"); } }
        private long _iDArqueoApertura;
        [DataMember] public long IDArqueoApertura { get { return _iDArqueoApertura; } set { if (_iDArqueoApertura != value) { ChangeTracker.RecordOriginalValue("IDArqueoApertura", _iDArqueoApertura); if (!IsDeserializing && AperturaCaja != null && AperturaCaja.IDArqueoCaja != value) AperturaCaja = null; _iDArqueoApertura = value; OnPropertyChanged("IDArqueoApertura"); } } }
        private long? _iDTerminoPago;
        [DataMember] public long? IDTerminoPago { get { return _iDTerminoPago; } set { if (_iDTerminoPago != value) { ChangeTracker.RecordOriginalValue("IDTerminoPago", _iDTerminoPago); if (!IsDeserializing && Termino_Pago != null && Termino_Pago.IDTerminoPago != value) Termino_Pago = null; _iDTerminoPago = value; OnPropertyChanged("IDTerminoPago"); } } }
        private bool _activeForReplication;
        [DataMember] public bool ActiveForReplication { get { return _activeForReplication; } set { SetProperty(ref _activeForReplication, value, "ActiveForReplication"); } }
        private decimal? _ratioCostoPlaza;
        [DataMember] public decimal? RatioCostoPlaza { get { return _ratioCostoPlaza; } set { SetProperty(ref _ratioCostoPlaza, value, "RatioCostoPlaza"); } }
        private decimal? _externalID1;
        [DataMember] public decimal? ExternalID1 { get { return _externalID1; } set { SetProperty(ref _externalID1, value, "ExternalID1"); } }
        private decimal? _externalID2;
        [DataMember] public decimal? ExternalID2 { get { return _externalID2; } set { SetProperty(ref _externalID2, value, "ExternalID2"); } }
        private decimal? _externalTotal;
        [DataMember] public decimal? ExternalTotal { get { return _externalTotal; } set { SetProperty(ref _externalTotal, value, "ExternalTotal"); } }
        private ArqueoCaja _aperturaCaja;
        [DataMember] public ArqueoCaja AperturaCaja { get { return _aperturaCaja; } set { if (!ReferenceEquals(_aperturaCaja, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _aperturaCaja; _aperturaCaja = value; if (!ChangeTracker.ManualPropertySet) { FixupAperturaCaja(previousValue); OnNavigationPropertyChanged("AperturaCaja"); } } } }
        private Usuario _cajero;
        [DataMember] public Usuario Cajero { get { return _cajero; } set { if (!ReferenceEquals(_cajero, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _cajero; _cajero = value; if (!ChangeTracker.ManualPropertySet) { FixupCajero(previousValue); OnNavigationPropertyChanged("Cajero"); } } } }
        private Cliente _cliente;
        [DataMember] public Cliente Cliente { get { return _cliente; } set { if (!ReferenceEquals(_cliente, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _cliente; _cliente = value; if (!ChangeTracker.ManualPropertySet) { FixupCliente(previousValue); OnNavigationPropertyChanged("Cliente"); } } } }
        private Documento _documento;
        [DataMember] public Documento Documento { get { return _documento; } set { if (!ReferenceEquals(_documento, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _documento; _documento = value; if (!ChangeTracker.ManualPropertySet) { FixupDocumento(previousValue); OnNavigationPropertyChanged("Documento"); } } } }
        private Orden _orden;
        [DataMember] public Orden Orden { get { return _orden; } set { if (!ReferenceEquals(_orden, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _orden; _orden = value; if (!ChangeTracker.ManualPropertySet) { FixupOrden(previousValue); OnNavigationPropertyChanged("Orden"); } } } }
        private Proveedor _proveedor;
        [DataMember] public Proveedor Proveedor { get { return _proveedor; } set { if (!ReferenceEquals(_proveedor, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _proveedor; _proveedor = value; if (!ChangeTracker.ManualPropertySet) { FixupProveedor(previousValue); OnNavigationPropertyChanged("Proveedor"); } } } }
        private Sucursal _sucursalImputacion;
        [DataMember] public Sucursal SucursalImputacion { get { return _sucursalImputacion; } set { if (!ReferenceEquals(_sucursalImputacion, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _sucursalImputacion; _sucursalImputacion = value; if (!ChangeTracker.ManualPropertySet) { FixupSucursalImputacion(previousValue); OnNavigationPropertyChanged("SucursalImputacion"); } } } }
        private TerminoPago _termino_Pago;
        [DataMember] public TerminoPago Termino_Pago { get { return _termino_Pago; } set { if (!ReferenceEquals(_termino_Pago, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _termino_Pago; _termino_Pago = value; if (!ChangeTracker.ManualPropertySet) { FixupTermino_Pago(previousValue); OnNavigationPropertyChanged("Termino_Pago"); } } } }
        private Usuario _usuarioRecepcion;
        [DataMember] public Usuario UsuarioRecepcion { get { return _usuarioRecepcion; } set { if (!ReferenceEquals(_usuarioRecepcion, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _usuarioRecepcion; _usuarioRecepcion = value; if (!ChangeTracker.ManualPropertySet) { FixupUsuarioRecepcion(previousValue); OnNavigationPropertyChanged("UsuarioRecepcion"); } } } }
        private TrackableCollection<CarpetaImportacionLinea> _carpeta_Importacion_Linea;
        [DataMember] public TrackableCollection<CarpetaImportacionLinea> Carpeta_Importacion_Linea
        {
            get { if (_carpeta_Importacion_Linea == null) { _carpeta_Importacion_Linea = new TrackableCollection<CarpetaImportacionLinea>(); _carpeta_Importacion_Linea.CollectionChanged += FixupCarpeta_Importacion_Linea; } return _carpeta_Importacion_Linea; }
            set { if (!ReferenceEquals(_carpeta_Importacion_Linea, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_carpeta_Importacion_Linea != null) _carpeta_Importacion_Linea.CollectionChanged -= FixupCarpeta_Importacion_Linea; _carpeta_Importacion_Linea = value; if (_carpeta_Importacion_Linea != null) _carpeta_Importacion_Linea.CollectionChanged += FixupCarpeta_Importacion_Linea; OnNavigationPropertyChanged("Carpeta_Importacion_Linea"); } }
        }
        private TrackableCollection<FacturaCompraMedioPago> _mediosPago;
        [DataMember] public TrackableCollection<FacturaCompraMedioPago> MediosPago
        {
            get { if (_mediosPago == null) { _mediosPago = new TrackableCollection<FacturaCompraMedioPago>(); _mediosPago.CollectionChanged += FixupMediosPago; } return _mediosPago; }
            set { if (!ReferenceEquals(_mediosPago, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_mediosPago != null) _mediosPago.CollectionChanged -= FixupMediosPago; _mediosPago = value; if (_mediosPago != null) _mediosPago.CollectionChanged += FixupMediosPago; OnNavigationPropertyChanged("MediosPago"); } }
        }
        private TrackableCollection<FacturaCompraVencimiento> _vencimientos;
        [DataMember] public TrackableCollection<FacturaCompraVencimiento> Vencimientos
        {
            get { if (_vencimientos == null) { _vencimientos = new TrackableCollection<FacturaCompraVencimiento>(); _vencimientos.CollectionChanged += FixupVencimientos; } return _vencimientos; }
            set { if (!ReferenceEquals(_vencimientos, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_vencimientos != null) _vencimientos.CollectionChanged -= FixupVencimientos; _vencimientos = value; if (_vencimientos != null) _vencimientos.CollectionChanged += FixupVencimientos; OnNavigationPropertyChanged("Vencimientos"); } }
        }
        private TrackableCollection<DocumentoFormulario> _formularios;
        [DataMember] public TrackableCollection<DocumentoFormulario> Formularios
        {
            get { if (_formularios == null) { _formularios = new TrackableCollection<DocumentoFormulario>(); _formularios.CollectionChanged += FixupFormularios; } return _formularios; }
            set { if (!ReferenceEquals(_formularios, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_formularios != null) _formularios.CollectionChanged -= FixupFormularios; _formularios = value; if (_formularios != null) _formularios.CollectionChanged += FixupFormularios; OnNavigationPropertyChanged("Formularios"); } }
        }
        protected override void ClearNavigationProperties() { base.ClearNavigationProperties(); AperturaCaja = null; Cajero = null; Cliente = null; Documento = null; Orden = null; Proveedor = null; SucursalImputacion = null; Termino_Pago = null; UsuarioRecepcion = null; Carpeta_Importacion_Linea.Clear(); MediosPago.Clear(); Vencimientos.Clear(); Formularios.Clear(); }
        private void FixupAperturaCaja(ArqueoCaja previousValue)
        {
            if (IsDeserializing) return;
            if (AperturaCaja != null) { if (IDArqueoApertura != AperturaCaja.IDArqueoCaja) IDArqueoApertura = AperturaCaja.IDArqueoCaja; }
            this.RecordReferenceChange("AperturaCaja", previousValue, AperturaCaja);
        }
        private void FixupCajero(Usuario previousValue)
        {
            if (IsDeserializing) return;
            if (Cajero != null) { if (IDUsuarioCajero != Cajero.IDUsuario) IDUsuarioCajero = Cajero.IDUsuario; }
            this.RecordReferenceChange("Cajero", previousValue, Cajero);
        }
        private void FixupCliente(Cliente previousValue)
        {
            if (IsDeserializing) return;
            if (Cliente != null) { if (IDCliente != Cliente.IDCliente) IDCliente = Cliente.IDCliente; }
            else if (IDCliente != null) IDCliente = null;
            this.RecordReferenceChange("Cliente", previousValue, Cliente);
        }
        private void FixupDocumento(Documento previousValue)
        {
            if (IsDeserializing) return;
            if (Documento != null) { if (IDDocumento != Documento.IDDocumento) IDDocumento = Documento.IDDocumento; }
            this.RecordReferenceChange("Documento", previousValue, Documento);
        }
        private void FixupOrden(Orden previousValue)
        {
            if (IsDeserializing) return;
            if (Orden != null) { if (IDOrdenCompra != Orden.IDOrden) IDOrdenCompra = Orden.IDOrden; }
            this.RecordReferenceChange("Orden", previousValue, Orden);
        }
        private void FixupProveedor(Proveedor previousValue)
        {
            if (IsDeserializing) return;
            if (Proveedor != null) { if (IDProveedor != Proveedor.IDProveedor) IDProveedor = Proveedor.IDProveedor; }
            else if (IDProveedor != null) IDProveedor = null;
            this.RecordReferenceChange("Proveedor", previousValue, Proveedor);
        }
        private void FixupSucursalImputacion(Sucursal previousValue)
        {
            if (IsDeserializing) return;
            if (SucursalImputacion != null) { if (IDSucursalImputacion != SucursalImputacion.IDSucursal) IDSucursalImputacion = SucursalImputacion.IDSucursal; }
            this.RecordReferenceChange("SucursalImputacion", previousValue, SucursalImputacion);
        }
        private void FixupTermino_Pago(TerminoPago previousValue)
        {
            if (IsDeserializing) return;
            if (Termino_Pago != null) { if (IDTerminoPago != Termino_Pago.IDTerminoPago) IDTerminoPago = Termino_Pago.IDTerminoPago; }
            else if (IDTerminoPago != null) IDTerminoPago = null;
            this.RecordReferenceChange("Termino_Pago", previousValue, Termino_Pago);
        }
        private void FixupUsuarioRecepcion(Usuario previousValue)
        {
            if (IsDeserializing) return;
            if (UsuarioRecepcion != null) { if (IDUsuarioRecepcion != UsuarioRecepcion.IDUsuario) IDUsuarioRecepcion = UsuarioRecepcion.IDUsuario; }
            this.RecordReferenceChange("UsuarioRecepcion", previousValue, UsuarioRecepcion);
        }
        private void FixupCarpeta_Importacion_Linea(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (CarpetaImportacionLinea item in e.NewItems)
            {
                item.CFacturaCompra = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Carpeta_Importacion_Linea", item); }
            }
            if (e.OldItems != null) foreach (CarpetaImportacionLinea item in e.OldItems)
            {
                if (ReferenceEquals(item.CFacturaCompra, this)) item.CFacturaCompra = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Carpeta_Importacion_Linea", item);
            }
        }
        private void FixupMediosPago(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (FacturaCompraMedioPago item in e.NewItems)
            {
                item.FacturaCompra = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("MediosPago", item); }
            }
            if (e.OldItems != null) foreach (FacturaCompraMedioPago item in e.OldItems)
            {
                if (ReferenceEquals(item.FacturaCompra, this)) item.FacturaCompra = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("MediosPago", item);
            }
        }
        private void FixupVencimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (FacturaCompraVencimiento item in e.NewItems)
            {
                item.FacturaCompra = this;
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Vencimientos", item); }
            }
            if (e.OldItems != null) foreach (FacturaCompraVencimiento item in e.OldItems)
            {
                if (ReferenceEquals(item.FacturaCompra, this)) item.FacturaCompra = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Vencimientos", item);
            }
        }
        private void FixupFormularios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (DocumentoFormulario item in e.NewItems)
            {
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Formularios", item); }
            }
            if (e.OldItems != null) foreach (DocumentoFormulario item in e.OldItems)
            {
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Formularios", item);
            }
        }
    }
}
