using System;
using System.Collections.Generic;

namespace QualeRa.ImportExport.Serialization.Binary
{
    #region SerializationDataStore

    /// <summary>
    /// Provides methods for serializing primitive values and object references to a data container.
    /// </summary>
    public sealed class SerializationDataStore
    {
        #region Constructors

        /// <summary>
        /// Writer for one data container. The order of the Add calls forms the format, and a reader
        /// must consume values in that same order.
        /// </summary>
        internal SerializationDataStore(uint version, IObjectSerializer objectSerializer, Func<BinarySerializationInfo> serializationInfoFactory)
        {
            this.version = version;
            this.objectSerializer = objectSerializer;
            // Creates a fresh nested context so that a value object is serialized separately and
            // then inlined as bytes.
            this.serializationInfoFactory = serializationInfoFactory;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the version of this data container.
        /// </summary>
        public uint Version { get { return this.version; } }

        #endregion

        #region Serialization Methods

        #region Primitive and Value Type Serialization Methods

        /// <summary>
        /// Adds a Unicode character at the tail of the data container.
        /// </summary>
        public void AddChar(char value)
        {
            LittleEndianBitConverter.WriteBytes(value, this.buffer);
        }

        /// <summary>
        /// Adds an 8-bit signed integer at the tail of the data container.
        /// </summary>
        public void AddInt8(sbyte value)
        {
            LittleEndianBitConverter.WriteBytes(value, this.buffer);
        }

        /// <summary>
        /// Adds an 8-bit unsigned integer at the tail of the data container.
        /// </summary>
        public void AddUInt8(byte value)
        {
            LittleEndianBitConverter.WriteBytes(value, this.buffer);
        }

        /// <summary>
        /// Adds a 16-bit signed integer at the tail of the data container.
        /// </summary>
        public void AddInt16(short value)
        {
            LittleEndianBitConverter.WriteBytes(value, this.buffer);
        }

        /// <summary>
        /// Adds a 32-bit signed integer at the tail of the data container.
        /// </summary>
        public void AddInt32(int value)
        {
            LittleEndianBitConverter.WriteBytes(value, this.buffer);
        }

        /// <summary>
        /// Adds a 32-bit signed integer at the tail of the data container.
        /// </summary>
        public void AddNullableInt32(int? value)
        {
            // Writes a Boolean presence flag, then the value only when present. Null therefore
            // costs one flag and no Int32.
            if (value.HasValue)
            {
                this.AddBoolean(true);
                this.AddInt32(value.Value);
            }
            else
            {
                this.AddBoolean(false);
            }
        }

        /// <summary>
        /// Adds a 64-bit signed integer at the tail of the data container.
        /// </summary>
        public void AddInt64(long value)
        {
            LittleEndianBitConverter.WriteBytes(value, this.buffer);
        }

        /// <summary>
        /// Adds a 16-bit unsigned integer at the tail of the data container.
        /// </summary>
        public void AddUInt16(ushort value)
        {
            LittleEndianBitConverter.WriteBytes(value, this.buffer);
        }

        /// <summary>
        /// Adds a 32-bit unsigned integer at the tail of the data container.
        /// </summary>
        public void AddUInt32(uint value)
        {
            LittleEndianBitConverter.WriteBytes(value, this.buffer);
        }

        /// <summary>
        /// Adds a 64-bit unsigned integer at the tail of the data container.
        /// </summary>
        public void AddUInt64(ulong value)
        {
            LittleEndianBitConverter.WriteBytes(value, this.buffer);
        }

        /// <summary>
        /// Adds a 32-bit floating point number at the tail of the data container.
        /// </summary>
        public void AddFloat(float value)
        {
            LittleEndianBitConverter.WriteBytes(value, this.buffer);
        }

        /// <summary>
        /// Adds a 64-bit floating point number at the tail of the data container.
        /// </summary>
        public void AddDouble(double value)
        {
            LittleEndianBitConverter.WriteBytes(value, this.buffer);
        }

        /// <summary>
        /// Adds a Boolean at the tail of the data container.
        /// </summary>
        public void AddBoolean(bool value)
        {
            LittleEndianBitConverter.WriteBytes(value, this.buffer);
        }

        /// <summary>
        /// Adds a <see cref="Guid"/> at the tail of the data container.
        /// </summary>
        public void AddGuid(Guid value)
        {
            LittleEndianBitConverter.WriteBytes(value, this.buffer);
        }

        /// <summary>
        /// Adds a <see cref="DateTime"/> at the tail of the data container.
        /// </summary>
        public void AddDateTime(DateTime value)
        {
            long data = value.ToBinary();
            AddInt64(data);
        }

        /// <summary>
        /// Adds a buffer of bytes at the tail of the data container.
        /// </summary>
        public void AddBytes(byte[] value)
        {
            // Serialize the presence of a buffer
            if (value != null)
            {
                // Layout is flag, UInt32 length, then raw bytes. The reader relies on the flag to
                // tell a null buffer from an empty one.
                AddBoolean(true);

                // Serialize the buffer length
                this.AddUInt32((uint)value.Length);

                // Serialize the buffer
                this.buffer.Write(value, 0, value.Length);
            }
            else
            {
                AddBoolean(false);
            }
        }

        /// <summary>
        /// Adds a <see cref="string"/> to the serialization data, or a reference to a previously serialized instance.
        /// </summary>
        public void AddString(string value)
        {
            // Get the reference to the string
            uint reference = this.objectSerializer.AddStringReference(value);

            // Add the serialized string reference
            this.AddUInt32(reference);
        }

        /// <summary>
        /// Adds an <see cref="Enum"/> value to the serialization data.
        /// </summary>
        public void AddEnum(Enum value)
        {
            if (value == null)
                throw new ArgumentNullException("value");

            // The enum is stored by name, not by number, so reordering members keeps old data
            // readable but renaming them does not. Flags combinations are written as their
            // comma-joined name list.
            string data = value.ToString();
            this.AddString(data);
        }

        /// <summary>
        /// Adds a <see cref="Version"/> at the tail of the data container.
        /// </summary>
        public void AddVersion(Version value)
        {
            if (value == null)
                throw new ArgumentNullException("value");

            LittleEndianBitConverter.WriteBytes(value, this.buffer);
        }

        #endregion

        #region Object Reference Serialization Methods

        /// <summary>
        /// Adds a reference to an object to the data container.
        /// </summary>
        public void AddReference<T>(T reference) where T : class, IBinarySerializable
        {
            // Create a reference to the serialized object instance
            uint referenceID = this.objectSerializer.AddReference(reference);

            // Serialize a reference to the serialized object
            this.AddUInt32(referenceID);
        }

        /// <summary>
        /// Adds a value object stored in-line on a parent object.
        /// </summary>
        public void AddValue<T>(T value) where T : struct, IBinarySerializable
        {
            // The value is serialized into its own context, then copied in as length plus bytes.
            // GetValue reads the same length and bytes back.
            BinarySerializationInfo valueSerializationInfo = this.serializationInfoFactory();
            value.Serialize(valueSerializationInfo);
            byte[] valueData = valueSerializationInfo.AggregateStoredData();

            this.AddUInt32((uint)valueData.Length);
            buffer.Write(valueData, 0, valueData.Length);
        }

        /// <summary>
        /// Adds a collection of object references to the data container.
        /// </summary>
        public void AddReferenceCollection<T>(IReadOnlyCollection<T> collection) where T : class, IBinarySerializable
        {
            this.AddCollection(collection, (stack, item) => stack.AddReference(item));
        }

        /// <summary>
        /// Adds a collection of value types to the data container.
        /// </summary>
        public void AddValueCollection<T>(IReadOnlyCollection<T> collection) where T : struct, IBinarySerializable
        {
            this.AddCollection(collection, (stack, item) => stack.AddValue(item));
        }

        /// <summary>
        /// Adds a collection of primitives to the data container.
        /// </summary>
        public void AddInt32Collection(IReadOnlyCollection<int> collection)
        {
            this.AddCollection(collection, (stack, item) => stack.AddInt32(item));
        }

        /// <summary>
        /// Adds a collection of primitives to the data container.
        /// </summary>
        public void AddStringCollection(IReadOnlyCollection<string> collection)
        {
            this.AddCollection(collection, (stack, item) => stack.AddString(item));
        }

        #endregion

        #region Data Access Methods

        /// <summary>
        /// Gets the serialized contents of this data container.
        /// </summary>
        internal byte[] ToArray()
        {
            return this.buffer.ToArray();
        }

        #endregion

        #region Helper Serialization Methods

        /// <summary>
        /// Adds a collection of objects of type <typeparamref name="T"/> using a specified item serializer.
        /// </summary>
        private void AddCollection<T>(IReadOnlyCollection<T> collection, Action<SerializationDataStore, T> itemSerializer)
        {
            // A null collection is passed as null to the serializer, which decides what reference
            // number it gets. The items are written later through Serialize, not inline.
            SerializableCollection<T> serializableCollection = collection != null ? new SerializableCollection<T>(collection, itemSerializer) : null;
            AddUInt32(this.objectSerializer.AddCollectionReference(serializableCollection));
        }

        #endregion

        #region SerializableCollection

        /// <summary>
        /// Defers writing items until the object serializer calls Serialize, letting collections be
        /// stored by reference.
        /// </summary>
        private sealed class SerializableCollection<T> : ISerializableCollection
        {
            private readonly IReadOnlyCollection<T> collection;
            private readonly Action<SerializationDataStore, T> itemSerializer;
            #region Constructors

            internal SerializableCollection(IReadOnlyCollection<T> collection, Action<SerializationDataStore, T> itemSerializer)
            {
                this.collection = collection;
                this.itemSerializer = itemSerializer;
            }

            #endregion

            #region ISerializableCollection Implementation

            #region Properties

            System.Collections.IEnumerable ISerializableCollection.Collection { get { return this.collection; } }

            #endregion

            #region Methods

            public void Serialize(BinarySerializationInfo serializationInfo)
            {
                // Items go into a new data container created with version 0, led by their count,
                // which is the layout DeserializableCollection expects.
                SerializationDataStore dataStream = serializationInfo.CreateDataStore(0);

                dataStream.AddUInt32((uint)collection.Count);
                foreach (T item in collection)
                {
                    itemSerializer(dataStream, item);
                }
            }

            #endregion

            #endregion
        }

        #endregion

        #endregion

        #region Fields

        private readonly IObjectSerializer objectSerializer;
        private readonly Func<BinarySerializationInfo> serializationInfoFactory;
        private readonly uint version;
        private readonly System.IO.MemoryStream buffer = new System.IO.MemoryStream();

        #endregion
    }

    #endregion
}
