// Empleado: entidad del modelo MileLioEntities (tabla Empleado, hereda de ClienteRetail), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class Empleado : ClienteRetail
    {

        /// <summary>
        /// SetProperty, IsDeserializing and ChangeTracker come from the base class, so these
        /// columns share its change marking and deserialization guard.
        /// </summary>
        private long _numeroEmpleado;
        [DataMember] public long NumeroEmpleado { get { return _numeroEmpleado; } set { SetProperty(ref _numeroEmpleado, value, "NumeroEmpleado"); } }
        private decimal _montoRestanteMes;
        [DataMember] public decimal MontoRestanteMes { get { return _montoRestanteMes; } set { SetProperty(ref _montoRestanteMes, value, "MontoRestanteMes"); } }
        private double _unidadesRestantesMes;
        [DataMember] public double UnidadesRestantesMes { get { return _unidadesRestantesMes; } set { SetProperty(ref _unidadesRestantesMes, value, "UnidadesRestantesMes"); } }
        private long? _iDTipoEmpleado;
        /// <summary>
        /// Drops a loaded TipoEmpleado whose id differs from the new value before storing it, as in
        /// the other foreign-key setters; FixupTipoEmpleado copies the id back the other way.
        /// </summary>
        [DataMember] public long? IDTipoEmpleado { get { return _iDTipoEmpleado; } set { if (_iDTipoEmpleado != value && !IsDeserializing) { if (TipoEmpleado != null && TipoEmpleado.IDTipoEmpleado != value) TipoEmpleado = null; } SetProperty(ref _iDTipoEmpleado, value, "IDTipoEmpleado"); } }
        private TipoEmpleado _tipoEmpleado;
        [DataMember] public TipoEmpleado TipoEmpleado { get { return _tipoEmpleado; } set { SetReference(ref _tipoEmpleado, value, FixupTipoEmpleado, "TipoEmpleado"); } }
        private Usuario _user;
        /// <summary>
        /// User and Vendedor have no id property here; their fixups keep the link by pointing the
        /// other object's Empleado at this employee.
        /// </summary>
        [DataMember] public Usuario User { get { return _user; } set { SetReference(ref _user, value, FixupUser, "User"); } }
        private VendedorMayorista _vendedor;
        [DataMember] public VendedorMayorista Vendedor { get { return _vendedor; } set { SetReference(ref _vendedor, value, FixupVendedor, "Vendedor"); } }
        private TrackableCollection<EmpleadoLimitesUG> _eMPLEADO_LIMITES_UG;
        [DataMember] public TrackableCollection<EmpleadoLimitesUG> EMPLEADO_LIMITES_UG
        {
            // Created on first read with FixupEMPLEADO_LIMITES_UG attached, so every add or remove
            // keeps each child's Empleado reference in step.
            get { if (_eMPLEADO_LIMITES_UG == null) { _eMPLEADO_LIMITES_UG = new TrackableCollection<EmpleadoLimitesUG>(); _eMPLEADO_LIMITES_UG.CollectionChanged += FixupEMPLEADO_LIMITES_UG; } return _eMPLEADO_LIMITES_UG; }
            // A whole collection can be swapped only while change tracking is off; otherwise this
            // throws. The handler moves from the old collection to the new one, but items already
            // in the new collection are not fixed up.
            set { if (!ReferenceEquals(_eMPLEADO_LIMITES_UG, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_eMPLEADO_LIMITES_UG != null) _eMPLEADO_LIMITES_UG.CollectionChanged -= FixupEMPLEADO_LIMITES_UG; _eMPLEADO_LIMITES_UG = value; if (_eMPLEADO_LIMITES_UG != null) _eMPLEADO_LIMITES_UG.CollectionChanged += FixupEMPLEADO_LIMITES_UG; OnNavigationPropertyChanged("EMPLEADO_LIMITES_UG"); } }
        }
        private TrackableCollection<Area> _areas;
        [DataMember] public TrackableCollection<Area> Areas
        {
            get { if (_areas == null) { _areas = new TrackableCollection<Area>(); _areas.CollectionChanged += FixupAreas; } return _areas; }
            set { if (!ReferenceEquals(_areas, value)) { if (ChangeTracker.ChangeTrackingEnabled) throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled"); if (_areas != null) _areas.CollectionChanged -= FixupAreas; _areas = value; if (_areas != null) _areas.CollectionChanged += FixupAreas; OnNavigationPropertyChanged("Areas"); } }
        }
        /// <summary>
        /// Base references are cleared first, then this class's references, then both collections
        /// are emptied.
        /// </summary>
        protected override void ClearNavigationProperties() { base.ClearNavigationProperties(); TipoEmpleado = null; User = null; Vendedor = null; EMPLEADO_LIMITES_UG.Clear(); Areas.Clear(); }
        private void FixupTipoEmpleado(TipoEmpleado previousValue)
        {
            if (IsDeserializing) return;
            if (TipoEmpleado != null) { if (IDTipoEmpleado != TipoEmpleado.IDTipoEmpleado) IDTipoEmpleado = TipoEmpleado.IDTipoEmpleado; }
            else if (IDTipoEmpleado != null) IDTipoEmpleado = null;
            this.RecordReferenceChange("TipoEmpleado", previousValue, TipoEmpleado);
        }
        private void FixupUser(Usuario previousValue)
        {
            if (IsDeserializing) return;
            // The old user's back-reference is cleared only when it still points here, so one
            // already re-pointed at another employee is left alone.
            if (previousValue != null && ReferenceEquals(previousValue.Empleado, this)) previousValue.Empleado = null;
            if (User != null) { User.Empleado = this; }
            this.RecordReferenceChange("User", previousValue, User);
        }
        private void FixupVendedor(VendedorMayorista previousValue)
        {
            if (IsDeserializing) return;
            // Same one-to-one handling as FixupUser, through VendedorMayorista's Empleado.
            if (previousValue != null && ReferenceEquals(previousValue.Empleado, this)) previousValue.Empleado = null;
            if (Vendedor != null) { Vendedor.Empleado = this; }
            this.RecordReferenceChange("Vendedor", previousValue, Vendedor);
        }
        private void FixupEMPLEADO_LIMITES_UG(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            if (e.NewItems != null) foreach (EmpleadoLimitesUG item in e.NewItems)
            {
                // Setting item.Empleado runs the child's FixupEmpleado, which finds the item
                // already in this collection and so doesn't add it twice, then copies IDCliente
                // into its IDEmpleado.
                item.Empleado = this;
                // With tracking on, an untracked child starts tracking before its addition is
                // recorded.
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("EMPLEADO_LIMITES_UG", item); }
            }
            if (e.OldItems != null) foreach (EmpleadoLimitesUG item in e.OldItems)
            {
                // Detaches only children still pointing here; during a move the child's field
                // already holds the new employee, so this check leaves it in place.
                if (ReferenceEquals(item.Empleado, this)) item.Empleado = null;
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("EMPLEADO_LIMITES_UG", item);
            }
        }
        private void FixupAreas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
            // Areas get no back-reference; adds and removes are only recorded with the tracker
            // while tracking is on.
            if (e.NewItems != null) foreach (Area item in e.NewItems)
            {
                if (ChangeTracker.ChangeTrackingEnabled) { if (!item.ChangeTracker.ChangeTrackingEnabled) item.StartTracking(); ChangeTracker.RecordAdditionToCollectionProperties("Areas", item); }
            }
            if (e.OldItems != null) foreach (Area item in e.OldItems)
            {
                if (ChangeTracker.ChangeTrackingEnabled) ChangeTracker.RecordRemovalFromCollectionProperties("Areas", item);
            }
        }
    }
}
