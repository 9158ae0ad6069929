using System;
using System.Runtime.Serialization;

namespace MeldeRix.Util
{
    /// <summary>
    /// Utility class to provide additional functions for manipulating data of classes derived from Exception.
    /// </summary>
    /// <remarks>The ExceptionUtil provides helper functions that was missing in the Exception Class.</remarks>
    public static class ExceptionUtils
    {
        #region * Class Methods *

        /// <summary>
        /// Gets a string that contains information about the Exception.
        /// </summary>
        /// <returns>A string that contains information about the Exception.</returns>
        /// <remarks>
        /// The string is formatted as:
        /// <br/><tt>Text from Exception.ToString()</tt>
        /// <br/><tt>Extended stack trace of the InnerException, on a new line</tt>
        /// </remarks>
        public static string GetExtendedStackTrace(Exception exception)
        {
            // Recurses once per inner exception, so a chain of three gives three ToString blocks
            // joined by newlines, outermost first. A null exception argument throws
            // NullReferenceException.
            return (exception.InnerException == null) ? (
                    exception.ToString()
                  ) : (
                    exception.ToString() +
                    Environment.NewLine +
                    GetExtendedStackTrace(exception.InnerException)
                  );
        }

        //--------------------------------------------------------------------

        /// <summary>
        /// Preserves the stack trace for a rethrown exception.
        /// </summary>
        /// <param name="e">The Exception that has to preserve its stack trace.</param>
        /// <remarks>
        /// Without the use of this function the stack trace will be lost on the Exception when it is rethrown.
        /// </remarks>
        public static void PreserveStackTrace(Exception e)
        {
            // Running the exception's own serialization data back through ObjectManager fixups on
            // the same instance keeps the current stack trace with the object. It must be called
            // before the exception is rethrown.
            StreamingContext context = new StreamingContext(StreamingContextStates.CrossAppDomain);
            ObjectManager manager = new ObjectManager(null, context);
            SerializationInfo info = new SerializationInfo(e.GetType(), new FormatterConverter());

            // GetObjectData fills info with the exception's current state, including its stack
            // trace, which RegisterObject then applies back.
            e.GetObjectData(info, context);

            manager.RegisterObject(e, 1, info);
            manager.DoFixups();
        }
        #endregion
    }
}
