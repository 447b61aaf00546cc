/*
 * Miembros calculados de RemitoLinea (no mapeados): el precio con impuestos sobre PrecioUnitario
 * (sin impuestos) y la tasa Impuestos (en %); la cantidad enviada.
 */
namespace MileLio.Entities
{
    public partial class RemitoLinea
    {
        /// <summary>Precio unitario con impuestos: PrecioUnitario × (1 + Impuestos/100); al asignarlo se guarda el precio sin impuestos.</summary>
        public decimal PrecioUnitarioImpuestoInc
        {
            get { return PrecioUnitario * (1 + Impuestos / 100); }
            set { PrecioUnitario = value / (1 + Impuestos / 100); }
        }

        /// <summary>Cantidad enviada: lo que se iba a enviar menos lo que no se encontró al preparar el envío.</summary>
        public double CantidadEnviada
        {
            get { return CantidadEnviar - CantidadNoEncontrada; }
        }
    }
}
