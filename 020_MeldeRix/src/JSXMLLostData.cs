/*
 * Wraps a native lost-data object and two nested native records, connector tables and connector
 * pairs, each in its own disposable class. Every wrapper holds one native wrapper object, hands
 * raw pointers only to internal code, and disposes that object on Dispose. The nested classes hold
 * no reference to an outer instance, so disposing the outer wrapper leaves them untouched and each
 * must be disposed on its own.
 */
using System;
using JobSetup;

namespace MeldeRix
{
    public class JSXMLLostData : IDisposable
    {
        private readonly c_JSXMLLostData m_native;
        /// <summary>
        /// The pointer comes from m_native, so it is tied to that object's lifetime and should not
        /// be kept after Dispose.
        /// </summary>
        internal unsafe mwJSXMLLostData* GetNativeRef()
        { return m_native.GetRef(); }

        public void Release()
        {
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ((IDisposable)m_native).Dispose();
            }
        }

        public void Dispose()
        {
            // Suppressing finalization after cleanup keeps a finalizer in a derived class from
            // repeating the same work.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public class ConnectorTable : IDisposable
        {
            private readonly c_ConnectorTable m_native;
            /// <summary>
            /// Returns the table's info record from the nested native type, whereas GetNativePtr
            /// returns a separate pointer-type view of the same native object.
            /// </summary>
            internal unsafe mwJSXMLLostData.ConnectorTableInfo* GetNativeRef()
            { return m_native.GetRef(); }
            internal unsafe misc.ConnectorTablePtr* GetNativePtr()
            { return m_native.GetPtr(); }

            public void Release()
            {
            }

            protected virtual void Dispose(bool disposing)
            {
                if (disposing)
                {
                    ((IDisposable)m_native).Dispose();
                }
            }

            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
        }
        /// <summary>
        /// Follows the same dispose pattern as ConnectorTable but exposes only the info record,
        /// with no pointer accessor.
        /// </summary>
        public class ConnectorPair : IDisposable
        {
            private readonly c_ConnectorPair m_native;
            internal unsafe mwJSXMLLostData.ConnectorPairInfo* GetNativeRef()
            { return m_native.GetRef(); }

            public void Release()
            {
            }

            protected virtual void Dispose(bool disposing)
            {
                if (disposing)
                {
                    ((IDisposable)m_native).Dispose();
                }
            }

            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
        }
    }
}
