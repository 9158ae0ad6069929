/*
 * Data contract that carries an opened machine's product code, configuration id and NC output
 * folder.
 */
using System;
using System.Runtime.Serialization;

namespace CodeExpert.Interprocess
{
    [DataContract]
    public class OpenedMachineInfo
    {
        [DataMember]
        public int ProductCode { get; set; }
        [DataMember]
        public Guid ConfigurationId { get; set; }
        [DataMember]
        public string NCOutputFolder { get; set; }
    }
}
