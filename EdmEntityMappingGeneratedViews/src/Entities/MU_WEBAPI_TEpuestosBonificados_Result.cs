/*
 * Result row with three integer counts, CantidadBonificada, CantidadNoBonificada and
 * CantidadDejadaDeBonificar, for one IDPuestoActivo, with its barcode and serial number.
 */
namespace Entities
{
    public partial class MU_WEBAPI_TEpuestosBonificados_Result
    {
        public int CantidadBonificada { get; set; }
        public int CantidadNoBonificada { get; set; }
        public int CantidadDejadaDeBonificar { get; set; }
        public int IDPuestoActivo { get; set; }
        public string CodigoBarras { get; set; }
        public string NroSerie { get; set; }
    }
}
