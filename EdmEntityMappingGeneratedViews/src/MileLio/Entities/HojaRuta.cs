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

        private long? _iDTransporte;
        /// <summary>
        /// A key that doesn't match the loaded Transporte first clears Transporte. Its fixup sets
        /// IDTransporte to null, and then the outer SetProperty stores the new value. For example,
        /// with Transporte ID 5, setting 7 gives 5, then null, then 7.
        /// </summary>
        [DataMember] public long? IDTransporte { get { return _iDTransporte; } set { if (_iDTransporte != value && !IsDeserializing) { if (Transporte != null && Transporte.IDTransporte != value) Transporte = null; } SetProperty(ref _iDTransporte, value, "IDTransporte"); } }
        private Transporte _transporte;
        [DataMember] public Transporte Transporte { get { return _transporte; } set { SetReference(ref _transporte, value, FixupTransporte, "Transporte"); } }
        /// <summary>
        /// The base navigation properties are cleared before Transporte.
        /// </summary>
        protected override void ClearNavigationProperties() { base.ClearNavigationProperties(); Transporte = null; }
        private void FixupTransporte(Transporte previousValue)
        {
            if (IsDeserializing) return;
            // A set reference pushes its IDTransporte into the foreign key, and a null reference
            // clears the key. Either way, RecordReferenceChange then receives the old and new
            // references.
            if (Transporte != null) { if (IDTransporte != Transporte.IDTransporte) IDTransporte = Transporte.IDTransporte; }
            else if (IDTransporte != null) IDTransporte = null;
            this.RecordReferenceChange("Transporte", previousValue, Transporte);
        }
    }
}
