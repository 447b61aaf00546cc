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

        /// <summary>
        /// NroClienteContabilidad is a plain scalar. It goes through the inherited SetProperty and
        /// has no reference property tied to it.
        /// </summary>
        private string _nroClienteContabilidad;
        [DataMember] public string NroClienteContabilidad { get { return _nroClienteContabilidad; } set { SetProperty(ref _nroClienteContabilidad, value, "NroClienteContabilidad"); } }
        private long? _iDDatosEmpresa;
        /// <summary>
        /// Every nullable ID below follows this pattern. When the value really changes and the
        /// entity is not being deserialized, a loaded DatosEmpresa whose own key differs from the
        /// new ID is dropped, so the ID and the reference cannot point at different rows. The
        /// reference is kept when it already carries that key. During deserialization both sides
        /// come from the stream and are left as read.
        /// </summary>
        [DataMember] public long? IDDatosEmpresa { get { return _iDDatosEmpresa; } set { if (_iDDatosEmpresa != value && !IsDeserializing) { if (DatosEmpresa != null && DatosEmpresa.IDDatosEmpresa != value) DatosEmpresa = null; } SetProperty(ref _iDDatosEmpresa, value, "IDDatosEmpresa"); } }
        private long? _iDVendedor;
        /// <summary>
        /// IDVendedor is compared with Vendedor.IDCliente, so the key that links the Empleado
        /// reference is its IDCliente.
        /// </summary>
        [DataMember] public long? IDVendedor { get { return _iDVendedor; } set { if (_iDVendedor != value && !IsDeserializing) { if (Vendedor != null && Vendedor.IDCliente != value) Vendedor = null; } SetProperty(ref _iDVendedor, value, "IDVendedor"); } }
        private long? _iDTerminoPagoDefault;
        [DataMember] public long? IDTerminoPagoDefault { get { return _iDTerminoPagoDefault; } set { if (_iDTerminoPagoDefault != value && !IsDeserializing) { if (TerminoPagoDefault != null && TerminoPagoDefault.IDTerminoPago != value) TerminoPagoDefault = null; } SetProperty(ref _iDTerminoPagoDefault, value, "IDTerminoPagoDefault"); } }
        private long? _creditoIDMoneda;
        /// <summary>
        /// CreditoIDMoneda and IDMonedaFacturacionDefault both hold Moneda keys, but they are
        /// independent. Each is compared only with its own reference, CreditoMoneda or
        /// MonedaFacturacionDefault.
        /// </summary>
        [DataMember] public long? CreditoIDMoneda { get { return _creditoIDMoneda; } set { if (_creditoIDMoneda != value && !IsDeserializing) { if (CreditoMoneda != null && CreditoMoneda.IDMoneda != value) CreditoMoneda = null; } SetProperty(ref _creditoIDMoneda, value, "CreditoIDMoneda"); } }
        private long? _iDTipoDocDefault;
        [DataMember] public long? IDTipoDocDefault { get { return _iDTipoDocDefault; } set { if (_iDTipoDocDefault != value && !IsDeserializing) { if (TipoDocumentoDefault != null && TipoDocumentoDefault.IDTipoDocumento != value) TipoDocumentoDefault = null; } SetProperty(ref _iDTipoDocDefault, value, "IDTipoDocDefault"); } }
        private long? _iDMonedaFacturacionDefault;
        [DataMember] public long? IDMonedaFacturacionDefault { get { return _iDMonedaFacturacionDefault; } set { if (_iDMonedaFacturacionDefault != value && !IsDeserializing) { if (MonedaFacturacionDefault != null && MonedaFacturacionDefault.IDMoneda != value) MonedaFacturacionDefault = null; } SetProperty(ref _iDMonedaFacturacionDefault, value, "IDMonedaFacturacionDefault"); } }
        private long? _iDListaPrecio;
        /// <summary>
        /// The key is IDListaPrecio and the reference is ListaPrecios. Both this setter and
        /// FixupListaPrecios compare against ListaPrecios.IDListaPrecio.
        /// </summary>
        [DataMember] public long? IDListaPrecio { get { return _iDListaPrecio; } set { if (_iDListaPrecio != value && !IsDeserializing) { if (ListaPrecios != null && ListaPrecios.IDListaPrecio != value) ListaPrecios = null; } SetProperty(ref _iDListaPrecio, value, "IDListaPrecio"); } }
        private long? _iDTipoDoc_RemitoDefault;
        /// <summary>
        /// IDTipoDoc_RemitoDefault and IDTipoDocDefault both hold TipoDocumento keys. They are kept
        /// in step with TipoDocRemitoDefault and TipoDocumentoDefault respectively, never with each
        /// other.
        /// </summary>
        [DataMember] public long? IDTipoDoc_RemitoDefault { get { return _iDTipoDoc_RemitoDefault; } set { if (_iDTipoDoc_RemitoDefault != value && !IsDeserializing) { if (TipoDocRemitoDefault != null && TipoDocRemitoDefault.IDTipoDocumento != value) TipoDocRemitoDefault = null; } SetProperty(ref _iDTipoDoc_RemitoDefault, value, "IDTipoDoc_RemitoDefault"); } }
        private Moneda _creditoMoneda;
        /// <summary>
        /// Each reference setter hands the inherited SetReference a fixup delegate. The fixup
        /// copies the referenced entity's key into the matching ID property and records the change.
        /// </summary>
        [DataMember] public Moneda CreditoMoneda { get { return _creditoMoneda; } set { SetReference(ref _creditoMoneda, value, FixupCreditoMoneda, "CreditoMoneda"); } }
        private DatosEmpresa _datosEmpresa;
        [DataMember] public DatosEmpresa DatosEmpresa { get { return _datosEmpresa; } set { SetReference(ref _datosEmpresa, value, FixupDatosEmpresa, "DatosEmpresa"); } }
        private ListaPrecio _listaPrecios;
        [DataMember] public ListaPrecio ListaPrecios { get { return _listaPrecios; } set { SetReference(ref _listaPrecios, value, FixupListaPrecios, "ListaPrecios"); } }
        private Moneda _monedaFacturacionDefault;
        [DataMember] public Moneda MonedaFacturacionDefault { get { return _monedaFacturacionDefault; } set { SetReference(ref _monedaFacturacionDefault, value, FixupMonedaFacturacionDefault, "MonedaFacturacionDefault"); } }
        private TerminoPago _terminoPagoDefault;
        [DataMember] public TerminoPago TerminoPagoDefault { get { return _terminoPagoDefault; } set { SetReference(ref _terminoPagoDefault, value, FixupTerminoPagoDefault, "TerminoPagoDefault"); } }
        private TipoDocumento _tipoDocRemitoDefault;
        [DataMember] public TipoDocumento TipoDocRemitoDefault { get { return _tipoDocRemitoDefault; } set { SetReference(ref _tipoDocRemitoDefault, value, FixupTipoDocRemitoDefault, "TipoDocRemitoDefault"); } }
        private TipoDocumento _tipoDocumentoDefault;
        [DataMember] public TipoDocumento TipoDocumentoDefault { get { return _tipoDocumentoDefault; } set { SetReference(ref _tipoDocumentoDefault, value, FixupTipoDocumentoDefault, "TipoDocumentoDefault"); } }
        private Empleado _vendedor;
        [DataMember] public Empleado Vendedor { get { return _vendedor; } set { SetReference(ref _vendedor, value, FixupVendedor, "Vendedor"); } }
        /// <summary>
        /// The base clearing runs first, then every reference this class adds is set to null. Each
        /// assignment goes through SetReference, so when the fixups run they also null the matching
        /// ID through their else branch.
        /// </summary>
        protected override void ClearNavigationProperties() { base.ClearNavigationProperties(); CreditoMoneda = null; DatosEmpresa = null; ListaPrecios = null; MonedaFacturacionDefault = null; TerminoPagoDefault = null; TipoDocRemitoDefault = null; TipoDocumentoDefault = null; Vendedor = null; }
        /// <summary>
        /// Every fixup works in the same order: skip while deserializing, bring the ID into line
        /// with the new reference, then record the change against the previous reference. Example:
        /// assigning a Moneda with IDMoneda 3 while CreditoIDMoneda is null sets CreditoIDMoneda to
        /// 3. The ID setter then sees CreditoMoneda.IDMoneda equal to 3 and keeps the reference, so
        /// the two setters do not undo each other.
        /// </summary>
        private void FixupCreditoMoneda(Moneda previousValue)
        {
            // Returning here leaves the deserialized ID and reference exactly as read and records
            // nothing.
            if (IsDeserializing) return;
            // The inequality check avoids a redundant ID assignment and its change notification
            // when the key already matches.
            if (CreditoMoneda != null) { if (CreditoIDMoneda != CreditoMoneda.IDMoneda) CreditoIDMoneda = CreditoMoneda.IDMoneda; }
            else if (CreditoIDMoneda != null) CreditoIDMoneda = null;
            // RecordReferenceChange gets the reference that was replaced together with the current
            // one.
            this.RecordReferenceChange("CreditoMoneda", previousValue, CreditoMoneda);
        }
        private void FixupDatosEmpresa(DatosEmpresa previousValue)
        {
            if (IsDeserializing) return;
            // Setting DatosEmpresa to null clears IDDatosEmpresa only if it held a value, so an ID
            // that is already null raises no change.
            if (DatosEmpresa != null) { if (IDDatosEmpresa != DatosEmpresa.IDDatosEmpresa) IDDatosEmpresa = DatosEmpresa.IDDatosEmpresa; }
            else if (IDDatosEmpresa != null) IDDatosEmpresa = null;
            this.RecordReferenceChange("DatosEmpresa", previousValue, DatosEmpresa);
        }
        private void FixupListaPrecios(ListaPrecio previousValue)
        {
            if (IsDeserializing) return;
            // Example: a ListaPrecio with IDListaPrecio 12 sets IDListaPrecio to 12 unless it is
            // already 12.
            if (ListaPrecios != null) { if (IDListaPrecio != ListaPrecios.IDListaPrecio) IDListaPrecio = ListaPrecios.IDListaPrecio; }
            else if (IDListaPrecio != null) IDListaPrecio = null;
            this.RecordReferenceChange("ListaPrecios", previousValue, ListaPrecios);
        }
        private void FixupMonedaFacturacionDefault(Moneda previousValue)
        {
            if (IsDeserializing) return;
            // MonedaFacturacionDefault.IDMoneda is copied into IDMonedaFacturacionDefault.
            // CreditoIDMoneda is untouched even when both references are the same Moneda.
            if (MonedaFacturacionDefault != null) { if (IDMonedaFacturacionDefault != MonedaFacturacionDefault.IDMoneda) IDMonedaFacturacionDefault = MonedaFacturacionDefault.IDMoneda; }
            else if (IDMonedaFacturacionDefault != null) IDMonedaFacturacionDefault = null;
            this.RecordReferenceChange("MonedaFacturacionDefault", previousValue, MonedaFacturacionDefault);
        }
        private void FixupTerminoPagoDefault(TerminoPago previousValue)
        {
            if (IsDeserializing) return;
            // The TerminoPago key IDTerminoPago is copied into IDTerminoPagoDefault. A null
            // reference nulls the ID.
            if (TerminoPagoDefault != null) { if (IDTerminoPagoDefault != TerminoPagoDefault.IDTerminoPago) IDTerminoPagoDefault = TerminoPagoDefault.IDTerminoPago; }
            else if (IDTerminoPagoDefault != null) IDTerminoPagoDefault = null;
            this.RecordReferenceChange("TerminoPagoDefault", previousValue, TerminoPagoDefault);
        }
        private void FixupTipoDocRemitoDefault(TipoDocumento previousValue)
        {
            if (IsDeserializing) return;
            // Only IDTipoDoc_RemitoDefault is synchronised here. IDTipoDocDefault belongs to
            // FixupTipoDocumentoDefault.
            if (TipoDocRemitoDefault != null) { if (IDTipoDoc_RemitoDefault != TipoDocRemitoDefault.IDTipoDocumento) IDTipoDoc_RemitoDefault = TipoDocRemitoDefault.IDTipoDocumento; }
            else if (IDTipoDoc_RemitoDefault != null) IDTipoDoc_RemitoDefault = null;
            this.RecordReferenceChange("TipoDocRemitoDefault", previousValue, TipoDocRemitoDefault);
        }
        private void FixupTipoDocumentoDefault(TipoDocumento previousValue)
        {
            if (IsDeserializing) return;
            // The TipoDocumento key goes into IDTipoDocDefault. This is the same key property used
            // for the remito default, but on a separate field.
            if (TipoDocumentoDefault != null) { if (IDTipoDocDefault != TipoDocumentoDefault.IDTipoDocumento) IDTipoDocDefault = TipoDocumentoDefault.IDTipoDocumento; }
            else if (IDTipoDocDefault != null) IDTipoDocDefault = null;
            this.RecordReferenceChange("TipoDocumentoDefault", previousValue, TipoDocumentoDefault);
        }
        private void FixupVendedor(Empleado previousValue)
        {
            if (IsDeserializing) return;
            // Example: an Empleado with IDCliente 15 sets IDVendedor to 15. Clearing Vendedor sets
            // IDVendedor to null if it had a value.
            if (Vendedor != null) { if (IDVendedor != Vendedor.IDCliente) IDVendedor = Vendedor.IDCliente; }
            else if (IDVendedor != null) IDVendedor = null;
            this.RecordReferenceChange("Vendedor", previousValue, Vendedor);
        }
    }
}
