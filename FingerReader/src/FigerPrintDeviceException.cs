/*
 * Defines two ApplicationException types for the fingerprint reader. One covers initialization
 * failures; the other covers all other device failures. Each offers message and message-plus-inner
 * constructors.
 */
using System;

namespace FingerReader
{
    public class FigerPrintDeviceException : ApplicationException
    {
        /// <summary>
        /// Protected, so only derived types can use the parameterless form.
        /// </summary>
        protected FigerPrintDeviceException() { }

        public FigerPrintDeviceException(string message)
            : base(message) { }
        public FigerPrintDeviceException(string message, Exception inner)
            : base(message, inner) { }

    }

    public class FigerPrintDeviceInicialitationException : ApplicationException
    {
        protected FigerPrintDeviceInicialitationException() { }

        public FigerPrintDeviceInicialitationException(string message)
            : base(message) { }
        public FigerPrintDeviceInicialitationException(string message, Exception inner)
            : base(message, inner) { }

    }
}
