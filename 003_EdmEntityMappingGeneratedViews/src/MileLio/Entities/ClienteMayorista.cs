// ClienteMayorista: entidad del modelo MileLioEntities (tabla Cliente_Mayorista, hereda de Cliente), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class ClienteMayorista : Cliente
    {

        private string _nroClienteContabilidad;
        [DataMember] public string NroClienteContabilidad { get { return _nroClienteContabilidad; } set { SetProperty(ref _nroClienteContabilidad, value, "NroClienteContabilidad"); } }
        private long _iDDatosEmpresa;
        [DataMember] public long IDDatosEmpresa { get { return _iDDatosEmpresa; } set { if (_iDDatosEmpresa != value) { ChangeTracker.RecordOriginalValue("IDDatosEmpresa", _iDDatosEmpresa); if (!IsDeserializing && DatosEmpresa != null && DatosEmpresa.IDDatosEmpresa != value) DatosEmpresa = null; _iDDatosEmpresa = value; OnPropertyChanged("IDDatosEmpresa"); } } }
        private long _iDVendedor;
        [DataMember] public long IDVendedor { get { return _iDVendedor; } set { if (_iDVendedor != value) { ChangeTracker.RecordOriginalValue("IDVendedor", _iDVendedor); if (!IsDeserializing && Vendedor != null && Vendedor.IDVendedorMayorista != value) Vendedor = null; _iDVendedor = value; OnPropertyChanged("IDVendedor"); } } }
        private long _iDTerminoPagoDefault;
        [DataMember] public long IDTerminoPagoDefault { get { return _iDTerminoPagoDefault; } set { if (_iDTerminoPagoDefault != value) { ChangeTracker.RecordOriginalValue("IDTerminoPagoDefault", _iDTerminoPagoDefault); if (!IsDeserializing && TerminoPagoDefault != null && TerminoPagoDefault.IDTerminoPago != value) TerminoPagoDefault = null; _iDTerminoPagoDefault = value; OnPropertyChanged("IDTerminoPagoDefault"); } } }
        private long _iDTipoDocDefault;
        [DataMember] public long IDTipoDocDefault { get { return _iDTipoDocDefault; } set { if (_iDTipoDocDefault != value) { ChangeTracker.RecordOriginalValue("IDTipoDocDefault", _iDTipoDocDefault); if (!IsDeserializing && TipoDocumentoDefault != null && TipoDocumentoDefault.IDTipoDocumento != value) TipoDocumentoDefault = null; _iDTipoDocDefault = value; OnPropertyChanged("IDTipoDocDefault"); } } }
        private long _iDMonedaFacturacionDefault;
        [DataMember] public long IDMonedaFacturacionDefault { get { return _iDMonedaFacturacionDefault; } set { if (_iDMonedaFacturacionDefault != value) { ChangeTracker.RecordOriginalValue("IDMonedaFacturacionDefault", _iDMonedaFacturacionDefault); if (!IsDeserializing && MonedaFacturacionDefault != null && MonedaFacturacionDefault.IDMoneda != value) MonedaFacturacionDefault = null; _iDMonedaFacturacionDefault = value; OnPropertyChanged("IDMonedaFacturacionDefault"); } } }
        private long _iDListaPrecio;
        [DataMember] public long IDListaPrecio { get { return _iDListaPrecio; } set { if (_iDListaPrecio != value) { ChangeTracker.RecordOriginalValue("IDListaPrecio", _iDListaPrecio); if (!IsDeserializing && ListaPrecios != null && ListaPrecios.IDListaPrecio != value) ListaPrecios = null; _iDListaPrecio = value; OnPropertyChanged("IDListaPrecio"); } } }
        private long _iDTipoDoc_RemitoDefault;
        [DataMember] public long IDTipoDoc_RemitoDefault { get { return _iDTipoDoc_RemitoDefault; } set { if (_iDTipoDoc_RemitoDefault != value) { ChangeTracker.RecordOriginalValue("IDTipoDoc_RemitoDefault", _iDTipoDoc_RemitoDefault); if (!IsDeserializing && TipoDocRemitoDefault != null && TipoDocRemitoDefault.IDTipoDocumento != value) TipoDocRemitoDefault = null; _iDTipoDoc_RemitoDefault = value; OnPropertyChanged("IDTipoDoc_RemitoDefault"); } } }
        private DatosEmpresa _datosEmpresa;
        [DataMember] public DatosEmpresa DatosEmpresa { get { return _datosEmpresa; } set { if (!ReferenceEquals(_datosEmpresa, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _datosEmpresa; _datosEmpresa = value; if (!ChangeTracker.ManualPropertySet) { FixupDatosEmpresa(previousValue); OnNavigationPropertyChanged("DatosEmpresa"); } } } }
        private ListaPrecio _listaPrecios;
        [DataMember] public ListaPrecio ListaPrecios { get { return _listaPrecios; } set { if (!ReferenceEquals(_listaPrecios, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _listaPrecios; _listaPrecios = value; if (!ChangeTracker.ManualPropertySet) { FixupListaPrecios(previousValue); OnNavigationPropertyChanged("ListaPrecios"); } } } }
        private Moneda _monedaFacturacionDefault;
        [DataMember] public Moneda MonedaFacturacionDefault { get { return _monedaFacturacionDefault; } set { if (!ReferenceEquals(_monedaFacturacionDefault, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _monedaFacturacionDefault; _monedaFacturacionDefault = value; if (!ChangeTracker.ManualPropertySet) { FixupMonedaFacturacionDefault(previousValue); OnNavigationPropertyChanged("MonedaFacturacionDefault"); } } } }
        private TerminoPago _terminoPagoDefault;
        [DataMember] public TerminoPago TerminoPagoDefault { get { return _terminoPagoDefault; } set { if (!ReferenceEquals(_terminoPagoDefault, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _terminoPagoDefault; _terminoPagoDefault = value; if (!ChangeTracker.ManualPropertySet) { FixupTerminoPagoDefault(previousValue); OnNavigationPropertyChanged("TerminoPagoDefault"); } } } }
        private TipoDocumento _tipoDocRemitoDefault;
        [DataMember] public TipoDocumento TipoDocRemitoDefault { get { return _tipoDocRemitoDefault; } set { if (!ReferenceEquals(_tipoDocRemitoDefault, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _tipoDocRemitoDefault; _tipoDocRemitoDefault = value; if (!ChangeTracker.ManualPropertySet) { FixupTipoDocRemitoDefault(previousValue); OnNavigationPropertyChanged("TipoDocRemitoDefault"); } } } }
        private TipoDocumento _tipoDocumentoDefault;
        [DataMember] public TipoDocumento TipoDocumentoDefault { get { return _tipoDocumentoDefault; } set { if (!ReferenceEquals(_tipoDocumentoDefault, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _tipoDocumentoDefault; _tipoDocumentoDefault = value; if (!ChangeTracker.ManualPropertySet) { FixupTipoDocumentoDefault(previousValue); OnNavigationPropertyChanged("TipoDocumentoDefault"); } } } }
        private VendedorMayorista _vendedor;
        [DataMember] public VendedorMayorista Vendedor { get { return _vendedor; } set { if (!ReferenceEquals(_vendedor, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _vendedor; _vendedor = value; if (!ChangeTracker.ManualPropertySet) { FixupVendedor(previousValue); OnNavigationPropertyChanged("Vendedor"); } } } }
        protected override void ClearNavigationProperties() { base.ClearNavigationProperties(); DatosEmpresa = null; ListaPrecios = null; MonedaFacturacionDefault = null; TerminoPagoDefault = null; TipoDocRemitoDefault = null; TipoDocumentoDefault = null; Vendedor = null; }
        private void FixupDatosEmpresa(DatosEmpresa previousValue)
        {
            if (IsDeserializing) return;
            if (DatosEmpresa != null) { if (IDDatosEmpresa != DatosEmpresa.IDDatosEmpresa) IDDatosEmpresa = DatosEmpresa.IDDatosEmpresa; }
            this.RecordReferenceChange("DatosEmpresa", previousValue, DatosEmpresa);
        }
        private void FixupListaPrecios(ListaPrecio previousValue)
        {
            if (IsDeserializing) return;
            if (ListaPrecios != null) { if (IDListaPrecio != ListaPrecios.IDListaPrecio) IDListaPrecio = ListaPrecios.IDListaPrecio; }
            this.RecordReferenceChange("ListaPrecios", previousValue, ListaPrecios);
        }
        private void FixupMonedaFacturacionDefault(Moneda previousValue)
        {
            if (IsDeserializing) return;
            if (MonedaFacturacionDefault != null) { if (IDMonedaFacturacionDefault != MonedaFacturacionDefault.IDMoneda) IDMonedaFacturacionDefault = MonedaFacturacionDefault.IDMoneda; }
            this.RecordReferenceChange("MonedaFacturacionDefault", previousValue, MonedaFacturacionDefault);
        }
        private void FixupTerminoPagoDefault(TerminoPago previousValue)
        {
            if (IsDeserializing) return;
            if (TerminoPagoDefault != null) { if (IDTerminoPagoDefault != TerminoPagoDefault.IDTerminoPago) IDTerminoPagoDefault = TerminoPagoDefault.IDTerminoPago; }
            this.RecordReferenceChange("TerminoPagoDefault", previousValue, TerminoPagoDefault);
        }
        private void FixupTipoDocRemitoDefault(TipoDocumento previousValue)
        {
            if (IsDeserializing) return;
            if (TipoDocRemitoDefault != null) { if (IDTipoDoc_RemitoDefault != TipoDocRemitoDefault.IDTipoDocumento) IDTipoDoc_RemitoDefault = TipoDocRemitoDefault.IDTipoDocumento; }
            this.RecordReferenceChange("TipoDocRemitoDefault", previousValue, TipoDocRemitoDefault);
        }
        private void FixupTipoDocumentoDefault(TipoDocumento previousValue)
        {
            if (IsDeserializing) return;
            if (TipoDocumentoDefault != null) { if (IDTipoDocDefault != TipoDocumentoDefault.IDTipoDocumento) IDTipoDocDefault = TipoDocumentoDefault.IDTipoDocumento; }
            this.RecordReferenceChange("TipoDocumentoDefault", previousValue, TipoDocumentoDefault);
        }
        private void FixupVendedor(VendedorMayorista previousValue)
        {
            if (IsDeserializing) return;
            if (Vendedor != null) { if (IDVendedor != Vendedor.IDVendedorMayorista) IDVendedor = Vendedor.IDVendedorMayorista; }
            this.RecordReferenceChange("Vendedor", previousValue, Vendedor);
        }
    }
}
