/*
 * Optional impact, quantity-change and imputable settings, together with a modification
 * classification.
 */
using Common.Enums;

namespace Common.Interfaces
{
    public interface IDXClasificable
    {
        Estado_Impacto? AdmiteImpacto { get; set; }
        bool? AdmiteModificarCantidad { get; set; }
        TipoClasificacionModificacionDX ClasificacionModificacionDX { get; set; }
        bool? Imputable { get; set; }
    }
}
