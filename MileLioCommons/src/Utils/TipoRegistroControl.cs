/*
 * Eight control record kinds numbered from DOCUMENTO_NORMAL at 0 to Migrado at 7.
 */
namespace MileLio.Commons.Utils
{
    public enum TipoRegistroControl
    {
        DOCUMENTO_NORMAL,
        DOCUMENTO_OTROS,
        ANULACION_FORMUALRIO,
        REIMPRESION_FORMULARIO,
        FORMULARIO_FALTANTE,
        Creado,
        Anulado,
        Migrado
    }
}
