/*
 * Gathers exceptions from any thread under a lock on the instance and returns them as one batch,
 * so a single reader can drain them.
 */
using System;
using System.Collections.Generic;

namespace MeldeRix.Util
{
    /// <summary>
    /// A helper class to cache exceptions occurring in background threads to the UI thread.
    /// </summary>
    public class ExceptionCache
    {
        private IList<Exception> cachedExceptions;

        public void Cache(Exception ex)
        {
            lock (this)
            {
                // The list exists only while exceptions are pending, and null means none are
                // cached.
                if (cachedExceptions == null)
                    this.cachedExceptions = new List<Exception>();
                this.cachedExceptions.Add(ex);
            }
        }

        public IList<Exception> GetCachedExceptions()
        {
            lock (this)
            {
                if (cachedExceptions == null)
                    return null;

                // Handing over the list and clearing the field returns each exception exactly
                // once.
                IList<Exception> list = this.cachedExceptions;
                cachedExceptions = null;

                return list;
            }
        }
    }
}
