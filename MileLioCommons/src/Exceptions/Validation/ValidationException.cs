using MileLio.Commons.Interfaces;
using MileLio.Commons.Utils;

namespace MileLio.Commons.Exceptions.Validation
{
    /// <summary>
    /// Base de las excepciones de validación de una entidad. El texto se arma en el constructor
    /// (o en la subclase, a través de _message) a partir de los recursos ExceptionsMsgs.
    /// </summary>
    public class ValidationException : BusinessException
    {
        protected string _message;

        public ISTEntity Entity { get; private set; }

        public ValidationException(ISTEntity entity)
            : base(ExceptionType.VALIDATION)
        {
            this.Entity = entity;
        }

        public ValidationException(ISTEntity entity, string message)
            : this(entity)
        {
            _message = message;
        }

        public override string Message
        {
            get { return _message ?? base.Message; }
        }

        protected static string GetResourceMessage(string key, params object[] args)
        {
            return ResourceHelper.GetExceptionMsg(key, args);
        }
    }
}
