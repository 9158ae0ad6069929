/*
 * Public entry point that checks arguments and hands work to the binary workers. Deserialize
 * requires a readable stream and treats null known types as none; Serialize requires a writable
 * stream and a non-null graph, throwing ArgumentNullException or ArgumentException otherwise.
 */
using System.Collections.Generic;
using System.IO;
using System;
using System.Linq;

namespace QualeRa.ImportExport.Serialization.Binary
{
    public class BinarySerializer<T> where T : class, IBinarySerializable
    {
        public T Deserialize(Stream serializationStream, IEnumerable<Type> knownTypes)
        {
            if (serializationStream == null)
            {
                throw new ArgumentNullException("serializationStream");
            }
            if (!serializationStream.CanRead)
            {
                throw new ArgumentException("Stream used for deserialization must support reading.", "serializationStream");
            }

            // Known types matter only when a stored type differs from the requested one, such as a
            // derived class read as its base.
            return BinaryDeserializationWorker.Deserialize<T>(serializationStream, knownTypes ?? Enumerable.Empty<Type>());
        }

        public void Serialize(Stream serializationStream, T graph)
        {
            if (serializationStream == null)
            {
                throw new ArgumentNullException("serializationStream");
            }
            if (!serializationStream.CanWrite)
            {
                throw new ArgumentException("Stream used for serialization must support writing.", "serializationStream");
            }
            if (graph == null)
            {
                throw new ArgumentNullException("graph");
            }

            BinarySerializationWorker.Serialize(graph, serializationStream);
        }
    }
}
