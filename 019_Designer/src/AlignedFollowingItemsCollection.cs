/*
 * Holds standalone helpers that meet in a few places: SerializedValue subclasses that convert
 * numeric, char and string values by type code, byte conversion and block encryption helpers, a
 * cache with fixed slots and weak entries, and a factory that wraps a stream. StreamFactory.Wrap
 * builds a fresh Parameters, sets its maxValue from the transform's output size, and hands it with
 * one static KeyedCache to ds. BlockCache reads its Parameters on first use to size its arrays,
 * and later calls read depth and maxValue again, so those values must stay the same once the cache
 * is in use. Every value class's AssignFrom copies the source's CLR type, then switches on its
 * type code and casts the source to the matching class.
 */
using System;

/// <summary>
/// Mutable settings with value equality over all five integers. GetDefault hands out one shared
/// instance, so calling a setter on it changes it for every caller holding it.
/// </summary>
internal sealed class Parameters : System.IEquatable<Parameters> {
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int maxValue = 255;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int width = 12;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int depth = 96;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int spread = 10;
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int minCount = 4;
    public Parameters() {
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static readonly Parameters defaultInstance = new Parameters();
    public int GetMaxValue() {
        return maxValue;
    }
    public void SetMaxValue(int value) {
        maxValue = value;
    }
    public int GetWidth() {
        return width;
    }
    public void SetWidth(int value) {
        width = value;
    }
    public int GetDepth() {
        return depth;
    }
    public void SetDepth(int value) {
        depth = value;
    }
    public int GetSpread() {
        return spread;
    }
    public void SetSpread(int value) {
        spread = value;
    }
    public int GetMinCount() {
        return minCount;
    }
    public void SetMinCount(int value) {
        minCount = value;
    }
    public static Parameters GetDefault() {
        return defaultInstance;
    }
    public override bool Equals(object obj) {
        return AreEqual(this, obj as Parameters);
    }
    public bool Equals(Parameters other) {
        return AreEqual(this, other);
    }
    /// <summary>
    /// A shared reference, including both sides being null, gives true. Exactly one null gives
    /// false. Otherwise all five values must match.
    /// </summary>
    public static bool AreEqual(Parameters left, Parameters right) {
        if ((object)left == (object)right) {
            return true;
        }
        if (left == null || right == null) {
            return false;
        }
        return left.GetMaxValue() == right.GetMaxValue() && left.GetWidth() == right.GetWidth() && left.GetDepth() == right.GetDepth() && left.GetSpread() == right.GetSpread() && left.GetMinCount() == right.GetMinCount();
    }
    public override int GetHashCode() {
        // Starts from a seed and, for each field in the same order AreEqual uses, multiplies and
        // adds the field's hash, so equal instances get equal hashes.
        return ((((-8832819 + GetMaxValue().GetHashCode()) * -1521134295 + GetWidth().GetHashCode()) * -1521134295 + GetDepth().GetHashCode()) * -1521134295 + GetSpread().GetHashCode()) * -1521134295 + GetMinCount().GetHashCode();
    }
}
/// <summary>
/// Holds a uint under type code 3, the same code AssignFrom's case 3 uses to copy from another
/// UInt32Value.
/// </summary>
internal sealed class UInt32Value : SerializedValue {
    private uint value;
    public UInt32Value() : base(3) {
    }
    public uint GetValue() {
        return value;
    }
    public void SetValue(uint a) {
        value = a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public override object RawValue() {
        return GetValue();
    }
    [System.Runtime.CompilerServices.SpecialName]
    public override void SetRawValue(object value) {
        if (value is short) {
            SetValue((uint)((short)value));
            return;
        }
        if (value is int) {
            SetValue((uint)((int)value));
            return;
        }
        if (value is long) {
            SetValue((uint)((long)value));
            return;
        }
        if (value is ulong) {
            SetValue((uint)((ulong)value));
            return;
        }
        if (value is float) {
            SetValue((uint)((float)value));
            return;
        }
        if (value is double) {
            SetValue((uint)((double)value));
            return;
        }
        SetValue(System.Convert.ToUInt32(value));
    }
    /// <summary>
    /// Returns a new UInt32Value carrying the same number and CLR type, leaving this one unchanged.
    /// </summary>
    public override SerializedValue __n7091052a5fecb4314c5cba0f() {
        UInt32Value copy = new UInt32Value();
        copy.SetValue(value);
        copy.SetClrType(GetClrType());
        return copy;
    }
    /// <summary>
    /// The CLR type is copied before the switch, so it has already changed even when an unknown
    /// code throws. Each case casts the source to the class its code stands for, and the method
    /// returns this so calls can be chained.
    /// </summary>
    public override SerializedValue AssignFrom(SerializedValue source) {
        SetClrType(source.GetClrType());
        switch (source.GetTypeCode()) {
        case 15:
            // Convert.ToByte turns true into 1 and false into 0.
            SetValue(Convert.ToByte(((BoolValue)source).GetBool()));
            break;
        case 12:
            SetValue(((ByteValue)source).GetByte());
            break;
        case 26:
            SetValue((uint)((Int16Value)source).GetInt16());
            break;
        case 1:
            SetValue((uint)((Int32Value)source).GetValue());
            break;
        case 17:
            SetValue((uint)((al)source).th());
            break;
        case 16:
            SetValue(((UInt16Value)source).GetValue());
            break;
        case 3:
            SetValue(((UInt32Value)source).GetValue());
            break;
        case 13:
            SetValue((uint)((Int64Value)source).GetInt64());
            break;
        case 14:
            SetValue((uint)((UInt64Value)source).GetValue());
            break;
        case 19:
            SetValue(Convert.ToUInt32(((EnumValue)source).GetEnum()));
            break;
        case 7:
            SetValue(Convert.ToUInt32(((ObjectValue)source).GetObject()));
            break;
        case 0:
            // The IntPtr is narrowed to int before it becomes uint. On a 64-bit process this
            // throws OverflowException when the pointer does not fit in 32 bits.
            SetValue((uint)(int)(IntPtr)((IntPtrValue)source).GetValue());
            break;
        case 20:
            SetValue((uint)(UIntPtr)((UIntPtrValue)source).GetUIntPtr());
            break;
        case 22:
            SetValue((uint)((ai)source).qs());
            break;
        case 8:
            SetValue((uint)((ab)source).pd());
            break;
        default:
            throw new ArgumentOutOfRangeException();
        }
        return this;
    }
}
/// <summary>
/// The Load methods set their target to the current value of s_zeroEternal and write that value
/// back into s_threadsOriginator. In the code here s_zeroEternal is only read, so it keeps its
/// default of 0.
/// </summary>
internal static class BufferUtil {
    private static volatile int s_zeroEternal;
    private static volatile int s_threadsOriginator;
    public static void LoadByte(ref byte rByt1) {
        rByt1 = (byte)s_zeroEternal;
        s_threadsOriginator = rByt1;
    }
    public static void LoadInt(ref int rI42) {
        rI42 = s_zeroEternal;
        s_threadsOriginator = rI42;
    }
    public static void LoadLong(ref long rL2) {
        rL2 = s_zeroEternal;
        s_threadsOriginator = (int)rL2;
    }
    public static void LoadChar(ref char rC2) {
        rC2 = (char)s_zeroEternal;
        s_threadsOriginator = rC2;
    }
    public static void ClearRange(Array array, int index, int length) {
        Array.Clear(array, index, length);
    }
    public static void ClearArray(Array array) {
        // Uses only the length of the first dimension. For a 3 by 4 array, only the first 3
        // elements in storage order are cleared.
        ClearRange(array, 0, array.GetLength(0));
    }
}
internal static class ByteConverter {
    public static byte[] EncryptObject(object value, ulong seed, CryptoBase cipher, System.Security.Cryptography.RandomNumberGenerator random) {
        // The seed becomes its 8 big-endian bytes and serves as the salt.
        return Encrypt(ToBytes(value), UInt64ToBytes(seed), cipher, random);
    }
    /// <summary>
    /// Pads the input up to whole cipher blocks, runs BlockTea over it, then transforms it block by
    /// block. Input blocks are num2 bytes and output blocks are num3 bytes. Example with num2 8 and
    /// 10 input bytes: the remainder is 2 and num5 is 2, so a 16-byte buffer gets 8 es bytes at
    /// offset 8, the data overwrites bytes 0 to 9, and bytes 10 to 15 keep es bytes 2 to 7.
    /// </summary>
    public static byte[] Encrypt(byte[] array, byte[] salt, CryptoBase cipher, System.Security.Cryptography.RandomNumberGenerator randomNumberGenerator) {
        int num = array.Length;
        // An empty input has no block to build, so it is rejected here.
        if (num == 0) {
            throw new ArgumentException();
        }
        int num2 = cipher.__ne5e9793a56990adecc65f7a0();
        int num3 = cipher.__ncaf2d45e40f29c430b27df5d();
        int num4 = num % num2;
        int num5 = (num + (num2 - 1)) / num2;
        byte[] array3;
        if (num4 == 0) {
            array3 = new byte[num];
            Buffer.BlockCopy(array, 0, array3, 0, num);
        } else {
            // es is seeded from the plaintext itself, the salt and this count. Its first num2
            // bytes fill the tail that the data does not cover.
            int iterations = GetIterationCount(num4);
            byte[] padding = new es(array, salt, iterations).GetBytes(num2);
            if (num5 == 1) {
                // With a single block the es output is used as the buffer directly, and the data
                // then overwrites its front.
                array3 = padding;
            } else {
                array3 = new byte[num2 * num5];
                Buffer.BlockCopy(padding, 0, array3, num2 * (num5 - 1), num2);
            }
            Buffer.BlockCopy(array, 0, array3, 0, array.Length);
        }
        // Only a multiple of 4 bytes is passed. When num2 is not a multiple of 4 and no padding
        // was added, the last one to three bytes skip this step.
        BlockTea.Transform(array3, 0, array3.Length / 4 * 4, salt);
        byte[] array4 = new byte[cipher.__ncaf2d45e40f29c430b27df5d() * num5];
        for (int i = 0; i < num5; i++) {
            // Block i is read at num2*i and written at num3*i, so the output is num3 times the
            // block count.
            cipher.TransformWithRandom(array3, num2 * i, num2, array4, num3 * i, randomNumberGenerator);
        }
        return array4;
    }
    /// <summary>
    /// A remainder below 8 gives 200 and any larger one gives 1. With a block size of 8 the
    /// remainder is always below 8, so 200 is used whenever padding happens.
    /// </summary>
    private static int GetIterationCount(int val) {
        if (val < 8) {
            return 200;
        }
        return 1;
    }
    /// <summary>
    /// Integers become big-endian bytes, so sbyte -1 is 0xFF and int 1 is 00 00 00 01. A byte[] is
    /// returned as the same array. A string becomes UTF-16 little-endian, so "A" is 41 00. Other
    /// enumerables are flattened element by element, so int[]{1,2} gives 00 00 00 01 00 00 00 02.
    /// Null and other types such as bool, char or double throw ArgumentOutOfRangeException.
    /// </summary>
    public static byte[] ToBytes(object valObj) {
        if (valObj is sbyte) return new byte[]{(byte)((sbyte)valObj)};
        if (valObj is byte) return new byte[]{(byte)valObj};
        if (valObj is short) return Int16ToBytes((short)valObj);
        if (valObj is ushort) return UInt16ToBytes((ushort)valObj);
        if (valObj is int) return Int32ToBytes((int)valObj);
        if (valObj is uint) return UInt32ToBytes((uint)valObj);
        if (valObj is long) return Int64ToBytes((long)valObj);
        if (valObj is ulong) return UInt64ToBytes((ulong)valObj);
        byte[] array;
        // byte[] and string are checked before IEnumerable because both are enumerable. A string
        // caught there would reach this method as chars, which throw.
        if ((array = (valObj as byte[])) != null) {
            return array;
        }
        string text;
        if ((text = (valObj as string)) != null) {
            return System.Text.Encoding.Unicode.GetBytes(text);
        }
        System.Collections.IEnumerable enumerable = valObj as System.Collections.IEnumerable;
        if (enumerable != null) {
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
            foreach (object valObj2 in enumerable) {
                byte[] array2 = ToBytes(valObj2);
                memoryStream.Write(array2, 0, array2.Length);
            }
            return memoryStream.ToArray();
        }
        throw new ArgumentOutOfRangeException("valObj");
    }
    private static byte[] Int16ToBytes(short val) {
        return UInt16ToBytes((ushort)val);
    }
    private static byte[] UInt16ToBytes(ushort val) {
        byte[] array = new byte[2];
        // The high byte goes first, so 0x0102 gives 01 02.
        array[0] = (byte)(((int)val) >> 8);
        array[1] = (byte)val;
        return array;
    }
    private static byte[] Int32ToBytes(int val) {
        return UInt32ToBytes((uint)val);
    }
    /// <summary>
    /// The stores are out of order, but the result is big-endian: 0x01020304 gives 01 02 03 04.
    /// </summary>
    private static byte[] UInt32ToBytes(uint val) {
        byte[] array = new byte[4];
        array[2] = (byte)(val >> 8);
        array[1] = (byte)(val >> 16);
        array[0] = (byte)(val >> 24);
        array[3] = (byte)val;
        return array;
    }
    private static byte[] Int64ToBytes(long val) {
        return UInt64ToBytes((ulong)val);
    }
    /// <summary>
    /// Byte 0 holds the top 8 bits, so 1 gives seven zero bytes followed by 01.
    /// </summary>
    private static byte[] UInt64ToBytes(ulong val) {
        byte[] array = new byte[8];
        array[7] = (byte)val;
        array[6] = (byte)(val >> 8);
        array[5] = (byte)(val >> 16);
        array[4] = (byte)(val >> 24);
        array[3] = (byte)(val >> 32);
        array[2] = (byte)(val >> 40);
        array[1] = (byte)(val >> 48);
        array[0] = (byte)(val >> 56);
        return array;
    }
}
/// <summary>
/// Plain holder of a flags byte, a name and ScalarRecord references, with a fixed kind of 0.
/// </summary>
internal sealed class Descriptor : OptionsBase {
    private byte flags;
    private ScalarRecord primary;
    private string name;
    private ScalarRecord[] items;
    private ScalarRecord[] extras;
    private ScalarRecord parent;
    public Descriptor() : base() {
    }
    public byte GetFlags() {
        return flags;
    }
    public void SetFlags(byte flags) {
        this.flags = flags;
    }
    /// <summary>
    /// Tests bit 0: flags 3 or 1 give true, and 2 gives false.
    /// </summary>
    public bool IsFirstFlagSet() {
        return (GetFlags() & 1) != 0;
    }
    /// <summary>
    /// Tests bit 1: flags 3 or 2 give true, and 1 gives false.
    /// </summary>
    public bool IsSecondFlagSet() {
        return (GetFlags() & 2) != 0;
    }
    public ScalarRecord GetPrimary() {
        return primary;
    }
    public void SetPrimary(ScalarRecord primary) {
        this.primary = primary;
    }
    public string GetName() {
        return name;
    }
    public void SetName(string name) {
        this.name = name;
    }
    public ScalarRecord[] GetItems() {
        return items;
    }
    public void SetItems(ScalarRecord[] items) {
        this.items = items;
    }
    public ScalarRecord[] GetExtras() {
        return extras;
    }
    public void SetExtras(ScalarRecord[] extras) {
        this.extras = extras;
    }
    public ScalarRecord GetParent() {
        return parent;
    }
    public void SetParent(ScalarRecord parent) {
        this.parent = parent;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public override byte GetKind() {
        return 0;
    }
}
/// <summary>
/// Holds a ulong under type code 14, matching AssignFrom's case 14.
/// </summary>
internal sealed class UInt64Value : SerializedValue {
    private ulong value;
    public UInt64Value() : base(14) {
    }
    public ulong GetValue() {
        return value;
    }
    public void SetValue(ulong a) {
        value = a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public override object RawValue() {
        return GetValue();
    }
    [System.Runtime.CompilerServices.SpecialName]
    public override void SetRawValue(object value) {
        // The listed signed types are sign-extended and then reinterpreted in an unchecked
        // context, so int -1 becomes 0xFFFFFFFFFFFFFFFF. A ulong, uint, ushort or byte has no
        // branch here and goes through Convert.ToUInt64.
        if (value is short) {
            SetValue((ulong)((short)value));
            return;
        }
        if (value is int) {
            SetValue((ulong)((int)value));
            return;
        }
        if (value is long) {
            SetValue((ulong)((long)value));
            return;
        }
        if (value is float) {
            SetValue((ulong)((float)value));
            return;
        }
        if (value is double) {
            SetValue((ulong)((double)value));
            return;
        }
        SetValue(Convert.ToUInt64(value));
    }
    /// <summary>
    /// Returns a new UInt64Value holding the same number and CLR type.
    /// </summary>
    public override SerializedValue __n7091052a5fecb4314c5cba0f() {
        UInt64Value copy = new UInt64Value();
        copy.SetValue(value);
        copy.SetClrType(GetClrType());
        return copy;
    }
    /// <summary>
    /// Same rules as UInt32Value.AssignFrom: the CLR type is copied first, there is one cast per
    /// type code, an unknown code throws, and the method returns this.
    /// </summary>
    public override SerializedValue AssignFrom(SerializedValue source) {
        SetClrType(source.GetClrType());
        switch (source.GetTypeCode()) {
        case 15:
            SetValue(Convert.ToByte(((BoolValue)source).GetBool()));
            break;
        case 12:
            SetValue(((ByteValue)source).GetByte());
            break;
        case 26:
            SetValue((ulong)((Int16Value)source).GetInt16());
            break;
        case 1:
            SetValue((ulong)((Int32Value)source).GetValue());
            break;
        case 17:
            SetValue((ulong)((al)source).th());
            break;
        case 16:
            SetValue(((UInt16Value)source).GetValue());
            break;
        case 3:
            SetValue(((UInt32Value)source).GetValue());
            break;
        case 13:
            SetValue((ulong)((Int64Value)source).GetInt64());
            break;
        case 14:
            SetValue(((UInt64Value)source).GetValue());
            break;
        case 19:
            SetValue(Convert.ToUInt64(((EnumValue)source).GetEnum()));
            break;
        case 7:
            SetValue(Convert.ToUInt64(((ObjectValue)source).GetObject()));
            break;
        case 0:
            // An IntPtr always fits in a long, so only the final reinterpretation as unsigned can
            // change a negative pointer value.
            SetValue((ulong)(long)(IntPtr)((IntPtrValue)source).GetValue());
            break;
        case 20:
            SetValue((ulong)(UIntPtr)((UIntPtrValue)source).GetUIntPtr());
            break;
        case 22:
            SetValue((ulong)((ai)source).qs());
            break;
        case 8:
            SetValue((ulong)((ab)source).pd());
            break;
        default:
            throw new ArgumentOutOfRangeException();
        }
        return this;
    }
}
internal static class ArrayEquality {
    /// <summary>
    /// A shared reference, including both null, gives true, and one null gives false. Otherwise the
    /// lengths must match and the elements are compared in order, stopping at the first difference:
    /// {1,2} against {1,3} fails at index 1.
    /// </summary>
    public static bool AreArraysEqual(int[] a, int[] b) {
        if (a == b) {
            return true;
        }
        if (a == null || b == null) {
            return false;
        }
        if (a.Length != b.Length) {
            return false;
        }
        for (int i = 0; i < a.Length; i++) {
            if (a[i] != b[i]) {
                return false;
            }
        }
        return true;
    }
}
/// <summary>
/// A mutable holder for a single int.
/// </summary>
internal sealed class IntBox {
    private int value;
    public IntBox() {
    }
    public int GetCount() {
        return value;
    }
    public void SetCount(int a) {
        value = a;
    }
}
/// <summary>
/// Holds a string under type code 10. SetRawValue's cast accepts null and throws
/// InvalidCastException for anything that is not a string.
/// </summary>
internal sealed class StringValue : SerializedValue {
    private string value;
    public StringValue() : base(10) {
    }
    public string GetValue() {
        return value;
    }
    public void SetValue(string a) {
        value = a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public override object RawValue() {
        return GetValue();
    }
    [System.Runtime.CompilerServices.SpecialName]
    public override void SetRawValue(object value) {
        SetValue((string)value);
    }
    /// <summary>
    /// Accepts only an object value, which must hold a string or null, or another string value. Any
    /// other code throws.
    /// </summary>
    public override SerializedValue AssignFrom(SerializedValue source) {
        SetClrType(source.GetClrType());
        switch (source.GetTypeCode()) {
        case 7:
            SetValue((string)((ObjectValue)source).GetObject());
            break;
        case 10:
            SetValue(((StringValue)source).GetValue());
            break;
        default:
            throw new ArgumentOutOfRangeException();
        }
        return this;
    }
    public override SerializedValue __n7091052a5fecb4314c5cba0f() {
        StringValue copy = new StringValue();
        copy.SetValue(value);
        copy.SetClrType(GetClrType());
        return copy;
    }
}
/// <summary>
/// One shared zero-length array per element type.
/// </summary>
internal static class EmptyArray<T> {
    public static readonly T[] Empty = new T[0];
}
/// <summary>
/// Runs data through five chained symmetric algorithms. Their keys and IVs come in order from a
/// single es stream, so changing the loop order or the count changes every derived key.
/// </summary>
internal abstract class CascadeCipher2 {
    private readonly System.Security.Cryptography.SymmetricAlgorithm[] rounds;
    /// <summary>
    /// The long becomes its 8 little-endian bytes, unlike ByteConverter, which writes big-endian.
    /// </summary>
    public CascadeCipher2(byte[] array, long l) : this(array, LongToBytes(l)) {
    }
    public CascadeCipher2(byte[] seedArray, byte[] lBytes) {
        es es = new es(seedArray, lBytes, 1);
        System.Security.Cryptography.SymmetricAlgorithm[] array = new System.Security.Cryptography.SymmetricAlgorithm[5];
        for (int i = 0; i < array.Length; i++) {
            CascadeCipher cipher = new CascadeCipher(new System.Security.Cryptography.SymmetricAlgorithm[] { new cx() });
            // The key is drawn before the IV for each round, and round i uses the bytes that
            // follow round i-1's.
            cipher.Key = es.GetBytes(cipher.KeySize / 8);
            cipher.IV = es.GetBytes(cipher.GetBlockBytes() / 8);
            array[i] = cipher;
        }
        rounds = array;
    }
    /// <summary>
    /// Rounds up to a multiple of 4: 5 gives 8, 8 stays 8, and 0 stays 0.
    /// </summary>
    protected static int AlignToFour(int l) {
        return (l + 3) / 4 * 4;
    }
    /// <summary>
    /// Reserves 4 extra bytes before rounding: 5 gives 12 and 0 gives 4.
    /// </summary>
    public static int AlignWithHeader(int l) {
        return AlignToFour(l + 4);
    }
    protected static byte[] LongToBytes(long l) {
        byte[] array = new byte[8];
        WriteLong(l, array, 0);
        return array;
    }
    protected static void WriteLong(long l, byte[] bs, int off) {
        bs[off] = (byte)l;
        bs[off + 1] = (byte)(l >> 8);
        bs[off + 2] = (byte)(l >> 16);
        bs[off + 3] = (byte)(l >> 24);
        bs[off + 4] = (byte)(l >> 32);
        bs[off + 5] = (byte)(l >> 40);
        bs[off + 6] = (byte)(l >> 48);
        bs[off + 7] = (byte)(l >> 56);
    }
    /// <summary>
    /// Little-endian, the inverse of WriteInt, so writing 0x01020304 and then reading it back
    /// returns the same number.
    /// </summary>
    protected static int ReadInt(byte[] bs, int off) {
        return (int)bs[off] | ((int)bs[off + 1] << 8) | ((int)bs[off + 2] << 16) | ((int)bs[off + 3] << 24);
    }
    protected static void WriteInt(int n, byte[] bs, int off) {
        bs[off] = (byte)n;
        bs[off + 1] = (byte)(n >> 8);
        bs[off + 2] = (byte)(n >> 16);
        bs[off + 3] = (byte)(n >> 24);
    }
    /// <summary>
    /// Encryption applies rounds 0 to 4 as encrypt, decrypt, encrypt, decrypt, encrypt. Decryption
    /// walks back from round 4 starting with a decryptor, giving decrypt, encrypt, decrypt,
    /// encrypt, decrypt, which undoes each step in reverse. Each step transforms the whole buffer
    /// at once.
    /// </summary>
    protected byte[] Transform(byte[] text, bool isEncrypt) {
        if (isEncrypt) {
            foreach (System.Security.Cryptography.SymmetricAlgorithm symmetricAlgorithm in rounds) {
                using (System.Security.Cryptography.ICryptoTransform cryptoTransform = isEncrypt ? symmetricAlgorithm.CreateEncryptor() : symmetricAlgorithm.CreateDecryptor()) {
                    text = cryptoTransform.TransformFinalBlock(text, 0, text.Length);
                }
                isEncrypt = !isEncrypt;
            }
        } else {
            // The starting index 4 relies on the constructor building exactly five rounds.
            for (int i = 4; i >= 0; i--) {
                System.Security.Cryptography.SymmetricAlgorithm symmetricAlgorithm2 = rounds[i];
                using (System.Security.Cryptography.ICryptoTransform cryptoTransform2 = isEncrypt ? symmetricAlgorithm2.CreateEncryptor() : symmetricAlgorithm2.CreateDecryptor()) {
                    text = cryptoTransform2.TransformFinalBlock(text, 0, text.Length);
                }
                isEncrypt = !isEncrypt;
            }
        }
        return text;
    }
}
/// <summary>
/// Keeps two separate caches under separate locks. The first is a fixed set of slots keyed by
/// offset and guarded by syncRoot, which replaces the slot with the oldest Expiry. The second is a
/// map of weakly held byte copies guarded by entriesLock. The recent ring holds strong references
/// to the last few entries so they stay alive between uses.
/// </summary>
internal sealed class BlockCache {
    private readonly object syncRoot = new object();
    private BufferState[] slots;
    /// <summary>
    /// Maps an offset to its slot. An evicted offset is set to null instead of removed, until the
    /// map grows past twice the depth.
    /// </summary>
    private System.Collections.Generic.Dictionary<int, BufferState> slotIndex;
    private volatile bool initialized;
    private Parameters parameters;
    /// <summary>
    /// Values are weak, so an entry can disappear whenever it is collected, unless recent still
    /// references it.
    /// </summary>
    private System.Collections.Generic.Dictionary<int, System.WeakReference> entries;
    private object entriesLock;
    private int pruneThreshold;
    private object[] recent;
    private int recentIndex;
    public BlockCache(Parameters parameters) {
        this.parameters = parameters;
    }
    /// <summary>
    /// Double-checked initialization. The volatile flag is set last inside the lock, so a caller
    /// that sees true also sees every field assigned. Store and CopyState read depth and maxValue
    /// again on each call while the arrays are sized here, so those values must not change after
    /// this point.
    /// </summary>
    private void EnsureInitialized() {
        if (initialized) {
            return;
        }
        lock (syncRoot) {
            if (initialized) {
                return;
            }
            slots = new BufferState[parameters.GetDepth()];
            for (int i = 0; i < parameters.GetDepth(); i++) {
                slots[i] = new BufferState();
            }
            slotIndex = new System.Collections.Generic.Dictionary<int, BufferState>();
            entries = new System.Collections.Generic.Dictionary<int, System.WeakReference>();
            entriesLock = new object();
            pruneThreshold = parameters.GetSpread();
            recent = new object[parameters.GetMinCount()];
            initialized = true;
        }
    }
    /// <summary>
    /// An offset already present only has its slot's Expiry refreshed from p, and p's bytes are not
    /// copied again. Otherwise the slot with the earliest Expiry is chosen, with ties going to the
    /// lowest index. With expiries 10:00, 09:00 and 11:00, slot 1 is replaced.
    /// </summary>
    public void Store(BufferState p) {
        EnsureInitialized();
        lock (syncRoot) {
            BufferState cu;
            if (slotIndex.TryGetValue(p.Offset, out cu) && cu != null) {
                cu.Expiry = p.Expiry;
                return;
            }
            int num = 0;
            System.DateTime dateTime = slots[0].Expiry;
            for (int i = 1; i < parameters.GetDepth(); i++) {
                if (slots[i].Expiry < dateTime) {
                    num = i;
                    dateTime = slots[i].Expiry;
                }
            }
            cu = slots[num];
            // A slot with no buffer gets one of maxValue bytes. A reused slot has its old offset
            // mapped to null first, so later lookups for that offset miss.
            if (cu.Bytes == null) {
                cu.Bytes = new byte[parameters.GetMaxValue()];
            } else {
                slotIndex[cu.Offset] = null;
            }
            // CopyState also stamps p with the current UTC time before copying, so the caller's
            // object changes as well.
            CopyState(p, cu);
            slotIndex[cu.Offset] = cu;
            // Cleanup runs only when dead keys pile up: with depth 96, at more than 192 keys.
            if (slotIndex.Count > parameters.GetDepth() * 2) {
                RemoveEmptySlots();
            }
        }
    }
    /// <summary>
    /// Keys are collected first because removing from a Dictionary while enumerating it throws
    /// InvalidOperationException. The caller already holds syncRoot.
    /// </summary>
    private void RemoveEmptySlots() {
        var dictionary = slotIndex;
        var list = new System.Collections.Generic.List<int>();
        foreach (var pair in dictionary) {
            if (pair.Value == null) {
                list.Add(pair.Key);
            }
        }
        foreach (int key in list) {
            dictionary.Remove(key);
        }
    }
    /// <summary>
    /// Returns false without locking before the first Store or Put. On a hit, CopyState stamps the
    /// slot with the current time, so slots that are read often stay away from eviction. rec must
    /// already have a buffer of at least maxValue bytes.
    /// </summary>
    public bool TryLoad(int pieceIndex, ref BufferState rec) {
        if (!initialized) {
            return false;
        }
        lock (syncRoot) {
            BufferState cu;
            if (slotIndex.TryGetValue(pieceIndex, out cu) && cu != null) {
                CopyState(cu, rec);
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Copies maxValue bytes no matter what Length says, so both buffers need at least that many
    /// bytes or BlockCopy throws ArgumentException.
    /// </summary>
    private void CopyState(BufferState src, BufferState dst) {
        src.Expiry = System.DateTime.UtcNow;
        dst.Offset = src.Offset;
        dst.Length = src.Length;
        dst.Expiry = src.Expiry;
        Buffer.BlockCopy(src.Bytes, 0, dst.Bytes, 0, parameters.GetMaxValue());
    }
    /// <summary>
    /// Skips an object already in the ring, comparing by reference. Otherwise it overwrites the
    /// current position and advances, wrapping at the end. With a ring of 4, the fifth distinct
    /// entry replaces the first, which then stays alive only if something else references it.
    /// </summary>
    private void KeepRecent(object p) {
        for (int i = 0; i < recent.Length; i++) {
            if (recent[i] == p) {
                return;
            }
        }
        recent[recentIndex] = p;
        recentIndex++;
        if (recentIndex == recent.Length) {
            recentIndex = 0;
        }
    }
    /// <summary>
    /// Runs only once the map reaches the threshold, and keeps entries that are still alive. The
    /// new threshold is twice the survivors but at least 10: 3 survivors give 10 and 8 give 16.
    /// </summary>
    private void PruneDeadEntries() {
        if (entries.Count >= pruneThreshold) {
            var dictionary = new System.Collections.Generic.Dictionary<int, System.WeakReference>();
            foreach (var keyValuePair in entries) {
                if (keyValuePair.Value.IsAlive) {
                    dictionary.Add(keyValuePair.Key, keyValuePair.Value);
                }
            }
            entries = dictionary;
            pruneThreshold = System.Math.Max(dictionary.Count * 2, 10);
        }
    }
    /// <summary>
    /// Pruning happens only when a new key or a collected entry is added. Every path refreshes the
    /// ring so the entry just written stays strongly held.
    /// </summary>
    public void Put(int index, byte[] buf, int off, int len, bool complete) {
        EnsureInitialized();
        lock (entriesLock) {
            System.WeakReference weakReference;
            CacheEntry entry = null;
            if (entries.TryGetValue(index, out weakReference)) {
                entry = weakReference.Target as CacheEntry;
            }
            if (entry != null) {
                // A live entry is replaced only by a longer write. With 100 bytes stored, a Put of
                // 60 is ignored, while a Put of 150 replaces both the data and the complete flag.
                if (entry.data.Length < len) {
                    entry.Assign(buf, off, len, complete);
                }
            } else {
                PruneDeadEntries();
                entry = new CacheEntry(buf, off, len, complete);
                entries[index] = new System.WeakReference(entry);
            }
            KeepRecent(entry);
        }
    }
    /// <summary>
    /// A stored entry at least len long gives exactly len bytes. A shorter one gives its full
    /// length only if it is marked complete. Example: 60 stored bytes and a request for 100 give
    /// got 60 and true when complete. When incomplete the result is false, and got still holds 100.
    /// </summary>
    public bool TryGet(int index, byte[] buf, int off, int len, out int got) {
        got = 0;
        if (!initialized) {
            return false;
        }
        lock (entriesLock) {
            System.WeakReference weakReference;
            if (!entries.TryGetValue(index, out weakReference)) {
                return false;
            }
            CacheEntry entry = weakReference.Target as CacheEntry;
            if (entry == null) {
                return false;
            }
            int num = entry.data.Length;
            got = len;
            if (num < len) {
                if (!entry.isComplete) {
                    return false;
                }
                got = num;
            }
            System.Buffer.BlockCopy(entry.data, 0, buf, off, got);
            KeepRecent(entry);
            return true;
        }
    }
    /// <summary>
    /// Assign always copies into a new array of len bytes, so the caller may reuse its buffer after
    /// Put returns.
    /// </summary>
    private sealed class CacheEntry {
        public byte[] data;
        public bool isComplete;
        public CacheEntry() {
        }
        public CacheEntry(byte[] buf, int off, int len, bool complete) {
            Assign(buf, off, len, complete);
        }
        public void Assign(byte[] buf, int off, int len, bool complete) {
            data = new byte[len];
            Buffer.BlockCopy(buf, off, data, 0, len);
            isComplete = complete;
        }
    }
}
/// <summary>
/// Holds a char under type code 6. SetRawValue leaves the conversion to Convert.ToChar, which
/// throws for types it does not convert.
/// </summary>
internal sealed class CharValue : SerializedValue {
    private char value;
    public CharValue() : base(6) {
    }
    public char GetValue() {
        return value;
    }
    public void SetValue(char a) {
        value = a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    public override object RawValue() {
        return GetValue();
    }
    [System.Runtime.CompilerServices.SpecialName]
    public override void SetRawValue(object value) {
        SetValue(Convert.ToChar(value));
    }
    /// <summary>
    /// The integer casts keep only the low 16 bits in an unchecked context: int 65601 (0x10041)
    /// becomes 'A' (0x41).
    /// </summary>
    public override SerializedValue AssignFrom(SerializedValue source) {
        SetClrType(source.GetClrType());
        switch (source.GetTypeCode()) {
        case 15:
            SetValue(Convert.ToChar(((BoolValue)source).GetBool()));
            break;
        case 1:
            SetValue((char)((Int32Value)source).GetValue());
            break;
        case 13:
            SetValue((char)((Int64Value)source).GetInt64());
            break;
        case 26:
            SetValue((char)((Int16Value)source).GetInt16());
            break;
        case 3:
            SetValue((char)((UInt32Value)source).GetValue());
            break;
        case 14:
            SetValue((char)((UInt64Value)source).GetValue());
            break;
        case 16:
            SetValue((char)((UInt16Value)source).GetValue());
            break;
        case 0:
            SetValue((char)(int)(IntPtr)((IntPtrValue)source).GetValue());
            break;
        case 20:
            SetValue((char)(uint)(UIntPtr)((UIntPtrValue)source).GetUIntPtr());
            break;
        case 7:
            SetValue(Convert.ToChar(((ObjectValue)source).GetObject()));
            break;
        case 17:
            SetValue((char)((al)source).th());
            break;
        case 12:
            SetValue((char)((ByteValue)source).GetByte());
            break;
        case 6:
            SetValue(((CharValue)source).GetValue());
            break;
        case 19:
            SetValue(Convert.ToChar(((EnumValue)source).GetEnum()));
            break;
        default:
            throw new ArgumentOutOfRangeException();
        }
        return this;
    }
    public override SerializedValue __n7091052a5fecb4314c5cba0f() {
        CharValue copy = new CharValue();
        copy.SetValue(value);
        copy.SetClrType(GetClrType());
        return copy;
    }
}
/// <summary>
/// Wrap decodes modulusString from Base64, which throws FormatException on bad input, and appends
/// it after exponentData to build an ak. That feeds a transform whose output size becomes the new
/// Parameters' maxValue, and the result is a ds over aj(stream, transform).
/// </summary>
internal static class StreamFactory {
    private static readonly ak publicExponent = ak.tc(0x010001uL);
    /// <summary>
    /// A single KeyedCache shared by every stream Wrap returns.
    /// </summary>
    private static readonly KeyedCache cache = new KeyedCache();
    public static System.IO.Stream Wrap(System.IO.Stream stream, byte[] exponentData, string modulusString) {
        byte[] array = Convert.FromBase64String(modulusString);
        byte[] array2 = new byte[exponentData.Length + array.Length];
        Buffer.BlockCopy(exponentData, 0, array2, 0, exponentData.Length);
        Buffer.BlockCopy(array, 0, array2, exponentData.Length, array.Length);
        ak modulus = new ak(1, array2);
        ao transform = new ao(new RecoveringTransform(false, new KeyPairSpec(false, modulus, publicExponent), false));
        // Apart from maxValue, this instance keeps the field defaults: width 12, depth 96, spread
        // 10 and minCount 4.
        Parameters parameters = new Parameters();
        parameters.SetMaxValue(transform.__ncaf2d45e40f29c430b27df5d());
        return new ds(new aj(stream, transform), parameters, cache, false);
    }
}
