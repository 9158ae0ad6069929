/*
 * Signals that fewer bytes were available than a read required, building its message from the two
 * counts; as a SerializationException subtype it is caught along with other serialization
 * failures.
 */
using System;
using System.Globalization;
using System.Runtime.Serialization;

namespace QualeRa.ImportExport.Serialization
{
    [Serializable]
    public class InsufficientDataAvailableException : SerializationException
    {
        public InsufficientDataAvailableException(int expectedCount, int availableCount) : this(expectedCount,
            availableCount, null)
        {
        }

        public InsufficientDataAvailableException(int expectedCount, int availableCount,
            Exception innerException) : base(CreateMessage(expectedCount, availableCount), innerException)
        {
        }

        protected InsufficientDataAvailableException(SerializationInfo info, StreamingContext context) : base(
            info, context)
        {
        }

        private static string CreateMessage(int expected, int available)
        {
            // For example, counts 8 and 3 give "Number of bytes expected: 8, Number of bytes
            // available: 3", formatted with the current culture.
            return string.Format(CultureInfo.CurrentCulture,
                "Number of bytes expected: {0}, Number of bytes available: {1}", expected, available);
        }
    }
}
