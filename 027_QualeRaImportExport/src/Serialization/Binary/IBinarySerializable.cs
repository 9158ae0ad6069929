/*
 * Types implement Serialize to write their own state into a BinarySerializationInfo.
 */
namespace QualeRa.ImportExport.Serialization.Binary
{
    public interface IBinarySerializable
    {
        void Serialize(BinarySerializationInfo serializationInfo);
    }
}
