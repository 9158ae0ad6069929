/*
 * Rebuilds an object graph from the chunked binary format that BinarySerializationWorker writes.
 * The string, collection and object chunks are loaded into three tables keyed by reference id,
 * then the root with id 1 is requested. A first request allocates an entry without running its
 * constructor and queues it. Draining the queues runs each deserialization constructor or
 * collection Deserialize call, and those calls request further references through
 * IObjectDeserializer, which extends the queues. OnDeserialized methods run last, on every object
 * that was reached.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;

namespace QualeRa.ImportExport.Serialization.Binary
{
    internal sealed class BinaryDeserializationWorker : IObjectDeserializer
    {
        /// <summary>
        /// Table entry for one serialized reference: Data holds its raw bytes and Instance stays
        /// null until the first request creates the object, which is how the request methods tell a
        /// first visit from a repeat.
        /// </summary>
        private class DeserializedReference
        {
            public DeserializedReference(byte[] data)
            {
                Data = data;
            }

            public object Instance { get; set; }

            public byte[] Data { get; private set; }

            public override string ToString()
            {
                var instance = Instance;
                return instance == null ? "(Uninitialized Instance)" : instance.ToString();
            }
        }

        /// <summary>
        /// Object-table entry that also keeps the type guid it was grouped under in the objects
        /// chunk; GetReference compares it with the requested type to choose the concrete type.
        /// </summary>
        private class DeserializedTypedReference : DeserializedReference
        {
            public DeserializedTypedReference(byte[] data, Guid typeGuid)
                : base(data)
            {
                TypeGuid = typeGuid;
            }

            public Guid TypeGuid { get; private set; }
        }

        private readonly IDictionary<Type, List<MethodInfo>> onDeserializedMethodCache = new Dictionary<Type, List<MethodInfo>>();

        /// <summary>
        /// The three tables are separate id spaces, matching the writer's three id generators, so
        /// one number can name a string, a collection and an object at once.
        /// </summary>
        private readonly IDictionary<long, DeserializedReference> deserializedStrings = new Dictionary<long, DeserializedReference>();
        private readonly IDictionary<long, DeserializedTypedReference> deserializedObjects = new Dictionary<long, DeserializedTypedReference>();
        private readonly IDictionary<long, DeserializedReference> deserializedCollections = new Dictionary<long, DeserializedReference>();
        private readonly IDictionary<Type, ConstructorInfo> constructorCache = new Dictionary<Type, ConstructorInfo>();
        private readonly IDictionary<Type, Guid> typeGuidCache = new Dictionary<Type, Guid>();
        /// <summary>
        /// Maps an attribute guid to the known type carrying it; consulted when the stored guid
        /// differs from the requested type's guid.
        /// </summary>
        private readonly IDictionary<Guid, Type> knownTypesCache = new Dictionary<Guid, Type>();

        private readonly Queue<DeserializedTypedReference> deserializeObjectQueue = new Queue<DeserializedTypedReference>();
        private readonly Queue<DeserializedReference> deserializeCollectionQueue = new Queue<DeserializedReference>();
        private readonly BaseFormatSerializer baseSerializer = new BaseFormatSerializer();

        private BinaryDeserializationWorker(IEnumerable<Type> knownTypes)
        {
            InitializeKnownTypes(knownTypes);
        }

        /// <summary>
        /// Order matters: ReadFromStream loads the chunks the Read methods search, and all three
        /// tables must be filled before DeserializeRoot resolves ids. Only
        /// InsufficientDataAvailableException is rewrapped; other exceptions pass out unchanged.
        /// </summary>
        public static T Deserialize<T>(Stream inputStream, IEnumerable<Type> knownTypes) where T : class, IBinarySerializable
        {
            try
            {
                var instance = new BinaryDeserializationWorker(knownTypes);
                instance.ReadFromStream(inputStream);
                instance.ReadStrings();
                instance.ReadCollections();
                instance.ReadObjects();
                return instance.DeserializeRoot<T>();
            }
            catch (InsufficientDataAvailableException ex)
            {
                throw new SerializationException("Serialized data failed to deserialize into an object graph due to insufficient or corrupted data.", ex);
            }
        }

        private static void ThrowOnTypeMismatch(uint referenceId, Type previousReferenceType, Type nextReferenceType)
        {
            throw new SerializationException(String.Format(
                "Reference with id {0} has already been referenced as an object of type {1}, but is now being referenced as object of type {2}.",
                referenceId, previousReferenceType.FullName, nextReferenceType.FullName));
        }

        /// <summary>
        /// Parses a uint count, then per entry a uint id and a length-prefixed byte block. A
        /// repeated id overwrites the earlier entry, so the last one wins.
        /// </summary>
        private static void ReadDeserializedReferences(byte[] serializedData, IDictionary<long, DeserializedReference> references)
        {
            using (var inputStream = new MemoryStream(serializedData, false))
            {
                var referenceCount = LittleEndianBitConverter.ToUInt32(inputStream);
                for (uint index = 0u; index < referenceCount; index++)
                {
                    var referenceId = LittleEndianBitConverter.ToUInt32(inputStream);
                    var data = ReadReferenceData(inputStream);

                    references[referenceId] = new DeserializedReference(data);
                }
            }
        }

        /// <summary>
        /// The length is checked against the bytes left, so a length of 10 with 6 bytes remaining
        /// throws instead of reading past the end; a length of 0 yields an empty array.
        /// </summary>
        private static byte[] ReadReferenceData(MemoryStream inputStream)
        {
            var dataLength = LittleEndianBitConverter.ToUInt32(inputStream);
            if (dataLength > inputStream.Length - inputStream.Position)
            {
                throw new SerializationException("Serialized data cannot be processed due to corruption.");
            }

            var data = new byte[(int)dataLength];
            inputStream.Read(data, 0, data.Length);
            return data;
        }

        /// <summary>
        /// Only container version 0.0 is accepted; for example 0.1 or 1.0 throws
        /// UnknownDataVersionException.
        /// </summary>
        private void ReadFromStream(Stream stream)
        {
            // Deserialize the common data.
            baseSerializer.DataSignature = BinarySerializationWorker.BinarySerializerSignature;
            baseSerializer.Deserialize(stream);
            if ((baseSerializer.MajorVersion > 0u) || (baseSerializer.MinorVersion > 0u))
            {
                throw new UnknownDataVersionException(String.Format("Base file format serializer does not support version {0}.{1}.",
                    baseSerializer.MajorVersion, baseSerializer.MinorVersion));
            }
        }

        private void ReadStrings()
        {
            var dataSection = FindMatchingChunk(BinarySerializationWorker.StringDataSectionType, 0u);
            ReadDeserializedReferences(dataSection.Data, deserializedStrings);
        }

        private void ReadCollections()
        {
            var dataSection = FindMatchingChunk(BinarySerializationWorker.CollectionDataSectionType, 0u);
            ReadDeserializedReferences(dataSection.Data, deserializedCollections);
        }

        /// <summary>
        /// Layout: a uint count of type guids, then per guid the guid, a uint object count and, per
        /// object, a uint id and length-prefixed data. Each object is tagged with the guid it sits
        /// under.
        /// </summary>
        private void ReadObjects()
        {
            var dataSection = FindMatchingChunk(BinarySerializationWorker.ReferenceDataSectionType, 0u);
            using (var inputStream = new MemoryStream(dataSection.Data, false))
            {
                var guidCount = LittleEndianBitConverter.ToUInt32(inputStream);
                for (uint guidIndex = 0u; guidIndex < guidCount; guidIndex++)
                {
                    var typeGuid = LittleEndianBitConverter.ToGuid(inputStream);
                    var objectCount = LittleEndianBitConverter.ToUInt32(inputStream);
                    for (uint objectIndex = 0u; objectIndex < objectCount; objectIndex++)
                    {
                        var referenceId = LittleEndianBitConverter.ToUInt32(inputStream);
                        var data = ReadReferenceData(inputStream);

                        deserializedObjects[referenceId] = new DeserializedTypedReference(data, typeGuid);
                    }
                }
            }
        }

        /// <summary>
        /// Requesting id 1 allocates and queues the root, seeding the queue processing; the writer
        /// gives the root id 1 because it is the first object its generator sees. A missing id 1 or
        /// a type mismatch is rewrapped with a message naming the root.
        /// </summary>
        private T DeserializeRoot<T>() where T : class, IBinarySerializable
        {
            T instance;
            try
            {
                instance = ((IObjectDeserializer)this).GetReference<T>(1u);
            }
            catch (SerializationException ex)
            {
                throw new SerializationException("Serialized data must contain a root object with id 1.", ex);
            }

            // Constructors run only here, and OnDeserialized only after every queued constructor
            // has finished.
            ProcessDeserializationQueues();
            InvokeOnDeserialized();
            return instance;
        }

        /// <summary>
        /// Alternates one object and one collection per pass until both queues are empty.
        /// Constructors and Deserialize calls may request new references, which enqueues them, so
        /// the loop also covers objects found while it runs; each entry is queued once, on its
        /// first request.
        /// </summary>
        private void ProcessDeserializationQueues()
        {
            while ((deserializeObjectQueue.Count > 0) || (deserializeCollectionQueue.Count > 0))
            {
                if (deserializeObjectQueue.Count > 0)
                {
                    var objectReference = deserializeObjectQueue.Dequeue();
                    var deserializationInfo = new BinaryDeserializationInfo(baseSerializer.MajorVersion, objectReference.Data, this);
                    InvokeConstructor(objectReference.Instance, deserializationInfo);
                }
                if (deserializeCollectionQueue.Count > 0)
                {
                    var collectionReference = deserializeCollectionQueue.Dequeue();
                    var deserializationInfo = new BinaryDeserializationInfo(baseSerializer.MajorVersion, collectionReference.Data, this);
                    ((IDeserializableCollection)collectionReference.Instance).Deserialize(deserializationInfo);
                }
            }
        }

        /// <summary>
        /// Invokes the BinaryDeserializationInfo constructor, public or not, on the already
        /// allocated instance, so earlier references to it see the filled object. A missing
        /// constructor throws; a throwing one surfaces as a SerializationException carrying its
        /// inner exception.
        /// </summary>
        private void InvokeConstructor(object instance, BinaryDeserializationInfo info)
        {
            ConstructorInfo constructor;
            var instanceType = instance.GetType();
            if (!constructorCache.TryGetValue(instanceType, out constructor))
            {
                constructor = instanceType.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                    null, new[] { typeof(BinaryDeserializationInfo) }, null);
                if (constructor == null)
                {
                    throw new SerializationException(String.Format("Type {0} must define a proper deserialization constructor.", instanceType.FullName));
                }
                constructorCache[instanceType] = constructor;
            }

            try
            {
                constructor.Invoke(instance, new object[] { info });
            }
            catch (TargetInvocationException ex)
            {
                throw new SerializationException("Constructor invocation failed: " + ex.InnerException.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Visits only object-table entries whose Instance was set, so objects in the data never
        /// reached from the root are skipped; collections, strings and value objects get no call
        /// here.
        /// </summary>
        private void InvokeOnDeserialized()
        {
            foreach (var reference in deserializedObjects.Values)
            {
                var instance = reference.Instance;
                if (instance != null)
                {
                    InvokeOnDeserialized(instance);
                }
            }
        }

        private void InvokeOnDeserialized(object instance)
        {
            SerializerUtilities.InvokeMethodsWithAttribute(instance, typeof(OnDeserializedAttribute), onDeserializedMethodCache);
        }

        /// <summary>
        /// A type without BinarySerializableAttribute throws, which also applies to the T requested
        /// through GetReference.
        /// </summary>
        private Guid GetReferenceTypeGuid(Type type)
        {
            Guid guid;
            if (!typeGuidCache.TryGetValue(type, out guid))
            {
                var serializedTypeAttribute = (BinarySerializableAttribute)Attribute.GetCustomAttribute(type, typeof(BinarySerializableAttribute));
                if (serializedTypeAttribute == null)   
                {
                    throw new SerializationException("Serialized types must have the " + typeof(BinarySerializableAttribute) + " attribute attached.");
                }

                guid = serializedTypeAttribute.Guid;
                typeGuidCache[type] = guid;
            }

            return guid;
        }

        private Type GetMatchingKnownType(Guid typeGuid)
        {
            Type type;
            if (!knownTypesCache.TryGetValue(typeGuid, out type))
            {
                throw new SerializationException("An unknown type was requested and no known types matched the request.");
            }

            return type;
        }

        /// <summary>
        /// Runs in the constructor, so a known type lacking the attribute fails worker creation;
        /// when two known types share a guid, the later one wins.
        /// </summary>
        private void InitializeKnownTypes(IEnumerable<Type> knownTypes)
        {
            foreach (var knownType in knownTypes)
            {
                var guid = GetReferenceTypeGuid(knownType);
                knownTypesCache[guid] = knownType;
            }
        }

        /// <summary>
        /// Exactly one chunk with the format guid is required: none or duplicates count as
        /// corruption. Every caller passes 0, so any chunk version above 0 is rejected.
        /// </summary>
        private DataChunk FindMatchingChunk(Guid guid, uint maxVersion)
        {
            var dataChunks = baseSerializer.DataChunks.Where(dc => dc.FormatType == guid).ToArray();
            if (dataChunks.Length != 1)
            {
                throw new SerializationException("Serialized data cannot be processed due to corruption.");
            }

            var dataChunk = dataChunks[0];
            if (dataChunk.Version > maxVersion)
            {
                throw new SerializationException("Serialized data version is not supported by this version of the software.");
            }

            return dataChunk;
        }

        /// <summary>
        /// Id 0 is the writer's null marker. On the first request the concrete type is T when its
        /// guid matches the stored one, otherwise the known type with the stored guid, which must
        /// be assignable to T, such as a known derived class requested as its base. The instance is
        /// returned at once, so cycles resolve, but callers may receive objects whose constructor
        /// has not run yet. Later requests return the same instance if it is a T.
        /// </summary>
        T IObjectDeserializer.GetReference<T>(uint referenceId)
        {
            if (referenceId == BinarySerializationWorker.NullInstanceIdentifier)
            {
                return null;
            }

            DeserializedTypedReference data;
            if (!deserializedObjects.TryGetValue(referenceId, out data))
            {
                throw new SerializationException("Object with reference id " + referenceId + " does not exist.");
            }

            var deserializedType = typeof(T);
            if (data.Instance == null)
            {
                if (GetReferenceTypeGuid(deserializedType) != data.TypeGuid)
                {
                    var knownType = GetMatchingKnownType(data.TypeGuid);
                    if (!deserializedType.IsAssignableFrom(knownType))
                    {
                        throw new SerializationException("Requested object type does not match the serialized type.");
                    }

                    deserializedType = knownType;
                }

                // This is done to prevent actually instantiating the object and invoking the constructor until a later time.
                data.Instance = FormatterServices.GetUninitializedObject(deserializedType);
                deserializeObjectQueue.Enqueue(data);
            }
            else if (!deserializedType.IsInstanceOfType(data.Instance))
            {
                ThrowOnTypeMismatch(referenceId, data.Instance.GetType(), typeof(T));
            }

            return (T)data.Instance;
        }

        /// <summary>
        /// Matches by exact runtime type, not assignability: a collection created as
        /// List&lt;int&gt; and requested again as IList&lt;int&gt; throws. The factory runs only on
        /// the first request, and the inner Collection is returned before it is filled.
        /// </summary>
        T IObjectDeserializer.GetCollectionReference<T>(uint referenceId, Func<IDeserializableCollection> collectionFactory)
        {
            if (referenceId == BinarySerializationWorker.NullInstanceIdentifier)
            {
                return null;
            }

            DeserializedReference data;
            if (!deserializedCollections.TryGetValue(referenceId, out data))
            {
                throw new SerializationException("Object with reference id " + referenceId + " does not exist.");
            }

            T collection;
            if (data.Instance == null)
            {
                var deserializableCollection = collectionFactory();
                data.Instance = deserializableCollection;
                deserializeCollectionQueue.Enqueue(data);
                collection = (T)deserializableCollection.Collection;
            }
            else
            {
                var deserializableCollection = (IDeserializableCollection)data.Instance;
                if (deserializableCollection.Collection.GetType() != typeof(T))
                {
                    ThrowOnTypeMismatch(referenceId, deserializableCollection.Collection.GetType(), typeof(T));
                }
                collection = (T)deserializableCollection.Collection;
            }

            return collection;
        }
        
        /// <summary>
        /// Decodes UTF-8 on the first request and caches the string, so every request for the id
        /// returns the same instance.
        /// </summary>
        string IObjectDeserializer.GetStringReference(uint referenceId)
        {
            if (referenceId == BinarySerializationWorker.NullInstanceIdentifier)
            {
                return null;
            }

            DeserializedReference data;
            if (!deserializedStrings.TryGetValue(referenceId, out data))
            {
                throw new SerializationException("Object with reference id " + referenceId + " does not exist.");
            }

            if (data.Instance == null)
            {
                data.Instance = Encoding.UTF8.GetString(data.Data);
            }

            return (string)data.Instance;
        }

        /// <summary>
        /// Value objects sit in no table: the struct is allocated boxed, its constructor runs at
        /// once on the box with the given bytes, and the box is unboxed; nothing is queued and no
        /// OnDeserialized runs.
        /// </summary>
        public T CreateValueObject<T>(byte[] data) where T : struct, IBinarySerializable
        {
            var instance = FormatterServices.GetUninitializedObject(typeof(T));
            InvokeConstructor(instance, new BinaryDeserializationInfo(baseSerializer.MajorVersion, data, this));
            return (T)instance;
        }
    }
}
