using System;
using System.IO;

namespace QualeRa.ImportExport.Serialization
{
	/// <summary>
	///   Provides utility functions to be used with <see cref="BaseFormatSerializer" />.
	/// </summary>
	public static class LittleEndianBitConverter
	{
		#region Converting simple types to bytes

		/// <summary>
		///   Converts a single <see cref="Char">UTF16LE character</see> into its component byte array.
		/// </summary>
		/// <param name="value">The value to be converted.</param>
		/// <returns>A byte array representing the little-endian representation of <paramref name="value" />.</returns>
		public static byte[] GetBytes(char value)
		{
			// BitConverter gives host byte order. After EnsureEndianness a char is 2 bytes, low
			// byte first: 'A' (0x0041) becomes 41 00.
			var bytes = BitConverter.GetBytes(value);
			// Every GetBytes overload runs this step. Output is therefore little-endian on any
			// host and matches what the ToX readers expect.
			EnsureEndianness(bytes);

			return bytes;
		}

		/// <summary>
		///   Converts a single <see cref="Char">UTF16LE character</see> into its little-endian byte array representation, then
		///   writes that representation to a <see cref="Stream" />.
		/// </summary>
		/// <param name="value">The value to be converted.</param>
		/// <param name="stream">The <see cref="Stream" /> to write the resulting little-endian byte array representation to.</param>
		public static void WriteBytes(char value, Stream stream)
		{
			// Validation runs before conversion. A null stream throws ArgumentNullException and a
			// read-only stream throws ArgumentException, and nothing is written.
			VerifyStreamForWriteBytes(stream);

			var byteValue = GetBytes(value);
			// Writes the full converted array. Readers depend on the fixed size of each type, here
			// 2 bytes.
			stream.Write(byteValue, 0, byteValue.Length);
		}

		/// <summary>
		///   Converts a single <see cref="Byte">byte</see> into its component byte array.
		/// </summary>
		/// <param name="value">The value to be converted.</param>
		/// <returns>A byte array representing the little-endian representation of <paramref name="value" />.</returns>
		public static byte[] GetBytes(byte value)
		{
			// Widened to short, so a byte always takes 2 bytes in the output, not 1. 0xFF is
			// written as FF 00, and readers must consume 2 bytes for it.
			var bytes = BitConverter.GetBytes((short) value);
			EnsureEndianness(bytes);

			return bytes;
		}

		/// <summary>
		///   Converts a single <see cref="Byte">byte</see> into its little-endian byte array representation, then writes that
		///   representation to a <see cref="Stream" />.
		/// </summary>
		/// <param name="value">The value to be converted.</param>
		/// <param name="stream">The <see cref="Stream" /> to write the resulting little-endian byte array representation to.</param>
		public static void WriteBytes(byte value, Stream stream)
		{
			VerifyStreamForWriteBytes(stream);

			var byteValue = GetBytes(value);
			stream.Write(byteValue, 0, byteValue.Length);
		}

		/// <summary>
		///   Converts a single <see cref="SByte">signed byte</see> into its component byte array.
		/// </summary>
		/// <param name="value">The value to be converted.</param>
		/// <returns>A byte array representing the little-endian representation of <paramref name="value" />.</returns>
		public static byte[] GetBytes(sbyte value)
		{
			// Widening an sbyte sign-extends it. -1 becomes FF FF and 5 becomes 05 00, so the
			// value still takes 2 bytes.
			var bytes = BitConverter.GetBytes((short) value);
			EnsureEndianness(bytes);

			return bytes;
		}

		/// <summary>
		///   Converts a single <see cref="SByte">signed byte</see> into its little-endian byte array representation, then writes
		///   that representation to a <see cref="Stream" />.
		/// </summary>
		/// <param name="value">The value to be converted.</param>
		/// <param name="stream">The <see cref="Stream" /> to write the resulting little-endian byte array representation to.</param>
		public static void WriteBytes(sbyte value, Stream stream)
		{
			VerifyStreamForWriteBytes(stream);

			var byteValue = GetBytes(value);
			stream.Write(byteValue, 0, byteValue.Length);
		}

		/// <summary>
		///   Converts a single <see cref="Int16">16-bit signed integer</see> into its component byte array.
		/// </summary>
		/// <param name="value">The value to be converted.</param>
		/// <returns>A byte array representing the little-endian representation of <paramref name="value" />.</returns>
		public static byte[] GetBytes(short value)
		{
			// 2 bytes, least significant first: -2 (0xFFFE) is written as FE FF.
			var bytes = BitConverter.GetBytes(value);
			EnsureEndianness(bytes);

			return bytes;
		}

		/// <summary>
		///   Converts a single <see cref="Int16">signed 16-bit integer</see> into its little-endian byte array representation,
		///   then writes that representation to a <see cref="Stream" />.
		/// </summary>
		/// <param name="value">The value to be converted.</param>
		/// <param name="stream">The <see cref="Stream" /> to write the resulting little-endian byte array representation to.</param>
		public static void WriteBytes(short value, Stream stream)
		{
			VerifyStreamForWriteBytes(stream);

			var byteValue = GetBytes(value);
			stream.Write(byteValue, 0, byteValue.Length);
		}

		/// <summary>
		///   Converts a single <see cref="UInt16">16-bit unsigned integer</see> into its component byte array.
		/// </summary>
		/// <param name="value">The value to be converted.</param>
		/// <returns>A byte array representing the little-endian representation of <paramref name="value" />.</returns>
		public static byte[] GetBytes(ushort value)
		{
			// 2 bytes: 0x1234 is written as 34 12.
			var bytes = BitConverter.GetBytes(value);
			EnsureEndianness(bytes);

			return bytes;
		}

		/// <summary>
		///   Converts a single <see cref="UInt16">unsigned 16-bit integer</see> into its little-endian byte array
		///   representation, then writes that representation to a <see cref="Stream" />.
		/// </summary>
		/// <param name="value">The value to be converted.</param>
		/// <param name="stream">The <see cref="Stream" /> to write the resulting little-endian byte array representation to.</param>
		public static void WriteBytes(ushort value, Stream stream)
		{
			VerifyStreamForWriteBytes(stream);

			var byteValue = GetBytes(value);
			stream.Write(byteValue, 0, byteValue.Length);
		}

		/// <summary>
		///   Converts a single <see cref="Int32">32-bit signed integer</see> into its component byte array.
		/// </summary>
		/// <param name="value">The value to be converted.</param>
		/// <returns>A byte array representing the little-endian representation of <paramref name="value" />.</returns>
		public static byte[] GetBytes(int value)
		{
			// 4 bytes, least significant first: 0x01020304 becomes 04 03 02 01. The serializer's
			// header integers are written through this overload.
			var bytes = BitConverter.GetBytes(value);
			EnsureEndianness(bytes);

			return bytes;
		}

		/// <summary>
		///   Converts a single <see cref="Int32">signed 32-bit integer</see> into its little-endian byte array representation,
		///   then writes that representation to a <see cref="Stream" />.
		/// </summary>
		/// <param name="value">The value to be converted.</param>
		/// <param name="stream">The <see cref="Stream" /> to write the resulting little-endian byte array representation to.</param>
		public static void WriteBytes(int value, Stream stream)
		{
			VerifyStreamForWriteBytes(stream);

			var byteValue = GetBytes(value);
			stream.Write(byteValue, 0, byteValue.Length);
		}

		/// <summary>
		///   Converts a single <see cref="UInt32">32-bit unsigned integer</see> into its component byte array.
		/// </summary>
		/// <param name="value">The value to be converted.</param>
		/// <returns>A byte array representing the little-endian representation of <paramref name="value" />.</returns>
		public static byte[] GetBytes(uint value)
		{
			// 4 bytes. Chunk versions and chunk data lengths are written through this overload.
			var bytes = BitConverter.GetBytes(value);
			EnsureEndianness(bytes);

			return bytes;
		}

		/// <summary>
		///   Converts a single <see cref="UInt32">unsigned 32-bit integer</see> into its little-endian byte array representation,
		///   then writes that representation to a <see cref="Stream" />.
		/// </summary>
		/// <param name="value">The value to be converted.</param>
		/// <param name="stream">The <see cref="Stream" /> to write the resulting little-endian byte array representation to.</param>
		public static void WriteBytes(uint value, Stream stream)
		{
			VerifyStreamForWriteBytes(stream);

			var byteValue = GetBytes(value);
			stream.Write(byteValue, 0, byteValue.Length);
		}

		/// <summary>
		///   Converts a single <see cref="Int64">64-bit signed integer</see> into its component byte array.
		/// </summary>
		/// <param name="value">The value to be converted.</param>
		/// <returns>A byte array representing the little-endian representation of <paramref name="value" />.</returns>
		public static byte[] GetBytes(long value)
		{
			// 8 bytes: 1L becomes 01 followed by seven 00 bytes.
			var bytes = BitConverter.GetBytes(value);
			EnsureEndianness(bytes);

			return bytes;
		}

		/// <summary>
		///   Converts a single <see cref="Int64">signed 64-bit integer</see> into its little-endian byte array representation,
		///   then writes that representation to a <see cref="Stream" />.
		/// </summary>
		/// <param name="value">The value to be converted.</param>
		/// <param name="stream">The <see cref="Stream" /> to write the resulting little-endian byte array representation to.</param>
		public static void WriteBytes(long value, Stream stream)
		{
			VerifyStreamForWriteBytes(stream);

			var byteValue = GetBytes(value);
			stream.Write(byteValue, 0, byteValue.Length);
		}

		/// <summary>
		///   Converts a single <see cref="UInt64">64-bit unsigned integer</see> into its component byte array.
		/// </summary>
		/// <param name="value">The value to be converted.</param>
		/// <returns>A byte array representing the little-endian representation of <paramref name="value" />.</returns>
		public static byte[] GetBytes(ulong value)
		{
			var bytes = BitConverter.GetBytes(value);
			EnsureEndianness(bytes);

			return bytes;
		}

		/// <summary>
		///   Converts a single <see cref="UInt64">unsigned 64-bit integer</see> into its little-endian byte array
		///   representation, then writes that representation to a <see cref="Stream" />.
		/// </summary>
		/// <param name="value">The value to be converted.</param>
		/// <param name="stream">The <see cref="Stream" /> to write the resulting little-endian byte array representation to.</param>
		public static void WriteBytes(ulong value, Stream stream)
		{
			VerifyStreamForWriteBytes(stream);

			var byteValue = GetBytes(value);
			stream.Write(byteValue, 0, byteValue.Length);
		}

		/// <summary>
		///   Converts a single <see cref="Single">single-precision, floating-point number</see> into its component byte array.
		/// </summary>
		/// <param name="value">The value to be converted.</param>
		/// <returns>A byte array representing the little-endian representation of <paramref name="value" />.</returns>
		public static byte[] GetBytes(float value)
		{
			// The IEEE 754 bit pattern is copied rather than converted, so NaN and negative zero
			// keep their exact bits. 1.0f (0x3F800000) is written as 00 00 80 3F.
			var bytes = BitConverter.GetBytes(value);
			EnsureEndianness(bytes);

			return bytes;
		}

		/// <summary>
		///   Converts a single <see cref="Single">single-precision, floating-point number</see> into its little-endian byte array
		///   representation, then writes that representation to a <see cref="Stream" />.
		/// </summary>
		/// <param name="value">The value to be converted.</param>
		/// <param name="stream">The <see cref="Stream" /> to write the resulting little-endian byte array representation to.</param>
		public static void WriteBytes(float value, Stream stream)
		{
			VerifyStreamForWriteBytes(stream);

			var byteValue = GetBytes(value);
			stream.Write(byteValue, 0, byteValue.Length);
		}

		/// <summary>
		///   Converts a single <see cref="Double">double-precision, floating-poing number</see> into its component byte array.
		/// </summary>
		/// <param name="value">The value to be converted.</param>
		/// <returns>A byte array representing the little-endian representation of <paramref name="value" />.</returns>
		public static byte[] GetBytes(double value)
		{
			// 8 bytes: 1.0 (0x3FF0000000000000) becomes six 00 bytes followed by F0 3F.
			var bytes = BitConverter.GetBytes(value);
			EnsureEndianness(bytes);

			return bytes;
		}

		/// <summary>
		///   Converts a single <see cref="Double">double-precision, floating-point number</see> into its little-endian byte array
		///   representation, then writes that representation to a <see cref="Stream" />.
		/// </summary>
		/// <param name="value">The value to be converted.</param>
		/// <param name="stream">The <see cref="Stream" /> to write the resulting little-endian byte array representation to.</param>
		public static void WriteBytes(double value, Stream stream)
		{
			VerifyStreamForWriteBytes(stream);

			var byteValue = GetBytes(value);
			stream.Write(byteValue, 0, byteValue.Length);
		}

		/// <summary>
		///   Converts a single <see cref="Boolean">Boolean</see> into its component byte array.
		/// </summary>
		/// <param name="value">The value to be converted.</param>
		/// <returns>A byte array representing the little-endian representation of <paramref name="value" />.</returns>
		public static byte[] GetBytes(bool value)
		{
			// BitConverter emits one byte, 01 for true and 00 for false. Reversing a one-element
			// array changes nothing.
			var bytes = BitConverter.GetBytes(value);
			EnsureEndianness(bytes);

			return bytes;
		}

		/// <summary>
		///   Converts a single <see cref="Boolean">Boolean</see> into its little-endian byte array representation, then writes
		///   that representation to a <see cref="Stream" />.
		/// </summary>
		/// <param name="value">The value to be converted.</param>
		/// <param name="stream">The <see cref="Stream" /> to write the resulting little-endian byte array representation to.</param>
		public static void WriteBytes(bool value, Stream stream)
		{
			VerifyStreamForWriteBytes(stream);

			var byteValue = GetBytes(value);
			stream.Write(byteValue, 0, byteValue.Length);
		}

		/// <summary>
		///   Converts a <see cref="Guid">GUID</see> into its component byte array.
		/// </summary>
		/// <param name="value">The value to be converted.</param>
		/// <returns>A byte array representing the little-endian representation of <paramref name="value" />.</returns>
		public static byte[] GetBytes(Guid value)
		{
			// On big-endian hosts the whole 16-byte array is reversed. ToGuid undoes exactly this
			// reversal, so the two methods must change together.
			var bytes = value.ToByteArray();
			EnsureEndianness(bytes);

			return bytes;
		}

		/// <summary>
		/// Byte length of a stored Guid. The file header and chunk header sizes include it.
		/// </summary>
		public const int GuidSize = 16;

		/// <summary>
		///   Converts a <see cref="Guid">GUID</see> into its little-endian byte array representation, then writes that
		///   representation to a <see cref="Stream" />.
		/// </summary>
		/// <param name="value">The value to be converted.</param>
		/// <param name="stream">The <see cref="Stream" /> to write the resulting little-endian byte array representation to.</param>
		public static void WriteBytes(Guid value, Stream stream)
		{
			VerifyStreamForWriteBytes(stream);

			var byteValue = GetBytes(value);
			stream.Write(byteValue, 0, byteValue.Length);
		}

		/// <summary>
		///   Converts a <see cref="Version">version object</see> into its component byte array.
		/// </summary>
		/// <param name="value">The value to be converted.</param>
		/// <returns>A byte array representing the little-endian representation of <paramref name="value" />.</returns>
		public static byte[] GetBytes(Version value)
		{
			// Version is the only reference type among these overloads, so null is checked here
			// and again in WriteBytes.
			if (value == null)
			{
				throw new ArgumentNullException(nameof(value));
			}

			// Four Int32 fields in the order Major, Minor, Build, Revision, at offsets 0, 4, 8 and
			// 12.
			var embeddedByteValue = new byte[VersionSize];
			Buffer.BlockCopy(GetBytes(value.Major), 0, embeddedByteValue, 0, 4);
			Buffer.BlockCopy(GetBytes(value.Minor), 0, embeddedByteValue, 4, 4);
			// An undefined Build or Revision is -1 and is stored as FF FF FF FF. new Version(1, 2)
			// is written as 01 00 00 00 02 00 00 00 followed by eight FF bytes.
			Buffer.BlockCopy(GetBytes(value.Build), 0, embeddedByteValue, 8, 4);
			Buffer.BlockCopy(GetBytes(value.Revision), 0, embeddedByteValue, 12, 4);

			return embeddedByteValue;
		}

		/// <summary>
		/// Four fields of 4 bytes each. ToVersion reads exactly this many bytes.
		/// </summary>
		public const int VersionSize = 16;

		/// <summary>
		///   Converts a <see cref="Version">version object</see> into its little-endian byte array representation, then writes
		///   that representation to a <see cref="Stream" />.
		/// </summary>
		/// <param name="value">The value to be converted.</param>
		/// <param name="stream">The <see cref="Stream" /> to write the resulting little-endian byte array representation to.</param>
		public static void WriteBytes(Version value, Stream stream)
		{
			// The value is checked before the stream, so a null value is reported even when the
			// stream is also invalid.
			if (value == null)
			{
				throw new ArgumentNullException(nameof(value));
			}

			VerifyStreamForWriteBytes(stream);

			var byteValue = GetBytes(value);
			stream.Write(byteValue, 0, byteValue.Length);
		}

		#endregion

		#region Converting bytes to simpler types

		/// <summary>
		///   Converts a little-endian <see cref="Char">UTF16LE character</see> byte array representation back to its equivalent
		///   <see cref="Char">character value</see>.
		/// </summary>
		/// <param name="valueBuffer">The byte array containing the little-endian <see cref="Char">UTF16LE character</see> value.</param>
		/// <param name="startIndex">The offset within <paramref name="valueBuffer" /> to start processing the character value.</param>
		/// <returns>A <see cref="Char">character value</see> converted from the contents of <paramref name="valueBuffer" />.</returns>
		public static char ToChar(byte[] valueBuffer, int startIndex)
		{
			// Throws InsufficientDataAvailableException when fewer than 2 bytes remain from
			// startIndex onward.
			VerifyBufferForConversionToValue(valueBuffer, startIndex, 2);

			// On little-endian hosts the stored order already matches host order, so the bytes are
			// read in place.
			if (BitConverter.IsLittleEndian)
			{
				return BitConverter.ToChar(valueBuffer, startIndex);
			}

			// The bytes are copied before reversing so the caller's buffer is left unchanged.
			var buffer = new byte[2];
			Buffer.BlockCopy(valueBuffer, startIndex, buffer, 0, buffer.Length);
			Array.Reverse(buffer);

			return BitConverter.ToChar(buffer, 0);
		}

		/// <summary>
		///   Converts a little-endian <see cref="Char">UTF16LE character</see> byte array representation back to its equivalent
		///   <see cref="Char">character value</see>.
		/// </summary>
		/// <param name="stream">The stream to take the little-endian <see cref="Char">UTF16LE character</see> value from.</param>
		/// <returns>A <see cref="Char">character value</see> taken from <paramref name="stream" />.</returns>
		public static char ToChar(Stream stream)
		{
			VerifyStreamForConversionToValue(stream);

			// Reads repeat until both bytes arrive. Any shorter total, including 0 at end of
			// stream, throws InsufficientDataAvailableException.
			var buffer = new byte[2];
			VerifyReadProducedEnoughBytes(ReadFully(stream, buffer), buffer.Length);

			return ToChar(buffer, 0);
		}

		/// <summary>
		///   Converts a little-endian <see cref="Int16">16-bit signed integer</see> byte array representation back to its
		///   equivalent <see cref="Int16">16-bit signed integer value</see>.
		/// </summary>
		/// <param name="valueBuffer">
		///   The byte array containing the little-endian <see cref="Int16">16-bit signed integer</see>
		///   value.
		/// </param>
		/// <param name="startIndex">The offset within <paramref name="valueBuffer" /> to start processing the integer value.</param>
		/// <returns>A <see cref="Int16">16-bit signed integer value</see> converted from the contents of <paramref name="valueBuffer" />.</returns>
		public static short ToInt16(byte[] valueBuffer, int startIndex)
		{
			VerifyBufferForConversionToValue(valueBuffer, startIndex, 2);

			if (BitConverter.IsLittleEndian)
			{
				return BitConverter.ToInt16(valueBuffer, startIndex);
			}

			var buffer = new byte[2];
			Buffer.BlockCopy(valueBuffer, startIndex, buffer, 0, buffer.Length);
			// Reversal turns the stored little-endian order into host order; for 2 bytes this is a
			// swap.
			Array.Reverse(buffer);

			return BitConverter.ToInt16(buffer, 0);
		}

		/// <summary>
		///   Converts a little-endian <see cref="Int16">16-bit signed integer</see> byte array representation back to its
		///   equivalent <see cref="Int16">16-bit signed integer value</see>.
		/// </summary>
		/// <param name="stream">The stream to take the little-endian <see cref="Int16">16-bit signed integer</see> value from.</param>
		/// <returns>A <see cref="Int16">16-bit signed integer value</see> taken from <paramref name="stream" />.</returns>
		public static short ToInt16(Stream stream)
		{
			VerifyStreamForConversionToValue(stream);

			var buffer = new byte[2];
			VerifyReadProducedEnoughBytes(ReadFully(stream, buffer), buffer.Length);

			return ToInt16(buffer, 0);
		}

		/// <summary>
		///   Converts a little-endian <see cref="UInt16">16-bit unsigned integer</see> byte array representation back to its
		///   equivalent <see cref="UInt16">16-bit unsigned integer value</see>.
		/// </summary>
		/// <param name="valueBuffer">
		///   The byte array containing the little-endian <see cref="UInt16">16-bit unsigned integer</see>
		///   value.
		/// </param>
		/// <param name="startIndex">The offset within <paramref name="valueBuffer" /> to start processing the integer value.</param>
		/// <returns>
		///   A <see cref="UInt16">16-bit unsigned integer value</see> converted from the contents of
		///   <paramref name="valueBuffer" />.
		/// </returns>
		public static ushort ToUInt16(byte[] valueBuffer, int startIndex)
		{
			VerifyBufferForConversionToValue(valueBuffer, startIndex, 2);

			if (BitConverter.IsLittleEndian)
			{
				return BitConverter.ToUInt16(valueBuffer, startIndex);
			}

			var buffer = new byte[2];
			Buffer.BlockCopy(valueBuffer, startIndex, buffer, 0, buffer.Length);
			Array.Reverse(buffer);

			return BitConverter.ToUInt16(buffer, 0);
		}

		/// <summary>
		///   Converts a little-endian <see cref="UInt16">16-bit unsigned integer</see> byte array representation back to its
		///   equivalent <see cref="UInt16">16-bit unsigned integer value</see>.
		/// </summary>
		/// <param name="stream">The stream to take the little-endian <see cref="UInt16">16-bit unsigned integer</see> value from.</param>
		/// <returns>A <see cref="UInt16">16-bit unsigned integer value</see> taken from <paramref name="stream" />.</returns>
		public static ushort ToUInt16(Stream stream)
		{
			VerifyStreamForConversionToValue(stream);

			var buffer = new byte[2];
			VerifyReadProducedEnoughBytes(ReadFully(stream, buffer), buffer.Length);

			return ToUInt16(buffer, 0);
		}

		/// <summary>
		///   Converts a little-endian <see cref="Int32">32-bit signed integer</see> byte array representation back to its
		///   equivalent <see cref="Int32">32-bit signed integer value</see>.
		/// </summary>
		/// <param name="valueBuffer">
		///   The byte array containing the little-endian <see cref="Int32">32-bit signed integer</see>
		///   value.
		/// </param>
		/// <param name="startIndex">The offset within <paramref name="valueBuffer" /> to start processing the integer value.</param>
		/// <returns>A <see cref="Int32">32-bit signed integer value</see> converted from the contents of <paramref name="valueBuffer" />.</returns>
		public static int ToInt32(byte[] valueBuffer, int startIndex)
		{
			VerifyBufferForConversionToValue(valueBuffer, startIndex, 4);

			if (BitConverter.IsLittleEndian)
			{
				// The header's base signature, base version and chunk count are read through this
				// path.
				return BitConverter.ToInt32(valueBuffer, startIndex);
			}

			var buffer = new byte[4];
			Buffer.BlockCopy(valueBuffer, startIndex, buffer, 0, buffer.Length);
			Array.Reverse(buffer);

			return BitConverter.ToInt32(buffer, 0);
		}

		/// <summary>
		///   Converts a little-endian <see cref="Int32">32-bit signed integer</see> byte array representation back to its
		///   equivalent <see cref="Int32">32-bit signed integer value</see>.
		/// </summary>
		/// <param name="stream">The stream to take the little-endian <see cref="Int32">32-bit signed integer</see> value from.</param>
		/// <returns>A <see cref="Int32">32-bit signed integer value</see> taken from <paramref name="stream" />.</returns>
		public static int ToInt32(Stream stream)
		{
			VerifyStreamForConversionToValue(stream);

			var buffer = new byte[4];
			// Same rule as ToChar(Stream): exactly 4 bytes, or an exception.
			VerifyReadProducedEnoughBytes(ReadFully(stream, buffer), buffer.Length);

			return ToInt32(buffer, 0);
		}

		/// <summary>
		///   Converts a little-endian <see cref="UInt32">32-bit unsigned integer</see> byte array representation back to its
		///   equivalent <see cref="UInt32">32-bit unsigned integer value</see>.
		/// </summary>
		/// <param name="valueBuffer">
		///   The byte array containing the little-endian <see cref="UInt32">32-bit unsigned integer</see>
		///   value.
		/// </param>
		/// <param name="startIndex">The offset within <paramref name="valueBuffer" /> to start processing the integer value.</param>
		/// <returns>
		///   A <see cref="UInt32">32-bit unsigned integer value</see> converted from the contents of <paramref name="valueBuffer" />
		///   .
		/// </returns>
		public static uint ToUInt32(byte[] valueBuffer, int startIndex)
		{
			VerifyBufferForConversionToValue(valueBuffer, startIndex, 4);

			if (BitConverter.IsLittleEndian)
			{
				return BitConverter.ToUInt32(valueBuffer, startIndex);
			}

			var buffer = new byte[4];
			Buffer.BlockCopy(valueBuffer, startIndex, buffer, 0, buffer.Length);
			Array.Reverse(buffer);

			return BitConverter.ToUInt32(buffer, 0);
		}

		/// <summary>
		///   Converts a little-endian <see cref="UInt32">32-bit unsigned integer</see> byte array representation back to its
		///   equivalent <see cref="UInt32">32-bit unsigned integer value</see>.
		/// </summary>
		/// <param name="stream">The stream to take the little-endian <see cref="UInt32">32-bit unsigned integer</see> value from.</param>
		/// <returns>A <see cref="UInt32">32-bit unsigned integer value</see> taken from <paramref name="stream" />.</returns>
		public static uint ToUInt32(Stream stream)
		{
			VerifyStreamForConversionToValue(stream);

			var buffer = new byte[4];
			VerifyReadProducedEnoughBytes(ReadFully(stream, buffer), buffer.Length);

			return ToUInt32(buffer, 0);
		}

		/// <summary>
		///   Converts a little-endian <see cref="Int64">64-bit signed integer</see> byte array representation back to its
		///   equivalent <see cref="Int64">64-bit signed integer value</see>.
		/// </summary>
		/// <param name="valueBuffer">
		///   The byte array containing the little-endian <see cref="Int64">64-bit signed integer</see>
		///   value.
		/// </param>
		/// <param name="startIndex">The offset within <paramref name="valueBuffer" /> to start processing the integer value.</param>
		/// <returns>A <see cref="Int64">64-bit signed integer value</see> converted from the contents of <paramref name="valueBuffer" />.</returns>
		public static long ToInt64(byte[] valueBuffer, int startIndex)
		{
			VerifyBufferForConversionToValue(valueBuffer, startIndex, 8);

			if (BitConverter.IsLittleEndian)
			{
				return BitConverter.ToInt64(valueBuffer, startIndex);
			}

			var buffer = new byte[8];
			Buffer.BlockCopy(valueBuffer, startIndex, buffer, 0, buffer.Length);
			Array.Reverse(buffer);

			return BitConverter.ToInt64(buffer, 0);
		}

		/// <summary>
		///   Converts a little-endian <see cref="Int64">64-bit signed integer</see> byte array representation back to its
		///   equivalent <see cref="Int64">64-bit signed integer value</see>.
		/// </summary>
		/// <param name="stream">The stream to take the little-endian <see cref="Int64">64-bit signed integer</see> value from.</param>
		/// <returns>A <see cref="Int64">64-bit signed integer value</see> taken from <paramref name="stream" />.</returns>
		public static long ToInt64(Stream stream)
		{
			VerifyStreamForConversionToValue(stream);

			var buffer = new byte[8];
			VerifyReadProducedEnoughBytes(ReadFully(stream, buffer), buffer.Length);

			return ToInt64(buffer, 0);
		}

		/// <summary>
		///   Converts a little-endian <see cref="UInt64">64-bit unsigned integer</see> byte array representation back to its
		///   equivalent <see cref="UInt64">64-bit unsigned integer value</see>.
		/// </summary>
		/// <param name="valueBuffer">
		///   The byte array containing the little-endian <see cref="UInt64">64-bit unsigned integer</see>
		///   value.
		/// </param>
		/// <param name="startIndex">The offset within <paramref name="valueBuffer" /> to start processing the integer value.</param>
		/// <returns>
		///   A <see cref="UInt64">64-bit unsigned integer value</see> converted from the contents of <paramref name="valueBuffer" />
		///   .
		/// </returns>
		public static ulong ToUInt64(byte[] valueBuffer, int startIndex)
		{
			VerifyBufferForConversionToValue(valueBuffer, startIndex, 8);

			if (BitConverter.IsLittleEndian)
			{
				return BitConverter.ToUInt64(valueBuffer, startIndex);
			}

			var buffer = new byte[8];
			Buffer.BlockCopy(valueBuffer, startIndex, buffer, 0, buffer.Length);
			Array.Reverse(buffer);

			return BitConverter.ToUInt64(buffer, 0);
		}

		/// <summary>
		///   Converts a little-endian <see cref="UInt64">64-bit unsigned integer</see> byte array representation back to its
		///   equivalent <see cref="UInt64">64-bit unsigned integer value</see>.
		/// </summary>
		/// <param name="stream">
		///   The stream to take the little-endian <see cref="UInt64">64-bit unsigned integer</see> value
		///   from.
		/// </param>
		/// <returns>A <see cref="UInt64">64-bit unsigned integer value</see> taken from <paramref name="stream" />.</returns>
		public static ulong ToUInt64(Stream stream)
		{
			VerifyStreamForConversionToValue(stream);

			var buffer = new byte[8];
			VerifyReadProducedEnoughBytes(ReadFully(stream, buffer), buffer.Length);

			return ToUInt64(buffer, 0);
		}

		/// <summary>
		///   Converts a little-endian <see cref="Single">single-precision, floating-point number</see> byte array representation
		///   back to its equivalent <see cref="Single">single-precision, floating-point number value</see>.
		/// </summary>
		/// <param name="valueBuffer">
		///   The byte array containing the little-endian <see cref="Single">single-precision,
		///   floating-point number</see>
		///   value.
		/// </param>
		/// <param name="startIndex">The offset within <paramref name="valueBuffer" /> to start processing the number value.</param>
		/// <returns>
		///   A <see cref="Single">single-precision, floating-poing number value</see> converted from the contents of
		///   <paramref name="valueBuffer" />.
		/// </returns>
		public static float ToFloat(byte[] valueBuffer, int startIndex)
		{
			VerifyBufferForConversionToValue(valueBuffer, startIndex, 4);

			if (BitConverter.IsLittleEndian)
			{
				// The bits are reinterpreted, not converted, so every stored pattern round-trips,
				// NaN included.
				return BitConverter.ToSingle(valueBuffer, startIndex);
			}

			var buffer = new byte[4];
			Buffer.BlockCopy(valueBuffer, startIndex, buffer, 0, buffer.Length);
			Array.Reverse(buffer);

			return BitConverter.ToSingle(buffer, 0);
		}

		/// <summary>
		///   Converts a little-endian <see cref="Single">single-precision, floating-point number</see> byte array representation
		///   back to its equivalent <see cref="Single">single-precision, floating-point number value</see>.
		/// </summary>
		/// <param name="stream">
		///   The stream to take the little-endian <see cref="Single">single-precision,
		///   floating-point number</see>
		///   value from.
		/// </param>
		/// <returns>A <see cref="Single">single-precision, floating-poing number value</see> taken from <paramref name="stream" />.</returns>
		public static float ToFloat(Stream stream)
		{
			VerifyStreamForConversionToValue(stream);

			var buffer = new byte[4];
			VerifyReadProducedEnoughBytes(ReadFully(stream, buffer), buffer.Length);

			return ToFloat(buffer, 0);
		}

		/// <summary>
		///   Converts a little-endian <see cref="Double">double-precision, floating-point number</see> byte array representation
		///   back to its equivalent <see cref="Double">double-precision, floating-point number value</see>.
		/// </summary>
		/// <param name="valueBuffer">
		///   The byte array containing the little-endian <see cref="Double">double-precision,
		///   floating-point number</see>
		///   value.
		/// </param>
		/// <param name="startIndex">The offset within <paramref name="valueBuffer" /> to start processing the number value.</param>
		/// <returns>
		///   A <see cref="Double">double-precision, floating-poing number value</see> converted from the contents of
		///   <paramref name="valueBuffer" />.
		/// </returns>
		public static double ToDouble(byte[] valueBuffer, int startIndex)
		{
			VerifyBufferForConversionToValue(valueBuffer, startIndex, 8);

			if (BitConverter.IsLittleEndian)
			{
				return BitConverter.ToDouble(valueBuffer, startIndex);
			}

			var buffer = new byte[8];
			Buffer.BlockCopy(valueBuffer, startIndex, buffer, 0, buffer.Length);
			Array.Reverse(buffer);

			return BitConverter.ToDouble(buffer, 0);
		}

		/// <summary>
		///   Converts a little-endian <see cref="Double">double-precision, floating-point number</see> byte array representation
		///   back to its equivalent <see cref="Double">double-precision, floating-point number value</see>.
		/// </summary>
		/// <param name="stream">
		///   The stream to take the little-endian <see cref="Double">double-precision,
		///   floating-point number</see>
		///   value from.
		/// </param>
		/// <returns>A <see cref="Double">double-precision, floating-poing number value</see> taken from <paramref name="stream" />.</returns>
		public static double ToDouble(Stream stream)
		{
			VerifyStreamForConversionToValue(stream);

			var buffer = new byte[8];
			VerifyReadProducedEnoughBytes(ReadFully(stream, buffer), buffer.Length);

			return ToDouble(buffer, 0);
		}

		/// <summary>
		///   Converts a little-endian <see cref="Boolean">Boolean</see> byte array representation back to its equivalent
		///   <see cref="Boolean">Boolean value</see>.
		/// </summary>
		/// <param name="valueBuffer">The byte array containing the little-endian <see cref="Boolean">Boolean</see> value.</param>
		/// <param name="startIndex">The offset within <paramref name="valueBuffer" /> to start processing the Boolean value.</param>
		/// <returns>A <see cref="Boolean">Boolean value</see> converted from the contents of <paramref name="valueBuffer" />.</returns>
		public static bool ToBoolean(byte[] valueBuffer, int startIndex)
		{
			VerifyBufferForConversionToValue(valueBuffer, startIndex, 1);

			// Any nonzero byte reads as true, not only 01. There is no endianness step because the
			// value is a single byte.
			return BitConverter.ToBoolean(valueBuffer, startIndex);
		}

		/// <summary>
		///   Converts a little-endian <see cref="Boolean">Boolean</see> byte array representation back to its equivalent
		///   <see cref="Boolean">Boolean value</see>.
		/// </summary>
		/// <param name="stream">The stream to take the little-endian <see cref="Boolean">Boolean</see> value from.</param>
		/// <returns>A <see cref="Boolean">Boolean value</see> taken from <paramref name="stream" />.</returns>
		public static bool ToBoolean(Stream stream)
		{
			VerifyStreamForConversionToValue(stream);

			var buffer = new byte[1];
			// A Boolean takes one byte here, unlike byte and sbyte, which GetBytes writes as 2.
			VerifyReadProducedEnoughBytes(ReadFully(stream, buffer), buffer.Length);

			return ToBoolean(buffer, 0);
		}

		/// <summary>
		///   Converts a little-endian <see cref="Guid">GUID</see> byte array representation back to its equivalent
		///   <see cref="Guid">GUID value</see>.
		/// </summary>
		/// <param name="valueBuffer">The byte array containing the little-endian <see cref="Guid">GUID</see> value.</param>
		/// <param name="startIndex">The offset within <paramref name="valueBuffer" /> to start processing the GUID value.</param>
		/// <returns>A <see cref="Guid">GUID value</see> converted from the contents of <paramref name="valueBuffer" />.</returns>
		public static Guid ToGuid(byte[] valueBuffer, int startIndex)
		{
			// 16 bytes are required, matching GuidSize.
			VerifyBufferForConversionToValue(valueBuffer, startIndex, 16);

			// The copy is made on every host because the Guid constructor takes a whole 16-byte
			// array starting at index 0.
			var buffer = new byte[16];
			Buffer.BlockCopy(valueBuffer, startIndex, buffer, 0, buffer.Length);
			// Undoes the whole-array reversal that GetBytes(Guid) applies on big-endian hosts.
			if (!BitConverter.IsLittleEndian)
			{
				Array.Reverse(buffer);
			}

			return new Guid(buffer);
		}

		/// <summary>
		///   Converts a little-endian <see cref="Guid">GUID</see> byte array representation back to its equivalent
		///   <see cref="Guid">GUID value</see>.
		/// </summary>
		/// <param name="stream">The stream to take the little-endian <see cref="Guid">GUID</see> value from.</param>
		/// <returns>A <see cref="Guid">GUID value</see> taken from <paramref name="stream" />.</returns>
		public static Guid ToGuid(Stream stream)
		{
			VerifyStreamForConversionToValue(stream);

			var buffer = new byte[16];
			VerifyReadProducedEnoughBytes(ReadFully(stream, buffer), buffer.Length);

			return ToGuid(buffer, 0);
		}

		/// <summary>
		///   Converts a little-endian <see cref="Version">version</see> byte array representation back to its equivalent
		///   <see cref="Version">version object</see>.
		/// </summary>
		/// <param name="valueBuffer">The byte array containing the little-endian <see cref="Version">version</see> value.</param>
		/// <param name="startIndex">The offset within <paramref name="valueBuffer" /> to start processing the GUID value.</param>
		/// <returns>A <see cref="Version">version object</see> converted from the contents of <paramref name="valueBuffer" />.</returns>
		public static Version ToVersion(byte[] valueBuffer, int startIndex)
		{
			// All 16 bytes are checked up front, so the four ToInt32 calls below cannot fail on
			// length.
			VerifyBufferForConversionToValue(valueBuffer, startIndex, 16);
			var major = ToInt32(valueBuffer, startIndex);
			var minor = ToInt32(valueBuffer, startIndex + 4);
			var build = ToInt32(valueBuffer, startIndex + 8);
			var revision = ToInt32(valueBuffer, startIndex + 12);

			// Version constructors reject negative components. A -1 Build selects the two-part
			// constructor, and Revision is then ignored whatever it holds.
			if (build < 0)
			{
				return new Version(major, minor);
			}

			// A -1 Revision selects the three-part constructor, so new Version(1, 2, 3)
			// round-trips this way.
			if (revision < 0)
			{
				return new Version(major, minor, build);
			}

			// Negative Major or Minor values still reach a Version constructor, which throws
			// ArgumentOutOfRangeException.
			return new Version(major, minor, build, revision);
		}

		/// <summary>
		///   Converts a little-endian <see cref="Version">version</see> byte array representation back to its equivalent
		///   <see cref="Version">version object</see>.
		/// </summary>
		/// <param name="stream">The stream to take the little-endian <see cref="Version">version</see> value from.</param>
		/// <returns>A <see cref="Version">version object</see> taken from <paramref name="stream" />.</returns>
		public static Version ToVersion(Stream stream)
		{
			VerifyStreamForConversionToValue(stream);

			// Reads VersionSize bytes, under the same rule as the other
			// stream readers.
			var buffer = new byte[16];
			VerifyReadProducedEnoughBytes(ReadFully(stream, buffer), buffer.Length);

			return ToVersion(buffer, 0);
		}

		#endregion

		#region Utility methods

		/// <summary>
		/// Shared precondition for every WriteBytes overload: the stream must be non-null and
		/// writable.
		/// </summary>
		private static void VerifyStreamForWriteBytes(Stream stream)
		{
			if (stream == null)
			{
				throw new ArgumentNullException(nameof(stream));
			}

			if (!stream.CanWrite)
			{
				throw new ArgumentException(@"The stream does not support writing.", nameof(stream));
			}
		}

		/// <summary>
		/// A startIndex past the end makes actualCount negative, which still fails the check.
		/// Length 4, startIndex 6 and expectedCount 2 give actualCount -2, and both counts go into
		/// the exception.
		/// </summary>
		private static void VerifyBufferForConversionToValue(byte[] valueBuffer, int startIndex, int expectedCount)
		{
			if (valueBuffer == null)
			{
				throw new ArgumentNullException(nameof(valueBuffer));
			}

			// Negative offsets are rejected separately, so actualCount can never exceed the buffer
			// length.
			if (startIndex < 0)
			{
				throw new ArgumentOutOfRangeException(nameof(startIndex));
			}

			var actualCount = valueBuffer.Length - startIndex;
			if (actualCount < expectedCount)
			{
				throw new InsufficientDataAvailableException(expectedCount, actualCount);
			}
		}

		private static void VerifyStreamForConversionToValue(Stream stream)
		{
			if (stream == null)
			{
				throw new ArgumentNullException(nameof(stream));
			}

			if (!stream.CanRead)
			{
				throw new ArgumentException(@"The stream does not support reading.", nameof(stream));
			}
		}

		/// <summary>
		/// Compares the total bytes read against expectedCount, so callers get exactly expectedCount
		/// bytes or an exception.
		/// </summary>
		private static void VerifyReadProducedEnoughBytes(int actualCount, int expectedCount)
		{
			if (actualCount != expectedCount)
			{
				throw new InsufficientDataAvailableException(expectedCount, actualCount);
			}
		}

		private static int ReadFully(Stream stream, byte[] buffer)
		{
			var total = 0;
			while (total < buffer.Length)
			{
				var read = stream.Read(buffer, total, buffer.Length - total);
				if (read <= 0)
				{
					break;
				}

				total += read;
			}

			return total;
		}

		/// <summary>
		/// Reverses in place. Callers pass freshly created arrays, so no shared buffer is altered.
		/// </summary>
		private static void EnsureEndianness(byte[] buffer)
		{
			// Never runs on little-endian hosts, where BitConverter output already has the stored
			// order.
			if (!BitConverter.IsLittleEndian)
			{
				Array.Reverse(buffer);
			}
		}

		#endregion
	}
}
