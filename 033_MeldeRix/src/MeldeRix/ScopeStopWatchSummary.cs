/*
 * Times two spans. The stream clock starts at construction and runs until StopStream; the scope
 * clock runs between StartScope and StopScope.
 */
using System.Diagnostics;

namespace MeldeRix
{
    public class ScopeStopWatchSummary
    {
        private Stopwatch m_scopeSw = new Stopwatch();
        private Stopwatch m_streamSw = Stopwatch.StartNew();

        internal ScopeStopWatchSummary() { }

        public void StartScope()
        {
            // Stopwatch.Start resumes rather than resets, so scope time adds up across every
            // StartScope and StopScope pair.
            m_scopeSw.Start();
        }

        public void StopScope()
        {
            m_scopeSw.Stop();
        }

        public void StopStream()
        {
            m_streamSw.Stop();
        }
        public long GetScopeElapsedMilliSeconds()
        {
            return m_scopeSw.ElapsedMilliseconds;
        }
        public long GetStreamElapsedMilliSeconds()
        {
            return m_streamSw.ElapsedMilliseconds;
        }
    }

}
