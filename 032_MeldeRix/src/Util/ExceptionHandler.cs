using System;

namespace MeldeRix.Util
{
    /// <summary>
    /// This is a static generic event handler class, intended for catching exceptions not handled elsewhere.
    /// </summary>
    /// <remarks>
    /// Stack traces from Inner Exceptions are not included in the <b>ReportException</b> or <b>ToString</b> methods.
    /// To include inner exception stack traces in the exception handler, use the static GetExtendedStackTrace method.
    /// </remarks>
    public static class ExceptionHandler
    {
        #region --- Events ---
        /// <summary>
        /// The event that is raised when a function catches an exception.
        /// </summary>
        /// <remarks>
        /// This event is intended to handle exceptions not handled elsewhere. A public function can catch
        /// exceptions and re-throw using the ReportException method, passing in the exception and potentially
        /// additional information as the optional sender object. This will propagate the error up the chain.
        /// The event sender will expose which function caught the exception, and the event args will expose
        /// the exception, so this is a convenient way to handle exceptions in one place, apart from the
        /// calculation threads.
        /// </remarks>
        public static event ExceptionCatchHandler ExceptionCaught;
        /// <summary>
        /// Handlers receive the caller-supplied sender unchanged, which may be any object
        /// identifying where the exception was caught.
        /// </summary>
        public delegate void ExceptionCatchHandler(object sender, Exception caughtException);
        #endregion
        #region --- Public Functions ---
        /// <summary>
        /// Report that an exception was caught for debugging or handling purposes.
        /// </summary>
        /// <remarks>
        /// This will raise the <see cref="ExceptionCaught"/> event, which can be handled.
        /// </remarks>
        public static void ReportException(object sender, Exception exception)
        {
            // With no subscriber, the exception is not swallowed. It is rethrown wrapped as the
            // inner exception, so callers must be ready for ReportException itself to throw.
            if (ExceptionCaught != null)
                ExceptionCaught(sender, exception);
            else
                throw new Exception("Exception was caught, but not handled", exception);
        }

        [Obsolete("Please use ExceptionUtils.GetExtendedStackTrace")]
        public static string GetExtendedStackTrace(Exception exception)
        {
            // Kept only to forward to ExceptionUtils, so both entry points give the same output.
            return ExceptionUtils.GetExtendedStackTrace(exception);
        }
        public static void UnhandledException(object sender, Exception exception)
        {
            // Writes only to debug output. It neither rethrows nor raises ExceptionCaught.
            DebugWin.WriteLine("Unhandled exception occured: " + exception.ToString());
        }
        public static void UnhandledException(object sender, object exceptionObj)
        {
            // Unhandled-exception sources can pass a non-Exception object. Such objects are logged
            // by their ToString instead of being cast.
            if (exceptionObj is Exception)
            {
                UnhandledException(sender, exceptionObj as Exception);
            }
            else
            {
                DebugWin.WriteLine("Unhandled exception occured and exception object could not be resolved: " + exceptionObj.ToString());
            }
        }
        #endregion
    }
}
