/*
 * Holds small helpers built around a shared value model. Each SerializedValue subclass here passes
 * a numeric type code to its base constructor, and its AssignFrom switches on the source's code,
 * casts the source to the matching subclass and converts the payload into its own type. Next to
 * these sit a locked per-key cache, a structural type matcher that scores matches, a byte list
 * stored in position-dependent form, an in-place word-block cipher, a length-prefixed reader over
 * a block transform, and a wrapper around an asymmetric block engine.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Security.Cryptography;

internal sealed class Int16Value : SerializedValue
{
	short m_value;

	/// <summary>
	/// 26 is the code that the AssignFrom methods in this file match before casting a source to
	/// Int16Value.
	/// </summary>
	public Int16Value() : base(26)
	{
	}

	public short GetInt16()
	{
		return m_value;
	}

	public void SetInt16(short value)
	{
		m_value = value;
	}

	public override object RawValue()
	{
		return GetInt16();
	}

	/// <summary>
	/// Picks a cast by the exact boxed type. In the default unchecked context out-of-range integers
	/// keep their low 16 bits (int 70000 becomes 4464), and floating values drop their fraction
	/// (2.9 becomes 2). Everything else, including a boxed short, byte or string, goes through
	/// Convert.ToInt16, which throws OverflowException instead of wrapping.
	/// </summary>
	public override void SetRawValue(object value)
	{
		if (value is int)
		{
			SetInt16((short)(int)value);
			return;
		}

		if (value is long)
		{
			SetInt16((short)(long)value);
			return;
		}

		if (value is ushort)
		{
			SetInt16((short)(ushort)value);
			return;
		}

		if (value is uint)
		{
			SetInt16((short)(uint)value);
			return;
		}

		if (value is ulong)
		{
			SetInt16((short)(ulong)value);
			return;
		}

		if (value is float)
		{
			SetInt16((short)(float)value);
			return;
		}

		if (value is double)
		{
			SetInt16((short)(double)value);
			return;
		}

		SetInt16(System.Convert.ToInt16(value));
	}

	public override SerializedValue Clone()
	{
		Int16Value value = new Int16Value();
		value.SetInt16(m_value);
		value.SetClrType(GetClrType());
		return value;
	}

	/// <summary>
	/// The CLR type is copied before the switch, so a source with an unlisted code throws
	/// ArgumentOutOfRangeException after the receiver's CLR type has already changed. Bool becomes
	/// 1 or 0, and numeric sources are cast and may wrap. Enum and object sources go through
	/// Convert.ToInt16 and throw on overflow. Returns this, so calls can be chained.
	/// </summary>
	public override SerializedValue AssignFrom(SerializedValue src)
	{
		SetClrType(src.GetClrType());

		switch (src.GetTypeCode())
		{
			case 15:
				SetInt16(System.Convert.ToByte(((BoolValue)src).GetBool()));
				break;
			case 12:
				SetInt16(((ByteValue)src).GetByte());
				break;
			case 17:
				SetInt16(((SByteValue)src).GetValue());
				break;
			case 26:
				SetInt16(((Int16Value)src).GetInt16());
				break;
			case 1:
				SetInt16((short)((Int32Value)src).GetValue());
				break;
			case 13:
				SetInt16((short)((Int64Value)src).GetInt64());
				break;
			case 19:
				SetInt16(System.Convert.ToInt16((object)((EnumValue)src).GetEnum()));
				break;
			case 16:
				SetInt16((short)((UInt16Value)src).GetValue());
				break;
			case 3:
				SetInt16((short)((UInt32Value)src).GetValue());
				break;
			case 14:
				SetInt16((short)((UInt64Value)src).GetValue());
				break;
			case 8:
				SetInt16((short)((DoubleValue)src).GetValue());
				break;
			case 22:
				SetInt16((short)((SingleValue)src).GetValue());
				break;
			case 0:
				SetInt16((short)(int)((IntPtrValue)src).GetValue());
				break;
			case 7:
				SetInt16(System.Convert.ToInt16(((ObjectValue)src).GetObject()));
				break;
			default:
				throw new ArgumentOutOfRangeException();
		}

		return this;
	}
}

/// <summary>
/// Mutable holder for a byte tag, an int index and an OptionsBase owner; the setters store values
/// without checking them.
/// </summary>
internal sealed class ScalarRecord
{
	byte m_tag;
	int m_index;
	OptionsBase m_owner;

	public ScalarRecord()
	{
	}

	public byte GetTag()
	{
		return m_tag;
	}

	public void SetTag(byte value)
	{
		m_tag = value;
	}

	public int GetIndex()
	{
		return m_index;
	}

	public void SetIndex(int value)
	{
		m_index = value;
	}

	public OptionsBase GetOwner()
	{
		return m_owner;
	}

	public void SetOwner(OptionsBase value)
	{
		m_owner = value;
	}
}

[Tag]
internal sealed class TagAttribute : Attribute
{
	public TagAttribute()
	{
	}
}

internal sealed class KeyedCache
{
	/// <summary>
	/// Created on the first GetOrCreate call rather than in the constructor, and only touched while
	/// Lock is held.
	/// </summary>
	private Dictionary<Parameters, BlockCache> Cache { get; set; }
	private object Lock { get; set; } = new object();

	public KeyedCache()
	{
	}

	/// <summary>
	/// Returns the one BlockCache for a key, building it on first request. A null key throws before
	/// the lock is taken. Lookup and construction both happen inside the lock, so two threads
	/// asking for equal keys get the same instance. Equal here means whatever Parameters' Equals
	/// and GetHashCode define. The class offers no removal, so every entry lasts as long as the
	/// cache.
	/// </summary>
	internal BlockCache GetOrCreate(Parameters key)
	{
		if (key == null)
			throw new ArgumentNullException();

		lock (Lock)
		{
			if (Cache == null)
				Cache = new Dictionary<Parameters, BlockCache>();

			BlockCache var;
			if (!Cache.TryGetValue(key, out var))
			{
				var = new BlockCache(key);
				Cache[key] = var;
			}

			return var;
		}
	}
}

internal sealed class UIntPtrValue : SerializedValue
{
	nuint m_value;

	public UIntPtrValue() : base(20)
	{
	}

	public nuint GetUIntPtr()
	{
		return m_value;
	}

	public void SetUIntPtr(nuint value)
	{
		m_value = value;
	}

	public override SerializedValue Clone()
	{
		UIntPtrValue value = new UIntPtrValue();
		value.SetUIntPtr(m_value);
		value.SetClrType(GetClrType());
		return value;
	}

	public override object RawValue()
	{
		return GetUIntPtr();
	}

	/// <summary>
	/// Unboxes directly, so the argument must be a boxed nuint (UIntPtr); any other boxed type,
	/// such as an int, throws InvalidCastException.
	/// </summary>
	public override void SetRawValue(object value)
	{
		SetUIntPtr((nuint)value);
	}

	/// <summary>
	/// Signed sources are first taken to ulong, so negatives sign-extend: Int32 -1 becomes
	/// 0xFFFFFFFFFFFFFFFF before the nuint cast, which keeps only the low 32 bits in a 32-bit
	/// process. Enum sources go through Convert.ToUInt64, which throws for negative values. In a
	/// 32-bit process new UIntPtr(ulong) throws for values above 32 bits. Bool, Int16, SByte and
	/// IntPtr sources have no case and throw.
	/// </summary>
	public override SerializedValue AssignFrom(SerializedValue src)
	{
		SetClrType(src.GetClrType());

		switch (src.GetTypeCode())
		{
			case 20:
				SetUIntPtr(((UIntPtrValue)src).GetUIntPtr());
				break;
			case 12:
				SetUIntPtr((nuint)(uint)((ByteValue)src).GetByte());
				break;
			case 1:
				SetUIntPtr((nuint)(ulong)((Int32Value)src).GetValue());
				break;
			case 16:
				SetUIntPtr((nuint)(uint)((UInt16Value)src).GetValue());
				break;
			case 3:
				SetUIntPtr((nuint)((UInt32Value)src).GetValue());
				break;
			case 13:
				SetUIntPtr((nuint)(ulong)((Int64Value)src).GetInt64());
				break;
			case 14:
				SetUIntPtr((nuint)((UInt64Value)src).GetValue());
				break;
			case 7:
				SetUIntPtr((nuint)((ObjectValue)src).GetObject());
				break;
			case 22:
				SetUIntPtr((nuint)(ulong)((SingleValue)src).GetValue());
				break;
			case 19:
				SetUIntPtr(new UIntPtr(System.Convert.ToUInt64((object)((EnumValue)src).GetEnum())));
				break;
			case 8:
				SetUIntPtr((nuint)(ulong)((DoubleValue)src).GetValue());
				break;
			default:
				throw new ArgumentOutOfRangeException();
		}

		return this;
	}
}

internal sealed class DebugTrace
{
	public DebugTrace()
	{
	}

	/// <summary>
	/// Because of the Conditional attribute, call sites built without the DEBUG symbol are dropped,
	/// along with evaluation of their message argument.
	/// </summary>
	[Conditional("DEBUG")]
	public static void Log(string message)
	{
	}
}

/// <summary>
/// Inherits UnsupportedValue, so RawValue and SetRawValue throw InvalidOperationException.
/// Subclasses move their payload through ReadObject and WriteObject, and decide compatibility
/// through IsAssignable.
/// </summary>
internal abstract class TypedValue : UnsupportedValue
{
	/// <summary>
	/// Stays null until SetValueType is called; the constructor does not set it.
	/// </summary>
	System.Type m_valueType;

	public abstract object ReadObject();

	public abstract void WriteObject(object obj);

	public abstract bool IsAssignable(TypedValue other);

	public TypedValue(int typeCode) : base(typeCode)
	{
	}

	public System.Type GetValueType()
	{
		return m_valueType;
	}

	public void SetValueType(System.Type value)
	{
		m_valueType = value;
	}
}

internal sealed class LengthPrefixedReader : CascadeCipher2
{
	public LengthPrefixedReader(byte[] buffer, long size) : base(buffer, size)
	{
	}

	/// <summary>
	/// Reads a block whose first four bytes, run through Transform on their own, give the payload
	/// length vcount. AlignWithHeader turns vcount into the full block size rcount, and the
	/// remaining rcount - 4 bytes are read after the header. The whole block is then transformed
	/// together, and the vcount bytes after the four-byte header are returned.
	/// </summary>
	public byte[] ReadPrefixed(ByteSource provider, ReadOptions options)
	{
		byte[] buffer = new byte[4];

		FillBuffer(provider, buffer, 0);

		int vcount = ReadInt(Transform(buffer, false), 0);
		int rcount = AlignWithHeader(vcount);

		byte[] encryptedBuffer;
		byte[] decryptedBuffer;

		int countToRead = rcount - 4;

		encryptedBuffer = new byte[rcount];
		FillBuffer(provider, encryptedBuffer, 4, countToRead);

		// The header bytes read first go back in front, so the block handed to Transform starts
		// with the same four bytes as on the stream.
		Buffer.BlockCopy(buffer, 0, encryptedBuffer, 0, 4);

		byte[] decryptedAESbuffer = Transform(encryptedBuffer, false);
		decryptedBuffer = new byte[vcount];

		Buffer.BlockCopy(decryptedAESbuffer, 4, decryptedBuffer, 0, vcount);

		return decryptedBuffer;
	}

	/// <summary>
	/// Works on a block already in memory. Unlike ReadPrefixed, it transforms the whole buffer
	/// first and then reads the length from the first four bytes of that result. A vcount larger
	/// than the bytes after the header makes BlockCopy throw ArgumentException.
	/// </summary>
	public byte[] DecodePrefixed(byte[] buffer)
	{
		byte[] decryptedAESbuffer = Transform(buffer, false);
		int vcount = ReadInt(decryptedAESbuffer, 0);
		byte[] decryptedBuffer = new byte[vcount];

		Buffer.BlockCopy(decryptedAESbuffer, 4, decryptedBuffer, 0, vcount);

		return decryptedBuffer;
	}

	/// <summary>
	/// Calls Read repeatedly, moving the offset forward and shrinking the remaining count by each
	/// call's result, until a call returns zero or less. Size defaults to the rest of the buffer
	/// after bufferOffset. The loop ends after the buffer fills only if Read returns zero for a
	/// zero count. If the source runs out early, the unfilled tail keeps its zero bytes.
	/// </summary>
	private static void FillBuffer(ByteSource provider, byte[] buffer, int bufferOffset, int? size = null)
	{
		int count = size ?? buffer.Length - bufferOffset;
		int countToRead;
		while ((countToRead = provider.Read(buffer, bufferOffset, count)) > 0)
		{
			bufferOffset += countToRead;
			count -= countToRead;
		}
	}
}

[Marker]
internal struct Handle
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public readonly int Id;

	public Handle(int id)
	{
		Id = id;
	}
}

/// <summary>
/// Base for values that have no raw object form: both raw accessors throw
/// InvalidOperationException.
/// </summary>
internal abstract class UnsupportedValue : SerializedValue
{
	public UnsupportedValue(int typeCode) : base(typeCode)
	{
	}

	public override object RawValue()
	{
		throw new InvalidOperationException();
	}

	public override void SetRawValue(object value)
	{
		throw new InvalidOperationException();
	}
}

internal sealed class BoolValue : SerializedValue
{
	bool m_value;

	public BoolValue() : base(15)
	{
	}

	public bool GetBool()
	{
		return m_value;
	}

	public void SetBool(bool value)
	{
		m_value = value;
	}

	public override object RawValue()
	{
		return GetBool();
	}

	/// <summary>
	/// Convert.ToBoolean treats any nonzero number as true and zero as false. It parses "True" and
	/// "False" ignoring case, and gives false for null.
	/// </summary>
	public override void SetRawValue(object value)
	{
		SetBool(System.Convert.ToBoolean(value));
	}

	/// <summary>
	/// Numeric sources map zero to false and any other value to true, so Int32 -5 and UInt64 2 both
	/// become true. Double and Single sources have no case and throw ArgumentOutOfRangeException,
	/// after the CLR type has been copied.
	/// </summary>
	public override SerializedValue AssignFrom(SerializedValue src)
	{
		SetClrType(src.GetClrType());

		switch (src.GetTypeCode())
		{
			case 15:
				SetBool(((BoolValue)src).GetBool());
				break;
			case 1:
				SetBool(System.Convert.ToBoolean(((Int32Value)src).GetValue()));
				break;
			case 13:
				SetBool(System.Convert.ToBoolean(((Int64Value)src).GetInt64()));
				break;
			case 26:
				SetBool(System.Convert.ToBoolean(((Int16Value)src).GetInt16()));
				break;
			case 3:
				SetBool(System.Convert.ToBoolean(((UInt32Value)src).GetValue()));
				break;
			case 14:
				SetBool(System.Convert.ToBoolean(((UInt64Value)src).GetValue()));
				break;
			case 16:
				SetBool(System.Convert.ToBoolean(((UInt16Value)src).GetValue()));
				break;
			case 0:
				SetBool(System.Convert.ToBoolean((object)((IntPtrValue)src).GetValue()));
				break;
			case 20:
				SetBool(System.Convert.ToBoolean((object)((UIntPtrValue)src).GetUIntPtr()));
				break;
			case 7:
				SetBool(System.Convert.ToBoolean(((ObjectValue)src).GetObject()));
				break;
			case 17:
				SetBool(System.Convert.ToBoolean(((SByteValue)src).GetValue()));
				break;
			case 12:
				SetBool(System.Convert.ToBoolean(((ByteValue)src).GetByte()));
				break;
			case 19:
				SetBool(System.Convert.ToBoolean((object)((EnumValue)src).GetEnum()));
				break;
			default:
				throw new ArgumentOutOfRangeException();
		}

		return this;
	}

	public override SerializedValue Clone()
	{
		BoolValue value = new BoolValue();
		value.SetBool(m_value);
		value.SetClrType(GetClrType());
		return value;
	}
}

internal sealed class Encryptor : CryptoBase
{
	AsymmetricEngine m_engine;
	readonly int m_inputBlockSize;
	readonly int m_outputBlockSize;

	/// <summary>
	/// The engine is initialized for the given direction and key, then its input and output block
	/// sizes are read once and cached for InputBlockSize and OutputBlockSize.
	/// </summary>
	public Encryptor(bool forEncryption, KeyPairSpec key)
	{
		m_engine = new AsymmetricEngine();
		m_engine.Init(forEncryption, key);
		m_inputBlockSize = m_engine.GetInputBlockSize();
		m_outputBlockSize = m_engine.GetOutputBlockSize();
	}

	public int InputBlockSize()
	{
		return m_inputBlockSize;
	}

	public int OutputBlockSize()
	{
		return m_outputBlockSize;
	}

	/// <summary>
	/// Processes one block: the input bytes become a BigNumber, the engine transforms it, and the
	/// result is written into output at outputOffset. The return value is whatever ConvertOutput
	/// reports.
	/// </summary>
	public int TransformBlock(byte[] input, int inputOffset, int inputCount, byte[] output, int outputOffset, RandomNumberGenerator random)
	{
		BigNumber block = m_engine.ConvertInput(input, inputOffset, inputCount);
		BigNumber result = m_engine.ProcessBlock(block);
		return m_engine.ConvertOutput(result, output, outputOffset);
	}
}

internal sealed partial class ByteList : IByteStore, IDisposable
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	List<byte> m_items = new List<byte>();

	public ByteList()
	{
	}

	public int Count()
	{
		return m_items.Count;
	}

	public void Clear()
	{
		m_items.Clear();
	}

	public IByteStore NewInstance()
	{
		return new ByteList();
	}

	/// <summary>
	/// Clears the list and drops it; any member called afterwards dereferences null and throws
	/// NullReferenceException.
	/// </summary>
	public void Dispose()
	{
		Clear();
		m_items = null;
	}

	/// <summary>
	/// Decodes with the index the byte is stored at. An index at or past Count throws
	/// ArgumentOutOfRangeException from the list.
	/// </summary>
	public void ReadAt(int index, out byte value)
	{
		value = DecodeByte(m_items[index], index);
	}

	/// <summary>
	/// Overwrites in place when index is inside the list and appends when it equals the count.
	/// Otherwise it pads the gap with encoded zeros, each encoded with its own index. Example: with
	/// 2 stored bytes, WriteAt(5, v) appends encodings of 0 at indexes 2, 3 and 4, then of v at 5.
	/// A negative index takes the first branch, and the list indexer throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	public void WriteAt(int index, ref byte value)
	{
		int count = m_items.Count;
		while (true)
		{
			if (count > index)
			{
				m_items[index] = EncodeByte(value, index);
				return;
			}

			if (count == index)
			{
				m_items.Add(EncodeByte(value, count));
				return;
			}

			m_items.Add(EncodeByte(0, count));
			count++;
		}
	}
}

internal static class TypeMatcher
{
	/// <summary>
	/// Tells whether two types share a shape and scores how closely they agree. Identical types,
	/// including two nulls, return true with weight 1 at once. By-ref, pointer and array types must
	/// match in kind on both sides, and arrays also in rank. They then take the weight of their
	/// element types. Generic types need the same definition and argument count. Matching argument
	/// pairs add their weights, pairs that differ add nothing without failing, and then 1 is added.
	/// </summary>
	public static bool Match(System.Type srcType, System.Type dstType, out int weight)
	{
		weight = 0;

		if (srcType == dstType)
		{
			weight = 1;
			return true;
		}

		if (srcType == null || dstType == null)
			return false;

		if (srcType.IsByRef)
		{
			if (!dstType.IsByRef)
				return false;

			return Match(srcType.GetElementType(), dstType.GetElementType(), out weight);
		}

		if (dstType.IsByRef)
			return false;

		if (srcType.IsPointer)
		{
			if (!dstType.IsPointer)
				return false;

			return Match(srcType.GetElementType(), dstType.GetElementType(), out weight);
		}

		if (dstType.IsPointer)
			return false;

		if (srcType.IsArray)
		{
			if (!dstType.IsArray)
				return false;

			if (srcType.GetArrayRank() != dstType.GetArrayRank())
				return false;

			return Match(srcType.GetElementType(), dstType.GetElementType(), out weight);
		}

		if (dstType.IsArray)
			return false;

		if (srcType.IsGenericType != dstType.IsGenericType)
			return false;

		if (srcType.IsGenericType)
		{
			// An open definition such as List<> is compared as it is, while a constructed type is
			// reduced to its definition, so List<int> against List<string> passes this check.
			System.Type srcDef = (srcType.IsGenericTypeDefinition) ? srcType : srcType.GetGenericTypeDefinition();
			System.Type dstDef = (dstType.IsGenericTypeDefinition) ? dstType : dstType.GetGenericTypeDefinition();

			if (srcDef != dstDef)
				return false;

			System.Type[] srcArgs = srcType.GetGenericArguments();
			System.Type[] dstArgs = dstType.GetGenericArguments();

			if (srcArgs.Length != dstArgs.Length)
				return false;

			// Example: Dictionary<string, int> against Dictionary<string, long> adds 1 for string
			// and nothing for int against long. The final increment then makes the weight 2, with
			// a true result.
			for (int i = 0; i < srcArgs.Length; ++i)
			{
				int aux;
				if (Match(srcArgs[i], dstArgs[i], out aux))
					weight += aux;
			}
		}
		else
		{
			// Non-generic types reach this point only when they differ, since equal ones returned
			// at the top.
			if (srcType != dstType)
				return false;
		}

		weight += 1;
		return true;
	}
}

internal sealed class EnumValue : SerializedValue
{
	System.Enum m_value;

	public EnumValue() : base(19)
	{
	}

	public EnumValue(System.Enum value) : this()
	{
		// A null argument falls back to the single member of the private ValueKind enum, so this
		// constructor never leaves m_value null. The parameterless one does, and SetRawValue and
		// AssignFrom need m_value set, because they take the target enum type from it.
		m_value = value ?? (System.Enum)ValueKind.Value;
	}

	public System.Enum GetEnum()
	{
		return m_value;
	}

	public void SetEnum(System.Enum value)
	{
		if (value == null)
			throw new ArgumentException();
		m_value = value;
	}

	public override object RawValue()
	{
		return GetEnum();
	}

	/// <summary>
	/// Parses value.ToString() against the current value's enum type, so a member name or a numeric
	/// string such as "2" is accepted. Text matching neither throws ArgumentException.
	/// </summary>
	public override void SetRawValue(object value)
	{
		SetEnum((System.Enum)System.Enum.Parse(GetEnum().GetType(), value.ToString()));
	}

	/// <summary>
	/// The target enum type always comes from the current value. An enum source of the same type is
	/// stored as it is, and one of another type is rebuilt in the current type from its numeric
	/// value. Integer sources go through Enum.ToObject, which needs no defined member, so Int32 42
	/// yields value 42 even when no member has it. Bool, floating-point and pointer-sized sources
	/// throw.
	/// </summary>
	public override SerializedValue AssignFrom(SerializedValue src)
	{
		SetClrType(src.GetClrType());

		switch (src.GetTypeCode())
		{
			case 19:
				System.Type type = m_value.GetType();
				System.Enum srcV = ((EnumValue)src).GetEnum();
				if (srcV.GetType() == type)
					SetEnum(srcV);
				else
					SetEnum((System.Enum)System.Enum.ToObject(type, (object)srcV));
				break;
			case 26:
				SetEnum((System.Enum)System.Enum.ToObject(m_value.GetType(), ((Int16Value)src).GetInt16()));
				break;
			case 1:
				SetEnum((System.Enum)System.Enum.ToObject(m_value.GetType(), ((Int32Value)src).GetValue()));
				break;
			case 13:
				SetEnum((System.Enum)System.Enum.ToObject(m_value.GetType(), ((Int64Value)src).GetInt64()));
				break;
			case 16:
				SetEnum((System.Enum)System.Enum.ToObject(m_value.GetType(), ((UInt16Value)src).GetValue()));
				break;
			case 3:
				SetEnum((System.Enum)System.Enum.ToObject(m_value.GetType(), ((UInt32Value)src).GetValue()));
				break;
			case 14:
				SetEnum((System.Enum)System.Enum.ToObject(m_value.GetType(), ((UInt64Value)src).GetValue()));
				break;
			case 17:
				SetEnum((System.Enum)System.Enum.ToObject(m_value.GetType(), ((SByteValue)src).GetValue()));
				break;
			case 12:
				SetEnum((System.Enum)System.Enum.ToObject(m_value.GetType(), ((ByteValue)src).GetByte()));
				break;
			case 7:
				SetEnum((System.Enum)System.Enum.ToObject(m_value.GetType(), ((ObjectValue)src).GetObject()));
				break;
			default:
				throw new ArgumentOutOfRangeException();
		}

		return this;
	}

	/// <summary>
	/// Goes through the value constructor, so cloning an instance whose m_value is null yields a
	/// clone holding ValueKind.Value.
	/// </summary>
	public override SerializedValue Clone()
	{
		EnumValue value = new EnumValue(m_value);
		value.SetClrType(GetClrType());
		return value;
	}

	private enum ValueKind
	{
		Value,
	}
}

internal static class BlockTea
{
	/// <summary>
	/// One mixing step: combines the neighbor words y and z with the running sum and one of four
	/// key words, chosen by the low two bits of p xored with e.
	/// </summary>
	private static uint Mix(uint sum, uint y, uint z, int p, uint e, uint[] key)
	{
		return (z >> 5 ^ y << 2) + (y >> 3 ^ z << 4) ^ (sum ^ y) + (key[p & 3 ^ e] ^ z);
	}

	/// <summary>
	/// Encrypts count bytes of data from offset in place, using a key of at most 16 bytes. Null or
	/// empty data returns unchanged. Otherwise count must be a multiple of 4, at least 8 and inside
	/// data, which gives at least two 32-bit words. A null key and a key longer than 16 bytes both
	/// raise ArgumentNullException. Key bytes fill a four-word array, and words past the key's
	/// length stay zero.
	/// </summary>
	public static void Transform(byte[] data, int offset, int count, byte[] key)
	{
		if (data == null || data.Length == 0)
			return;

		if (offset + count > data.Length || count % 4 != 0 || count < 8)
			throw new ArgumentException(StringTable.GetString(-2113981258));

		if (key == null || key.Length > 16)
			throw new ArgumentNullException(StringTable.GetString(-2113981277));

		uint[] block = new uint[count / 4];
		ToWords(data, offset, count, block, 0);

		uint[] keyWords = new uint[4];
		ToWords(key, 0, key.Length, keyWords, 0);

		Encrypt(block, keyWords);

		ToBytes(block, 0, block.Length, data, offset);
	}

	/// <summary>
	/// Runs 6 + 52 / (n + 1) rounds over the n + 1 words, so 2 words get 32 rounds and 4 words get
	/// 19. Each round adds the constant to sum and takes e from bits 2 and 3 of sum. It then
	/// updates every word from its successor y and the just-updated predecessor z, with the last
	/// word wrapping round to v[0].
	/// </summary>
	private static void Encrypt(uint[] v, uint[] key)
	{
		int n = v.Length - 1;
		// Transform's count checks guarantee two words, so this return only matters if Encrypt
		// were given a single word.
		if (n < 1)
			return;

		uint z = v[n];
		uint y;
		uint sum = 0;
		int rounds = 6 + 52 / (n + 1);

		while (0 < rounds--)
		{
			sum += 0x9E3779B9;
			uint e = sum >> 2 & 3;

			int p;
			for (p = 0; p < n; p++)
			{
				y = v[p + 1];
				z = v[p] += Mix(sum, y, z, p, e, key);
			}

			y = v[0];
			z = v[n] += Mix(sum, y, z, p, e, key);
		}
	}

	/// <summary>
	/// Packs bytes little-endian, four per word, so bytes 01 02 03 04 become 0x04030201. Each step
	/// reads four bytes, so count is expected to be a multiple of 4.
	/// </summary>
	private static uint[] ToWords(byte[] source, int offset, int count, uint[] target, int targetOffset)
	{
		if (offset + count > source.Length)
			throw new ArgumentException();

		int words = count / 4;
		if (targetOffset + words > target.Length)
			throw new ArgumentException();

		for (int end = offset + count, i = offset; i < end; i += 4)
			target[targetOffset + (i - offset) / 4] = source[i] | (uint)source[i + 1] << 8 | (uint)source[i + 2] << 16 | (uint)source[i + 3] << 24;

		return target;
	}

	/// <summary>
	/// Reverse of ToWords: writes count words from source, starting at offset, as little-endian
	/// bytes at targetOffset, after checking both ranges.
	/// </summary>
	private static void ToBytes(uint[] source, int offset, int count, byte[] target, int targetOffset)
	{
		if (offset + count > source.Length)
			throw new ArgumentException();

		int bytes = count * 4;
		if (targetOffset + bytes > target.Length)
			throw new ArgumentException();

		for (int end = targetOffset + bytes, i = targetOffset; i < end; i += 4)
		{
			uint word = source[(i - targetOffset) / 4 + offset];
			target[i] = (byte)word;
			target[i + 1] = (byte)(word >> 8);
			target[i + 2] = (byte)(word >> 16);
			target[i + 3] = (byte)(word >> 24);
		}
	}
}

internal sealed class ByteValue : SerializedValue
{
	byte m_value;

	public ByteValue() : base(12)
	{
	}

	public byte GetByte()
	{
		return m_value;
	}

	public void SetByte(byte value)
	{
		m_value = value;
	}

	public override SerializedValue Clone()
	{
		ByteValue value = new ByteValue();
		value.SetByte(m_value);
		value.SetClrType(GetClrType());
		return value;
	}

	public override object RawValue()
	{
		return GetByte();
	}

	/// <summary>
	/// Exact boxed numeric types are cast and, in the default unchecked context, keep their low 8
	/// bits (int 300 becomes 44). Anything else, including a boxed byte, sbyte or string, goes
	/// through Convert.ToByte, which throws OverflowException for out-of-range values such as sbyte
	/// -1.
	/// </summary>
	public override void SetRawValue(object value)
	{
		if (value is short)
		{
			SetByte((byte)(short)value);
			return;
		}

		if (value is int)
		{
			SetByte((byte)(int)value);
			return;
		}

		if (value is long)
		{
			SetByte((byte)(long)value);
			return;
		}

		if (value is ushort)
		{
			SetByte((byte)(ushort)value);
			return;
		}

		if (value is uint)
		{
			SetByte((byte)(uint)value);
			return;
		}

		if (value is ulong)
		{
			SetByte((byte)(ulong)value);
			return;
		}

		if (value is float)
		{
			SetByte((byte)(float)value);
			return;
		}

		if (value is double)
		{
			SetByte((byte)(double)value);
			return;
		}

		SetByte(System.Convert.ToByte(value));
	}

	/// <summary>
	/// Numeric sources are cast and may wrap, so Int16 -1 becomes 255. Enum and object sources go
	/// through Convert.ToByte and throw on overflow instead. Bool becomes 1 or 0.
	/// </summary>
	public override SerializedValue AssignFrom(SerializedValue src)
	{
		SetClrType(src.GetClrType());

		switch (src.GetTypeCode())
		{
			case 15:
				SetByte(System.Convert.ToByte(((BoolValue)src).GetBool()));
				break;
			case 12:
				SetByte(((ByteValue)src).GetByte());
				break;
			case 26:
				SetByte((byte)((Int16Value)src).GetInt16());
				break;
			case 1:
				SetByte((byte)((Int32Value)src).GetValue());
				break;
			case 13:
				SetByte((byte)((Int64Value)src).GetInt64());
				break;
			case 17:
				SetByte((byte)((SByteValue)src).GetValue());
				break;
			case 19:
				SetByte(System.Convert.ToByte((object)((EnumValue)src).GetEnum()));
				break;
			case 8:
				SetByte((byte)((DoubleValue)src).GetValue());
				break;
			case 22:
				SetByte((byte)((SingleValue)src).GetValue());
				break;
			case 0:
				SetByte((byte)(int)((IntPtrValue)src).GetValue());
				break;
			case 20:
				SetByte((byte)(uint)((UIntPtrValue)src).GetUIntPtr());
				break;
			case 16:
				SetByte((byte)((UInt16Value)src).GetValue());
				break;
			case 3:
				SetByte((byte)((UInt32Value)src).GetValue());
				break;
			case 14:
				SetByte((byte)((UInt64Value)src).GetValue());
				break;
			case 7:
				SetByte(System.Convert.ToByte(((ObjectValue)src).GetObject()));
				break;
			default:
				throw new ArgumentOutOfRangeException();
		}

		return this;
	}
}

internal sealed class Int64Value : SerializedValue
{
	long m_value;

	public Int64Value() : base(13)
	{
	}

	public Int64Value(long value) : this()
	{
		m_value = value;
	}

	public long GetInt64()
	{
		return m_value;
	}

	public void SetInt64(long value)
	{
		m_value = value;
	}

	public override object RawValue()
	{
		return GetInt64();
	}

	/// <summary>
	/// Only ulong, float and double are cast here. A ulong above long.MaxValue wraps negative
	/// (ulong.MaxValue becomes -1), and floating values drop their fraction. Other inputs,
	/// including a boxed long, go through Convert.ToInt64.
	/// </summary>
	public override void SetRawValue(object value)
	{
		if (value is ulong)
		{
			SetInt64((long)(ulong)value);
			return;
		}

		if (value is float)
		{
			SetInt64((long)(float)value);
			return;
		}

		if (value is double)
		{
			SetInt64((long)(double)value);
			return;
		}

		SetInt64(System.Convert.ToInt64(value));
	}

	public override SerializedValue Clone()
	{
		Int64Value value = new Int64Value();
		value.SetInt64(m_value);
		value.SetClrType(GetClrType());
		return value;
	}

	/// <summary>
	/// Integer-typed sources widen without loss, except UInt64 and UIntPtr, which are cast and can
	/// wrap negative. Single and Double drop their fractions, and Bool becomes 1 or 0.
	/// </summary>
	public override SerializedValue AssignFrom(SerializedValue src)
	{
		SetClrType(src.GetClrType());

		switch (src.GetTypeCode())
		{
			case 15:
				SetInt64(System.Convert.ToByte(((BoolValue)src).GetBool()));
				break;
			case 12:
				SetInt64(((ByteValue)src).GetByte());
				break;
			case 26:
				SetInt64(((Int16Value)src).GetInt16());
				break;
			case 1:
				SetInt64(((Int32Value)src).GetValue());
				break;
			case 17:
				SetInt64(((SByteValue)src).GetValue());
				break;
			case 16:
				SetInt64(((UInt16Value)src).GetValue());
				break;
			case 3:
				SetInt64(((UInt32Value)src).GetValue());
				break;
			case 13:
				SetInt64(((Int64Value)src).GetInt64());
				break;
			case 14:
				SetInt64((long)((UInt64Value)src).GetValue());
				break;
			case 19:
				SetInt64(System.Convert.ToInt64((object)((EnumValue)src).GetEnum()));
				break;
			case 7:
				SetInt64(System.Convert.ToInt64(((ObjectValue)src).GetObject()));
				break;
			case 0:
				SetInt64((long)((IntPtrValue)src).GetValue());
				break;
			case 20:
				SetInt64((long)(ulong)((UIntPtrValue)src).GetUIntPtr());
				break;
			case 22:
				SetInt64((long)((SingleValue)src).GetValue());
				break;
			case 8:
				SetInt64((long)((DoubleValue)src).GetValue());
				break;
			default:
				throw new ArgumentOutOfRangeException();
		}

		return this;
	}
}

internal sealed class ArrayValue : SerializedValue
{
	Array m_value;

	public ArrayValue() : base(9)
	{
	}

	public Array GetArray()
	{
		return m_value;
	}

	public void SetArray(Array value)
	{
		m_value = value;
	}

	public override object RawValue()
	{
		return GetArray();
	}

	public override void SetRawValue(object value)
	{
		SetArray((Array)value);
	}

	/// <summary>
	/// Copies only the reference, so the clone and the original share one array, and element writes
	/// show through both.
	/// </summary>
	public override SerializedValue Clone()
	{
		ArrayValue value = new ArrayValue();
		value.SetArray(m_value);
		value.SetClrType(GetClrType());
		return value;
	}

	/// <summary>
	/// Only object and array sources are accepted. An object source that is not an Array throws
	/// InvalidCastException, while null is stored as a null array.
	/// </summary>
	public override SerializedValue AssignFrom(SerializedValue src)
	{
		SetClrType(src.GetClrType());

		switch (src.GetTypeCode())
		{
			case 7:
				SetArray((Array)((ObjectValue)src).GetObject());
				break;
			case 9:
				SetArray(((ArrayValue)src).GetArray());
				break;
			default:
				throw new ArgumentOutOfRangeException();
		}

		return this;
	}
}

internal sealed class BufferState
{
	public byte[] Bytes;
	public int Offset;
	public int Length;
	/// <summary>
	/// Set to one tick (100 nanoseconds) past the UTC time of construction.
	/// </summary>
	public DateTime Expiry = DateTime.UtcNow.AddTicks(1);
}

internal sealed class CounterState
{
	int m_count;
	bool m_flag;

	public CounterState()
	{
	}

	public int GetCount()
	{
		return m_count;
	}

	public void SetCount(int value)
	{
		m_count = value;
	}

	public bool GetFlag()
	{
		return m_flag;
	}

	public void SetFlag(bool value)
	{
		m_flag = value;
	}
}
