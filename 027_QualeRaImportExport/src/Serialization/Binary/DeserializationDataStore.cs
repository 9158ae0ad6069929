using System;
using System.Collections.Generic;
using System.IO;

namespace QualeRa.ImportExport.Serialization.Binary
{
    #region DeserializationDataStore

    /// <summary>
    /// Provides methods for deserializing primitive values and object references from a data container.
    /// </summary>
    public abstract class DeserializationDataStore
    {
        #region Value and Object Reference Extraction Methods

        /// <summary>
        /// Gets the Unicode character at the head of the next data container.
        /// </summary>
        public abstract char GetChar();

        /// <summary>
        /// Gets the 8-bit signed integer at the head of the next data container.
        /// </summary>
        public abstract sbyte GetInt8();

        /// <summary>
        /// Gets the 8-bit unsigned integer at the head of the next data container.
        /// </summary>
        public abstract byte GetUInt8();

        /// <summary>
        /// Gets the 16-bit signed integer at the head of the next data container.
        /// </summary>
        public abstract short GetInt16();

        /// <summary>
        /// Gets the 16-bit unsigned integer at the head of the next data container.
        /// </summary>
        public abstract ushort GetUInt16();

        /// <summary>
        /// Gets the 32-bit signed integer at the head of the next data container.
        /// </summary>
        public abstract int GetInt32();

        /// <summary>
        /// Gets the 32-bit signed integer at the head of the next data container.
        /// </summary>
        public abstract int? GetNullableInt32();

        /// <summary>
        /// Gets the 32-bit unsigned integer at the head of the next data container.
        /// </summary>
        public abstract uint GetUInt32();

        /// <summary>
        /// Gets the 64-bit signed integer at the head of the next data container.
        /// </summary>
        public abstract long GetInt64();

        /// <summary>
        /// Gets the 64-bit unsigned integer at the head of the next data container.
        /// </summary>
        public abstract ulong GetUInt64();

        /// <summary>
        /// Gets the 32-bit floating point number at the head of the next data container.
        /// </summary>
        public abstract float GetFloat();

        /// <summary>
        /// Gets the 64-bit floating point number at the head of the next data container.
        /// </summary>
        public abstract double GetDouble();

        /// <summary>
        /// Gets the Boolean value at the head of the next data container.
        /// </summary>
        public abstract bool GetBoolean();

        /// <summary>
        /// Gets the <see cref="Guid"/> object at the head of the next data container.
        /// </summary>
        public abstract Guid GetGuid();

        /// <summary>
        /// Gets the <see cref="DateTime"/> object at the head of the next data container.
        /// </summary>
        public abstract DateTime GetDateTime();

        /// <summary>
        /// Gets the byte buffer at the head of the next data container.
        /// </summary>
        public abstract byte[] GetBytes();

        /// <summary>
        /// Gets the <see cref="string"/> value at the head of the next data container, or the string value identified by the next object reference reference.
        /// </summary>
        public abstract String GetString();

        /// <summary>
        /// Gets the value of an enumeration at the head of the next data container.
        /// </summary>
        public abstract T GetEnum<T>() where T : struct;

        /// <summary>
        /// Gets the value of an enumeration at the head of the next data container.
        /// </summary>
        /// <param name="valueMap"> A dictionary mapping stored values to enumeration values. Values stored in the serialization data that exist in this map will be deserialized using the specified enumeration value. </param>
        public abstract T GetEnum<T>(IDictionary<String, T> valueMap) where T : struct;

        /// <summary>
        /// Gets the <see cref="Version"/> value at the head of the next data container.
        /// </summary>
        public abstract Version GetVersion();

        /// <summary>
        /// Gets the deserialized object instance for the reference at the head of the next data container.
        /// </summary>
        public abstract T GetReference<T>() where T : class, IBinarySerializable;

        /// <summary>
        /// Extracts a stored value object from the next data container.
        /// </summary>
        public abstract T GetValue<T>() where T : struct, IBinarySerializable;

        /// <summary>
        /// Gets a collection of object references at the head of the next data container.
        /// </summary>
        public abstract TCollection GetReferenceCollection<TCollection, TCollectionItem>() where TCollection : class, ICollection<TCollectionItem>, new() where TCollectionItem : class, IBinarySerializable;

        /// <summary>
        /// Gets a collection of object references at the head of the next data container.
        /// </summary>
        public abstract TCollection GetValueCollection<TCollection, TCollectionItem>() where TCollection : class, ICollection<TCollectionItem>, new() where TCollectionItem : struct, IBinarySerializable;

        /// <summary>
        /// Gets a collection of object references at the head of the next data container.
        /// </summary>
        public abstract TCollection GetInt32Collection<TCollection>() where TCollection : class, ICollection<int>, new();

        /// <summary>
        /// Gets a collection of object references at the head of the next data container.
        /// </summary>
        public abstract TCollection GetStringCollection<TCollection>() where TCollection : class, ICollection<string>, new();

        #endregion

        #region Protected Constructors

        /// <summary>
        /// The data is wrapped read-only, and all Get methods advance this single stream position.
        /// </summary>
        protected internal DeserializationDataStore(uint version, byte[] data)
        {
            this.version = version;
            this.buffer = new MemoryStream(data, false);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the version of this data container.
        /// </summary>
        public uint Version { get { return this.version; } }

        /// <summary>
        /// Implementations read sequentially from this stream. There is no rewinding between
        /// values.
        /// </summary>
        protected Stream Buffer { get { return this.buffer; } }

        #endregion

        #region Fields

        private readonly Stream buffer;
        private readonly uint version;

        #endregion
    }

    #endregion
}
