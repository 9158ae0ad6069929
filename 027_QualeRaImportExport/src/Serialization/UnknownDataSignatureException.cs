using System;
using System.Runtime.Serialization;

namespace QualeRa.ImportExport.Serialization;

/// <summary>
/// Throw this exception in the event of encountering an unknown data signature
/// to ensure that the data consumers can react to any attempt to consume
/// unknown data.
/// </summary>
/// <remarks>
/// We use <see cref="SerializationException"/> as the base class because it has
/// a specific meaning to published library consumers that the serialized data
/// is corrupt.
/// </remarks>
[Serializable]
public class UnknownDataSignatureException : SerializationException
{
    /// <summary>
    /// Chains to the two-argument constructor, leaving the inner exception null.
    /// </summary>
    public UnknownDataSignatureException(string message) : this(message, null)
    {
    }

    public UnknownDataSignatureException(string message, Exception innerException)
        : base(message, innerException)
    {
    }

    /// <summary>
    /// Lets this Serializable exception be reconstructed from serialized state, for example across
    /// AppDomain boundaries. Without it, deserialization fails.
    /// </summary>
    protected UnknownDataSignatureException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        : base(serializationInfo, streamingContext)
    {
    }
}
