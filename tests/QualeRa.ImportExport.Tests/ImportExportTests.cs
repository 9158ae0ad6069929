/*
 * Tests the import/export library end to end: the checksummed chunk container, reading from a
 * stream that hands out few bytes per Read, the reference-keeping binary serializer over a graph
 * of Node objects, packing a file into a data chunk, the XML adapter and the replace-on-commit
 * file. xUnit builds a new ImportExportTests object for each test, so each test gets its own
 * temporary directory from the constructor and loses it in Dispose. Node writes its fields in one
 * order in Serialize, and its private constructor reads them back in that same order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using QualeRa.ImportExport;
using QualeRa.ImportExport.Serialization;
using QualeRa.ImportExport.Serialization.Binary;
using QualeRa.ImportExport.Serialization.ExternalFileDataChunkSerialization;
using Xunit;

namespace QualeRa.ImportExport.Tests
{
	/// <summary>
	/// Keeps all its fields in one data store. The Get calls in the private constructor must follow
	/// the Add calls in Serialize one for one, or each value is read into the wrong field.
	/// </summary>
	[BinarySerializable("5B0C8E52-8E0A-4F7B-9C0D-6E2A1D1B7A11")]
	public class Node : IBinarySerializable
	{
		public string Name;
		public int Depth;
		public Node Parent;
		public List<Node> Children = new List<Node>();
		public List<string> Tags = new List<string>();
		public List<int> Numbers = new List<int>();

		public Node()
		{
		}

		private Node(BinaryDeserializationInfo info)
		{
			var store = info.GetNextDataStore();
			Name = store.GetString();
			Depth = store.GetInt32();
			// A null Parent, as the root has, comes back as null. A shared or cyclic reference
			// comes back as the one object it points to.
			Parent = store.GetReference<Node>();
			Children = store.GetReferenceCollection<List<Node>, Node>();
			Tags = store.GetStringCollection<List<string>>();
			Numbers = store.GetInt32Collection<List<int>>();
		}

		public void Serialize(BinarySerializationInfo serializationInfo)
		{
			var store = serializationInfo.CreateDataStore(0);
			store.AddString(Name);
			store.AddInt32(Depth);
			store.AddReference(Parent);
			// Children is stored as references, not copies, so a child listed twice is written
			// once and read back as a single object.
			store.AddReferenceCollection(Children);
			store.AddStringCollection(Tags);
			store.AddInt32Collection(Numbers);
		}
	}

	public class Settings
	{
		public string Machine { get; set; }
		public double Feed { get; set; }
	}

	public class ImportExportTests : IDisposable
	{
		/// <summary>
		/// The GUID suffix keeps parallel test runs out of each other's files.
		/// </summary>
		readonly string dir = Path.Combine(Path.GetTempPath(), "QualeRaIE" + Guid.NewGuid().ToString("N"));

		public ImportExportTests()
		{
			Directory.CreateDirectory(dir);
		}

		public void Dispose()
		{
			// The recursive delete also removes the files the tests wrote.
			Directory.Delete(dir, true);
		}

		static BaseFormatSerializer NewContainer()
		{
			// A reader accepts a stream only when its DataSignature equals the one written.
			// Version 3.7 is what the round trip checks for.
			return new BaseFormatSerializer { DataSignature = new Guid("11111111-2222-3333-4444-555555555555"), MajorVersion = 3, MinorVersion = 7 };
		}

		[Fact]
		public void ChunkedContainerRoundTripsAndRefusesACorruptedChunk()
		{
			var writer = NewContainer();
			var chunkType = Guid.NewGuid();
			writer.DataChunks.Add(new DataChunk { FormatType = chunkType, Version = 2, Data = new byte[] { 1, 2, 3, 4, 5 } });
			writer.DataChunks.Add(new DataChunk { FormatType = chunkType, Version = 0, Data = new byte[0] });
			var stream = new MemoryStream();
			writer.Serialize(stream);
			// 36 + 32 + (24 + 5 + 32) + (24 + 32) = 185 bytes. The empty chunk still costs its
			// 24-byte header and its 32-byte checksum.
			byte[] bytes = stream.ToArray();
			// header 36 + sum 32, then per chunk 24 + data + sum 32
			Assert.Equal(36 + 32 + (24 + 5 + 32) + (24 + 32), bytes.Length);

			var reader = NewContainer();
			// Zeroing MajorVersion before the read, then expecting 3 afterwards, shows that the
			// version comes from the stream.
			reader.MajorVersion = 0;
			reader.Deserialize(new MemoryStream(bytes));
			Assert.Equal(3u, reader.MajorVersion);
			Assert.Equal(7u, reader.MinorVersion);
			Assert.Equal(2, reader.DataChunks.Count);
			Assert.Equal(chunkType, reader.DataChunks[0].FormatType);
			Assert.Equal(2u, reader.DataChunks[0].Version);
			Assert.Equal(new byte[] { 1, 2, 3, 4, 5 }, reader.DataChunks[0].Data);

			// One flipped bit in the first chunk's data fails its checksum.
			byte[] corrupted = (byte[])bytes.Clone();
			// Offset 36 + 32 + 24 + 2 = 94 is the third data byte of the first chunk. Its value 3
			// becomes 19.
			corrupted[36 + 32 + 24 + 2] ^= 0x10;
			Assert.Throws<IntegrityCheckFailedException>(() => NewContainer().Deserialize(new MemoryStream(corrupted)));

			// A flipped bit in the header fails the header checksum.
			corrupted = (byte[])bytes.Clone();
			// Offset 28 lies inside the 36-byte header.
			corrupted[28] ^= 0x01;
			Assert.Throws<IntegrityCheckFailedException>(() => NewContainer().Deserialize(new MemoryStream(corrupted)));

			// Another data signature is not read as this format; a cut-off stream is reported as such.
			var other = NewContainer();
			other.DataSignature = Guid.NewGuid();
			Assert.Throws<UnknownDataSignatureException>(() => other.Deserialize(new MemoryStream(bytes)));
			// Dropping the last 10 bytes cuts into the last chunk's checksum. The container
			// reports this as missing data, not as a checksum failure.
			Assert.Throws<InsufficientDataAvailableException>(() => NewContainer().Deserialize(new MemoryStream(bytes, 0, bytes.Length - 10)));
		}

		// Hands out at most 7 bytes a Read, as pipes and network streams may.
		sealed class PiecewiseStream : MemoryStream
		{
			public PiecewiseStream(byte[] data) : base(data) { }
			/// <summary>
			/// Without the cap, MemoryStream returns everything at once. With it, a reader must
			/// loop until it has all its bytes. An 8-byte Int64 then takes a read of 7 and then a
			/// read of 1.
			/// </summary>
			public override int Read(byte[] buffer, int offset, int count) => base.Read(buffer, offset, Math.Min(count, 7));
		}

		[Fact]
		public void ContainerAndNumbersAreReadFromAStreamThatDeliversFewBytesAtATime()
		{
			var writer = NewContainer();
			writer.DataChunks.Add(new DataChunk { FormatType = Guid.NewGuid(), Version = 1, Data = new byte[] { 9, 8, 7 } });
			var stream = new MemoryStream();
			writer.Serialize(stream);

			var reader = NewContainer();
			reader.Deserialize(new PiecewiseStream(stream.ToArray()));
			Assert.Equal(7u, reader.MinorVersion);
			Assert.Equal(new byte[] { 9, 8, 7 }, reader.DataChunks[0].Data);
			Assert.Equal(-123456789L, LittleEndianBitConverter.ToInt64(new PiecewiseStream(LittleEndianBitConverter.GetBytes(-123456789L))));
		}

		[Fact]
		public void BinarySerializerRoundTripsAGraphWithSharedReferencesAndCollections()
		{
			// The child is added twice and points back at the root, so the graph holds both a
			// shared reference and a cycle.
			var root = new Node { Name = "root", Depth = 0, Tags = { "a", "b" }, Numbers = { 7, -3 } };
			var child = new Node { Name = "child", Depth = 1, Parent = root };
			root.Children.Add(child);
			root.Children.Add(child);

			var stream = new MemoryStream();
			new BinarySerializer<Node>().Serialize(stream, root);
			stream.Position = 0;
			var copy = new BinarySerializer<Node>().Deserialize(stream, null);

			Assert.Equal("root", copy.Name);
			Assert.Null(copy.Parent);
			Assert.Equal(new[] { "a", "b" }, copy.Tags);
			Assert.Equal(new[] { 7, -3 }, copy.Numbers);
			Assert.Equal(2, copy.Children.Count);
			// Assert.Same proves the two list entries are one restored object, not two equal
			// copies.
			Assert.Same(copy.Children[0], copy.Children[1]);
			Assert.Equal("child", copy.Children[0].Name);
			Assert.Equal(1, copy.Children[0].Depth);
			// The child's Parent resolves to the deserialized root itself, so the cycle is
			// rebuilt.
			Assert.Same(copy, copy.Children[0].Parent);
			Assert.Empty(copy.Children[0].Tags);
		}

		[Fact]
		public void BinarySerializerRefusesCorruptedData()
		{
			var stream = new MemoryStream();
			new BinarySerializer<Node>().Serialize(stream, new Node { Name = "root" });
			byte[] bytes = stream.ToArray();
			bytes[bytes.Length - 40] ^= 0xFF;
			Assert.Throws<IntegrityCheckFailedException>(() => new BinarySerializer<Node>().Deserialize(new MemoryStream(bytes), null));
			// Unlike the container, the binary serializer reports a stream cut to 50 bytes as a
			// SerializationException.
			Assert.Throws<SerializationException>(() => new BinarySerializer<Node>().Deserialize(new MemoryStream(stream.ToArray(), 0, 50), null));
		}

		[Fact]
		public void ExternalFileChunkPacksAndUnpacksAFile()
		{
			var created = new DateTime(2020, 5, 6, 7, 8, 9);
			var written = new DateTime(2021, 1, 2, 3, 4, 5);
			var info = new QualeRa.ImportExport.Serialization.ExternalFileDataChunkSerialization.FileInfo
			{
				OriginalFileName = "post.pst", CurrentFileName = "Post Ä.pst", Comments = null, CreationTime = created, LastWriteTime = written
			};
			// 200 repeats of a 16-character line make 3200 bytes. The text is repetitive enough
			// that the chunk must come in under 800 bytes.
			byte[] content = Encoding.UTF8.GetBytes(string.Concat(Enumerable.Repeat("G1 X10 Y20 F500\n", 200)));
			var machine = Guid.NewGuid();
			var serializer = new ExternalFileDataChunkSerializer { MachineConfigurationGuid = machine };
			var source = new MemoryStream(content);
			// The whole content is still expected back below, even though the stream starts at
			// position 5. So WriteToDataChunk reads from the start of the stream, not from its
			// current position.
			source.Position = 5;

			DataChunk chunk = serializer.WriteToDataChunk(source, info, Guid.Empty);

			Assert.Equal(ExternalFileDataChunkSerializer.FileFormatType, chunk.FormatType);
			Assert.True(chunk.Data.Length < content.Length / 4, "the file content is stored compressed");

			var output = new MemoryStream();
			var unpacked = ExternalFileDataChunkDeserializer.UnpackDataChunk(chunk, output);
			Assert.Equal(content, output.ToArray());
			Assert.Equal("Post Ä.pst", unpacked.CurrentFileName);
			// A null Comments is read back as an empty string.
			Assert.Equal("", unpacked.Comments);
			Assert.Equal(written, unpacked.LastWriteTime);
			Assert.Equal("post.pst", ExternalFileDataChunkDeserializer.ReadFileInfo(chunk).OriginalFileName);

			string target = Path.Combine(dir, "post.pst");
			ExternalFileDataChunkDeserializer.UnpackDataChunk(chunk, target);
			Assert.Equal(content, File.ReadAllBytes(target));
			// Unpacking to a path also sets the file's last write time from the stored FileInfo.
			Assert.Equal(written, File.GetLastWriteTime(target));

			// A chunk of another format or an unknown version is refused.
			Assert.ThrowsAny<Exception>(() => ExternalFileDataChunkDeserializer.UnpackDataChunk(new DataChunk { FormatType = Guid.NewGuid(), Data = chunk.Data }, new MemoryStream()));
			// The first call has a foreign FormatType and the second a Version of 1. Both are
			// refused, even though the Data bytes are valid.
			Assert.ThrowsAny<Exception>(() => ExternalFileDataChunkDeserializer.ReadFileInfo(new DataChunk { FormatType = chunk.FormatType, Version = 1, Data = chunk.Data }));
		}

		[Fact]
		public void XmlSerializerAdapterRoundTripsAndReportsBadFilesAsSerializationErrors()
		{
			var adapter = new XmlSerializerAdapter(new OsFileSystem());
			string path = Path.Combine(dir, "settings.xml");

			adapter.Serialize(path, new Settings { Machine = "Mill 3", Feed = 1250.5 });
			var copy = adapter.Deserialize<Settings>(path);

			Assert.Equal("Mill 3", copy.Machine);
			Assert.Equal(1250.5, copy.Feed);
			// 0xEF would begin a UTF-8 byte order mark, so the file must be written without one.
			Assert.NotEqual(0xEF, File.ReadAllBytes(path)[0]);

			File.WriteAllText(path, "<Settings><Machine>");
			// Malformed XML and a missing file both reach the caller as SerializationException,
			// not as XML or IO exceptions.
			Assert.Throws<SerializationException>(() => adapter.Deserialize<Settings>(path));
			Assert.Throws<SerializationException>(() => adapter.Deserialize<Settings>(Path.Combine(dir, "missing.xml")));
		}

		[Fact]
		public void SafeOverwriteReplacesTheFileOnlyOnCommit()
		{
			var fileSystem = new OsFileSystem();
			string path = Path.Combine(dir, "tools.db");
			File.WriteAllText(path, "old");

			string abandonedTemp;
			// Disposing without Commit leaves the target untouched and deletes the temporary file.
			using (var overwrite = fileSystem.CreateSafeOverwriteFile(path))
			{
				abandonedTemp = overwrite.TempFilePath;
				File.WriteAllText(overwrite.TempFilePath, "half written");
			}
			Assert.Equal("old", File.ReadAllText(path));
			Assert.False(File.Exists(abandonedTemp));

			using (var overwrite = fileSystem.CreateSafeOverwriteFile(path))
			{
				File.WriteAllText(overwrite.TempFilePath, "new");
				// Commit moves the temporary file over the target. A second Commit on the same
				// object throws InvalidOperationException.
				overwrite.Commit();
				Assert.False(File.Exists(overwrite.TempFilePath));
				Assert.Throws<InvalidOperationException>(() => overwrite.Commit());
			}
			Assert.Equal("new", File.ReadAllText(path));
		}
	}
}
