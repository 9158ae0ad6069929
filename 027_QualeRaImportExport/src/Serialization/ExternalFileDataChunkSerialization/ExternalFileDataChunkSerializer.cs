using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace QualeRa.ImportExport.Serialization.ExternalFileDataChunkSerialization
{
    /// <summary>
    /// Class that handles the serialization of data chunks containing external files.
    /// </summary>
    public class ExternalFileDataChunkSerializer
    {
        /// <summary>
        /// Supported file format type.
        /// </summary>
        public static Guid FileFormatType => Guid.Parse("B4C456A6-0A0B-468A-BF82-293BA9C84619");

        /// <summary>
        /// The MachineConfiguration associated with this external file.
        /// </summary>
        public Guid MachineConfigurationGuid { get; set; }

        /// <summary>
        /// Convert the specified machine configuration and external file (path) into a data chunk.
        /// </summary>
        /// <param name="machineConfigId">The machine configuration this external file will be embedded within.</param>
        /// <param name="targetPath">Path to the external file.</param>
        public DataChunk WriteToDataChunk(Guid machineConfigId, string targetPath)
        {
            // The chunk stays null only if an exception escapes, in which case nothing is
            // returned.
            DataChunk chunk = null;
            

            if (!File.Exists(targetPath))
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "ImportPath {0} does not exist.",
                    targetPath));
            }

            using (FileStream inStream = File.OpenRead(targetPath))
            {
                chunk = WriteToDataChunk(inStream, new FileInfo(targetPath), machineConfigId);
            }

            return chunk;
        }

        /// <summary>
        /// Convert the specified machine configuration and external file (input stream) into a data chunk.
        /// </summary>
        /// <param name="inputStream">Stream to source external file data from.</param>
        /// <param name="fileInfo">File information to embed within the data chunk.</param>
        /// <param name="machineConfigId">The machine configuration this external file will be embedded within.</param>
        public DataChunk WriteToDataChunk(Stream inputStream, FileInfo fileInfo, Guid machineConfigId)
        {
            DataChunk chunk = new DataChunk {FormatType = FileFormatType, Version = 0};

            // Seeking is required because the stream is rewound to 0 before copying, whatever
            // position the caller left it at.
            if (!inputStream.CanRead || !inputStream.CanSeek)
            {
                throw new ArgumentException("Input stream must be able to read and seek.");
            }

            using (MemoryStream memoryOutStream = new MemoryStream())
            using (GZipStream compressedDataStream = new GZipStream(memoryOutStream, CompressionMode.Compress))
            {
                // The write order, GUID then file info then content, is the layout
                // ExternalFileDataChunkDeserializer0 reads.
                WriteMachineConfigurationGuidToStream(compressedDataStream);
                WriteFileInfoDataToStream(fileInfo, compressedDataStream);

                inputStream.Position = 0;
                inputStream.CopyTo(compressedDataStream);

                // Closing flushes the final gzip block; reading the array before this gives
                // truncated data.
                compressedDataStream.Close();

                // MemoryStream.ToArray still works after the stream is closed, which the
                // GZipStream close causes here.
                chunk.Data = memoryOutStream.ToArray();
            }

            return chunk;
        }

        /// <summary>
        /// Write the specified string as UTF8 to the target stream, its length in bytes precedes the actual data.
        /// </summary>
        /// <param name="value">Value to write into the stream.</param>
        /// <param name="stream">Target stream.</param>
        private static void WriteToStream(string value, Stream stream)
        {
            // Null is written as length 0 with no bytes, so it reads back as an empty string.
            LittleEndianBitConverter.WriteBytes(value == null ? 0 : Encoding.UTF8.GetByteCount(value), stream);
            if (value != null)
            {
                byte[] buffer = Encoding.UTF8.GetBytes(value);
                stream.Write(buffer, 0, buffer.Length);
            }
        }

        /// <summary>
        /// Write the specified DateTime value as 64bit binary data.
        /// </summary>
        /// <param name="value">Value to write into the stream.</param>
        /// <param name="stream">Target stream.</param>
        private static void WriteToStream(DateTime value, Stream stream)
        {
            LittleEndianBitConverter.WriteBytes(value.ToBinary(), stream);
        }

        /// <summary>
        /// Write the FileInfo object to the output stream.
        /// </summary>
        /// <param name="fileInfo">Source value.</param>
        /// <param name="outputStream">Output stream to write serialized value to.</param>
        private static void WriteFileInfoDataToStream(FileInfo fileInfo, Stream outputStream)
        {
            WriteToStream(fileInfo.OriginalFileName, outputStream);
            WriteToStream(fileInfo.CurrentFileName, outputStream);
            WriteToStream(fileInfo.Comments, outputStream);
            WriteToStream(fileInfo.CreationTime, outputStream);
            WriteToStream(fileInfo.LastWriteTime, outputStream);
        }

        /// <summary>
        /// Write the MachineConfiguration Guid to the output stream.
        /// </summary>
        /// <param name="outputStream">Output stream to write serialized value to.</param>
        private void WriteMachineConfigurationGuidToStream(Stream outputStream)
        {
            // This writes the MachineConfigurationGuid property, not the machineConfigId argument
            // passed to WriteToDataChunk.
            LittleEndianBitConverter.WriteBytes(MachineConfigurationGuid, outputStream);
        }
    }
}
