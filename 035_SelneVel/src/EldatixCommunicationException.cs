/*
 * Pairs a communication error code with an exception, and can optionally wrap a cause whose
 * message it reuses.
 */
using System;

namespace SelneVel
{
    public class EldatixCommunicationException : Exception
    {
        public EldatixCommunicationException(EldatixCommunicationErrorCode errorCode)
        {
            Code = errorCode;
        }

        /// <summary>
        /// innerException must be non-null, since its Message is read while the base constructor is
        /// called.
        /// </summary>
        public EldatixCommunicationException(EldatixCommunicationErrorCode errorCode, Exception innerException) : base(innerException.Message, innerException)
        {
            Code = errorCode;
        }

        public EldatixCommunicationErrorCode Code { get; }
    }
}
