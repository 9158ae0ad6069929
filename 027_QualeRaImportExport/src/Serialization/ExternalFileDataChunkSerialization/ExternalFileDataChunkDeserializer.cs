using System;
using System.Globalization;
using System.IO;

namespace QualeRa.ImportExport.Serialization.ExternalFileDataChunkSerialization
{
    /// <summary>
    /// Class that handles the deserialization of Data Chunks containing external files.
    /// </summary>
    public class ExternalFileDataChunkDeserializer
    {
        /// <summary>
        /// Unpack the specified data chunk, write the extracted data to disk.
        /// </summary>
        /// <param name="chunk">DataChunk whose Data will be unpacked and modified timestamps restored to targetExportPath.</param>
        /// <param name="targetExportPath">Path to write the unpacked result to.</param>
        public static void UnpackDataChunk(DataChunk chunk, string targetExportPath)
        {
            // The format GUID is checked before the version, so foreign chunks fail before any
            // decoding.
            if (chunk.FormatType != ExternalFileDataChunkSerializer.FileFormatType)
                throw new Exception(string.Format(CultureInfo.InvariantCulture, "Incompatible file format type={0}.", chunk.FormatType));

            var deserializer = DeserializerMaker(chunk.Version);
            // File.Create truncates any existing file at this path.
            using (var exportStream = File.Create(targetExportPath))
            {
                var fileInfo = deserializer.UnpackDataChunk(chunk, exportStream);
                // The stream is closed before the timestamps are set; otherwise the final write
                // would overwrite LastWriteTime.
                exportStream.Close();

                // Set timestamps from the saved values.
                File.SetLastWriteTime(targetExportPath, fileInfo.LastWriteTime);
                File.SetCreationTime(targetExportPath, fileInfo.CreationTime);
            }
        }

        /// <summary>
        /// Unpack the specified data chunk, write extracted data to caller's outputStream.
        /// </summary>
        /// <param name="chunk">DataChunk to unpack</param>
        /// <param name="outputStream">Unpacked results are written here.</param>
        public static FileInfo UnpackDataChunk(DataChunk chunk, Stream outputStream)
        {
            if (chunk.FormatType != ExternalFileDataChunkSerializer.FileFormatType)
                throw new Exception(string.Format(CultureInfo.InvariantCulture, "Incompatible file format type={0}.", chunk.FormatType));

            var deserializer = DeserializerMaker(chunk.Version);
            return deserializer.UnpackDataChunk(chunk, outputStream);
        }

        /// <summary>
        /// Read the FileInfo.
        /// </summary>
        /// <param name="chunk">DataChunk to read from.</param>
        public static FileInfo ReadFileInfo(DataChunk chunk)
        {
            // Unlike the other entry points, this method does not check the format here; the
            // version 0 reader checks it itself.
            var deserializer = DeserializerMaker(chunk.Version);
            return deserializer.ReadFileInfo(chunk);
        }

        /// <summary>
        /// Initializes an approriate ExternalFileDataChunkDeserializer depending on the version number.
        /// </summary>
        /// <param name="version">Version number.</param>
        private static IExternalFileDataChunkDeserializer DeserializerMaker(uint version)
        {
            // Only version 0 is known, and any other version throws.
            if (version == 0)
                return new ExternalFileDataChunkDeserializer0();

            throw new Exception(string.Format(CultureInfo.InvariantCulture, "Unrecognized version number {0}.", version));
        }
    }
}
