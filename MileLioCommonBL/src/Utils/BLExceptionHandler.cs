using System;
using System.Data;
using System.Data.SqlClient;
using MileLio.Commons.Exceptions;
using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;

namespace MileLio.Common.BL.Utils
{
    /// <summary>
    /// Traduce las excepciones que llegan a la fachada a las que ve el llamador: las de negocio
    /// pasan tal cual; las de la base de datos (concurrencia, clave duplicada, integridad) se
    /// convierten en BusinessException con el nombre de la entidad; el resto se registra en el log
    /// y se devuelve sin cambios.
    /// </summary>
    public static class BLExceptionHandler
    {
        public static Exception HandleException(Exception ex)
        {
            return HandleException(ex, (string)null);
        }

        public static Exception HandleException(Exception ex, ISTEntity entity)
        {
            return HandleException(ex, entity == null ? null : NombreEntidad(entity));
        }

        public static Exception HandleException(Exception ex, string entityName)
        {
            if (ex is BusinessException)
                return ex;

            if (ex is OptimisticConcurrencyException)
                return new BusinessException(StringUtils.FormatString("{0} fue modificado por otro usuario. Vuelva a cargar los datos.", entityName ?? "El registro"), ex, ExceptionType.VALIDATION);

            SqlException sqlEx = FindSqlException(ex);
            if (sqlEx != null)
            {
                switch ((SqlExceptionNumber)sqlEx.Number)
                {
                    case SqlExceptionNumber.PrimaryKeyDuplicateInsert:
                        return new BusinessException(StringUtils.FormatString("{0} ya existe.", entityName ?? "El registro"), ex, ExceptionType.VALIDATION);
                    case SqlExceptionNumber.Error_Integridad:
                        return new BusinessException(StringUtils.FormatString("{0} está referenciado por otros datos.", entityName ?? "El registro"), ex, ExceptionType.VALIDATION);
                    case SqlExceptionNumber.STRING_BINARY_TOO_LONG:
                        return new BusinessException(StringUtils.FormatString("Un texto de {0} supera el largo permitido.", entityName ?? "el registro"), ex, ExceptionType.VALIDATION);
                }
            }

            try
            {
                LogHelper.LogUnhandledException(ex, entityName);
            }
            catch (Exception)
            {
                // Si no se puede escribir el log, el llamador igual recibe la excepción original.
            }
            return ex;
        }

        private static string NombreEntidad(ISTEntity entity)
        {
            try
            {
                return ResourceHelper.GetEntytyDisplayName(entity);
            }
            catch (Exception)
            {
                // Sin el recurso del nombre para mostrar, el de la clase.
                return entity.GetType().Name;
            }
        }

        private static SqlException FindSqlException(Exception ex)
        {
            for (Exception e = ex; e != null; e = e.InnerException)
                if (e is SqlException)
                    return (SqlException)e;
            return null;
        }
    }
}
