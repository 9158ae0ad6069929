/*
 * Wraps a collection that fills itself from a BinaryDeserializationInfo and exposes the result,
 * untyped, through Collection.
 */
using System.Collections;
using System.Collections.Generic;

namespace QualeRa.ImportExport.Serialization.Binary
{
    internal interface IDeserializableCollection
    {
        IEnumerable Collection { get; }

        void Deserialize(BinaryDeserializationInfo serializationInfo);
    }
}
