using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace QualeRa.ImportExport.Serialization.Binary
{
    #region Version0

    /// <summary>
    /// Provides methods for deserializing primitive values and object references from a data container.
    /// </summary>
    internal class DeserializationDataStoreVersion0 : DeserializationDataStore
    {
        #region Constructors

        /// <summary>
        /// Version 0 reader. Every Get call consumes bytes from the shared buffer in order, so
        /// calls must mirror the Add calls of SerializationDataStore exactly, type for type.
        /// </summary>
        internal DeserializationDataStoreVersion0(uint version, byte[] data, IObjectDeserializer objectDeserializer)
            : base(version, data)
        {
            // Resolves strings, object references, value objects and collections, which are stored
            // here only as 32-bit reference numbers.
            this.objectDeserializer = objectDeserializer;
        }

        #endregion

        #region Value and Object Reference Extraction Methods

        /// <summary>
        /// Gets the Unicode character at the head of the next data container.
        /// </summary>
        public override char GetChar()
        {
            return LittleEndianBitConverter.ToChar(Buffer);
        }

        /// <summary>
        /// Gets the 8-bit signed integer at the head of the next data container.
        /// </summary>
        public override sbyte GetInt8()
        {
            // ReadByte returns -1 at end of data, which this cast turns into -1 rather than
            // raising an error.
            return (sbyte)Buffer.ReadByte();
        }

        /// <summary>
        /// Gets the 8-bit unsigned integer at the head of the next data container.
        /// </summary>
        public override byte GetUInt8()
        {
            // At end of data ReadByte returns -1, which this cast turns into 255 rather than
            // raising an error.
            return (byte)Buffer.ReadByte();
        }

        /// <summary>
        /// Gets the 16-bit signed integer at the head of the next data container.
        /// </summary>
        public override short GetInt16()
        {
            return LittleEndianBitConverter.ToInt16(Buffer);
        }

        /// <summary>
        /// Gets the 16-bit unsigned integer at the head of the next data container.
        /// </summary>
        public override ushort GetUInt16()
        {
            return LittleEndianBitConverter.ToUInt16(Buffer);
        }

        /// <summary>
        /// Gets the 32-bit signed integer at the head of the next data container.
        /// </summary>
        public override int GetInt32()
        {
            return LittleEndianBitConverter.ToInt32(Buffer);
        }

        /// <summary>
        /// Gets the 32-bit signed integer at the head of the next data container.
        /// </summary>
        public override int? GetNullableInt32()
        {
            // A Boolean flag comes first; the Int32 follows only when the flag is true, matching
            // AddNullableInt32.
            bool hasValue = GetBoolean();
            if (!hasValue)
                return null;

            return GetInt32();
        }

        /// <summary>
        /// Gets the 32-bit unsigned integer at the head of the next data container.
        /// </summary>
        public override uint GetUInt32()
        {
            return LittleEndianBitConverter.ToUInt32(Buffer);
        }

        /// <summary>
        /// Gets the 64-bit signed integer at the head of the next data container.
        /// </summary>
        public override long GetInt64()
        {
            return LittleEndianBitConverter.ToInt64(Buffer);
        }

        /// <summary>
        /// Gets the 64-bit unsigned integer at the head of the next data container.
        /// </summary>
        public override ulong GetUInt64()
        {
            return LittleEndianBitConverter.ToUInt64(Buffer);
        }

        /// <summary>
        /// Gets the 32-bit floating point number at the head of the next data container.
        /// </summary>
        public override float GetFloat()
        {
            return LittleEndianBitConverter.ToFloat(Buffer);
        }

        /// <summary>
        /// Gets the 64-bit floating point number at the head of the next data container.
        /// </summary>
        public override double GetDouble()
        {
            return LittleEndianBitConverter.ToDouble(Buffer);
        }

        /// <summary>
        /// Gets the Boolean value at the head of the next data container.
        /// </summary>
        public override bool GetBoolean()
        {
            return LittleEndianBitConverter.ToBoolean(Buffer);
        }

        /// <summary>
        /// Gets the <see cref="Guid"/> object at the head of the next data container.
        /// </summary>
        public override Guid GetGuid()
        {
            return LittleEndianBitConverter.ToGuid(Buffer);
        }

        /// <summary>
        /// Gets the <see cref="DateTime"/> object at the head of the next data container.
        /// </summary>
        public override DateTime GetDateTime()
        {
            long data = GetInt64();
            // The Int64 is the ToBinary form written by AddDateTime, so the DateTimeKind
            // round-trips along with the ticks.
            return DateTime.FromBinary(data);
        }

        /// <summary>
        /// Gets the byte buffer at the head of the next data container.
        /// </summary>
        public override byte[] GetBytes()
        {
            byte[] buffer = null;

            // A false flag means a null buffer was written, which is different from an empty one:
            // null comes back as null, and a zero-length array comes back as a zero-length array.
            bool hasData = GetBoolean();
            if (hasData)
            {
                // The length is checked against the remaining data before allocating, so a corrupt
                // length cannot request a huge array.
                buffer = new byte[GetDataLength()];
                Buffer.Read(buffer, 0, buffer.Length);
            }

            return buffer;
        }

        /// <summary>
        /// Gets the <see cref="string"/> value at the head of the next data container, or the string value identified by the next object reference reference.
        /// </summary>
        public override string GetString()
        {
            // Only a reference number is stored here; the same string written twice may share one
            // reference.
            uint reference = GetUInt32();
            return this.objectDeserializer.GetStringReference(reference);
        }

        /// <summary>
        /// Gets the value of an enumeration at the head of the next data container.
        /// </summary>
        public override T GetEnum<T>()
        {
            // An empty map means only names that Enum.TryParse accepts will succeed.
            return this.GetEnum(new Dictionary<string, T>());
        }

        /// <summary>
        /// Gets the value of an enumeration at the head of the next data container.
        /// </summary>
        /// <param name="valueMap"> A dictionary mapping stored values to enumeration values. Values stored in the serialization data that exist in this map will be deserialized using the specified enumeration value. </param>
        public override T GetEnum<T>(IDictionary<string, T> valueMap)
        {
            if (valueMap == null)
                throw new ArgumentNullException("valueMap");

            // The struct constraint still admits non-enum value types, so this check is done at
            // run time.
            if (!typeof(T).IsEnum)
                throw new InvalidOperationException("Specified type must be an enumeration type.");

            T value;
            string storedValue = this.GetString();
            // The enum's own names are tried first. The map is consulted only for stored names
            // that no longer parse, such as renamed members.
            if (!Enum.TryParse(storedValue, out value) && !valueMap.TryGetValue(storedValue, out value))
                throw new SerializationException("Serialized enumeration value is not defined in type " + typeof(T).FullName + ".");

            return value;
        }

        /// <summary>
        /// Gets the <see cref="Version"/> value at the head of the next data container.
        /// </summary>
        public override Version GetVersion()
        {
            return LittleEndianBitConverter.ToVersion(Buffer);
        }

        /// <summary>
        /// Gets the deserialized object instance for the reference at the head of the next data container.
        /// </summary>
        public override T GetReference<T>()
        {
            // Get the reference to the object
            uint reference = GetUInt32();

            // Deserialize and return the object
            return this.objectDeserializer.GetReference<T>(reference);
        }

        /// <summary>
        /// Extracts a stored value object from the next data container.
        /// </summary>
        public override T GetValue<T>()
        {
            // A value object is stored as a length prefix followed by its nested data, written by
            // AddValue.
            byte[] valueData = new byte[GetDataLength()];
            Buffer.Read(valueData, 0, valueData.Length);

            return this.objectDeserializer.CreateValueObject<T>(valueData);
        }

        /// <summary>
        /// Gets a collection of object references at the head of the next data container.
        /// </summary>
        public override TCollection GetReferenceCollection<TCollection, TCollectionItem>()
        {
            uint reference = GetUInt32();

            // The factory runs only when the resolver needs to build this collection; the items
            // are read later from the collection's own data container.
            return this.objectDeserializer.GetCollectionReference<TCollection>(reference, () => new DeserializableCollection<TCollection, TCollectionItem>(stack => stack.GetReference<TCollectionItem>()));
        }

        /// <summary>
        /// Gets a collection of object references at the head of the next data container.
        /// </summary>
        public override TCollection GetValueCollection<TCollection, TCollectionItem>()
        {
            uint reference = GetUInt32();

            return this.objectDeserializer.GetCollectionReference<TCollection>(reference, () => new DeserializableCollection<TCollection, TCollectionItem>(stack => stack.GetValue<TCollectionItem>()));
        }

        /// <summary>
        /// Gets a collection of object references at the head of the next data container.
        /// </summary>
        public override TCollection GetInt32Collection<TCollection>()
        {
            uint reference = GetUInt32();

            return this.objectDeserializer.GetCollectionReference<TCollection>(reference, () => new DeserializableCollection<TCollection, int>(stack => stack.GetInt32()));
        }

        /// <summary>
        /// Gets a collection of object references at the head of the next data container.
        /// </summary>
        public override TCollection GetStringCollection<TCollection>()
        {
            uint reference = GetUInt32();

            return this.objectDeserializer.GetCollectionReference<TCollection>(reference, () => new DeserializableCollection<TCollection, string>(stack => stack.GetString()));
        }

        /// <summary>
        /// Reads a stored data length and ensures it does not exceed the remaining data in the container.
        /// </summary>
        private uint GetDataLength()
        {
            uint length = GetUInt32();
            // The comparison is done in long, so a length of up to uint.MaxValue cannot overflow.
            // For example, 10 remaining bytes with a stored length of 12 throws.
            if (length > Buffer.Length - Buffer.Position)
                throw new SerializationException("Stored data length exceeds the remaining data.");

            return length;
        }

        #endregion

        #region DeserializableCollection

        /// <summary>
        /// Fills a new TCollection from a data container whose layout is a UInt32 count followed by
        /// that many items.
        /// </summary>
        private sealed class DeserializableCollection<TCollection, TCollectionItem> : IDeserializableCollection
            where TCollection : class, ICollection<TCollectionItem>, new()
        {
            #region Constructors

            internal DeserializableCollection(Func<DeserializationDataStore, TCollectionItem> itemDeserializer)
            {
                this.itemDeserializer = itemDeserializer;
            }

            #endregion

            #region ISerializableCollection Implementation

            #region Properties

            System.Collections.IEnumerable IDeserializableCollection.Collection { get { return this.collection; } }

            #endregion

            public void Deserialize(BinaryDeserializationInfo serializationInfo)
            {
                // The items live in their own data container, not in the container that held the
                // reference.
                DeserializationDataStore dataStream = serializationInfo.GetNextDataStore();

                // The count is read once, before the loop, so it must precede the items. A count
                // of zero leaves the collection empty.
                for (uint itemsRead = dataStream.GetUInt32(), ii = 0; ii < itemsRead; ii++)
                {
                    TCollectionItem item = this.itemDeserializer(dataStream);

                    collection.Add(item);
                }
            }

            #endregion

            #region Fields

            private readonly Func<DeserializationDataStore, TCollectionItem> itemDeserializer;
            private readonly TCollection collection = new TCollection();

            #endregion
        }

        #endregion

        #region Fields

        private readonly IObjectDeserializer objectDeserializer;

        #endregion
    }

    #endregion
}
