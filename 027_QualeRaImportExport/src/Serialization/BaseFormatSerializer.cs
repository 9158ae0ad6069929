using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;

namespace QualeRa.ImportExport.Serialization
{
	/// <summary>
	/// This is the base format serializer provided with QualeRa. It is designed to detect corrupted data and to
	/// store all values in little-endian order, meaning that components can use it without fear that their data will become
	/// unrecoverable if there is a change in the hardware they are running on that would alter the binary representation of their data.
	/// </summary>
	public class BaseFormatSerializer
	{
		/// <summary>
		/// Declares the signature of the base format. This is a fixed value.
		/// </summary>
		internal const int BaseFormatSignature = 985146221;

		/// <summary>
		/// Represents the current version of the base format serializer. This is used to determine
		/// if a data stream was generated with support from a newer or even older version of the base format.
		/// </summary>
		internal const int BaseFormatVersion = 1;

		/// <summary>
		/// Gets the size of the file header.
		/// </summary>
		internal const int FileHeaderSize = 36;

		/// <summary>
		/// Gets the size of the data chunk header.
		/// This does not include the size of the stored data or its hash, only the per-chunk metadata.
		/// </summary>
		internal const int ChunkHeaderSize = 24;

		/// <summary>
		/// Callers fill this before Serialize, and Deserialize replaces its contents. Its Count is
		/// written as the header's chunk count.
		/// </summary>
		private readonly List<DataChunk> dataChunks = new();
		/// <summary>
		/// Chunk count read from the header; ReadDataChunks reads until DataChunks reaches it. A
		/// negative stored count reads no chunks.
		/// </summary>
		private int totalStoredDataChunks;

		/// <summary>
		/// Gets or sets a value that identifies what set of data is stored.
		/// </summary>
		public Guid DataSignature { get; set; }

		/// <summary>
		/// Gets or sets the major version number value associated with the serialized data.
		/// Typically this would be equal to the current major version of the serialized data set's
		/// component/application.
		/// </summary>
		public uint MajorVersion { get; set; }

		/// <summary>
		/// Gets or sets the minor version number value associated with the serialized data.
		/// Typically this would be equal to the current minor version of the serialized data set's
		/// component/application.
		/// </summary>
		public uint MinorVersion { get; set; }

		/// <summary>
		/// Gets back the set of <see cref="DataChunk"/>s that were created from deserialized data.
		/// </summary>
		public List<DataChunk> DataChunks => dataChunks;

		/// <summary>
		/// Creates a serialization of the current instance's data and writes it to a specified <see cref="Stream"/>
		/// that <b>must support writing</b>.
		/// </summary>
		/// <param name="outputStream">Specifies the <see cref="Stream"/> to write the serialized data to.</param>
		/// <exception cref="ArgumentNullException">Thrown when the parameter <paramref name="outputStream"/> is null.</exception>
		/// <exception cref="ArgumentException">Throw when the parameter <paramref name="outputStream"/> does not support being written to.</exception>
		public void Serialize(Stream outputStream)
		{
			if (outputStream == null)
			{
				throw new ArgumentNullException(nameof(outputStream));
			}

			if (!outputStream.CanWrite)
			{
				throw new ArgumentException(@"Stream that will receive serialized data must support writing.", nameof(outputStream));
			}

			// The overall data format is:
			//     +----------------+----------------------+------------+
			//     | FORMAT_HEADER  |       (BLANK)        | SHA256_SUM |
			//     +----------------+----------------------+------------+
			//     | CHUNK_METADATA |      CHUNK_DATA      | SHA256_SUM |
			//     +----------------+----------------------+------------+
			//     ......
			//     +----------------+----------------------+------------+
			//     | CHUNK_METADATA |      CHUNK_DATA      | SHA256_SUM |
			//     +----------------+----------------------+------------+

			// Generate and write the format header
			WriteHeader(outputStream);

			// Generate and write each of the data chunks
			WriteDataChunks(outputStream);
		}

		/// <summary>
		/// Deserializes a data stream that must be available through a <see cref="Stream"/> that <b>must support reading</b>.
		/// After this operation is completed,  the data is available through the <see cref="DataChunks"/> member list.
		/// </summary>
		/// <param name="inputStream">Specifies the <see cref="Stream"/> to read the serialized data from.</param>
		/// <exception cref="ArgumentNullException">Thrown when parameter <paramref name="inputStream"/> is null.</exception>
		/// <exception cref="ArgumentException">Thrown when the paramter <paramref name="inputStream"/> does not support being read from.</exception>
		public void Deserialize(Stream inputStream)
		{
			if (inputStream == null)
			{
				throw new ArgumentNullException(nameof(inputStream));
			}

			if (!inputStream.CanRead)
			{
				throw new ArgumentException(@"Stream that will receive serialized data must support reading.", nameof(inputStream));
			}

			// The overall data format is:
			//     +----------------+----------------------+------------+
			//     | FORMAT_HEADER  |       (BLANK)        | SHA256_SUM |
			//     +----------------+----------------------+------------+
			//     | CHUNK_METADATA |      CHUNK_DATA      | SHA256_SUM |
			//     +----------------+----------------------+------------+
			//     ......
			//     +----------------+----------------------+------------+
			//     | CHUNK_METADATA |      CHUNK_DATA      | SHA256_SUM |
			//     +----------------+----------------------+------------+

			// Process the format header
			ReadHeader(inputStream);

			// Process each of the data chunks
			ReadDataChunks(inputStream);
		}

		private void WriteHeader(Stream outputStream)
		{
			using var memoryStream = new MemoryStream();
			using var sha256Hasher = new SHA256CryptoServiceProvider();

			sha256Hasher.Initialize();

			// Create the header (less the hash value)
			LittleEndianBitConverter.WriteBytes(DataSignature, memoryStream);

			// Header layout, 36 bytes: DataSignature (16), base signature (4), base version (4),
			// major (4), minor (4), chunk count (4). ReadHeader reads the fields in this same
			// order.
			LittleEndianBitConverter.WriteBytes(BaseFormatSignature, memoryStream);
			LittleEndianBitConverter.WriteBytes(BaseFormatVersion, memoryStream);

			LittleEndianBitConverter.WriteBytes(MajorVersion, memoryStream);
			LittleEndianBitConverter.WriteBytes(MinorVersion, memoryStream);

			LittleEndianBitConverter.WriteBytes(DataChunks.Count, memoryStream);

			// Compute the header's hash value
			memoryStream.Position = 0;

			// Position was reset to 0 just above, because hashing from the end would cover no
			// bytes. The hash covers only the 36 header bytes.
			var hashValue = sha256Hasher.ComputeHash(memoryStream);

			// Write the header and its hash value
			memoryStream.Position = 0;
			// A second reset is needed because ComputeHash left the position at the end.
			memoryStream.CopyTo(outputStream);

			// The 32-byte SHA-256 sum follows the header directly.
			outputStream.Write(hashValue, 0, hashValue.Length);
		}

		private void ReadHeader(Stream inputStream)
		{
			using var sha256Hasher = new SHA256CryptoServiceProvider();

			sha256Hasher.Initialize();

			// Read the header
			var rawHeaderData = new byte[FileHeaderSize];
			var actualCount = ReadFull(inputStream, rawHeaderData);
			if (actualCount != FileHeaderSize)
			{
				throw new InsufficientDataAvailableException(FileHeaderSize, actualCount);
			}

			// Get the signature, verify it with the expected value
			int implementationVersion;
			using (var memoryStream = new MemoryStream(rawHeaderData))
			{
				var dataSignature = LittleEndianBitConverter.ToGuid(memoryStream);
				// DataSignature is not taken from the stream. Callers must set the expected value
				// before Deserialize, and any other stored value throws.
				if (dataSignature != DataSignature)
				{
					throw new UnknownDataSignatureException(@"Client file format signature does not match the expected value.");
				}

				// Get the base implementation signature, verify it with the expected value.
				var baseSignature = LittleEndianBitConverter.ToInt32(memoryStream);
				if (baseSignature != BaseFormatSignature)
				{
					throw new UnknownDataSignatureException(@"Base file format signature does not match the expected value.");
				}

				// Get the base implementation version, verify that we support this version.
				implementationVersion = LittleEndianBitConverter.ToInt32(memoryStream);
				// Older and equal versions are accepted. Only versions newer than
				// BaseFormatVersion are rejected.
				if (implementationVersion > BaseFormatVersion)
				{
					throw new UnknownDataVersionException(@"Base file format serializer does not support version " + implementationVersion + @".");
				}

				// These overwrite the properties with the stored values.
				MajorVersion = LittleEndianBitConverter.ToUInt32(memoryStream);
				MinorVersion = LittleEndianBitConverter.ToUInt32(memoryStream);

				totalStoredDataChunks = LittleEndianBitConverter.ToInt32(memoryStream);
			}

			// Obtain the header's hash value
			var headerHashValue = new byte[sha256Hasher.HashSize / 8];

			// The hash bytes are consumed even when they will not be checked, so the first chunk
			// is read from the right offset.
			actualCount = ReadFull(inputStream, headerHashValue);
			if (actualCount != headerHashValue.Length)
			{
				throw new InsufficientDataAvailableException(headerHashValue.Length, actualCount);
			}

			// Verify the hash value, unless the stored format version predates header hashing
			if (implementationVersion <= 0)
			{
				// A stored version of 0 or lower skips header hash verification.
				return;
			}

			// Hashes the raw bytes exactly as read, which are the same 36 bytes the writer hashed.
			var computedHashValue = sha256Hasher.ComputeHash(rawHeaderData);

			var hashesMatch = computedHashValue.SequenceEqual(headerHashValue);
			if (!hashesMatch)
			{
				throw new IntegrityCheckFailedException(@"Stored hash value of the data header does not match computed hash value.");
			}
		}

		private void WriteDataChunks(Stream outputStream)
		{
			using var sha256Hasher = new SHA256CryptoServiceProvider();

			sha256Hasher.Initialize();

			foreach (var dataChunk in DataChunks)
			{
				// Each chunk is built in its own buffer so its hash can be computed before
				// anything reaches outputStream.
				using var chunkStream = new MemoryStream();

				// Process the chunk metadata
				LittleEndianBitConverter.WriteBytes(dataChunk.FormatType, chunkStream);
				// Chunk metadata is FormatType (16), Version (4), then data length (4), making up
				// ChunkHeaderSize of 24.
				LittleEndianBitConverter.WriteBytes(dataChunk.Version, chunkStream);

				// Process the chunk data
				var rawData = dataChunk.Data;

				LittleEndianBitConverter.WriteBytes((uint) rawData.Length, chunkStream);
				chunkStream.Write(rawData, 0, rawData.Length);

				// Process the chunk's hash value
				chunkStream.Position = 0;

				// The hash covers metadata, length and data, the same bytes ReadDataChunks
				// rehashes. ComputeHash leaves Position at the end, so the sum is appended after
				// the data.
				var hashValue = sha256Hasher.ComputeHash(chunkStream);
				chunkStream.Write(hashValue, 0, hashValue.Length);

				// Write the chunk
				chunkStream.Position = 0;
				chunkStream.CopyTo(outputStream);
			}
		}

		private void ReadDataChunks(Stream inputStream)
		{
			// Results of an earlier call are discarded. If a later chunk fails, the chunks before
			// it remain in DataChunks.
			dataChunks.Clear();

			using var sha256Hasher = new SHA256CryptoServiceProvider();

			sha256Hasher.Initialize();

			// The loop stops at the header's count, and bytes after the last chunk are not read.
			while (DataChunks.Count < totalStoredDataChunks)
			{
				// Obtain the chunk metadata
				var dataChunk = new DataChunk();

				var chunkMetadata = new byte[ChunkHeaderSize];
				var actualCount = ReadFull(inputStream, chunkMetadata);
				if (actualCount != chunkMetadata.Length)
				{
					throw new InsufficientDataAvailableException(chunkMetadata.Length, actualCount);
				}

				uint dataLength;
				using (var memoryStream = new MemoryStream(chunkMetadata))
				{
					dataChunk.FormatType = LittleEndianBitConverter.ToGuid(memoryStream);
					dataChunk.Version = LittleEndianBitConverter.ToUInt32(memoryStream);

					dataLength = LittleEndianBitConverter.ToUInt32(memoryStream);
				}

				// Obtain the chunk data
				dataChunk.Data = ReadChunkData(inputStream, dataLength);

				// Obtain the chunk's hash value
				var chunkData = new byte[chunkMetadata.Length + dataChunk.Data.Length];
				Buffer.BlockCopy(chunkMetadata, 0, chunkData, 0, chunkMetadata.Length);
				Buffer.BlockCopy(dataChunk.Data, 0, chunkData, chunkMetadata.Length, dataChunk.Data.Length);

				// One hasher instance is reused, since each ComputeHash call starts a fresh
				// computation.
				var computedHashValue = sha256Hasher.ComputeHash(chunkData);

				var storedHashValue = new byte[computedHashValue.Length];
				actualCount = ReadFull(inputStream, storedHashValue);
				if (actualCount != storedHashValue.Length)
				{
					throw new InsufficientDataAvailableException(storedHashValue.Length, actualCount);
				}

				// Verify the hash value
				var hashesMatch = computedHashValue.SequenceEqual(storedHashValue);
				if (!hashesMatch)
				{
					throw new IntegrityCheckFailedException(@"Stored hash value of the data chunk does not match computed hash value.");
				}

				// Process the data chunk
				dataChunks.Add(dataChunk);
			}
		}

		private static byte[] ReadChunkData(Stream inputStream, uint dataLength)
		{
			// Checked before the int cast, which would turn larger values negative.
			if (dataLength > int.MaxValue)
			{
				throw new IntegrityCheckFailedException(@"Stored length of the data chunk exceeds the supported maximum.");
			}

			var expectedCount = (int) dataLength;
			using var chunkDataStream = new MemoryStream();
			// The buffer is capped at 81920 bytes, so a corrupt large length costs memory only for
			// bytes actually received. A length of 0 gives an empty buffer, skips the loop and
			// returns an empty array.
			var block = new byte[Math.Min(expectedCount, 81920)];
			while (chunkDataStream.Length < expectedCount)
			{
				var toRead = (int) Math.Min(block.Length, expectedCount - chunkDataStream.Length);
				// Partial reads are accepted and the loop continues. Only a count of 0 (end of
				// stream) throws, reporting the bytes received so far.
				var readCount = inputStream.Read(block, 0, toRead);
				if (readCount <= 0)
				{
					throw new InsufficientDataAvailableException(expectedCount, (int) chunkDataStream.Length);
				}

				chunkDataStream.Write(block, 0, readCount);
			}

			return chunkDataStream.ToArray();
		}

		private static int ReadFull(Stream inputStream, byte[] buffer)
		{
			var total = 0;
			while (total < buffer.Length)
			{
				var readCount = inputStream.Read(buffer, total, buffer.Length - total);
				if (readCount <= 0)
				{
					break;
				}

				total += readCount;
			}

			return total;
		}
	}
}
