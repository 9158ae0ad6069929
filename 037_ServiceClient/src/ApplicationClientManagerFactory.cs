/*
 * Keeps one ApplicationClientManager per server process id and builds new managers with a callback
 * that can abort that process's client. GetManager returns a stored manager or a fresh one that is
 * not stored. A manager is stored only through UpdateApplicationClientId, keyed by its
 * ServerProcess id. The abort action looks the id up when it runs, so it does nothing unless a
 * manager is stored under that id.
 */
using System;
using System.Collections.Generic;
using ServiceClient.ApplicationService;

namespace ServiceClient
{
    public class ApplicationClientManagerFactory<T> where T : IApplicationCallback
    {
        private readonly Dictionary<int, ApplicationClientManager<T>> clientContainers = new Dictionary<int, ApplicationClientManager<T>>();
        private readonly Func<Action, T> callbackFactory;
        private readonly string dorririaInstallationDirectory;

        /// <summary>
        /// callbackFactory receives the shutdown action for the requested id and returns the
        /// callback object.
        /// </summary>
        public ApplicationClientManagerFactory(string dorririaInstallationDirectory, Func<Action, T> callbackFactory)
        {
            this.dorririaInstallationDirectory = dorririaInstallationDirectory;
            this.callbackFactory = callbackFactory;
        }

        public IEnumerable<ApplicationClientManager<T>> Managers
        {
            get
            {
                return this.clientContainers.Values;
            }
        }

        public ApplicationClientManager<T> GetManager(int applicationClientId)
        {
            ApplicationClientManager<T> result;
            if (!this.clientContainers.TryGetValue(applicationClientId, out result))
            {
                T callback = this.callbackFactory(() =>
                {
                    this.ShutdownApplicationClient(applicationClientId);
                });

                result = new ApplicationClientManager<T>(this.dorririaInstallationDirectory, callback);
            }

            return result;
        }

        public void RemoveManagers()
        {
            this.clientContainers.Clear();
        }

        /// <summary>
        /// ServerProcess must already be set, so call this after the manager has connected. An
        /// existing entry for that id is replaced.
        /// </summary>
        public void UpdateApplicationClientId(ApplicationClientManager<T> manager)
        {
            this.clientContainers[manager.ServerProcess.Id] = manager;
        }

        private void ShutdownApplicationClient(int applicationClientId)
        {
            ApplicationClientManager<T> item;
            if (!this.clientContainers.TryGetValue(applicationClientId, out item))
            {
                return;
            }

            // A null result, when the process is gone or the client is not open, means nothing is
            // aborted.
            var client = item.GetApplicationClient();
            client?.Abort();
        }
    }
}
