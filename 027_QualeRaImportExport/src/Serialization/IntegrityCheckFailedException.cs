using System;
using System.Runtime.Serialization;

namespace QualeRa.ImportExport.Serialization;

/// <summary>
/// Throw this exception in the event of an integrity check failure to ensure
/// that the data consumers can react to any attempt to consume corrupted data.
/// </summary>
/// <remarks>
/// We use <see cref="SerializationException"/> as the base class because it has
/// a specific meaning to published library consumers that the serialized data
/// is corrupt.
/// </remarks>
[Serializable]
public class IntegrityCheckFailedException : SerializationException
{
    /// <summary>
    /// Chains to the two-argument constructor with no inner exception.
    /// </summary>
    public IntegrityCheckFailedException(string message) : this(message, null)
    {
    }

    public IntegrityCheckFailedException(string message, Exception innerException)
        : base(message, innerException)
    {
    }

    /// <summary>
    /// Required so this Serializable exception can be rebuilt when it is deserialized, for example
    /// when it crosses an AppDomain boundary. Without it, deserialization fails.
    /// </summary>
    protected IntegrityCheckFailedException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        : base(serializationInfo, streamingContext)
    {
    }
}
