using MileLio.Commons.Utils;
using MileLio.Entities;

namespace MileLio.Entities
{
    public class FacturaCompraSelectionData : FacturaSelectionData
    {
        public EntityID<FacturaCompra> GetSelectionEntityID()
        {
            return new EntityID<FacturaCompra>(this.ID);
        }

        public FacturaCompraSelectionData()
            : base()
        {
        }
        public double Descuento2;
        public long? IDProveedor { get; set; }
        public string ProveedorNombre { get; set; }
        public string ProveedorRUT { get; set; }
        public string ProveedorCodigo { get; set; }
        public double Descuento3 { get; set; }
        public decimal? RatioCostoPlaza { get; set; }
        public string TerminoPagoTerminoPagoCodigo { get; set; }
        public string TerminoPagoTerminoPagoNombre { get; set; }
        public long? TerminoPagoIDMoneda { get; set; }
        public long IDDeposito { get; set; }
        public long? TerminoPagoIDTerminoPago { get; set; }
        public decimal? ExternalID1 { get; set; }
        public decimal? ExternalID2 { get; set; }
        public decimal? ExternalTotal { get; set; }

        public bool ImportadaDesdeEFactura
        {
            get { return this.ExternalTotal != null && this.ExternalTotal != 0; }
        }

        public string NumeroCarpetaAsociada { get; set; }

        public string EstadoCarpeta { get; set; }

        public bool IsCarpetaAbierta
        {
            get => EstadoCarpeta.EqualsIgnoreCaseTrimmed("abierta");
        }

    }
}
