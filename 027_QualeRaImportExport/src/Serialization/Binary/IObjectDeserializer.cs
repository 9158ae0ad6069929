/*
 * Turns uint reference ids back into objects, collections and strings, and builds struct values
 * from raw bytes. For a collection id, the caller supplies a factory for the wrapper that
 * deserializes the collection.
 */
using System;
using System.Collections.Generic;

namespace QualeRa.ImportExport.Serialization.Binary
{
    internal interface IObjectDeserializer
    {
        T GetReference<T>(uint referenceId) where T : class, IBinarySerializable;
        T GetCollectionReference<T>(uint referenceId, Func<IDeserializableCollection> collectionFactory) where T : class, System.Collections.IEnumerable;
        string GetStringReference(uint referenceId);
        T CreateValueObject<T>(byte[] data) where T : struct, IBinarySerializable;
    }
}
