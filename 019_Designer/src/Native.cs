/*
 * Wraps a native asymmetric-cipher provider so that fixed-size blocks can be transformed with an
 * imported key pair, and adds reflection helpers and a holder of precomputed keys.
 * NativeCipher.TryCreate is the entry point: the constructor sizes the blocks from the primary key
 * part, opens the provider, packs both key parts into a header-prefixed blob and imports it, and
 * Transform then runs one block at a time through two reused buffers. TypeHelpers converts a Type
 * or a type-name string into a stack of array, by-ref and pointer specifiers, rebuilds a Type from
 * such a stack, and maps types to fixed integer codes. ElementCodes builds its CompositeKey fields
 * once per instance and carries one mutable flag.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

/// <summary>
/// Holds the two native handles and the block sizes derived from the key length. Instances come
/// from TryCreate, and Dispose releases both handles.
/// </summary>
internal sealed class NativeCipher : CryptoBase, IDisposable
{
	/// <summary>
	/// Provider handle opened in the constructor. The key below is imported into it, so it must
	/// stay open for as long as Key is used.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	protected NativeMethods.AlgorithmHandle Provider;

	/// <summary>
	/// Key handle that Transform passes to NativeMethods.Encrypt; set by ImportKeyPair in the
	/// constructor.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	protected NativeMethods.KeyHandle Key;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	protected int BlockLength;

	/// <summary>
	/// Input block size, which GetInputBlockSize returns; set once in the constructor through
	/// SetInputSize.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int _hashSizeValue;

	/// <summary>
	/// Output block size, which GetOutputBlockSize returns and which Transform copies out on every
	/// call.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int _outputSize;

	/// <summary>
	/// Per-instance buffer of BlockLength bytes. Transform right-aligns each input in it before the
	/// native call.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private byte[] _inputBuffer;

	/// <summary>
	/// Per-instance buffer of BlockLength bytes that receives the native result before the tail is
	/// copied to the caller.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private byte[] _outputBuffer;

	/// <summary>
	/// Set by EnsureBuffers so that the two buffers are allocated only once per instance.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool _buffersReady;

	/// <summary>
	/// Steps run in a fixed order: sizes first, because they need only the key, then the provider,
	/// and then the key import, which needs Provider. TryCreate treats any exception raised here as
	/// the native path being unusable.
	/// </summary>
	protected NativeCipher(bool padding, KeyPairSpec rsaKey)
	{
		if (rsaKey == null)
		{
			throw new ArgumentNullException(StringTable.GetString(-2113981247));
		}
		// Example: a 2048-bit primary part gives BlockLength 256. With padding false, the input
		// size is 256 and the output size is 255; with padding true, these become 255 and 256.
		int cbModulus = rsaKey.GetPrimary().GetBitLength();
		BlockLength = GetBlockLength(cbModulus);
		SetInputSize(GetInputSize(cbModulus, padding));
		SetOutputSize(GetOutputSize(cbModulus, padding));
		NativeMethods.CheckStatus(NativeMethods.OpenAlgorithmProvider(out Provider, StringTable.GetString(-2113981648), 0u));
		string commandString;
		// The blob and the command string are produced together, and both go straight into
		// ImportKeyPair. rawData.Length is passed as the blob size.
		byte[] rawData = ExportKeyBlob(rsaKey, out commandString);
		NativeMethods.CheckStatus(NativeMethods.ImportKeyPair(Provider, IntPtr.Zero, commandString, IntPtr.Zero, out Key, rawData, rawData.Length, 64u));
	}

	/// <summary>
	/// Static and shared by all callers. It starts true and is only ever set to false here, so
	/// after one platform refusal or one failed construction, every later TryCreate returns null
	/// without trying again.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static bool _available = true;

	/// <summary>
	/// Returns a ready cipher, or null when the native path is unavailable. Callers must handle
	/// null, and they own and must dispose the instance they get.
	/// </summary>
	public static NativeCipher TryCreate(bool padding, KeyPairSpec rsaKey)
	{
		if (!_available)
		{
			return null;
		}
		// The platform check runs only while the flag is still true, and a negative answer is
		// remembered in the flag.
		if (!PlatformCheck.IsAvailable())
		{
			_available = false;
			return null;
		}
		NativeCipher cipher = null;
		try
		{
			cipher = new NativeCipher(padding, rsaKey);
		}
		catch
		{
			cipher?.Dispose();
			_available = false;
			return null;
		}
		return cipher;
	}

	/// <summary>
	/// Returns the stored input size. The field's name does not match this role.
	/// </summary>
	[SpecialName]
	public int GetInputBlockSize()
	{
		return _hashSizeValue;
	}

	private void SetInputSize(int value)
	{
		_hashSizeValue = value;
	}

	[SpecialName]
	public int GetOutputBlockSize()
	{
		return _outputSize;
	}

	private void SetOutputSize(int value)
	{
		_outputSize = value;
	}

	/// <summary>
	/// The boolean selects between the two roundings, and the constructor passes its padding
	/// argument here. With false, the size is the bit length rounded up to bytes, (2048+7)/8 = 256.
	/// With true, it is one byte short of a full block whenever the bit length is a multiple of 8,
	/// (2048-1)/8 = 255. For 1023 bits, the results are 128 and 127.
	/// </summary>
	private static int GetInputSize(int signatureSize, bool forDecryption)
	{
		if (!forDecryption)
		{
			return (signatureSize + 7) / 8;
		}
		return (signatureSize - 1) / 8;
	}

	/// <summary>
	/// Mirror of GetInputSize, with the two branches swapped. For 2048 bits, false gives 255 and
	/// true gives 256.
	/// </summary>
	private static int GetOutputSize(int signatureSize, bool forDecryption)
	{
		if (!forDecryption)
		{
			return (signatureSize - 1) / 8;
		}
		return (signatureSize + 7) / 8;
	}

	/// <summary>
	/// Rounds bits up to whole bytes: 2048 gives 256, and 2049 gives 257.
	/// </summary>
	private static int GetBlockLength(int signatureSize)
	{
		return (signatureSize + 7) / 8;
	}

	/// <summary>
	/// Lazily allocates both work buffers with BlockLength bytes on the first Transform. Later
	/// calls reuse them, so a call leaves its data in them until the next call overwrites it.
	/// </summary>
	private void EnsureBuffers()
	{
		if (!_buffersReady)
		{
			_inputBuffer = new byte[BlockLength];
			_outputBuffer = new byte[BlockLength];
			_buffersReady = true;
		}
	}

	/// <summary>
	/// Transforms one block: it reads count bytes at rgb[pos], right-aligns them in a full-length
	/// block, calls the native encrypt, and writes GetOutputBlockSize bytes to rgbOut at posOut. It
	/// returns that byte count. The buffers are per instance, so a single instance handles one call
	/// at a time.
	/// </summary>
	public int Transform(byte[] rgb, int pos, int count, byte[] rgbOut, int posOut, RandomNumberGenerator rng)
	{
		EnsureBuffers();
		byte[] array = _inputBuffer;
		// num is the number of leading zero bytes needed to right-align the input. Example: with
		// BlockLength 256 and count 100, num is 156 and the data occupies bytes 156 to 255. If
		// count exceeds BlockLength, num is negative and Buffer.BlockCopy throws.
		int num = array.Length - count;
		if (num > 0)
		{
			// The buffer is reused, so the prefix must be zeroed. Otherwise bytes from an earlier,
			// longer input would remain in front of the new data. The rest of the buffer is
			// overwritten by the copy below.
			Array.Clear(array, 0, num);
		}
		Buffer.BlockCopy(rgb, pos, array, num, count);
		// The whole block is always passed to the native call, whatever count was. The output
		// capacity is BlockLength, and hashEncryptedSize receives the number of bytes actually
		// produced.
		NativeMethods.CheckStatus(NativeMethods.Encrypt(Key, array, array.Length, IntPtr.Zero, _outputBuffer, BlockLength, out var hashEncryptedSize, 1));
		int num2 = GetOutputBlockSize();
		// Offset of the last num2 bytes of the produced result. Example: 256 bytes produced with
		// an output size of 255 gives offset 1, so the first byte is dropped. If num2 exceeds the
		// produced size, the offset is negative and the copy throws.
		int num3 = hashEncryptedSize - num2;
		Buffer.BlockCopy(_outputBuffer, num3, rgbOut, posOut, num2);
		return num2;
	}

	/// <summary>
	/// Pairs the key blob with the command string that the constructor hands to ImportKeyPair as
	/// the blob kind.
	/// </summary>
	protected byte[] ExportKeyBlob(KeyPairSpec rsaKey, out string commandString)
	{
		commandString = StringTable.GetString(-2113981618);
		return BuildKeyBlob(rsaKey);
	}

	/// <summary>
	/// Layout is [header][secondary bytes][primary bytes]. The total is the marshalled header size
	/// plus both byte lengths; a 3-byte secondary and a 256-byte primary give header size + 259.
	/// The primary part is written last, so the buffer is filled exactly only if each WriteTo
	/// returns the byte count that GetByteLength reported.
	/// </summary>
	protected static byte[] BuildKeyBlob(KeyPairSpec rsaKey)
	{
		int num = Marshal.SizeOf(typeof(NativeMethods.KeyBlobHeader));
		byte[] array = new byte[num + rsaKey.GetSecondary().GetByteLength() + rsaKey.GetPrimary().GetByteLength()];
		// The header records the primary part's bit length and the byte lengths of both parts,
		// which tell a reader where each part begins after the header. The constant is written as
		// is.
		WriteStruct(new NativeMethods.KeyBlobHeader{Magic = 826364754u, BitLength = rsaKey.GetPrimary().GetBitLength(), ExponentLength = rsaKey.GetSecondary().GetByteLength(), ModulusLength = rsaKey.GetPrimary().GetByteLength()}, array, 0);
		// num2 starts just past the header and advances by each WriteTo return value, so the
		// second part lands right after the first.
		int num2 = num;
		num2 += rsaKey.GetSecondary().WriteTo(array, num2);
		num2 += rsaKey.GetPrimary().WriteTo(array, num2);
		return array;
	}

	/// <summary>
	/// Copies the marshalled form of the header into outputBuffer at offset. It goes through
	/// unmanaged memory because Marshal.StructureToPtr is what applies the struct's layout.
	/// </summary>
	protected static void WriteStruct(NativeMethods.KeyBlobHeader structure, byte[] outputBuffer, int offset)
	{
		int num = Marshal.SizeOf(structure);
		// Rejects a write that would run past the end of the buffer, before any unmanaged memory
		// is taken.
		if (offset + num > outputBuffer.Length)
		{
			throw new ArgumentException(StringTable.GetString(-2113981582));
		}
		// The work sits in a finally block, which a thread abort on .NET Framework does not
		// interrupt. Once allocated, the unmanaged memory is therefore always freed, and there is
		// no window between allocation and FreeHGlobal.
		try
		{
		}
		finally
		{
			IntPtr intPtr = Marshal.AllocHGlobal(num);
			// fDeleteOld is false because the memory comes fresh from AllocHGlobal and holds no
			// earlier structure to release.
			Marshal.StructureToPtr(structure, intPtr, fDeleteOld: false);
			Marshal.Copy(intPtr, outputBuffer, offset, num);
			// DestroyStructure releases anything the marshaller allocated for the struct's fields.
			// Only then is the block itself freed.
			Marshal.DestroyStructure(intPtr, typeof(NativeMethods.KeyBlobHeader));
			Marshal.FreeHGlobal(intPtr);
		}
	}

	/// <summary>
	/// Releases the provider first and then the key, and nulls each field so that a second Dispose
	/// does nothing. After this, Transform can no longer be used.
	/// </summary>
	public void Dispose()
	{
		if (Provider != null)
		{
			Provider.Dispose();
			Provider = null;
		}
		if (Key != null)
		{
			Key.Dispose();
			Key = null;
		}
	}
}

/// <summary>
/// Reflection helpers. Type modifiers are kept on a Stack&lt;TypeSpecifier&gt; whose top is the
/// modifier to apply first to the base type, so stacks from BuildTypeSpecifiers and
/// ParseTypeSpecifiers can both be fed to ApplyTypeSpecifiers.
/// </summary>
internal static class TypeHelpers
{
	/// <summary>
	/// Nested static class, so the dictionary is built only when GetTypeCode first touches it.
	/// </summary>
	private static class TypeCodeTable
	{
		/// <summary>
		/// Exact-type lookup for object, string, the integral, floating-point, bool and char types,
		/// IntPtr and UIntPtr. Derived types and enums do not match here, and GetTypeCode falls
		/// back to its other rules for them.
		/// </summary>
		public static readonly Dictionary<Type, int> Codes = new Dictionary<Type, int>
		{
			{
				typeof(object),
				7
			},
			{
				typeof(byte),
				12
			},
			{
				typeof(sbyte),
				17
			},
			{
				typeof(short),
				26
			},
			{
				typeof(int),
				1
			},
			{
				typeof(long),
				13
			},
			{
				typeof(ushort),
				16
			},
			{
				typeof(uint),
				3
			},
			{
				typeof(ulong),
				14
			},
			{
				typeof(IntPtr),
				0
			},
			{
				typeof(UIntPtr),
				20
			},
			{
				typeof(float),
				22
			},
			{
				typeof(double),
				8
			},
			{
				typeof(bool),
				15
			},
			{
				typeof(char),
				6
			},
			{
				typeof(string),
				10
			}
		};
	}

	public static readonly Type ObjectType = typeof(object);

	public static readonly Type ValueTypeType = typeof(ValueType);

	public static readonly Type EnumType = typeof(Enum);

	/// <summary>
	/// Open generic definition. IsNullableType compares it with the definition of a closed type.
	/// </summary>
	public static readonly Type NullableType = typeof(Nullable<>);

	public static readonly Type VoidType = typeof(void);

	public static readonly Assembly OwnAssembly = typeof(TypeHelpers).Assembly;

	/// <summary>
	/// True only for a closed Nullable&lt;T&gt;. For example, int? gives true, while
	/// typeof(Nullable&lt;&gt;) itself is a generic type definition and gives false.
	/// </summary>
	public static bool IsNullableType(Type type)
	{
		if (type.IsGenericType && !type.IsGenericTypeDefinition)
		{
			return type.GetGenericTypeDefinition() == NullableType;
		}
		return false;
	}

	/// <summary>
	/// Strips every array, by-ref and pointer layer. For example, int[][] and int** both give int.
	/// </summary>
	public static Type GetRootElementType(Type type)
	{
		while (type.HasElementType)
		{
			type = type.GetElementType();
		}
		return type;
	}

	/// <summary>
	/// Strips exactly one layer, and only when that layer is a by-ref or a pointer. int* gives int,
	/// int** gives int*, and int[] is returned unchanged.
	/// </summary>
	public static Type StripElementType(Type type)
	{
		if (type.HasElementType && !type.IsArray)
		{
			type = type.GetElementType();
		}
		return type;
	}

	/// <summary>
	/// Walks from the outermost modifier inward and stops at the first type that is not an array,
	/// by-ref or pointer. The outermost modifier ends up at the bottom. Example: a pointer to int[]
	/// pushes Pointer and then Array with rank 1, so Array is on top.
	/// </summary>
	public static Stack<TypeSpecifier> BuildTypeSpecifiers(Type type)
	{
		Stack<TypeSpecifier> stack = new Stack<TypeSpecifier>();
		Type type2 = type;
		while (true)
		{
			if (type2.IsArray)
			{
				// GetArrayRank keeps the dimension count, so int[,] is recorded with Rank 2.
				stack.Push(new TypeSpecifier
				{
					Kind = TypeSpecifier.SpecifierKind.Array,
					Rank = type2.GetArrayRank()
				});
			}
			else if (type2.IsByRef)
			{
				stack.Push(new TypeSpecifier
				{
					Kind = TypeSpecifier.SpecifierKind.ByRef
				});
			}
			else
			{
				if (!type2.IsPointer)
				{
					break;
				}
				stack.Push(new TypeSpecifier
				{
					Kind = TypeSpecifier.SpecifierKind.Pointer
				});
			}
			// Step inward one layer. The loop ends only through the break, when the current type
			// has none of the three modifiers.
			type2 = type2.GetElementType();
		}
		return stack;
	}

	/// <summary>
	/// Peels modifier suffixes off the end of the name one at a time, so the suffix nearest the end
	/// is pushed first and sits at the bottom, matching BuildTypeSpecifiers. Only the stack is
	/// returned, and the remaining base name is discarded.
	/// </summary>
	public static Stack<TypeSpecifier> ParseTypeSpecifiers(string typeName)
	{
		string typeName2 = typeName;
		int num;
		Stack<TypeSpecifier> stack = new Stack<TypeSpecifier>();
		while (true)
		{
			if (typeName2.EndsWith(StringTable.GetString(-2113978968), StringComparison.Ordinal))
			{
				stack.Push(new TypeSpecifier
				{
					Kind = TypeSpecifier.SpecifierKind.ByRef
				});
				// The first two suffix kinds are removed as a single character.
				typeName2 = typeName2.Substring(0, typeName2.Length - 1);
			}
			else if (typeName2.EndsWith(StringTable.GetString(-2113978976), StringComparison.Ordinal))
			{
				stack.Push(new TypeSpecifier
				{
					Kind = TypeSpecifier.SpecifierKind.Pointer
				});
				typeName2 = typeName2.Substring(0, typeName2.Length - 1);
			}
			else if (typeName2.EndsWith(StringTable.GetString(-2113978920), StringComparison.Ordinal))
			{
				stack.Push(new TypeSpecifier
				{
					Kind = TypeSpecifier.SpecifierKind.Array,
					Rank = 1
				});
				// This suffix kind is removed as two characters and always means rank 1.
				typeName2 = typeName2.Substring(0, typeName2.Length - 2);
			}
			else
			{
				// When none of the four suffixes match, the loop ends and the specifiers found so
				// far are returned. A name without suffixes gives an empty stack.
				if (!typeName2.EndsWith(StringTable.GetString(-2113978925), StringComparison.Ordinal))
				{
					break;
				}
				// The rank starts at 1, and each comma adds one. The scan begins one character
				// before the end, skipping the final character of the suffix.
				int num2 = 1;
				int num3 = -1;
				// Walks backward through commas to the nearest '['. Example: a name whose tail is
				// '[', two commas and the final character gives rank 3. Any other character on the
				// way throws InvalidOperationException.
				for (num = typeName2.Length - 2; num >= 0; num--)
				{
					switch (typeName2[num])
					{
					case ',':
						num2++;
						break;
					case '[':
						num3 = num;
						// Setting num to -1 ends the for loop once the opening bracket is found,
						// after the decrement leaves it negative.
						num = -1;
						break;
					default:
						throw new InvalidOperationException(StringTable.GetString(-2113978934));
					}
				}
				// Reaching the start of the string without a '[' means there is no bracket to
				// match, so an exception is thrown.
				if (num3 < 0)
				{
					throw new InvalidOperationException(StringTable.GetString(-2113978888));
				}
				// Cuts the name at the bracket, so the next round examines whatever suffix comes
				// before this array part.
				typeName2 = typeName2.Substring(0, num3);
				stack.Push(new TypeSpecifier
				{
					Kind = TypeSpecifier.SpecifierKind.Array,
					Rank = num2
				});
			}
		}
		return stack;
	}

	/// <summary>
	/// Pops specifiers and wraps the type once per specifier, so the top of the stack is applied
	/// first. It empties the stack it is given. Example: popping Array(1) and then Pointer turns
	/// int into int[] and then into int[]*.
	/// </summary>
	public static Type ApplyTypeSpecifiers(Type type, Stack<TypeSpecifier> state)
	{
		Type type2 = type;
		while (state.Count > 0)
		{
			TypeSpecifier specifier = state.Pop();
			switch (specifier.Kind)
			{
			case TypeSpecifier.SpecifierKind.Array:
				// Rank 1 uses MakeArrayType() to build a single-dimensional int[].
				// MakeArrayType(1) would build the distinct multi-dimensional rank-1 type.
				if (specifier.Rank == 1)
				{
					type2 = type2.MakeArrayType();
				}
				else
				{
					type2 = type2.MakeArrayType(specifier.Rank);
				}
				break;
			case TypeSpecifier.SpecifierKind.ByRef:
				type2 = type2.MakeByRefType();
				break;
			case TypeSpecifier.SpecifierKind.Pointer:
				type2 = type2.MakePointerType();
				break;
			}
		}
		return type2;
	}

	/// <summary>
	/// The table is tried first, so listed primitives and string keep their own codes even though
	/// most of them are value types. The remaining checks then separate arrays, enums, closed
	/// Nullable&lt;T&gt;, other value types, and everything else.
	/// </summary>
	public static int GetTypeCode(Type serializationInfoType)
	{
		int value;
		if (TypeCodeTable.Codes.TryGetValue(serializationInfoType, out value))
		{
			return value;
		}
		if (serializationInfoType.IsArray)
		{
			return 9;
		}
		if (serializationInfoType.IsValueType)
		{
			// Enums are value types derived from System.Enum, so this test runs only inside the
			// value-type branch.
			if (serializationInfoType.IsSubclassOf(EnumType))
			{
				return 19;
			}
			// Nullable<T> is itself a value type, so it is tested here, after enums and before the
			// general value-type code.
			if (IsNullableType(serializationInfoType))
			{
				return 5;
			}
			return 25;
		}
		// Reached by any non-array reference type not in the table, such as classes, interfaces
		// and delegates.
		return 4;
	}
}

/// <summary>
/// Keeps a fixed set of CompositeKey values as public readonly fields. The values are created in
/// the constructor, so each instance builds its own set, together with one mutable flag.
/// </summary>
internal sealed class ElementCodes
{
	/// <summary>
	/// Each field is readonly and can be assigned only in the constructor below. After construction
	/// it is read but never replaced.
	/// </summary>
	public readonly CompositeKey Code001;

	public readonly CompositeKey Code002;

	public readonly CompositeKey Code003;

	public readonly CompositeKey Code004;

	public readonly CompositeKey Code005;

	public readonly CompositeKey Code006;

	public readonly CompositeKey Code007;

	public readonly CompositeKey Code008;

	public readonly CompositeKey Code009;

	public readonly CompositeKey Code010;

	public readonly CompositeKey Code011;

	public readonly CompositeKey Code012;

	public readonly CompositeKey Code013;

	public readonly CompositeKey Code014;

	public readonly CompositeKey Code015;

	public readonly CompositeKey Code016;

	public readonly CompositeKey Code017;

	public readonly CompositeKey Code018;

	public readonly CompositeKey Code019;

	public readonly CompositeKey Code020;

	public readonly CompositeKey Code021;

	public readonly CompositeKey Code022;

	public readonly CompositeKey Code023;

	public readonly CompositeKey Code024;

	public readonly CompositeKey Code025;

	public readonly CompositeKey Code026;

	public readonly CompositeKey Code027;

	public readonly CompositeKey Code028;

	public readonly CompositeKey Code029;

	public readonly CompositeKey Code030;

	public readonly CompositeKey Code031;

	public readonly CompositeKey Code032;

	public readonly CompositeKey Code033;

	public readonly CompositeKey Code034;

	public readonly CompositeKey Code035;

	public readonly CompositeKey Code036;

	public readonly CompositeKey Code037;

	public readonly CompositeKey Code038;

	public readonly CompositeKey Code039;

	public readonly CompositeKey Code040;

	public readonly CompositeKey Code041;

	public readonly CompositeKey Code042;

	public readonly CompositeKey Code043;

	public readonly CompositeKey Code044;

	public readonly CompositeKey Code045;

	public readonly CompositeKey Code046;

	public readonly CompositeKey Code047;

	public readonly CompositeKey Code048;

	public readonly CompositeKey Code049;

	public readonly CompositeKey Code050;

	public readonly CompositeKey Code051;

	public readonly CompositeKey Code052;

	public readonly CompositeKey Code053;

	public readonly CompositeKey Code054;

	public readonly CompositeKey Code055;

	public readonly CompositeKey Code056;

	public readonly CompositeKey Code057;

	public readonly CompositeKey Code058;

	public readonly CompositeKey Code059;

	public readonly CompositeKey Code060;

	public readonly CompositeKey Code061;

	public readonly CompositeKey Code062;

	public readonly CompositeKey Code063;

	public readonly CompositeKey Code064;

	public readonly CompositeKey Code065;

	public readonly CompositeKey Code066;

	public readonly CompositeKey Code067;

	public readonly CompositeKey Code068;

	public readonly CompositeKey Code069;

	public readonly CompositeKey Code070;

	public readonly CompositeKey Code071;

	public readonly CompositeKey Code072;

	public readonly CompositeKey Code073;

	public readonly CompositeKey Code074;

	public readonly CompositeKey Code075;

	public readonly CompositeKey Code076;

	public readonly CompositeKey Code077;

	public readonly CompositeKey Code078;

	public readonly CompositeKey Code079;

	public readonly CompositeKey Code080;

	public readonly CompositeKey Code081;

	public readonly CompositeKey Code082;

	public readonly CompositeKey Code083;

	public readonly CompositeKey Code084;

	public readonly CompositeKey Code085;

	public readonly CompositeKey Code086;

	public readonly CompositeKey Code087;

	public readonly CompositeKey Code088;

	public readonly CompositeKey Code089;

	public readonly CompositeKey Code090;

	public readonly CompositeKey Code091;

	public readonly CompositeKey Code092;

	public readonly CompositeKey Code093;

	public readonly CompositeKey Code094;

	public readonly CompositeKey Code095;

	public readonly CompositeKey Code096;

	public readonly CompositeKey Code097;

	public readonly CompositeKey Code098;

	public readonly CompositeKey Code099;

	public readonly CompositeKey Code100;

	public readonly CompositeKey Code101;

	public readonly CompositeKey Code102;

	public readonly CompositeKey Code103;

	public readonly CompositeKey Code104;

	public readonly CompositeKey Code105;

	public readonly CompositeKey Code106;

	public readonly CompositeKey Code107;

	public readonly CompositeKey Code108;

	public readonly CompositeKey Code109;

	public readonly CompositeKey Code110;

	public readonly CompositeKey Code111;

	public readonly CompositeKey Code112;

	public readonly CompositeKey Code113;

	public readonly CompositeKey Code114;

	public readonly CompositeKey Code115;

	public readonly CompositeKey Code116;

	public readonly CompositeKey Code117;

	public readonly CompositeKey Code118;

	public readonly CompositeKey Code119;

	public readonly CompositeKey Code120;

	/// <summary>
	/// The only mutable state in the class. It is read and written only through GetFlag and
	/// SetFlag, and it starts false.
	/// </summary>
	private bool _flag;

	public readonly CompositeKey Code121;

	public readonly CompositeKey Code122;

	public readonly CompositeKey Code123;

	public readonly CompositeKey Code124;

	public readonly CompositeKey Code125;

	public readonly CompositeKey Code126;

	public readonly CompositeKey Code127;

	public readonly CompositeKey Code128;

	public readonly CompositeKey Code129;

	public readonly CompositeKey Code130;

	public readonly CompositeKey Code131;

	public readonly CompositeKey Code132;

	public readonly CompositeKey Code133;

	public readonly CompositeKey Code134;

	public readonly CompositeKey Code135;

	public readonly CompositeKey Code136;

	public readonly CompositeKey Code137;

	public readonly CompositeKey Code138;

	public readonly CompositeKey Code139;

	public readonly CompositeKey Code140;

	public readonly CompositeKey Code141;

	public readonly CompositeKey Code142;

	public readonly CompositeKey Code143;

	public readonly CompositeKey Code144;

	public readonly CompositeKey Code145;

	public readonly CompositeKey Code146;

	public readonly CompositeKey Code147;

	public readonly CompositeKey Code148;

	public readonly CompositeKey Code149;

	public readonly CompositeKey Code150;

	public readonly CompositeKey Code151;

	public readonly CompositeKey Code152;

	public readonly CompositeKey Code153;

	public readonly CompositeKey Code154;

	public readonly CompositeKey Code155;

	public readonly CompositeKey Code156;

	public readonly CompositeKey Code157;

	public readonly CompositeKey Code158;

	public readonly CompositeKey Code159;

	public readonly CompositeKey Code160;

	public readonly CompositeKey Code161;

	public readonly CompositeKey Code162;

	public readonly CompositeKey Code163;

	public readonly CompositeKey Code164;

	public readonly CompositeKey Code165;

	public readonly CompositeKey Code166;

	public readonly CompositeKey Code167;

	public readonly CompositeKey Code168;

	public readonly CompositeKey Code169;

	public readonly CompositeKey Code170;

	public readonly CompositeKey Code171;

	public readonly CompositeKey Code172;

	public readonly CompositeKey Code173;

	public readonly CompositeKey Code174;

	public readonly CompositeKey Code175;

	public readonly CompositeKey Code176;

	public readonly CompositeKey Code177;

	public readonly CompositeKey Code178;

	public readonly CompositeKey Code179;

	public readonly CompositeKey Code180;

	public readonly CompositeKey Code181;

	public readonly CompositeKey Code182;

	public readonly CompositeKey Code183;

	public readonly CompositeKey Code184;

	public readonly CompositeKey Code185;

	public readonly CompositeKey Code186;

	public readonly CompositeKey Code187;

	public readonly CompositeKey Code188;

	public readonly CompositeKey Code189;

	public readonly CompositeKey Code190;

	public readonly CompositeKey Code191;

	public readonly CompositeKey Code192;

	public readonly CompositeKey Code193;

	public readonly CompositeKey Code194;

	public readonly CompositeKey Code195;

	public readonly CompositeKey Code196;

	public readonly CompositeKey Code197;

	public readonly CompositeKey Code198;

	public readonly CompositeKey Code199;

	public readonly CompositeKey Code200;

	public readonly CompositeKey Code201;

	public readonly CompositeKey Code202;

	public readonly CompositeKey Code203;

	public readonly CompositeKey Code204;

	public readonly CompositeKey Code205;

	public readonly CompositeKey Code206;

	public readonly CompositeKey Code207;

	public readonly CompositeKey Code208;

	public readonly CompositeKey Code209;

	public readonly CompositeKey Code210;

	public readonly CompositeKey Code211;

	public readonly CompositeKey Code212;

	public readonly CompositeKey Code213;

	public readonly CompositeKey Code214;

	public readonly CompositeKey Code215;

	/// <summary>
	/// Creates every key eagerly, so constructing an instance costs one CompositeKey construction
	/// per field. The statements do not follow field order, and each pairs an integer with a small
	/// second argument.
	/// </summary>
	public ElementCodes()
	{
		Code122 = new CompositeKey(880921186, 2);
		Code131 = new CompositeKey(-1318515441, 11);
		Code086 = new CompositeKey(-17663612, 11);
		Code200 = new CompositeKey(-1746567246, 1);
		Code022 = new CompositeKey(1099390249, 11);
		Code212 = new CompositeKey(1149551218, 2);
		Code094 = new CompositeKey(2057689655, 11);
		Code003 = new CompositeKey(1886594648, 11);
		Code170 = new CompositeKey(855109456, 11);
		Code096 = new CompositeKey(-1932002280, 11);
		Code129 = new CompositeKey(-929093220, 2);
		Code154 = new CompositeKey(-1015479522, 8);
		Code118 = new CompositeKey(-96784990, 11);
		Code199 = new CompositeKey(-66907201, 12);
		Code169 = new CompositeKey(963532383, 11);
		Code049 = new CompositeKey(1382063371, 11);
		Code171 = new CompositeKey(-904192947, 2);
		Code006 = new CompositeKey(-1066106335, 11);
		Code214 = new CompositeKey(-144985167, 11);
		Code114 = new CompositeKey(-2096388372, 11);
		Code015 = new CompositeKey(-999461604, 1);
		Code007 = new CompositeKey(787314008, 2);
		Code061 = new CompositeKey(-93163417, 11);
		Code140 = new CompositeKey(553311342, 11);
		Code092 = new CompositeKey(-831730186, 11);
		Code013 = new CompositeKey(-641265486, 11);
		Code050 = new CompositeKey(-408851421, 3);
		Code167 = new CompositeKey(-1430275772, 12);
		Code130 = new CompositeKey(700001486, 11);
		Code112 = new CompositeKey(1012156523, 11);
		Code176 = new CompositeKey(-217871602, 2);
		Code091 = new CompositeKey(-1204497518, 0);
		Code085 = new CompositeKey(-372994052, 2);
		Code035 = new CompositeKey(1832481511, 11);
		Code108 = new CompositeKey(-1307090518, 11);
		Code209 = new CompositeKey(71150640, 11);
		Code180 = new CompositeKey(1855204760, 11);
		Code190 = new CompositeKey(1914551495, 1);
		Code075 = new CompositeKey(1540495675, 11);
		Code215 = new CompositeKey(-887483056, 11);
		Code088 = new CompositeKey(-82890564, 11);
		Code181 = new CompositeKey(-1612181899, 11);
		Code076 = new CompositeKey(-1647762167, 2);
		Code097 = new CompositeKey(-2002532149, 11);
		Code052 = new CompositeKey(-981185115, 1);
		Code078 = new CompositeKey(823724839, 11);
		Code024 = new CompositeKey(-1330660044, 11);
		Code077 = new CompositeKey(1971001157, 11);
		Code178 = new CompositeKey(-1193373605, 11);
		Code120 = new CompositeKey(168142663, 11);
		Code048 = new CompositeKey(-1403438205, 3);
		Code031 = new CompositeKey(310779765, 11);
		Code206 = new CompositeKey(-1296819551, 1);
		Code083 = new CompositeKey(-996700780, 2);
		Code134 = new CompositeKey(937456392, 2);
		Code163 = new CompositeKey(540702713, 0);
		Code104 = new CompositeKey(-304084489, 11);
		Code033 = new CompositeKey(1773173014, 11);
		Code100 = new CompositeKey(-631115387, 11);
		Code165 = new CompositeKey(938688515, 1);
		Code125 = new CompositeKey(-1749804172, 2);
		Code193 = new CompositeKey(1417045454, 11);
		Code074 = new CompositeKey(846289622, 11);
		Code198 = new CompositeKey(-1488940666, 11);
		Code018 = new CompositeKey(-886190730, 11);
		Code055 = new CompositeKey(-783402621, 11);
		Code079 = new CompositeKey(1215938976, 11);
		Code174 = new CompositeKey(47990943, 11);
		Code106 = new CompositeKey(1940961886, 2);
		Code208 = new CompositeKey(885853282, 11);
		Code067 = new CompositeKey(1137309223, 11);
		Code166 = new CompositeKey(-906476926, 11);
		Code184 = new CompositeKey(-634284826, 11);
		Code029 = new CompositeKey(232889408, 11);
		Code012 = new CompositeKey(-893275544, 11);
		Code137 = new CompositeKey(-746698134, 11);
		Code053 = new CompositeKey(1109615106, 2);
		Code064 = new CompositeKey(564910541, 11);
		Code155 = new CompositeKey(1167515698, 11);
		Code138 = new CompositeKey(-1471801111, 11);
		Code009 = new CompositeKey(1585064098, 11);
		Code093 = new CompositeKey(-584359951, 11);
		Code175 = new CompositeKey(-1339063919, 10);
		Code111 = new CompositeKey(-1096027237, 11);
		Code081 = new CompositeKey(-1686580348, 11);
		Code099 = new CompositeKey(-1920579652, 2);
		Code028 = new CompositeKey(-1481437924, 11);
		Code188 = new CompositeKey(759795601, 11);
		Code045 = new CompositeKey(-135306647, 12);
		Code071 = new CompositeKey(-1648276869, 2);
		Code119 = new CompositeKey(1813458874, 11);
		Code065 = new CompositeKey(-1542108168, 11);
		Code025 = new CompositeKey(-1028106339, 12);
		Code132 = new CompositeKey(-1905805497, 11);
		Code001 = new CompositeKey(-47199671, 11);
		Code191 = new CompositeKey(528778827, 11);
		Code144 = new CompositeKey(-528243503, 11);
		Code084 = new CompositeKey(-450760502, 11);
		Code161 = new CompositeKey(1159772089, 11);
		Code197 = new CompositeKey(1382483480, 11);
		Code151 = new CompositeKey(-1124483702, 2);
		Code020 = new CompositeKey(835266194, 11);
		Code149 = new CompositeKey(1109132075, 1);
		Code158 = new CompositeKey(855551378, 11);
		Code168 = new CompositeKey(2145781445, 2);
		Code160 = new CompositeKey(-820485972, 1);
		Code202 = new CompositeKey(1705919138, 11);
		Code123 = new CompositeKey(1694685238, 11);
		Code109 = new CompositeKey(-42457196, 11);
		Code113 = new CompositeKey(-1630493730, 2);
		Code194 = new CompositeKey(1888576849, 2);
		Code128 = new CompositeKey(-104549907, 11);
		Code136 = new CompositeKey(1121166596, 11);
		Code069 = new CompositeKey(-1724140775, 11);
		Code207 = new CompositeKey(-126065026, 1);
		Code011 = new CompositeKey(-1063151250, 2);
		Code142 = new CompositeKey(2076308818, 11);
		Code072 = new CompositeKey(967592183, 11);
		Code095 = new CompositeKey(-1650571283, 1);
		Code156 = new CompositeKey(1786209621, 11);
		Code133 = new CompositeKey(1284981402, 2);
		Code213 = new CompositeKey(739445521, 11);
		Code008 = new CompositeKey(-297932181, 11);
		Code087 = new CompositeKey(-785166258, 3);
		Code027 = new CompositeKey(1124014810, 11);
		Code089 = new CompositeKey(-208334367, 11);
		Code062 = new CompositeKey(1941654402, 11);
		Code162 = new CompositeKey(1578247977, 11);
		Code205 = new CompositeKey(476469353, 11);
		Code056 = new CompositeKey(739730344, 2);
		Code124 = new CompositeKey(-2029547557, 11);
		Code066 = new CompositeKey(-728029539, 11);
		Code177 = new CompositeKey(594765510, 11);
		Code058 = new CompositeKey(678482806, 11);
		Code021 = new CompositeKey(633318393, 11);
		Code203 = new CompositeKey(-1975861172, 1);
		Code103 = new CompositeKey(678772093, 4);
		Code201 = new CompositeKey(-145795040, 2);
		Code127 = new CompositeKey(-967990154, 11);
		Code047 = new CompositeKey(1652350930, 11);
		Code116 = new CompositeKey(1390080004, 11);
		Code059 = new CompositeKey(-657580937, 1);
		Code102 = new CompositeKey(-2129621964, 11);
		Code030 = new CompositeKey(-1619945491, 11);
		Code185 = new CompositeKey(-1740496743, 11);
		Code186 = new CompositeKey(1054709178, 12);
		Code196 = new CompositeKey(-905419596, 11);
		Code023 = new CompositeKey(80631978, 11);
		Code145 = new CompositeKey(-203766970, 6);
		Code019 = new CompositeKey(14823786, 2);
		Code187 = new CompositeKey(-340828177, 11);
		Code117 = new CompositeKey(2083771125, 11);
		Code005 = new CompositeKey(2088142626, 3);
		Code016 = new CompositeKey(145149620, 11);
		Code057 = new CompositeKey(-389787128, 11);
		Code126 = new CompositeKey(-1747305355, 2);
		Code146 = new CompositeKey(897614240, 11);
		Code063 = new CompositeKey(-28028374, 11);
		Code039 = new CompositeKey(-180085508, 3);
		Code040 = new CompositeKey(-1944862217, 11);
		Code043 = new CompositeKey(-1389103109, 11);
		Code182 = new CompositeKey(-899668204, 11);
		Code204 = new CompositeKey(-895210576, 11);
		Code143 = new CompositeKey(1254597576, 11);
		Code121 = new CompositeKey(1212160823, 3);
		Code073 = new CompositeKey(-1533095290, 11);
		Code150 = new CompositeKey(644371637, 2);
		Code032 = new CompositeKey(-1256311927, 6);
		Code159 = new CompositeKey(-473742067, 11);
		Code038 = new CompositeKey(1150968284, 11);
		Code017 = new CompositeKey(1228592739, 11);
		Code211 = new CompositeKey(642341494, 11);
		Code179 = new CompositeKey(1058972302, 11);
		Code148 = new CompositeKey(-1189607913, 11);
		Code090 = new CompositeKey(95522952, 11);
		Code189 = new CompositeKey(175185289, 11);
		Code105 = new CompositeKey(749859853, 11);
		Code139 = new CompositeKey(-488975443, 11);
		Code157 = new CompositeKey(1737573463, 11);
		Code002 = new CompositeKey(-1699407182, 11);
		Code152 = new CompositeKey(-1657676693, 1);
		Code070 = new CompositeKey(-769531483, 2);
		Code172 = new CompositeKey(713050117, 11);
		Code107 = new CompositeKey(279747008, 11);
		Code037 = new CompositeKey(158584893, 11);
		Code004 = new CompositeKey(-1302012167, 11);
		Code098 = new CompositeKey(1683112457, 11);
		Code034 = new CompositeKey(-488318354, 11);
		Code026 = new CompositeKey(1619443926, 11);
		Code135 = new CompositeKey(-140533099, 2);
		Code164 = new CompositeKey(-2036314220, 11);
		Code147 = new CompositeKey(-697191757, 11);
		Code192 = new CompositeKey(496167900, 11);
		Code041 = new CompositeKey(-598291215, 2);
		Code060 = new CompositeKey(891763501, 11);
		Code042 = new CompositeKey(420500150, 11);
		Code082 = new CompositeKey(18848132, 11);
		Code046 = new CompositeKey(-905880635, 11);
		Code195 = new CompositeKey(589258348, 11);
		Code068 = new CompositeKey(1185294908, 11);
		Code036 = new CompositeKey(-1933089927, 2);
		Code044 = new CompositeKey(-620662553, 11);
		Code183 = new CompositeKey(-53527314, 11);
		Code115 = new CompositeKey(-1503550863, 11);
		Code210 = new CompositeKey(1936825262, 11);
		Code080 = new CompositeKey(-707724279, 2);
		Code173 = new CompositeKey(440887359, 11);
		Code110 = new CompositeKey(-2033113431, 2);
		Code153 = new CompositeKey(-1360035906, 9);
		Code141 = new CompositeKey(-1837043661, 12);
		Code051 = new CompositeKey(1874248206, 11);
		Code014 = new CompositeKey(-473448581, 1);
		Code054 = new CompositeKey(1187425189, 11);
		Code010 = new CompositeKey(829666866, 11);
		Code101 = new CompositeKey(-1601132271, 11);
	}

	/// <summary>
	/// Returns the current flag, which is false until SetFlag is called.
	/// </summary>
	public bool GetFlag()
	{
		return _flag;
	}

	/// <summary>
	/// Overwrites the flag with no check, so the last caller wins. Nothing here synchronises
	/// access.
	/// </summary>
	public void SetFlag(bool value)
	{
		_flag = value;
	}
}
