/*
 * Turns the current tree item into 3D render data off the UI thread. SetCurrentItem and mesh
 * changes of that item only restart a one-shot 100 ms timer, so a burst of changes leads to a
 * single update after the last one. When the timer fires, a thread-pool work item asks the item
 * for a renderer, fills it with the item's data and raises Update3DData. meshGenerationIsActive,
 * guarded by lockObject, keeps at most one such job running and makes the timer retry while a job
 * is busy.
 */
using JobSetupUI.View.Visualization;
using JobSetupUI.ViewModel.ModelTree;
using System;
using System.Timers;
using System.Diagnostics;
using System.Threading;
using TimerInterval = System.Timers.Timer;
using EventArgsInterval = System.Timers.ElapsedEventArgs;

namespace JobSetupUI.ViewModel
{
    internal class GraphicsControlVM : BaseVM
    {
        private object lockObject = new object();

        private TreeItemBase currentItem;
        private TimerInterval updateTimer;

        private TreeItemBase lastRendererItem;

        /// <summary>
        /// Set while a thread-pool render job runs, and cleared under lockObject when the job ends.
        /// </summary>
        private volatile bool meshGenerationIsActive;

        public delegate void Update3DDataEventHandler(object sender, TreeItemRenderer renderer, bool resetView);
        public event Update3DDataEventHandler Update3DData;

        public GraphicsControlVM()
        {
            updateTimer = new TimerInterval(100) { AutoReset = false };
            updateTimer.Elapsed += UpdateTimer_Elapsed; 
        }

        public void SetCurrentItem(TreeItemBase treeItem)
        {
            // Null is always accepted and clears the item. A non-null item is taken only when it
            // is selected and differs from the current one, so sending the same item again does
            // nothing.
            if (treeItem == null || (treeItem.IsSelected && currentItem != treeItem))
            {
                if (currentItem != null)
                {
                    // Moves the MeshesChanged subscription to the new item, so changes of the
                    // previous item no longer trigger updates.
                    currentItem.MeshesChanged -= TreeItem_MeshesChanged;
                }
                currentItem = treeItem;
                if (treeItem != null)
                {
                    treeItem.MeshesChanged += TreeItem_MeshesChanged;
                }

                OnPropertyChanged(string.Empty);
                restartTimer();
            }
        }

        private void TreeItem_MeshesChanged(object sender, EventArgs e)
        {
            restartTimer();
        }

        private void restartTimer()
        {
            // Disabling and then re-enabling resets the countdown, so the update runs 100 ms after
            // the latest call.
            updateTimer.Enabled = false;
            updateTimer.Enabled = true;
        }

        private void UpdateTimer_Elapsed(object sender, EventArgsInterval e)
        {
            updateTimer.Enabled = false;

            lock (lockObject)
            {
                if (meshGenerationIsActive)
                {
                    // A job is still running, so this tries again after another 100 ms instead of
                    // starting a second job.
                    updateTimer.Enabled = true;
                    return;
                }
                else
                {
                    meshGenerationIsActive = true;
                }
            }

            meshGenerationIsActive = true;

            ThreadPool.QueueUserWorkItem(x =>
                {
                    try
                    {
                        if (currentItem != null)
                        {
                            // if the renderer should be reset. set to true on item change
                            bool resetRenderer = true;
                            var item = currentItem;

                            TreeItemRenderer renderer;

                            try
                            {
                                renderer = item.GetRenderer();
                                renderer.SetData(item);

                                // Keeps the current view when an item with the same Name is
                                // rendered again; a different item, or the first render, resets
                                // the view.
                                if (lastRendererItem != null && lastRendererItem.Name == item.Name)
                                {
                                    resetRenderer = false;
                                }
                            }
                            catch (Exception ex)
                            {
                                Trace.WriteLine(ex.ToString());
                                // A failing renderer falls back to the shared empty renderer, and
                                // resetRenderer stays true, so the view is reset.
                                renderer = TreeItemEmptyRenderer.Instance;
                            }

                            lastRendererItem = item;

                            // Raised on the thread-pool thread, not on the UI thread.
                            Update3DData?.Invoke(this, renderer, resetRenderer);
                        }
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine(ex.ToString());
                    }
                    finally
                    {
                        lock (lockObject)
                        {
                            meshGenerationIsActive = false;
                        }
                    }
                });
        }
    }
}
