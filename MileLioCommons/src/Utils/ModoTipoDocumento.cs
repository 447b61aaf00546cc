/*
 * Twelve document modes numbered implicitly from 0, so CFE is 0 and Undefined is 11.
 */
namespace MileLio.Commons.Utils
{
    public enum ModoTipoDocumento
    {
        CFE,
        CFE_CONTINGENCIA,
        CFE_EXPO,
        CFE_EXPO_CONTINGENCIA,
        FISCAL,
        MANUAL,
        PREIMPRESO,
        BORRADOR,
        ORDEN_DE_SERVICIO,
        Remito,
        RemitoElectronico,
        Undefined
    }
}
