using System;
using System.Runtime.Serialization;

namespace QualeRa.ImportExport.Serialization;

/// <summary>
/// Throw this exception in the event of encountering an unknown data version to
/// ensure that the data consumers can react to any attempt to consume
/// unversioned data.
/// </summary>
/// <remarks>
/// We use <see cref="SerializationException"/> as the base class because it has
/// a specific meaning to published library consumers that the serialized data
/// is corrupt.  Encountering this exception means consumers should not be able
/// to assume that the data is versioned according to what they expect.
/// </remarks>
[Serializable]
public class UnknownDataVersionException : SerializationException
{
    public UnknownDataVersionException() : this(null)
    {
    }

    public UnknownDataVersionException(string message)
        : this(message, null)
    {
    }

    /// <summary>
    /// A null message, including one from the parameterless constructor, is replaced by fixed
    /// default text, so the message passed to the base is never null.
    /// </summary>
    public UnknownDataVersionException(string message, Exception innerException)
        : base(message ?? "Unknown data version encountered.", innerException)
    {
    }

    /// <summary>
    /// Restores the stored message unchanged, and the default text is not applied again during
    /// deserialization.
    /// </summary>
    protected UnknownDataVersionException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        : base(serializationInfo, streamingContext)
    {
    }
}
