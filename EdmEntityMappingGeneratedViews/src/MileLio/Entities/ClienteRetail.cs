// ClienteRetail: entidad del modelo MileLioEntities (tabla Cliente_Retail, hereda de Cliente), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
namespace MileLio.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using MileLio.Commons.Interfaces;
    using MileLio.Commons.Utils;


    [DataContract(IsReference = true), KnownType(typeof(ClienteFinalRetail)), KnownType(typeof(Empleado))]
    public partial class ClienteRetail : Cliente
    {

        private string _apellido;
        /// <summary>
        /// Apellido feeds NombreApellido in the members partial. That property joins Nombre and
        /// Apellido with a space and trims, so with Nombre empty only the Apellido remains.
        /// </summary>
        [DataMember] public string Apellido { get { return _apellido; } set { SetProperty(ref _apellido, value, "Apellido"); } }
        private string _celular;
        [DataMember] public string Celular { get { return _celular; } set { SetProperty(ref _celular, value, "Celular"); } }
        private long? _iDTipoDocIdentidad;
        /// <summary>
        /// This follows the same ID pattern. A changed IDTipoDocIdentidad drops a loaded
        /// TipoDocIdentidad whose IDTipoDocumentoIdentidad differs, except while deserializing.
        /// </summary>
        [DataMember] public long? IDTipoDocIdentidad { get { return _iDTipoDocIdentidad; } set { if (_iDTipoDocIdentidad != value && !IsDeserializing) { if (TipoDocIdentidad != null && TipoDocIdentidad.IDTipoDocumentoIdentidad != value) TipoDocIdentidad = null; } SetProperty(ref _iDTipoDocIdentidad, value, "IDTipoDocIdentidad"); } }
        private string _documentoIdentidad;
        [DataMember] public string DocumentoIdentidad { get { return _documentoIdentidad; } set { SetProperty(ref _documentoIdentidad, value, "DocumentoIdentidad"); } }
        private DateTime? _fechaNacimiento;
        [DataMember] public DateTime? FechaNacimiento { get { return _fechaNacimiento; } set { SetProperty(ref _fechaNacimiento, value, "FechaNacimiento"); } }
        private int _tSexo;
        /// <summary>
        /// tSexo is stored as any int. No range or reference check is made here.
        /// </summary>
        [DataMember] public int tSexo { get { return _tSexo; } set { SetProperty(ref _tSexo, value, "tSexo"); } }
        private TipoDocumentoIdentidad _tipoDocIdentidad;
        [DataMember] public TipoDocumentoIdentidad TipoDocIdentidad { get { return _tipoDocIdentidad; } set { SetReference(ref _tipoDocIdentidad, value, FixupTipoDocIdentidad, "TipoDocIdentidad"); } }
        private TrackableCollection<FidelizacionCliente> _fidelizaciones;
        [DataMember] public TrackableCollection<FidelizacionCliente> Fidelizaciones
        {
            // The collection is created lazily and FixupFidelizaciones is subscribed at creation.
            // Because of that, items added through this getter always get the back-reference and
            // tracking.
            get { if (_fidelizaciones == null) { _fidelizaciones = new TrackableCollection<FidelizacionCliente>(); _fidelizaciones.CollectionChanged += FixupFidelizaciones; } return _fidelizaciones; }
            // Assigning the same instance does nothing. Replacing the collection throws
            // InvalidOperationException while change tracking is enabled. Otherwise the handler is
            // moved from the old collection to the new one, so only the current collection drives
            // fixups.
            set { if (!ReferenceEquals(_fidelizaciones, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_fidelizaciones != null) _fidelizaciones.CollectionChanged -= FixupFidelizaciones; _fidelizaciones = value; if (_fidelizaciones != null) _fidelizaciones.CollectionChanged += FixupFidelizaciones; OnNavigationPropertyChanged("Fidelizaciones"); } }
        }
        private TrackableCollection<Direccion> _direcciones;
        [DataMember] public TrackableCollection<Direccion> Direcciones
        {
            get { if (_direcciones == null) { _direcciones = new TrackableCollection<Direccion>(); _direcciones.CollectionChanged += FixupDirecciones; } return _direcciones; }
            // Direcciones follows the same rules as Fidelizaciones: lazy creation with the handler
            // attached, and replacement refused while tracking is on.
            set { if (!ReferenceEquals(_direcciones, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_direcciones != null) _direcciones.CollectionChanged -= FixupDirecciones; _direcciones = value; if (_direcciones != null) _direcciones.CollectionChanged += FixupDirecciones; OnNavigationPropertyChanged("Direcciones"); } }
        }
        /// <summary>
        /// Both Clear calls go through the getters, so a collection that was never touched is
        /// created empty just to be cleared.
        /// </summary>
        protected override void ClearNavigationProperties() { base.ClearNavigationProperties(); TipoDocIdentidad = null; Fidelizaciones.Clear(); Direcciones.Clear(); }
        private void FixupTipoDocIdentidad(TipoDocumentoIdentidad previousValue)
        {
            if (IsDeserializing) return;
            if (TipoDocIdentidad != null) { if (IDTipoDocIdentidad != TipoDocIdentidad.IDTipoDocumentoIdentidad) IDTipoDocIdentidad = TipoDocIdentidad.IDTipoDocumentoIdentidad; }
            else if (IDTipoDocIdentidad != null) IDTipoDocIdentidad = null;
            this.RecordReferenceChange("TipoDocIdentidad", previousValue, TipoDocIdentidad);
        }
        private void FixupFidelizaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            // Each added FidelizacionCliente is pointed back at this client first.
            if (e.NewItems != null) foreach (FidelizacionCliente item in e.NewItems)
            {
                item.ClienteRetail = this;
                // With tracking on, an untracked item has tracking started before the addition is
                // recorded, so the item itself can also report its own changes.
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Fidelizaciones", item); }
            }
            if (e.OldItems != null) foreach (FidelizacionCliente item in e.OldItems)
            {
                // The back-reference is nulled only if it still points here. An item already moved
                // to another ClienteRetail keeps its new owner.
                if (ReferenceEquals(item.ClienteRetail, this)) item.ClienteRetail = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Fidelizaciones", item);
            }
        }
        private void FixupDirecciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            // Unlike Fidelizaciones, a Direccion gets no back-reference. With tracking off, this
            // handler changes nothing for added items.
            if (e.NewItems != null) foreach (Direccion item in e.NewItems)
            {
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Direcciones", item); }
            }
            if (e.OldItems != null) foreach (Direccion item in e.OldItems)
            {
                // Removals are recorded only while tracking is enabled.
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Direcciones", item);
            }
        }
    }
}
