/*
 * Defines an exception hierarchy rooted at BusinessException, an ApplicationException that carries
 * an ExceptionType tag alongside its message. Each concrete subclass builds its message from a
 * resource string, usually through string.Format with the caller's arguments, and fixes its tag to
 * ERROR or ENTITY_NOT_FOUND. ErrorDeProgramacionException instead derives straight from Exception,
 * so handlers catching BusinessException do not catch it. ExceptionType has explicit numeric
 * values, and BusinessFault carries the same enum.
 */
using MileLio.Commons.Properties;

using System;

namespace MileLio.Commons.Exceptions
{
    public class TimeOutException : BusinessException
    {
        public TimeOutException(Exception inner, string additionalInfo = null)
            : base(ExceptionsMsgs.TimeOut_Exception + additionalInfo, inner, ExceptionType.ERROR) { }
    }

    public class PrecioNotFoundException : BusinessException
    {
        /// <summary>
        /// The three-argument form fills a resource that includes the client, while the
        /// two-argument form below uses a different resource with only the name and code.
        /// </summary>
        public PrecioNotFoundException(string nombreProducto, string coidgoSKU, string cliente)
            : base(string.Format(Messages.Precio_PrecioForClienteNotFound, nombreProducto, coidgoSKU, cliente), ExceptionType.ENTITY_NOT_FOUND) { }

        public PrecioNotFoundException(string nombreProducto,string coidgoSKU)
            : base(string.Format(Messages.Precios_PrecioNotFound, nombreProducto, coidgoSKU), ExceptionType.ENTITY_NOT_FOUND) { }
    }

    public class CotizacionMonedaNotFoundException : BusinessException
    {
        public CotizacionMonedaNotFoundException(string moneda, string sucursal)
            : base(string.Format(Messages.Moneda_CotizacionNotFound, moneda, sucursal), ExceptionType.ENTITY_NOT_FOUND) { }
    }

    public class EntityNotFoundException : BusinessException
    {
        public EntityNotFoundException(Type entityType, long id)
            : base(string.Format(ExceptionsMsgs.entityNotExists, Commons.Utils.ResourceHelper.GetEntytyDisplayName(entityType), id), ExceptionType.ENTITY_NOT_FOUND) { }
    }

    public class ServiceUnavaibleException : BusinessException
    {
        public ServiceUnavaibleException(Exception ex)
            : base(ExceptionsMsgs.ServiceUnavailable, ex, ExceptionType.ERROR) { }
    }

    public class ErrorDeProgramacionException : Exception
    {
        public ErrorDeProgramacionException(string error)
            : base("ERROR DE PROGRAMACIÓN: " + error)
        {
            // Breaks into an attached debugger while the exception is being constructed, before it
            // is thrown; without a debugger it only builds the message with its fixed prefix.
            if (System.Diagnostics.Debugger.IsAttached) System.Diagnostics.Debugger.Break();
        }
    }

    /// <summary>
    /// Base class to all business exceptions.
    /// </summary>
    public class BusinessException : ApplicationException
    {
        public ExceptionType ExceptionType { get; set; }

        /// <summary>
        /// The message-only form sets the tag to BUSINESS.
        /// </summary>
        public BusinessException(string message) : this(message, ExceptionType.BUSINESS)
        {
        }

        /// <summary>
        /// Sets only the tag and leaves the message at ApplicationException's default, for
        /// subclasses that supply their own text.
        /// </summary>
        protected BusinessException(ExceptionType type)
        {
            this.ExceptionType = type;
        }
        public BusinessException(string message, ExceptionType type) : base(message)
        {
            this.ExceptionType = type;
        }

        public BusinessException(string message, Exception inner, ExceptionType type) : base(message, inner)
        {
            this.ExceptionType = type;
        }
    }

    /// <summary>
    /// Values are explicit, so reordering members does not change the numbers stored or serialized;
    /// a new member needs an unused number.
    /// </summary>
    public enum ExceptionType
    {
        ENTITY_NOT_FOUND = 0,
        VALIDATION = 1,
        SUCURSAL_NOT_FOUND = 2,
        SUCURSAL_REPATRIACION_NOT_FOUND = 3,
        SUCURSAL_PROVEEDOR_NOT_FOUND = 4,
        EMPRESACLIENTE_NOT_FOUND = 5,
        VENDEDOR_NOT_FOUND = 6,
        PUNTO_VENTA_NOT_FOUND = 7,
        CAJA_NOT_FOUND = 8,
        REPOSITORY = 9,
        USUARIO_NOT_FOUND = 10,
        REMITO_TRANSFERENCIA_VALIDATION = 11,
        CATEGORIA_NOT_FOUND = 12,
        GRUPO_NOT_FOUND = 13,
        ITEM_NOT_FOUND = 14,
        ERROR = 15,
        OP_DEVOLUCION_ANULADA = 16,
        TIPO_PRECIO_NOT_FOUND = 17,
        MUNICIPIO_NOT_FOUND = 18,
        BUSINESS = 19,
        WARNING = 20,
        INFORMATION = 21,
        INCORRECTDATA = 22,
        UserRecoverable = 23,
        ConfigFaltante = 24,
        ProcessError = 25,
        InvalidOperation = 26,
        MilelioImplementacion = 27,
        UnManaged = 28,
        Managed = 29,
        Critial = 30,
        ProgramationException = 31,
        Showed_Information = 32,
        Conflict = 33,
        MethodNotImplemented = 34,
        BD_Inexistente = 35,
        UserReadableException = 36,
        Normal = 37
    }
}
