using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using SelneVel.Services.Session.Licensing;

namespace SelneVel.Services.Session.CoroPlusConnect
{
    /// <summary>
    /// Licensed session with the cloud tool library: every call first has the licence accepted by
    /// the licensing service, then reads the assembly export address with the licensed session's
    /// authorization.
    /// </summary>
    internal class CoroPlusConnectSession : ICoroPlusConnectSession
    {
        private readonly LicensingSession licensingSession;

        public CoroPlusConnectSession(LicensedSessionParams sessionParams)
        {
            licensingSession = new LicensingSession(sessionParams);
        }

        public bool Initialized { get; private set; }

        /// <summary>
        /// A refused licence throws a LicenseError and leaves Initialized unset.
        /// </summary>
        public void Initialize()
        {
            if (Initialized)
            {
                return;
            }

            licensingSession.Initialize();
            if (!licensingSession.Initialized)
            {
                return;
            }

            licensingSession.SendLicense();
            Initialized = true;
        }

        public IEnumerable<ICoroPlusAssembly> GetAssemblies()
        {
            using (var stream = new MemoryStream(Download(EldatixSettings.CoroPlusAssemblyExportAddress)))
            {
                var serializer = new DataContractSerializer(typeof(List<CoroPlusAssembly>), "Assemblies", "");
                return ((List<CoroPlusAssembly>) serializer.ReadObject(stream)).Cast<ICoroPlusAssembly>().ToList();
            }
        }

        /// <summary>
        /// Returns the exported assembly data as text.
        /// </summary>
        public string ImportAssembly(string assemblyId)
        {
            var data = Download(EldatixSettings.CoroPlusAssemblyExportAddress + "/" + Uri.EscapeDataString(assemblyId));
            return System.Text.Encoding.UTF8.GetString(data);
        }

        public IEnumerable<string> ImportAssemblies(IEnumerable<string> assemblyIds)
        {
            return assemblyIds.Select(ImportAssembly).ToList();
        }

        private byte[] Download(string address)
        {
            Initialize();
            if (!Initialized)
            {
                throw new EldatixCommunicationException(EldatixCommunicationErrorCode.ConnectionInitializationError);
            }

            using (var client = new WebClient())
            {
                licensingSession.Authorize(client.Headers);
                return client.DownloadData(address);
            }
        }

        public void Dispose()
        {
            licensingSession.Close();
        }
    }
}
