/*
 * Translates internal codes into one external system's codes, using mapping rows already limited
 * to that system. A row counts only if its entity type matches and its internal code matches
 * ignoring case and surrounding spaces. Only rows with no branch id are used, so a code that has
 * only branch-specific rows is treated as unmapped. The list overload collects every unmapped code
 * and reports them together, while the single-code overload stops at the first miss.
 */
using MileLio.Commons.Exceptions;
using MileLio.Commons.Utils;
using MileLio.Entities;
using System.Collections.Generic;
using System.Linq;

namespace FacturacionElectronica_Teldanex.Utils
{
    public class MapeoSistemaHelper
    {
        /// <summary>
        /// Returns a dictionary from internal code to external code for each code that has a
        /// generic mapping. With throwExceptionOnNotFound false, unmapped codes are simply absent.
        /// Example: codes A and B, where B has only a branch-specific row, give {A: x}, or, when
        /// throwing, a validation error naming B.
        /// </summary>
        public static Dictionary<string, string> GetMapeoSistemaExterno(
            List<MapeoCodigosSistema> mapeosFiltradoUnSoloSistemaExterno,
            MapeCodigosSistemaTipoEntidad tipoEntidad,
            List<string> milelioCodes,
            bool throwExceptionOnNotFound = true)
        {
            var result = new Dictionary<string, string>();
            var notFoundCodes = new List<string>();

            foreach (var milelioCode in milelioCodes)
            {
                // Filtra por entidad y código mileLio (sin importar sucursal)
                var mapeosForCode = mapeosFiltradoUnSoloSistemaExterno
                    .Where(x => x.Entidad == tipoEntidad && StringUtils.EqualsIgnoreCaseTrimmed(x.CodigoMileLio, milelioCode))
                    .ToList();

                if (mapeosForCode.Count == 0)
                {
                    notFoundCodes.Add(milelioCode);
                    continue;
                }

                // Busca primero el mapeo genérico (sucursal = null)
                var mapeoGenerico = mapeosForCode.FirstOrDefault(x => x.IDSucursal == null);
                if (mapeoGenerico == null)
                {
                    // Si no hay genérico, no sirve: marcar como no encontrado
                    notFoundCodes.Add(milelioCode);
                    continue;
                }

                // Uses the indexer, so a repeated input code overwrites its earlier entry instead
                // of throwing as Add would.
                result[milelioCode] = mapeoGenerico.CodigoExterno;
            }

            // Checked after the loop so that one exception lists all missing codes, e.g. "B, C".
            if (throwExceptionOnNotFound && notFoundCodes.Any())
            {
                var joined = string.Join(", ", notFoundCodes);
                throw new BusinessException($"No se encontraron mapeos de sistema para los siguientes códigos mileLio: {joined}",
                    ExceptionType.VALIDATION);
            }

            return result;
        }

        public static string GetMapeoSistemaExterno(
            List<MapeoCodigosSistema> mapeosFiltradoUnSoloSistemaExterno,
            MapeCodigosSistemaTipoEntidad tipoEntidad,
            string milelioCode,
            bool throwExceptionOnNotFound = true)
        {
            // Filtra por entidad y código mileLio (sin importar sucursal)
            var mapeosForCode = mapeosFiltradoUnSoloSistemaExterno
                .Where(x => x.Entidad == tipoEntidad && StringUtils.EqualsIgnoreCaseTrimmed(x.CodigoMileLio, milelioCode))
                .ToList();

            if (mapeosForCode.Count == 0)
            {
                if(throwExceptionOnNotFound)
                    throw new BusinessException(StringUtils.FormatString("No se encontró el mapeo de sistema para el código mileLio {0}", milelioCode),
                        ExceptionType.VALIDATION);
                
                return null;
            }

            // Busca primero el mapeo genérico (sucursal = null)
            var mapeoGenerico = mapeosForCode.Where(x => x.IDSucursal == null).FirstOrDefault();
            // When there is no generic row and throwing is off, control falls through and the
            // method returns null, the same result as when no rows exist.
            if (mapeoGenerico == null && throwExceptionOnNotFound)
            {
                throw new BusinessException(StringUtils.FormatString("No se encontró el mapeo de sistema para el código mileLio {0}", milelioCode),
                    ExceptionType.VALIDATION);
            }

            return mapeoGenerico == null ? null : mapeoGenerico.CodigoExterno;

        }
    }
}
