/*
 * Collects the data stores a type writes during serialization and joins them in creation order
 * into one byte block. AggregateStoredData writes a uint count, then per store its uint version,
 * uint length and bytes, so two stores holding 3 and 0 bytes give 4 + 11 + 8 = 23 bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace QualeRa.ImportExport.Serialization.Binary
{
    public sealed class BinarySerializationInfo
    {
        private readonly IObjectSerializer objectSerializer;
        private readonly List<SerializationDataStore> orderedDataStores = new List<SerializationDataStore>();

        internal BinarySerializationInfo(IObjectSerializer objectSerializer)
        {
            this.objectSerializer = objectSerializer;
        }

        public SerializationDataStore CreateDataStore(uint version)
        {
            var dataStore = new SerializationDataStore(version, objectSerializer, SerializationInfoFactory);
            orderedDataStores.Add(dataStore);
            return dataStore;
        }

        internal byte[] AggregateStoredData()
        {
            using (var outputStream = new MemoryStream())
            {
                LittleEndianBitConverter.WriteBytes((uint)orderedDataStores.Count, outputStream);
                foreach (var dataStore in orderedDataStores)
                {
                    LittleEndianBitConverter.WriteBytes(dataStore.Version, outputStream);
                    var rawData = dataStore.ToArray();
                    LittleEndianBitConverter.WriteBytes((uint)rawData.Length, outputStream);
                    outputStream.Write(rawData, 0, rawData.Length);
                }
                return outputStream.ToArray();
            }
        }

        /// <summary>
        /// Handed to each data store so it can make new infos bound to the same object serializer.
        /// </summary>
        private BinarySerializationInfo SerializationInfoFactory()
        {
            return new BinarySerializationInfo(objectSerializer);
        }
    }
}
