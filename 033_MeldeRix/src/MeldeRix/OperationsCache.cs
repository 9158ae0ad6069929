/*
 * Holds the data of one verification run in memory: tools keyed by an int id, the ordered verify
 * operations, machine operations, a cached simulation log and a stock position, plus two private
 * sets of operations marked critical or reused. The lists and dictionary are exposed directly and
 * filled by callers; FindPredecessor walks the verify list backwards, while the mark and query
 * pairs keep each operation at most once and compare with List.Contains. Disposal only requests
 * garbage collections.
 */
using System;
using System.Collections.Generic;
namespace MeldeRix
{
    public class OperationsCache : IDisposable
    {
        private IDictionary<int, ToolWithMetaData> tools = new Dictionary<int, ToolWithMetaData>();
        /// <summary>
        /// Order matters: FindPredecessor treats a lower index as an earlier operation.
        /// </summary>
        private List<VerifyOperation> m_verifyOperations = new List<VerifyOperation>();
        private List<VerifyOperation> m_criticalOperations = new List<VerifyOperation>();
        private List<VerifyOperation> m_reusedOperations = new List<VerifyOperation>();
        private List<MachineOperation> m_machineOperations = new List<MachineOperation>();

        private CachedSimulation apiLog;
        private TransformationMatrixManagedD stockPosition;

        private void forceGarbageCollection()
        {
            GC.Collect();
        }

        /// <summary>
        /// Both branches end in a garbage collection request; no field is cleared or released.
        /// </summary>
        protected virtual void Dispose(bool pCppDispose)
        {
            if (pCppDispose)
            {
                GC.Collect();
            }
            else
            {
                releaseMemory();
            }
        }

        private void releaseMemory()
        {
            GC.Collect();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public System.Collections.Generic.IDictionary<int, ToolWithMetaData> Tools
        {
            get { return tools; }
        }

        public List<VerifyOperation> VerifyOperations
        {
            get { return m_verifyOperations; }
        }

        public List<MachineOperation> MachineOperations
        {
            get { return m_machineOperations; }
        }

        public CachedSimulation ApiLog
        {
            get { return apiLog; }
            set { apiLog = value; }
        }

        public TransformationMatrixManagedD StockPosition
        {
            get { return stockPosition; }
            set { stockPosition = value; }
        }

        /**
         * Search the list of all operations and find the most recent predecessor
         * which is not empty.
         * @param op the operation to start the search
         * @return the operation found, <code>null</code> in case the first operation was specified
         */
        public VerifyOperation FindPredecessor(VerifyOperation op)
        {
            // An operation not in the list starts the search past the last index, so the last
            // non-empty operation is returned; if op appears twice, IndexOf gives its first
            // position.
            int i = (m_verifyOperations.Contains(op)) ? m_verifyOperations.IndexOf(op) : m_verifyOperations.Count;
            --i;
            if (i >= 0)
            {
                // Example: [A with Count 2, B with Count 0, C with Count 1]; FindPredecessor(C)
                // starts at B, skips it as empty and returns A. For A, i becomes -1 and null is
                // returned.
                do
                {
                    if (m_verifyOperations[i].Count > 0)
                    {
                        return m_verifyOperations[i];
                    }
                    --i;
                } while (i >= 0);
            }
            return null;
        }

        public void MarkAsCritical(VerifyOperation op)
        {
            // Contains makes repeated marks no-ops, so each operation is stored once; the check is
            // a linear scan using Equals.
            if (!m_criticalOperations.Contains(op))
            {
                m_criticalOperations.Add(op);
            }
        }

        public bool IsCritical(VerifyOperation op)
        {
            return m_criticalOperations.Contains(op);
        }

        public void MarkAsReused(VerifyOperation op)
        {
            if (!m_reusedOperations.Contains(op))
            {
                m_reusedOperations.Add(op);
            }
        }

        public bool IsReused(VerifyOperation op)
        {
            return m_reusedOperations.Contains(op);
        }
    }
}
