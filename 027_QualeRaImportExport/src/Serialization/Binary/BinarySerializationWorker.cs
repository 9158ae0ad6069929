/*
 * Writes an object graph in the chunked binary format that BinaryDeserializationWorker reads.
 * After the root is registered, object and collection queues are drained, serializing each queued
 * item once while its Serialize call registers further objects, collections and strings through
 * IObjectSerializer and gets ids for them. The collected data is then packed into string,
 * collection and object chunks, each a list of id and byte-block entries, and the base container
 * writes them with the signature and version. Three separate generators give each kind its own id
 * space.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Text;

namespace QualeRa.ImportExport.Serialization.Binary
{
    internal sealed class BinarySerializationWorker : IObjectSerializer
    {
        private struct SerializedReference
        {
            public SerializedReference(object instance, byte[] data) : this()
            {
                Instance = instance;
                Data = data;
            }

            public object Instance { get; private set; }

            public byte[] Data { get; private set; }
        }

        /// <summary>
        /// The reader sets the same signature before reading the container.
        /// </summary>
        internal static readonly Guid BinarySerializerSignature = new Guid("0A93514F-B3FB-4EFC-B971-0C7963071357");

        /// <summary>
        /// The reader finds each chunk by these guids, so chunk order in the container does not
        /// matter to it.
        /// </summary>
        internal static readonly Guid StringDataSectionType = new Guid("7D36942A-21C8-43AF-B6FA-CEF62B65F970");
        internal static readonly Guid CollectionDataSectionType = new Guid("234A7A2E-3011-47A5-82E1-2DBB9001FF73");
        internal static readonly Guid ReferenceDataSectionType = new Guid("E8BA377C-4286-4EE4-8C17-0BE36A8630B7");
        /// <summary>
        /// ObjectIDGenerator starts numbering at 1, so 0 is free to mean a null reference in every
        /// id space.
        /// </summary>
        internal const uint NullInstanceIdentifier = 0u;

        /// <summary>
        /// All versions are 0, the only value the reader accepts for the container and each chunk.
        /// </summary>
        internal const uint CurrentMajorVersion = 0u;
        internal const uint CurrentMinorVersion = 0u;
        internal const uint CurrentStringDataSectionVersion = 0u;
        internal const uint CurrentCollectionDataSectionVersion = 0u;
        internal const uint CurrentReferenceDataSectionVersion = 0u;

        /// <summary>
        /// Each generator assigns ids by reference identity and keeps them, so
        /// WriteSerializedReferences can look the same ids up again later.
        /// </summary>
        private readonly ObjectIDGenerator objectIdGenerator = new ObjectIDGenerator();
        private readonly ObjectIDGenerator collectionIdGenerator = new ObjectIDGenerator();
        private readonly ObjectIDGenerator stringIdGenerator = new ObjectIDGenerator();
        private readonly Queue<IBinarySerializable> objectQueue = new Queue<IBinarySerializable>();
        private readonly Queue<ISerializableCollection> collectionQueue = new Queue<ISerializableCollection>();
        
        /// <summary>
        /// Serialized objects grouped by their runtime type's attribute guid, which becomes the
        /// per-guid grouping in the objects chunk.
        /// </summary>
        private readonly Dictionary<Guid, List<SerializedReference>> serializedObjects = new Dictionary<Guid, List<SerializedReference>>();
        private readonly List<SerializedReference> serializedCollections = new List<SerializedReference>();
        private readonly List<SerializedReference> serializedStrings = new List<SerializedReference>();

        private readonly IDictionary<Type, BinarySerializableAttribute> typeAttributeCache = new Dictionary<Type, BinarySerializableAttribute>();
        private readonly BaseFormatSerializer baseSerializer = new BaseFormatSerializer();

        private BinarySerializationWorker()
        {
        }

        /// <summary>
        /// Order matters: all references must be collected before the chunks are built, and the
        /// chunks before the container is written.
        /// </summary>
        public static void Serialize(IBinarySerializable instance, Stream outputStream)
        {
            var instance2 = new BinarySerializationWorker();
            instance2.SerializeRoot(instance);
            instance2.WriteStrings();
            instance2.WriteCollections();
            instance2.WriteObjects();
            instance2.WriteToStream(outputStream);
        }

        /// <summary>
        /// Writes a uint count, then per entry the id, a uint length and the bytes. Each instance
        /// must already hold an id in the given generator; a first-time result means it was never
        /// registered and throws.
        /// </summary>
        private static byte[] WriteSerializedReferences(ICollection<SerializedReference> serializedReferences, ObjectIDGenerator idGenerator)
        {
            using (var outputStream = new MemoryStream())
            {
                LittleEndianBitConverter.WriteBytes((uint)serializedReferences.Count, outputStream);
                foreach (var reference in serializedReferences)
                {
                    bool isFirstTime;
                    var referenceId = (uint)idGenerator.GetId(reference.Instance, out isFirstTime);
                    if (isFirstTime)
                    {
                        throw new InvalidOperationException("A serialized reference did not have a reference id created during serialization.");
                    }

                    LittleEndianBitConverter.WriteBytes(referenceId, outputStream);
                    var rawData = reference.Data;
                    LittleEndianBitConverter.WriteBytes((uint)rawData.Length, outputStream);
                    outputStream.Write(rawData, 0, rawData.Length);
                }
                
                return outputStream.ToArray();
            }
        }

        /// <summary>
        /// Calling GetId before anything else gives the root id 1, the id the reader asks for
        /// first. The first-time flag is not needed because the root was queued just above.
        /// </summary>
        private void SerializeRoot(IBinarySerializable instance)
        {
            objectQueue.Enqueue(instance);
            bool dummyFirstTimeResult;
            objectIdGenerator.GetId(instance, out dummyFirstTimeResult);
            
            // Serialize the root object and each object that is visited in the main loop.
            ProcessSerializationQueues();
        }

        private void WriteStrings()
        {
            var dataChunk = new DataChunk();
            dataChunk.FormatType = BinarySerializationWorker.StringDataSectionType;
            dataChunk.Version = BinarySerializationWorker.CurrentStringDataSectionVersion;
            dataChunk.Data = WriteSerializedReferences(serializedStrings, stringIdGenerator);
            baseSerializer.DataChunks.Add(dataChunk);
        }

        private void WriteCollections()
        {
            var dataChunk = new DataChunk();
            dataChunk.FormatType = BinarySerializationWorker.CollectionDataSectionType;
            dataChunk.Version = BinarySerializationWorker.CurrentCollectionDataSectionVersion;
            dataChunk.Data = WriteSerializedReferences(serializedCollections, collectionIdGenerator);

            baseSerializer.DataChunks.Add(dataChunk);
        }

        private void WriteObjects()
        {
            var dataChunk = new DataChunk();
            dataChunk.FormatType = BinarySerializationWorker.ReferenceDataSectionType;
            dataChunk.Version = BinarySerializationWorker.CurrentReferenceDataSectionVersion;
            baseSerializer.DataChunks.Add(dataChunk);

            // Layout: a uint count of type guids, then each guid followed by its
            // WriteSerializedReferences block, which ReadObjects parses in the same order.
            using (var outputStream = new MemoryStream())
            {
                LittleEndianBitConverter.WriteBytes((uint)serializedObjects.Count, outputStream);
                foreach (var kvp in serializedObjects)
                {
                    LittleEndianBitConverter.WriteBytes(kvp.Key, outputStream);
                    var rawData = WriteSerializedReferences(kvp.Value, objectIdGenerator);
                    outputStream.Write(rawData, 0, rawData.Length);
                }

                dataChunk.Data = outputStream.ToArray();
            }
        }

        private void WriteToStream(Stream stream)
        {
            baseSerializer.DataSignature = BinarySerializationWorker.BinarySerializerSignature;
            baseSerializer.MajorVersion = BinarySerializationWorker.CurrentMajorVersion;
            baseSerializer.MinorVersion = BinarySerializationWorker.CurrentMinorVersion;
            baseSerializer.Serialize(stream);
        }

        #region IInternalSerializer.Implementation

        /// <summary>
        /// Alternates one object and one collection per pass until both queues are empty; Serialize
        /// calls may queue more items, so the loop runs until the graph is exhausted. Objects are
        /// stored under their runtime type's guid, and collections under their inner Collection,
        /// the same key AddCollectionReference gave the id generator.
        /// </summary>
        private void ProcessSerializationQueues()
        {
            while ((objectQueue.Count > 0) || (collectionQueue.Count > 0))
            {
                if (objectQueue.Count > 0)
                {
                    var instance = objectQueue.Dequeue();

                    var serializationInfo = new BinarySerializationInfo(this);
                    instance.Serialize(serializationInfo);
                    GetSerializedReferenceList(instance.GetType()).Add(new SerializedReference(instance, serializationInfo.AggregateStoredData()));
                }

                if (collectionQueue.Count > 0)
                {
                    var serializableCollection = collectionQueue.Dequeue();

                    var serializationInfo = new BinarySerializationInfo(this);
                    serializableCollection.Serialize(serializationInfo);
                    serializedCollections.Add(new SerializedReference(serializableCollection.Collection, serializationInfo.AggregateStoredData()));
                }
            }
        }
        
        /// <summary>
        /// Reads the attribute from the exact runtime type and caches it; a type without one
        /// throws. Types sharing a guid share one list.
        /// </summary>
        private List<SerializedReference> GetSerializedReferenceList(Type type)
        {
            BinarySerializableAttribute serializedType;
            if (!typeAttributeCache.TryGetValue(type, out serializedType))
            {
                serializedType = (BinarySerializableAttribute)Attribute.GetCustomAttribute(type, typeof(BinarySerializableAttribute));
                if (serializedType == null)
                {
                    throw new SerializationException("A type must have the " + typeof(BinarySerializableAttribute) + " attribute attached to be serializable.");
                }

                typeAttributeCache[type] = serializedType;
            }

            List<SerializedReference> serializedData;
            if (!serializedObjects.TryGetValue(serializedType.Guid, out serializedData))
            {
                serializedData = new List<SerializedReference>();
                serializedObjects[serializedType.Guid] = serializedData;
            }

            return serializedData;
        }
        
        #endregion

        #region IObjectSerializer.Implementation

        /// <summary>
        /// Null maps to id 0. Only the first sighting queues the instance, so an object reached
        /// many times or through a cycle is serialized once and every reference gets the same id.
        /// </summary>
        uint IObjectSerializer.AddReference<T>(T instance)
        {
            if (instance == null)
            {
                return BinarySerializationWorker.NullInstanceIdentifier;
            }

            bool isFirstTime;
            var id = (uint)objectIdGenerator.GetId(instance, out isFirstTime);
            if (isFirstTime)
            {
                objectQueue.Enqueue(instance);
            }

            return id;
        }

        /// <summary>
        /// Identity is the wrapped Collection, not the wrapper: two wrappers around one collection
        /// get one id and only the first is queued.
        /// </summary>
        uint IObjectSerializer.AddCollectionReference(ISerializableCollection serializableCollection)
        {
            if (serializableCollection == null)
            {
                return BinarySerializationWorker.NullInstanceIdentifier;
            }

            bool isFirstTime;
            var id = (uint)collectionIdGenerator.GetId(serializableCollection.Collection, out isFirstTime);
            if (isFirstTime)
            {
                collectionQueue.Enqueue(serializableCollection);
            }

            return id;
        }

        /// <summary>
        /// Strings are encoded to UTF-8 at once instead of being queued. Ids follow reference
        /// identity, so equal strings that are distinct instances get separate entries.
        /// </summary>
        uint IObjectSerializer.AddStringReference(string instance)
        {
            if (instance == null)
            {
                return BinarySerializationWorker.NullInstanceIdentifier;
            }

            bool isFirstTime;
            var id = (uint)stringIdGenerator.GetId(instance, out isFirstTime);
            if (isFirstTime)
            {
                var rawChars = Encoding.UTF8.GetBytes(instance);
                serializedStrings.Add(new SerializedReference(instance, rawChars));
            }

            return id;
        }

        #endregion
    }
}
