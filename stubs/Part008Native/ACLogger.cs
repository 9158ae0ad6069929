// Stands in for the rest of the host's ACLogger (the part of 008's CoroPlusConnectSession that
// forwarded log lines to the native logger block): it keeps the block and writes each line to
// the trace listeners.
using System.Diagnostics;

public partial class CoroPlusConnectSession
{
    private partial class ACLogger
    {
        public unsafe ACLogger(BlockBuffer* loggerDelegate)
        {
            m_LoggerDelegate = loggerDelegate;
        }

        public void WriteLine(string message)
        {
            Trace.WriteLine(message);
        }
    }
}
