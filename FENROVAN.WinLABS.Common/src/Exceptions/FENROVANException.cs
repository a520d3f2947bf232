/*
 * Exception type whose constructors pass a message, an inner exception or both to Exception,
 * optionally building the message with string.Format.
 */
using System;

namespace FENROVAN.WinLABS.Common.Exceptions
{
    public class FENROVANException : Exception
    {
        public FENROVANException(string message)
            : base(message)
        { }

        public FENROVANException(string message, Exception exception)
            : base(message, exception)
        { }

        /// <summary>
        /// Reuses the inner exception's message as this exception's message.
        /// </summary>
        public FENROVANException(Exception exception)
            : base(exception.Message, exception)
        { }

        /// <summary>
        /// Placeholders such as {0} are filled from parameters; an index beyond them makes
        /// string.Format throw FormatException.
        /// </summary>
        public FENROVANException(string messageFormat, params object[] parameters)
            : base(string.Format(messageFormat, parameters))
        { }

        public FENROVANException(string messageFormat, Exception exception, params object[] parameters)
            : base(string.Format(messageFormat, parameters), exception)
        { }
    }
}
