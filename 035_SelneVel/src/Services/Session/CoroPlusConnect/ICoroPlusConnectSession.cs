/*
 * Disposable session that lists assemblies and imports them by id, either one id at a time
 * returning a string, or many ids at once returning a sequence of strings.
 */
using System;
using System.Collections.Generic;

namespace SelneVel.Services.Session.CoroPlusConnect
{
    public interface ICoroPlusConnectSession : ISession , IDisposable
    {
        IEnumerable<ICoroPlusAssembly> GetAssemblies();
        string ImportAssembly(string assemblyId);
        IEnumerable<string> ImportAssemblies(IEnumerable<string> assemblyIds);
    }
}
