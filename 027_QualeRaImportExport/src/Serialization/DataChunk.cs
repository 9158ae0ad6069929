using System;

namespace QualeRa.ImportExport.Serialization
{
	/// <summary>
	/// Describes an extra data chunk that was found in the input serialization stream.
	/// </summary>
	public class DataChunk
	{
		private static readonly byte[] EmptyData = new byte[0];

		/// <summary>
		/// Starts as a shared zero-length array, so Data is never null even for chunks that were
		/// never assigned.
		/// </summary>
		private byte[] data = EmptyData;

		/// <summary>
		/// Gets or sets a value that identifies what kind of data is stored.
		/// </summary>
		public Guid FormatType { get; set; }

		/// <summary>
		/// Gets or sets the version number associated with the chunk's raw data.
		/// </summary>
		public uint Version { get; set; }

		/// <summary>
		/// Gets or sets the chunk's raw data.
		/// </summary>
		/// <exception cref="ArgumentNullException">Thrown when attempting to set this value to null.</exception>
		public byte[] Data
		{
			get => data;
			// Null is rejected. An empty array is allowed and is written as a zero-length chunk.
			set => data = value ?? throw new ArgumentNullException(nameof(value));
		}
	}
}
