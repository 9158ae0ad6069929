/*
 * Reads a DataChunk that carries an external file, either unpacking its content into a caller's
 * stream or returning only its FileInfo or machine configuration Guid.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace QualeRa.ImportExport.Serialization.ExternalFileDataChunkSerialization
{
    public interface IExternalFileDataChunkDeserializer
    {
        FileInfo UnpackDataChunk(DataChunk chunk, Stream outputStream);
        FileInfo ReadFileInfo(DataChunk chunk);
        System.Guid ReadMachineConfigurationGuid(DataChunk chunk);
    }
}
