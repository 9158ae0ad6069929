/*
 * Tags a class with a guid that the binary serializer uses to group and match types; a string that
 * does not parse as a guid throws.
 */
using System;

namespace QualeRa.ImportExport.Serialization.Binary
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class BinarySerializableAttribute : Attribute
    {
        public BinarySerializableAttribute(string guidString)
        {
            Guid guid;
            if (!Guid.TryParse(guidString, out guid))
            {
                throw new ArgumentException("String must represent a valid guid.", "guidString");
            }

            Guid = guid;
        }

        public Guid Guid { get; private set; }
    }
}
