/*
 * Registers class instances, collections and strings for binary output, and returns a uint
 * reference id for each.
 */
namespace QualeRa.ImportExport.Serialization.Binary
{
    internal interface IObjectSerializer
    {
        uint AddReference<T>(T instance) where T : class, IBinarySerializable;
        uint AddCollectionReference(ISerializableCollection serializableCollection);
        uint AddStringReference(string instance);
    }
}
