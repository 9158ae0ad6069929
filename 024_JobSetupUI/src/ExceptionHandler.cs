namespace JobSetupUI
{
    using System;
    using System.Diagnostics;
    using System.Windows;

    /// <summary>
    /// Static class for exception handling.
    /// </summary>
    class ExceptionHandler
    {
        /// <summary>
        /// Shows an exception.
        /// </summary>
        /// <param name="ex">The exception to show.</param>
        public static void ShowException(Exception ex)
        {
            string msg = "";
            string msg_Traces = "";
            bool innerExceptions = false;
            // Walks the whole InnerException chain, so each nested cause gets its own line,
            // prefixed after the first.
            do
            {
                if (innerExceptions)
                {
                    msg += "Inner Exception: ";
                    msg_Traces += "Inner Exception: ";
                }
                msg += ex.Message + Environment.NewLine;
                // The trace gets full ToString output with stack traces, while the message box
                // gets only the Message text.
                msg_Traces += ex.ToString() + Environment.NewLine;
                ex = ex.InnerException;
                innerExceptions = true;
            } while (ex != null);
            // Tracing happens before the modal box is shown, so the log entry exists even if the
            // box is never closed.
            TraceMessage("JobSetupUI exception occurred : " + msg_Traces);
            MessageBox.Show("Exception occurred : " + msg);
        }

        /// <summary>
        /// Traces messages in the message logger.
        /// </summary>
        /// <param name="ex">The exception to trace.</param>
        public static void TraceMessage(Exception ex)
        {
            TraceMessage(ex.ToString());
        }

        /// <summary>
        /// Traces messages in the message logger.
        /// </summary>
        /// <param name="message">The message to trace.</param>
        public static void TraceMessage(string message)
        {
            Trace.WriteLine(message);
        }
    }
}
