using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;

namespace QualeRa.ImportExport.Serialization.Binary
{
	/// <summary>
	/// Stores information for the purpose of deserializing an object state that was serialized to an array of bytes through binary serialization.
	/// The mechanism is similar to that provided by the <see cref="ISerializable"/> interface.
	/// </summary>
	public sealed class BinaryDeserializationInfo
	{
		private readonly IObjectDeserializer objectDeserializer;

		private readonly Queue<DeserializationDataStore> orderedDataStores = new();

		private readonly uint serializerVersion;

		internal BinaryDeserializationInfo(uint serializerVersion, byte[] deserializationData, IObjectDeserializer objectDeserializer)
		{
			this.serializerVersion = serializerVersion;
			this.objectDeserializer = objectDeserializer;

			// All stores are parsed in the constructor, so malformed data throws here rather than
			// from GetNextDataStore.
			ProcessDeserializationData(deserializationData);
		}

		/// <summary>
		/// Gets the next data store to be deserialized from.
		/// Successive calls to this method will obtain the next data stores until no more are available.
		/// </summary>
		/// <returns>An instance of <see cref="DeserializationDataStore"/> that can be used to extract raw value data from.</returns>
		/// <exception cref="SerializationException">Thrown when there are no more data stores available from which to deserialize another value.</exception>
		public DeserializationDataStore GetNextDataStore()
		{
			if (orderedDataStores.Count == 0)
			{
				throw new SerializationException(@"There are no more deserialization data stacks available.");
			}

			return orderedDataStores.Dequeue();
		}

		private void ProcessDeserializationData(byte[] deserializationData)
		{
			using var memoryStream = new MemoryStream(deserializationData, false);

			// Get the count of stored data store components
			var dataStoreCount = LittleEndianBitConverter.ToUInt32(memoryStream);
			// Layout: a uint count, then for each store a uint version, a uint length and the raw
			// bytes.
			for (var i = 0u; i < dataStoreCount; i++)
			{
				// Determine the raw data size
				var dataVersion = LittleEndianBitConverter.ToUInt32(memoryStream);

				var rawDataLength = LittleEndianBitConverter.ToUInt32(memoryStream);
				// Lengths larger than the remaining bytes are rejected before allocating: with 10
				// bytes left, a length of 12 throws.
				if (rawDataLength > memoryStream.Length - memoryStream.Position)
				{
					throw new SerializationException(@"Stored data size exceeds the available deserialization data.");
				}

				var rawData = new byte[rawDataLength];
				// The check above guarantees the MemoryStream still holds rawDataLength bytes, so
				// one Read fills rawData.
				memoryStream.Read(rawData, 0, rawData.Length);

				// Create a data store for the raw data
				var dataStore = DeserializationDataStoreFactory(dataVersion, rawData, objectDeserializer);
				orderedDataStores.Enqueue(dataStore);
			}
		}

		private DeserializationDataStore DeserializationDataStoreFactory(uint dataVersion, byte[] data, IObjectDeserializer objectDeserializer)
		{
			// Only serializer version 0 is supported. With a store count of 0 no version check
			// happens at all.
			if (serializerVersion == 0)
			{
				return new DeserializationDataStoreVersion0(dataVersion, data, objectDeserializer);
			}

			throw new UnknownDataVersionException(@"Unknown serializer version encountered.");
		}
	}
}
