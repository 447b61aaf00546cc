// HojaRuta: entidad del modelo MileLioEntities (tabla Hoja_Ruta, hereda de Documento), autoseguimiento como AdelantoSueldo (generada de las vistas de EF).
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
    public partial class HojaRuta : Documento
    {

        private long _iDTransporte;
        [DataMember] public long IDTransporte { get { return _iDTransporte; } set { if (_iDTransporte != value) { ChangeTracker.RecordOriginalValue("IDTransporte", _iDTransporte); if (!IsDeserializing && Transporte != null && Transporte.IDTransporte != value) Transporte = null; _iDTransporte = value; OnPropertyChanged("IDTransporte"); } } }
        private Transporte _transporte;
        [DataMember] public Transporte Transporte { get { return _transporte; } set { if (!ReferenceEquals(_transporte, value)) { var previousValue = ChangeTracker.ManualPropertySet ? null : _transporte; _transporte = value; if (!ChangeTracker.ManualPropertySet) { FixupTransporte(previousValue); OnNavigationPropertyChanged("Transporte"); } } } }
        protected override void ClearNavigationProperties() { base.ClearNavigationProperties(); Transporte = null; }
        private void FixupTransporte(Transporte previousValue)
        {
            if (IsDeserializing) return;
            if (Transporte != null) { if (IDTransporte != Transporte.IDTransporte) IDTransporte = Transporte.IDTransporte; }
            this.RecordReferenceChange("Transporte", previousValue, Transporte);
        }
    }
}
