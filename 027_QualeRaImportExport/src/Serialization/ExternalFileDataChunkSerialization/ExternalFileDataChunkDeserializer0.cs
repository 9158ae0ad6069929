using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace QualeRa.ImportExport.Serialization.ExternalFileDataChunkSerialization
{
    /// <summary>
    /// Class that implements protocol for deserializing version 0 Data Chunks.
    /// </summary>
    internal class ExternalFileDataChunkDeserializer0 : IExternalFileDataChunkDeserializer
    {
        /// <summary>
        /// Read the FileInfo from the current position of the data stream.
        /// </summary>
        /// <param name="dataStream">Stream to read the file information from.</param>
        public static FileInfo ReadFileInfo(Stream dataStream)
        {
            // The field order here must match WriteFileInfoDataToStream: three length-prefixed
            // strings, then two ToBinary Int64 values.
            return new FileInfo
            {
                OriginalFileName = ReadStringFromStream(dataStream),
                CurrentFileName = ReadStringFromStream(dataStream),
                Comments = ReadStringFromStream(dataStream),
                CreationTime = ReadDateTimeFromStream(dataStream),
                LastWriteTime = ReadDateTimeFromStream(dataStream)
            };
        }

        /// <summary>
        /// Unpack the specified data chunk, write extracted data to caller's outputStream.
        /// </summary>
        /// <param name="chunk">DataChunk to unpack</param>
        /// <param name="outputStream">Unpacked results are written here.</param>
        FileInfo IExternalFileDataChunkDeserializer.UnpackDataChunk(DataChunk chunk, Stream outputStream)
        {
            FileInfo fileInfo;
            using (var memoryInStream = new MemoryStream(chunk.Data))
            using (var memoryOutStream = new MemoryStream())
            using (var uncompressedDataStream = new GZipStream(memoryInStream, CompressionMode.Decompress))
            {
                // The whole payload is decompressed into memory before parsing, so memory use
                // grows with the file size.
                uncompressedDataStream.CopyTo(memoryOutStream);
                uncompressedDataStream.Close();

                memoryOutStream.Position = 0;
                // The leading 16-byte GUID is read only to advance past it.
                ReadMachineConfigurationGuid(memoryOutStream);

                fileInfo = ReadFileInfo(memoryOutStream);

                // Whatever follows the metadata is the original file content.
                memoryOutStream.CopyTo(outputStream);
            }

            return fileInfo;
        }

        /// <summary>
        /// Read the FileInfo.
        /// </summary>
        /// <param name="chunk">DataChunk to read from.</param>
        FileInfo IExternalFileDataChunkDeserializer.ReadFileInfo(DataChunk chunk)
        {
            if (chunk.FormatType != ExternalFileDataChunkSerializer.FileFormatType)
                throw new Exception(string.Format(CultureInfo.InvariantCulture, "Incompatible file format type={0}.", chunk.FormatType));

            if (chunk.Version != 0)
                throw new Exception(string.Format(CultureInfo.InvariantCulture, "Unrecognized version number {0}.", chunk.Version));

            using (var memoryInStream = new MemoryStream(chunk.Data))
            using (var uncompressedDataStream = new GZipStream(memoryInStream, CompressionMode.Decompress))
            using (var memoryOutStream = new MemoryStream())
            {
                // The full payload is decompressed even though only the header is needed.
                uncompressedDataStream.CopyTo(memoryOutStream);
                uncompressedDataStream.Close();

                memoryOutStream.Position = 0;
                // The position moves to byte 16, immediately after the GUID that leads the
                // payload.
                SkipOverMachineConfigurationData(memoryOutStream);

                return ReadFileInfo(memoryOutStream);
            }
        }

        /// <summary>
        /// Read the Guid of the MachineConfiguration that produced this ExternalFileDataChunk.
        /// </summary>
        /// <param name="chunk">DataChunk that wraps the External File Data.</param>
        Guid IExternalFileDataChunkDeserializer.ReadMachineConfigurationGuid(DataChunk chunk)
        {
            if (chunk.FormatType != ExternalFileDataChunkSerializer.FileFormatType)
                throw new Exception(string.Format(CultureInfo.InvariantCulture, "Incompatible file format type={0}.", chunk.FormatType));

            if (chunk.Version != 0)
                throw new Exception(string.Format(CultureInfo.InvariantCulture, "Unrecognized version number {0}.", chunk.Version));

            using (var memoryInStream = new MemoryStream(chunk.Data))
            using (var uncompressedDataStream = new GZipStream(memoryInStream, CompressionMode.Decompress))
            using (var memoryOutStream = new MemoryStream())
            {
                uncompressedDataStream.CopyTo(memoryOutStream);
                uncompressedDataStream.Close();

                memoryOutStream.Position = 0;
                return ReadMachineConfigurationGuid(memoryOutStream);
            }
        }

        /// <summary>
        /// Read the MachineConfiguration Guid from the UInt8 preceding it the stream.
        /// </summary>
        /// <param name="dataStream">Machine Configuration Guid will be extracted here.</param>
        private static Guid ReadMachineConfigurationGuid(Stream dataStream)
        {
            return LittleEndianBitConverter.ToGuid(dataStream);
        }

        /// <summary>
        /// Skip over all MachineConfigurationData in the data stream.
        /// </summary>
        /// <param name="dataStream">Data stream to skip in.</param>
        private static void SkipOverMachineConfigurationData(Stream dataStream)
        {
            // Skipping is done by setting Position, which needs a seekable stream.
            if (!dataStream.CanSeek)
            {
                throw new InvalidOperationException("Expecting seek-able stream.");
            }

            const int guidSize = 16;
            dataStream.Position = guidSize;
        }

        /// <summary>
        /// Read a UTF8 encoded string contained within the stream.
        /// </summary>
        /// <param name="stream">Read the string from this location.</param>
        private static string ReadStringFromStream(Stream stream)
        {
            // A count of zero or less yields an empty string, so a null written by the serializer
            // reads back as empty.
            int numBytesToRead = LittleEndianBitConverter.ToInt32(stream);
            string value;
            if (numBytesToRead > 0)
            {
                // The length is checked against the remaining data before allocating, when the
                // stream's length is known.
                if (stream.CanSeek && numBytesToRead > stream.Length - stream.Position)
                    throw new EndOfStreamException("Stored string length exceeds the remaining data.");

                byte[] buffer = new byte[numBytesToRead];
                stream.Read(buffer, 0, buffer.Length);
                value = Encoding.UTF8.GetString(buffer);
            }
            else
            {
                value = string.Empty;
            }

            return value;
        }

        /// <summary>
        /// Read a DateTime value contained within the stream.
        /// </summary>
        /// <param name="stream">Read the data from this location.</param>
        private static DateTime ReadDateTimeFromStream(Stream stream)
        {
            long dateTimeData = LittleEndianBitConverter.ToInt64(stream);
            return DateTime.FromBinary(dateTimeData);
        }
    }
}
