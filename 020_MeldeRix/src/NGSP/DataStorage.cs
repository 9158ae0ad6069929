using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows;
using System.Runtime.ExceptionServices;

namespace MeldeRix.NGSP
{
    using MeldeRix.ToolpathParameters;
    /// <summary>
    /// Defines the data storages specified by NGSP consumers.
    /// </summary>
    /// <remarks>
    /// The lifetime of a DataStorage object must exceed the lifetime of the viewmodels owning them.
    /// </remarks>
    public unsafe abstract class DataStorage : IDisposable
    {
        /// <summary>
        /// Native counterpart of this storage. It is set once for the object's lifetime and
        /// released only by Dispose(true).
        /// </summary>
        private protected readonly fpx m_native;
        public void Dispose()
        {
            Dispose(true);
            // Runs only after Dispose(true) returns. If the release throws, the object stays
            // registered for finalization.
            GC.SuppressFinalize(this);
        }
        #region StorageMethods
        /// <summary>
        /// Store transformation matrix.
        /// </summary>
        /// <param name="id">An unique identifier used to access the stored data.</param>
        /// <param name="source">transformation matrix.</param>
        public abstract void Store(int id, TransformationMatrixd source);
        /// <summary>
        /// Store a NGSP Tool.
        /// </summary>
        /// <param name="id">An unique identifier used to access the stored data</param>
        /// <param name="source">a NGSP tool.</param>
        public abstract void Store(int id, NGSPTool source);

        /// <summary>
        /// Store tool paths.
        /// </summary>
        /// <param name="id">An unique identifier used to access the stored data.</param>
        /// <param name="source">lists of toolpath points.</param>
        public abstract void Store(int id, List<ToolPath> source);

        /// <summary>
        /// Store toolpath moves.
        /// </summary>
        /// <param name="id">An unique identifier used to access the stored data.</param>
        /// <param name="source">lists of toolpath moves.</param>
        public abstract void Store(int id, List<NGSPToolpathMove> source);

        /// <summary>
        /// Store surfaces.
        /// </summary>
        /// <param name="id">An unique identifier used to access the stored data</param>
        /// <param name="source">lists of surfaces.</param>
        public abstract void Store(int id, List<Surface> source);

        /// <summary>
        /// Store curves.
        /// </summary> 
        /// <param name="id">An unique identifier used to access the stored data</param>
        /// <param name="source">lists of curves.</param>
        public abstract void Store(int id, List<Curve> source);


        /// <summary>
        /// Store a triangular mesh using double as point type.
        /// </summary>
        /// <param name="id">An unique identifier used to access the stored data</param>
        /// <param name="source">triangular mesh.</param>
        public abstract void Store(int id, Meshd source);

        /// <summary>
        /// Store a triangular mesh using float (single) as point type.
        /// </summary>
        /// <param name="id">An unique identifier used to access the stored data</param>
        /// <param name="source">triangular mesh.</param>
        public abstract void Store(int id, Meshf source);
        /// <summary>
        /// Store NC blocks.
        /// </summary>
        /// <param name="id">An unique identifier used to access the stored data.</param>
        /// <param name="source">list of NC blocks.</param>
        public abstract void Store(int id, List<byte> source);


        /// <summary>
        /// Store machining parameters.
        /// </summary>
        /// <param name="id">An unique identifier used to access the stored data.</param>
        /// <param name="source">list of machining parameters.</param>
        public abstract void Store(int id, List<MachiningParams> source);
	    #endregion

        #region retrieveMethods
        /// <summary>
        /// Load transformation matrix.
        /// </summary>
        /// <param name="id">An unique identifier used to access the stored data.</param>
        /// <param name="destination">transformation matrix.</param>
        public abstract void Load(int id, out TransformationMatrixd destination);
        /// <summary>
        /// Load a NGSP Tool.
        /// </summary>
        /// <param name="id">An unique identifier used to access the stored data</param>
        /// <param name="destination">a NGSP tool.</param>
        public abstract void Load(int id, out NGSPTool destination);

        /// <summary>
        /// Load NC blocks.
        /// </summary>
        /// <param name="id">An unique identifier used to access the stored data.</param>
        /// <param name="destination">list of NC blocks.</param>
        public abstract void Load(int id, out IEnumerable<byte> destination);

        /// <summary>
        /// Load tool paths.
        /// </summary>
        /// <param name="id">An unique identifier used to access the stored data.</param>
        /// <param name="destination">lists of toolpath points.</param>
        public abstract void Load(int id, out IEnumerable<ToolPath> destination);

        /// <summary>
        /// Load toolpath moves.
        /// </summary>
        /// <param name="id">An unique identifier used to access the stored data.</param>
        /// <param name="destination">lists of toolpath moves.</param>
        public abstract void Load(int id, out IEnumerable<NGSPToolpathMove> destination);

        /// <summary>
        /// Load surfaces.
        /// </summary>
        /// <param name="id">An unique identifier used to access the stored data</param>
        /// <param name="destination">lists of surfaces.</param>
        public abstract void Load(int id, out IEnumerable<Surface> destination);

        /// <summary>
        /// Load curves.
        /// </summary> 
        /// <param name="id">An unique identifier used to access the stored data</param>
        /// <param name="destination">lists of curves.</param>
        public abstract void Load(int id, out IEnumerable<Curve> destination);


        /// <summary>
        /// Load a triangular mesh using double as point type.
        /// </summary>
        /// <param name="id">An unique identifier used to access the stored data</param>
        /// <param name="destination">triangular mesh.</param>
        public abstract void Load(int id, out Meshd destination);

        /// <summary>
        /// Load a triangular mesh using float (single) as point type.
        /// </summary>
        /// <param name="id">An unique identifier used to access the stored data</param>
        /// <param name="destination">triangular mesh.</param>
        public abstract void Load(int id, out Meshf destination);

        /// <summary>
        /// Load machining parameters. It mirrors Store(int, List&lt;MachiningParams&gt;) and yields
        /// the list stored under the same id.
        /// </summary>
        public abstract void Load(int id, out IEnumerable<MachiningParams> destination);
        #endregion
        #region additionalMethods
        /// <summary>
        /// Delete the stored data with the defined ID and type
        /// </summary>
        /// <param name="type">Type of the data beeing accessed</param>
        /// <param name="id">An unique identifier used to access the stored data</param>
        public abstract void Delete(DataType type, int id);

        /// <summary>
        /// Checks if the specified data is available.
        /// </summary>
        /// <param name="type">Type of the data beeing accessed</param>
        /// <param name="id">An unique identifier used to access the stored data</param>
        /// <returns>
        /// true if the data is available
        /// </returns>
        public abstract bool HasKey(DataType type, int id);

        /// <summary>
        /// Gets all available keys.
        /// </summary>
        /// <returns>
        /// pairs of data type and identifier
        /// </returns>
        public abstract IEnumerable<Tuple<DataType, int>> GetKeys();
        #endregion
        #region managedDelegates
        void OnStore(uint id, misc.fts* source)
        {
        }
        void OnLoad(uint id, misc.fts* destination)
        {
	    }
        /// <summary>
        /// Native callback. The native DataType is cast by numeric value, so both enums must keep
        /// identical member values. In the default unchecked context the uint id wraps above
        /// int.MaxValue; for example 4294967295 arrives as -1.
        /// </summary>
        void OnDelete(ngsp.mwDataStorage.DataType type, uint id)
        {
            // Forwards to the host's Delete, so any exception the override throws propagates back
            // into the native caller.
            Delete(((DataType)type), (int)id);
        }
        /// <summary>
        /// Native callback. The same enum-value and id-wrap rules as OnDelete apply, and the result
        /// goes back to the native caller.
        /// </summary>
        bool OnHasKey(ngsp.mwDataStorage.DataType type, uint id)
        {
            return HasKey(((DataType)type), (int)id);
        }
        #endregion
        /// <summary>
        /// The pointer stays usable only while m_native has not been disposed.
        /// </summary>
        private ngsp.mwDataStorage* GetNativeRef()
        {
            return m_native.GetRef();
        }
        public void Release()
        {
        }
        /// <summary>
        /// Lets corrupted-state exceptions raised by native code, such as access violations, reach
        /// handlers in this method instead of bypassing them.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Only the explicit Dispose path releases m_native. With disposing false, other
            // managed objects may already be finalized and must not be touched.
            if (disposing)
            {
                // The native release sits in finally, so it runs even if the guarded steps throw.
                // On .NET Framework a thread abort cannot interrupt it.
                try
                {
                }
                finally
                {
                    ((IDisposable)m_native).Dispose();
                }
            }
        }

    }
}
