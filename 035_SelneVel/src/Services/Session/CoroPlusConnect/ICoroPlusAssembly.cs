/*
 * Read-only summary of one listed assembly, with its id, name, GtcNode value and last change time.
 */
using System;

namespace SelneVel.Services.Session.CoroPlusConnect
{
    public interface ICoroPlusAssembly
    {
        string Id { get; }
        string Name { get; }
        string GtcNode { get; }
        DateTime LastChanged { get; }
    }
}
