/*
 * Exposes a collection untyped and writes its contents into a BinarySerializationInfo, mirroring
 * IDeserializableCollection.
 */
using System.Collections;
using System.Collections.Generic;

namespace QualeRa.ImportExport.Serialization.Binary
{
    internal interface ISerializableCollection
    {
        IEnumerable Collection { get; }

        void Serialize(BinarySerializationInfo serializationInfo);
    }
}
