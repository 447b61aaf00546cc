/*
 * Ten SQL query parameter kinds numbered from STRING at 0 to SQL_LOV at 9.
 */
namespace MileLio.Commons.Utils
{
    public enum TipoParametroConsultaSQL
    {
        STRING,
        INT,
        LONG,
        DECIMAL,
        BOOL,
        FECHA_DESDE,
        FECHA_HASTA,
        ENTIDAD,
        FIXED_LOV,
        SQL_LOV
    }
}
