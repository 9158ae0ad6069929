/*
 * Exception type carrying only a message, adding no state beyond what the base Exception class
 * holds.
 */
using System;

namespace ToolManager.Interop
{
    public class ToolManagerInteropFactoryException : Exception
    {
        public ToolManagerInteropFactoryException(string message)
          : base(message)
        {
        }

        /// <summary>
        /// Keeps the causing exception as InnerException so its stack trace is kept with the new
        /// error.
        /// </summary>
        public ToolManagerInteropFactoryException(string message, Exception innerException)
          : base(message, innerException)
        {
        }
    }
}
