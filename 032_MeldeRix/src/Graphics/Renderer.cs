using System;
using System.Threading;
using MeldeRix.Util;

namespace MeldeRix.Graphics
{
    /// <summary> Provides the basic functionality for an object to be rendered. </summary>
    public abstract class Renderer : IDisposable
    {
        /// <summary> Indicates if an async job is created for this object and is pending or running
        ///     , so no new job should be created. </summary>
        private volatile bool JobInQueue = false;

        /// <summary> True, if the StopPreprocessing function has been called.</summary>
        protected bool stopPreparation;

        /// <summary>
        /// Set by FreeResources so the next DoRendering calls InternalUpdateContext again.
        /// </summary>
        bool areResourcesFreed = false;

        /// <summary>
        /// TriggerUpdateContext raises the target count, and DoRendering updates when the counts
        /// differ. After a reset 0 differs from -1, so the next render always updates and then sets
        /// the count to 0.
        /// </summary>
        int contextModificationCountShould = 0;
        int contextModificationCount = -1;

        /// <summary>
        /// Set when a render found the object unprepared. The background job then raises
        /// RedrawRequired so the caller can draw again.
        /// </summary>
        bool triggerRedrawEvent = false;

        public Renderer()
        {
            CanChangeState = true;
        }

        #region internally implementable functions
        /// <summary>
        /// Implement the drawing in this method.
        /// </summary>
        protected abstract void InternalDoRendering();

        /// <summary>
        /// Prepare buffers and allocate Buffer Objects.
        /// </summary>
        protected abstract void InternalPreprocessObject();

        /// <summary>
        /// Release graphics resources.
        /// </summary>
        protected abstract void InternalFreeResources();

        /// <summary>
        /// Updates the context of this renderer. In this method, the context may be changed.
        /// </summary>
        protected abstract void InternalUpdateContext();

        /// <summary>
        /// Execute the Dispose method of inheriting classes here.
        /// </summary>
        protected abstract void InternalDispose();
        #endregion

        #region External Functions

        /// <summary>
        /// Render OpenGL.
        /// </summary>
        /// <returns>Waits for the OpenGL structures to be prepared, so true is always returned.</returns>
        public bool Render()
        {
            // A disposed renderer reports success so callers do not retry.
            if (disposed)
                return true;
            // Prepares synchronously on the calling thread, blocking until done.
            PreprocessObject(false);
            DoRendering();
            return true;
        }

        /// <summary>
        /// Render OpenGL.
        /// </summary>
        /// <param name="forceWait">Force to wait for the OpenGL structures. </param>
        /// <returns>False if the OpenGl structures are not ready to show and
        /// you want no to wait for them</returns>
        public bool Render(bool forceWait)
        {
            if (forceWait) 
                return Render();
            return RenderIfPreprocessed();
        }

        /// <summary>
        /// Render the shape if the pre-rendering is ready, otherwise return false.
        /// Note also that you always want to check if the functions return true.
        /// </summary>
        /// <returns>True if rendered. </returns>
        public bool RenderIfPreprocessed()
        {
            if (disposed)
                return true;
            // Starts a background job and asks for a redraw once it is done. DoRendering may still
            // draw if context updates are pending.
            if (!IsPrepared)
            {
                triggerRedrawEvent = true;
                PreprocessObject(true);
            }
            return DoRendering();
        }

        /// <summary>
        /// Free/Detach the current graphics resources.The resources will be attached in 
        /// next Rendering Process.
        /// So do not call this method until you know, what you are doing.
        /// </summary>
        public void FreeResources()
        {
            if (disposed)
                return;
            if (areResourcesFreed)
                return;
            this.InternalFreeResources();
            areResourcesFreed = true;
            ResetModificationCount();
        }

        private void ResetModificationCount()
        {
            contextModificationCountShould = 0;
            contextModificationCount = -1;
        }

        /// <summary>
        /// Indicates if the object is prepared to be rendered.
        /// </summary>
        public bool IsPrepared { get; private set; }

        /// <summary>
        /// Set this to false, if this renderer should not change the state.
        /// </summary>
        public bool CanChangeState { get; set; }

        /// <summary>
        /// Stops the buffer object preprocessing.
        /// </summary>
        /// <param name="waitForThread">Wait until a running background job has finished. </param>
        public void StopPreprocessing(bool waitForThread)
        {
            // Checked only after InternalPreprocessObject returns, unless an implementation polls
            // stopPreparation. The finished job is then not marked prepared. The wait spins while
            // a job is pending or running.
            stopPreparation = true;
            if (waitForThread)
                while (JobInQueue)
                    Thread.Sleep(0);
        }

        #endregion

        private bool DoRendering()
        {
            bool result = IsPrepared;
            // Draws even when unprepared once TriggerUpdateContext has been called since the last
            // reset.
            if (result || contextModificationCountShould > 0)
            {
                if (result) 
                    triggerRedrawEvent = false;
                if (contextModificationCount != contextModificationCountShould || areResourcesFreed)
                {
                    contextModificationCount = contextModificationCountShould;
                    InternalUpdateContext();
                    areResourcesFreed =false;
                }
                InternalDoRendering();
            }
            return result;
        }

        protected virtual void TriggerUpdateContext()
        {
            contextModificationCountShould++;
        }

        protected virtual void InvalidatePreprocessedObject()
        {
            // Waits for any queued job so it cannot mark the object prepared after this reset.
            this.StopPreprocessing(true);
            IsPrepared = false;
            ResetModificationCount();
        }

        #region Graphics Event
        public event EventHandler RedrawRequired;
        #endregion

        bool disposed = false;

        #region Dispose and destructor
        /// <summary>
        /// Free all unmanaged graphics resource objects.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        ~Renderer()
        {
            Dispose(false);
        }

        /// <summary>
        /// Dispose function.
        /// </summary>
        /// <param name="disposing">true = called by the Dispose function</param>
        private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                // From the finalizer InternalDispose is skipped, since other managed objects may
                // already be finalized. Unfreed GL resources are only logged.
                if (disposing)
                {
                    this.StopPreprocessing(true);
                    this.InternalDispose();
                }
                if (!areResourcesFreed)
                    DebugWin.WriteLine("FreeResources Was not called");
                disposed = true;
            }
        }
        #endregion

        #region Object Preprocessing
        public void PreprocessObject(bool inBackground)
        {
            if (this.disposed)
                return;
            if (this.IsPrepared) // If already prepared just return
                return;
            // Clears a stop request left over from an earlier run.
            stopPreparation = false;
            // If set to background process the shape using the thread pool
            if (inBackground)
            {
                // If already started process just return
                if (this.JobInQueue)
                    return;
                // Set before queuing so a second call while the job is pending returns at once.
                this.JobInQueue = true;
                // Queue user work item to execute the code to prepare the shape
                ThreadPool.QueueUserWorkItem(x =>
                {
                    // Serializes background and foreground preparation. The IsPrepared recheck
                    // covers a run that finished while this one waited.
                    lock (this)
                    {
                        try
                        {
                            if (this.IsPrepared)
                                return;
                            InternalPreprocessObject();
                            if (!stopPreparation)
                            {
                                this.IsPrepared = true;
                                // Raised on a thread-pool thread, so handlers touching Windows
                                // Forms controls must marshal to the UI thread.
                                if (triggerRedrawEvent && RedrawRequired != null)
                                    RedrawRequired(this, EventArgs.Empty);
                            }
                        }
                        catch (Exception e)
                        {
                            // Reported, not rethrown. IsPrepared stays false, so a later
                            // RenderIfPreprocessed queues a new job.
                            ExceptionHandler.ReportException(this, e);
                        }
                        finally
                        {
                            // Cleared even on failure so StopPreprocessing's wait ends.
                            this.JobInQueue = false;
                        }
                    }
                });
            }
                // Process mesh in application thread
            else
            {
                lock (this)
                {
                    if (this.IsPrepared)
                        return;
                    this.InternalPreprocessObject();
                    if (!stopPreparation)
                    {
                        this.IsPrepared = true;
                    }
                }
            }
        }
        #endregion
    }
}
