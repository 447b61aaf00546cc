/*
 * Both exceptions are tagged ExceptionType.ERROR: CreditValidationException passes only a message
 * to BusinessException, and TarjetaCreditoNotFoundException reuses it unchanged.
 */
namespace MileLio.Commons.Exceptions.CreditValidation
{
    public class CreditValidationException : BusinessException
    {
        public CreditValidationException(string message)
            : base(message, ExceptionType.ERROR) { }
    }

    public class TarjetaCreditoNotFoundException : CreditValidationException
    {
        public TarjetaCreditoNotFoundException(string message)
            : base(message) { }
    }
}
