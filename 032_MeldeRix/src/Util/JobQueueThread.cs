/*
 * Runs queued items of type T on one background thread, passing each to the ProcessItem handlers,
 * or runs them on the calling thread when SynchronizedProcessing is set. Producers add to
 * jobQueueEnqueue under syncObjectForJobQueue, and the worker swaps that list with jobQueueDequeue
 * and drains it without holding the lock. The worker starts on the first enqueue and, unless
 * KeepBackgroundThreadRunning is set, exits once both lists are empty, clearing JobInProgress; a
 * later enqueue starts a new thread. Dispose stops the loop and joins the worker.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace MeldeRix.Util
{
    public class JobQueueThread<T> : IDisposable
    {
        private uint cnt = 0;
        private string name;
        private Thread queueProcessingThread;
        private Object syncObjectForJobQueue = new Object();
        private Object syncObjectForThreadLoop = new Object();
        /// <summary>
        /// Only producers, under the lock, add to this list; the worker takes items only from
        /// jobQueueDequeue, so the two lists are never used by both sides at once.
        /// </summary>
        private LinkedList<T> jobQueueEnqueue = new LinkedList<T>();
        private LinkedList<T> jobQueueDequeue = new LinkedList<T>();
        /// <summary>
        /// Holds the last exception thrown by a handler on the worker thread; the worker never
        /// clears it.
        /// </summary>
        public Exception Exception = null;
        private bool JobInEnqueue = false;
        private bool disposingStarted = false;
        private bool disposingCompleted = false;

        private JobQueueProcessHandler ap;
        public event JobQueueProcessHandler ProcessItem
        {
            add
            {
                // Lock-free update: if another thread changed ap between the read and
                // CompareExchange, the exchange returns the newer value and the loop retries with
                // it.
                JobQueueProcessHandler comparand, previousHandler;
                do
                {
                    previousHandler = ap;
                    JobQueueProcessHandler newHandler = (JobQueueProcessHandler)Delegate.Combine(previousHandler, value);
                    comparand = Interlocked.CompareExchange(ref ap, newHandler, previousHandler);
                }
                while (comparand != previousHandler); 
            }
            remove
            {
                JobQueueProcessHandler comparand, previousHandler;
                do
                {
                    previousHandler = ap;
                    JobQueueProcessHandler newHandler = (JobQueueProcessHandler)Delegate.Remove(previousHandler, value);
                    comparand = Interlocked.CompareExchange(ref ap, newHandler, previousHandler);
                }
                while (comparand != previousHandler); 
            }
        }
        public bool JobInProgress { get; private set; }
        public bool KeepBackgroundThreadRunning { get; set; }
        public bool SynchronizedProcessing = false;

        public JobQueueThread(string name)
        {
            this.name = name;
        }

        public JobQueueThread()
            : this("")
        {
        }

        public void EnqueueItem(T item)
        {
            if (SynchronizedProcessing)
            {
                // In synchronized mode the caller first waits for the background queue to drain,
                // then runs the handlers itself; with no handlers the item is dropped without
                // being queued.
                WaitForQueue();
                if (ap != null)
                {
                    ap(this, item);
                    return;
                }
            }
            else
            {
                bool lockWasTaken = false;
                try
                {
                    Monitor.Enter(syncObjectForJobQueue, ref lockWasTaken);
                    if (queueProcessingThread == null)
                    {
                        queueProcessingThread = new Thread(ThreadCallback);
                        queueProcessingThread.IsBackground = true;
                        // Each new worker gets the next counter value, so a queue named "io" has
                        // threads "io 0", then "io 1" after a restart.
                        queueProcessingThread.Name = name + " " + cnt++;
                        queueProcessingThread.Start();
                    }
                    jobQueueEnqueue.AddLast(item);
                    JobInEnqueue = true;
                    // JobInProgress is set under the same lock that Shutdown runs under, so
                    // WaitForQueue cannot see false while this item is still waiting in the lists.
                    JobInProgress = true;
                }
                finally
                {
                    if (lockWasTaken)
                    {
                        Monitor.Exit(syncObjectForJobQueue);
                    }
                }
            }
        }

        public void WaitForQueue()
        {
            // Busy-waits with Sleep(0) yields and does not return until the worker finds both
            // lists empty; a handler that never finishes blocks the caller forever.
            while (JobInProgress)
            {
                Thread.Sleep(0);
            }
        }

        public bool WaitForQueue(TimeSpan span)
        {
            System.Diagnostics.Stopwatch watch = System.Diagnostics.Stopwatch.StartNew();
            while (JobInProgress)
            {
                // Returns false once the elapsed time passes span; a span of zero returns false
                // unless the queue is already idle.
                if (watch.Elapsed > span)
                    return false;
                Thread.Sleep(0);
            }
            return true;
        }

        ~JobQueueThread()
        {
            Dispose(false);
        }

        private void Dispose(bool disposing)
        {
            if (!disposingCompleted)
            {
                // The worker checks this flag at the top of each iteration, so items still queued
                // when it is set are not processed.
                disposingStarted = true;
                bool lockWasTaken = false;
                Thread worker = null;
                try
                {
                    Monitor.Enter(syncObjectForJobQueue, ref lockWasTaken);
                    worker = queueProcessingThread;
                }
                finally
                {
                    if (lockWasTaken)
                    {
                        Monitor.Exit(syncObjectForJobQueue);
                    }
                }

                // The join waits for the handler call in progress to finish; disposingCompleted
                // then turns later Dispose calls into no-ops.
                if (worker != null)
                    worker.Join();

                disposingCompleted = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void ThreadCallback()
        {
            bool lockWasTaken = false;
            try
            {
                // Holding this lock for the whole loop means a newly started worker waits until
                // the previous one has left ThreadLoop, so only one loop runs at a time.
                Monitor.Enter(syncObjectForThreadLoop, ref lockWasTaken);
                ThreadLoop();
            }
            finally
            {
                if (lockWasTaken)
                {
                    Monitor.Exit(syncObjectForThreadLoop);
                }
            }
        }

        private void ThreadLoop()
        {
            bool itemAvailable = false;
            while (!disposingStarted)
            {
                bool hasItem = true;
                bool endThread = false;
                T item = default(T);
                // A stored Exception sends every iteration through this locked branch, even while
                // jobQueueDequeue still holds items.
                if (jobQueueDequeue.Count == 0 || Exception != null)
                {
                    bool lockWasTaken = false;
                    try
                    {
                        Monitor.Enter(syncObjectForJobQueue, ref lockWasTaken);
                        if (JobInEnqueue)
                        {
                            LinkedList<T> job = jobQueueEnqueue;
                            jobQueueEnqueue = jobQueueDequeue;
                            jobQueueDequeue = job;
                            JobInEnqueue = false;
                            // The continue leaves through the finally, which releases the lock,
                            // and the next iteration reads from the swapped-in list.
                            continue;
                        }

                        Shutdown(out hasItem, out endThread);
                    }
                    finally
                    {
                        if (lockWasTaken)
                        {
                            Monitor.Exit(syncObjectForJobQueue);
                        }
                    }
                }
                else
                {
                    // Read without the lock, because producers touch only the other list and the
                    // swap happens on this thread.
                    item = jobQueueDequeue.First.Value;
                    jobQueueDequeue.RemoveFirst();
                }

                if (hasItem)
                {
                    itemAvailable = true;
                    if (ap != null)
                    {
                        try
                        {
                            ap(this, item);
                        }
                        catch (Exception ex)
                        {
                            // The exception is stored and the loop goes on with the next item
                            // instead of ending the thread.
                            Exception = ex;
                        }
                    }
                }
                else
                {
                    if (itemAvailable)
                    {
                        itemAvailable = false;
                    }

                    if (endThread)
                        break;
                    else
                        Thread.Sleep(0);
                }
            }
        }

        private void Shutdown(out bool hasItem, out bool endThread)
        {
            JobInProgress = false;
            hasItem = false;
            if (!KeepBackgroundThreadRunning)
            {
                // Runs under syncObjectForJobQueue; clearing the reference makes the next
                // EnqueueItem start a new worker.
                queueProcessingThread = null;
                endThread = true;
            }
            else
                endThread = false;
        }

        public delegate void JobQueueProcessHandler(object sender, T item);
    }
}
