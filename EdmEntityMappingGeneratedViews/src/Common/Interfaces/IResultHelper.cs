/*
 * Produces an EntidadRespuesta in two ways, RespuestaEntidad and RespuestaRaltebex.
 */
using Common.Enums;

namespace Common.Interfaces
{
    public interface IResultHelper
    {
       EntidadRespuesta  RespuestaEntidad();
       EntidadRespuesta RespuestaRaltebex();
       
    }
}
