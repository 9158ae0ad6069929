using System;
using System.Runtime.Serialization;

namespace SelneVel.Services.Session.CoroPlusConnect
{
    /// <summary>
    /// One entry of the assembly list that the export address returns.
    /// </summary>
    [DataContract(Name = "Assembly", Namespace = "")]
    internal class CoroPlusAssembly : ICoroPlusAssembly
    {
        [DataMember] public string Id { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public string GtcNode { get; set; }
        [DataMember] public DateTime LastChanged { get; set; }
    }
}
