/*
 * Defines two DataContract types that carry error details across a serialization boundary:
 * BusinessFault holds a message and an ExceptionType, UnhandledFault holds only a message.
 */
using System.Runtime.Serialization;
using MileLio.Commons.Exceptions;

namespace MileLio.Commons.Exceptions.Service
{
    [DataContract]
    public class BusinessFault
    {
        [DataMember(EmitDefaultValue = false)]
        public string Message { get; set; }

        /// <summary>
        /// Because EmitDefaultValue is false, ENTITY_NOT_FOUND, whose value is 0, is left out of
        /// the serialized output.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public ExceptionType ExceptionType { get;set;}

        public BusinessFault(string message, ExceptionType type)
        {
            this.Message = message;
            this.ExceptionType = type;
        }
    }


    [DataContract]
    public class UnhandledFault
    {
        [DataMember(EmitDefaultValue = false)]
        public string Message { get; set; }

        public UnhandledFault(string message)
        {
            this.Message = message;
        }
    }
}
