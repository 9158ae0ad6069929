/// <summary>
/// Holds scene and UI settings as plain property bags, whose values are mostly unparsed strings,
/// alongside a few utilities: a word-at-a-time SHA-1 digest, an Ascii85 decoder, a key-derivation
/// wrapper with a managed fallback, and a loader for an embedded resource. Option records such as
/// ListOptions and TextOptions override GetKind to report a fixed byte that tells their subtype
/// apart. SafeDeriveBytes keeps a static flag shared by every instance, so one platform failure
/// sends all later instances to the fallback. ResourceLoader builds its ElementCodes once under a
/// lock, while each thread lazily opens and caches its own resource stream. DiagnosticScope pushes
/// onto a logger stack in its constructor and pops in Dispose, so it is meant to wrap a block
/// through using.
/// </summary>
internal sealed class ListOptions : OptionsBase
{
    private string text;
    private bool enabled;
    private bool hidden;
    private ScalarRecord[] items;
    /// <summary>
    /// Both indexes start at -1, a value no array index can have, instead of the default 0.
    /// </summary>
    private int selectedIndex = -1;
    private int lastIndex = -1;

    #region Constructors
    public ListOptions()
    {
    }
    #endregion

    #region Properties
    public string GetText()
    {
        return text;
    }

    public void SetText(string value)
    {
        text = value;
    }

    public bool GetEnabled()
    {
        return enabled;
    }

    public void SetEnabled(bool value)
    {
        enabled = value;
    }

    public bool GetHidden()
    {
        return hidden;
    }

    public void SetHidden(bool value)
    {
        hidden = value;
    }

    public ScalarRecord[] GetItems()
    {
        return items;
    }

    public void SetItems(ScalarRecord[] value)
    {
        items = value;
    }

    public int GetSelectedIndex()
    {
        return selectedIndex;
    }

    public void SetSelectedIndex(int value)
    {
        selectedIndex = value;
    }

    public int GetLastIndex()
    {
        return lastIndex;
    }

    public void SetLastIndex(int value)
    {
        lastIndex = value;
    }

    /// <summary>
    /// Reports 2 for list options, where TextOptions reports 4, so code holding only the base type
    /// can tell the two apart.
    /// </summary>
    public override byte GetKind()
    {
        return 2;
    }
    #endregion
}

/// <summary>
/// The attribute carries a single byte and may appear at most once on a class, struct, method,
/// interface or delegate; it is not inherited by derived types or overriding members.
/// </summary>
[System.AttributeUsage(System.AttributeTargets.Class | System.AttributeTargets.Struct | System.AttributeTargets.Method | System.AttributeTargets.Interface | System.AttributeTargets.Delegate, AllowMultiple = false, Inherited = false)]
[MarkerAttribute]
internal sealed class LevelAttribute : System.Attribute
{
    /// <summary>
    /// Hidden from debugger variable windows; the value is still set only once, by the constructor.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public readonly byte Level;

    public LevelAttribute(byte level)
    {
        Level = level;
    }
}

/// <summary>
/// Derives key bytes with the platform Rfc2898DeriveBytes (PBKDF2 with HMAC-SHA1) where it works,
/// and otherwise with ManagedDeriveBytes built from the same password, salt and iteration count.
/// </summary>
internal sealed class SafeDeriveBytes : System.Security.Cryptography.DeriveBytes
{
    /// <summary>
    /// Static and volatile, so a failure seen by one instance on any thread makes every later
    /// instance skip the platform class; once set, nothing clears it.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private static volatile bool platformUnavailable;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Security.Cryptography.DeriveBytes inner;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private readonly byte[] password;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private readonly byte[] salt;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private readonly int iterations;

    /// <summary>
    /// Password, salt and iterations are kept so the fallback can be rebuilt later from the same
    /// inputs; any exception from the platform constructor is swallowed and only sets the shared
    /// flag.
    /// </summary>
    public SafeDeriveBytes(byte[] password, byte[] salt, int iterations)
    {
        this.password = password;
        this.salt = salt;
        this.iterations = iterations;

        if (!(platformUnavailable))
        {
            try
            {
                inner = new System.Security.Cryptography.Rfc2898DeriveBytes(password, salt, iterations);
            }
            catch
            {
                platformUnavailable = true;
            }
        }

        // Reached when the platform constructor threw, or when the flag was already set before
        // this instance was created.
        if (inner == null)
        {
            inner = new ManagedDeriveBytes(password, salt, iterations);
        }
    }

    /// <summary>
    /// If the platform deriver throws, or the shared flag is already set, a fresh
    /// ManagedDeriveBytes is built and asked for cb bytes; that new deriver starts its output from
    /// the beginning instead of continuing where the previous one stopped.
    /// </summary>
    public override byte[] GetBytes(int cb)
    {
        byte[] result = null;

        if (!(platformUnavailable))
        {
            try
            {
                result = inner.GetBytes(cb);
            }
            catch
            {
                platformUnavailable = true;
            }
        }

        if (result == null)
        {
            inner = new ManagedDeriveBytes(password, salt, iterations);
            result = inner.GetBytes(cb);
        }

        return result;
    }

    /// <summary>
    /// Reset is not supported; the only way to restart the output is to construct a new instance.
    /// </summary>
    public override void Reset()
    {
        throw new System.NotSupportedException();
    }
}

/// <summary>
/// Carries one text value; GetKind reports 4 for this options type.
/// </summary>
internal sealed class TextOptions : OptionsBase
{
    private string text;

    #region Constructors
    public TextOptions()
    {
    }
    #endregion

    #region Properties
    public string GetText()
    {
        return text;
    }

    public void SetText(string value)
    {
        text = value;
    }

    public override byte GetKind()
    {
        return 4;
    }
    #endregion
}

/// <summary>
/// Computes a SHA-1 hash, as the initial chaining values in Reset show, but buffers input one
/// 32-bit word at a time instead of one 64-byte block at a time.
/// </summary>
internal sealed class Sha1Digest
{
    /// <summary>
    /// Holds at most four bytes: the part of a big-endian word not yet complete.
    /// </summary>
    private byte[] buffer;
    private int bufferOffset;
    /// <summary>
    /// Counts every byte fed in, including the padding bytes that Finish adds; Finish captures the
    /// bit length before padding begins.
    /// </summary>
    private long byteCount;
    private uint h1;
    private uint h2;
    private uint h3;
    private uint h4;
    private uint h5;
    /// <summary>
    /// Number of message words already stored in words[0..15]; reaching 16 triggers one
    /// compression.
    /// </summary>
    private int wordOffset;
    /// <summary>
    /// The 16 message words plus room for the 64 expanded words that ProcessWords computes.
    /// </summary>
    private uint[] words = new uint[80];

    #region Constructors

    public Sha1Digest()
    {
        // The buffer must exist before Reset runs, because Reset clears it.
        buffer = new byte[4];
        Reset();
    }

    /// <summary>
    /// The field initializer allocates words before CopyFrom copies into it, so the copy never
    /// shares arrays with the source.
    /// </summary>
    public Sha1Digest(Sha1Digest other)
    {
        CopyFrom(other);
    }

    #endregion

    #region Methods
    /// <summary>
    /// Feeds one byte; every fourth byte completes a word and hands it to ProcessBlock.
    /// </summary>
    public void Update(byte input)
    {
        buffer[bufferOffset++] = input;

        if (bufferOffset == buffer.Length)
        {
            ProcessBlock(buffer, 0);
            bufferOffset = 0;
        }
        byteCount++;
    }

    /// <summary>
    /// Tops up a partial word first, then reads whole words straight from input, and finally
    /// buffers the 0 to 3 bytes that remain; a negative length is treated as 0.
    /// </summary>
    public void UpdateBlock(byte[] input, int inOff, int length)
    {
        length = System.Math.Max(0, length);
        int i = 0;

        // Stops as soon as the pending word fills, so the loop below starts on a word boundary in
        // input.
        if (bufferOffset != 0)
        {
            while (i < length)
            {
                buffer[bufferOffset++] = input[inOff + i++];

                if (bufferOffset == 4)
                {
                    ProcessBlock(buffer, 0);
                    bufferOffset = 0;
                    break;
                }
            }
        }

        // Subtraction binds tighter than &, so limit is i plus (length - i) rounded down to a
        // multiple of 4; for length 10 and i 0, limit is 8 and two whole words are read here.
        for (int limit = (length - i & -4) + i; i < limit; i += 4)
        {
            ProcessBlock(input, inOff + i);
        }

        // Only fewer than four bytes can be left here, so the buffer cannot overflow without a
        // ProcessBlock call.
        while (i < length)
        {
            buffer[bufferOffset++] = input[inOff + i++];
        }
        // Counts the full requested length, including the bytes used to top up the pending word.
        byteCount += length;
    }

    /// <summary>
    /// Applies SHA-1 padding: a single 0x80 byte, zero bytes up to the next word boundary, then the
    /// 64-bit bit length in words 14 and 15, and a final compression.
    /// </summary>
    public void Finish()
    {
        // For 3 input bytes, bitLength is 24; it is captured here because the Update calls below
        // also raise byteCount.
        long bitLength = byteCount << 3;
        Update(128);

        // Each zero byte that completes a word goes through ProcessBlock, which may itself run a
        // compression when word 16 is reached.
        while (bufferOffset != 0)
        {
            Update(0);
        }
        // Any words between the padding and word 14 are still zero because ProcessWords clears
        // words[0..15].
        WriteLength(bitLength);
        ProcessWords();
    }
    /// <summary>
    /// Gets the size, in bytes, of the input block
    /// </summary>
    public int GetBlockSize()
    {
        return 64;
    }

    /// <summary>
    /// Copies all running state, so the copy can finish a hash while the source keeps absorbing
    /// input.
    /// </summary>
    private void CopyFrom(Sha1Digest other)
    {
        buffer = new byte[other.buffer.Length];
        System.Buffer.BlockCopy(other.buffer, 0, buffer, 0, other.buffer.Length);
        bufferOffset = other.bufferOffset;
        byteCount = other.byteCount;
        h1 = other.h1;
        h2 = other.h2;
        h3 = other.h3;
        h4 = other.h4;
        h5 = other.h5;
        System.Array.Copy(other.words, 0, words, 0, other.words.Length);
        wordOffset = other.wordOffset;
    }
    /// <summary>
    /// Gets the size, in bytes, of the computed hash code
    /// </summary>
    public int GetDigestSize()
    {
        return 20;
    }

    /// <summary>
    /// Reads four bytes at offset as one big-endian word and compresses once 16 words have been
    /// collected.
    /// </summary>
    public void ProcessBlock(byte[] input, int offset)
    {
        this.words[this.wordOffset] = ReadUInt32BigEndian(input, offset);

        if (++this.wordOffset == 16)
        {
            this.ProcessWords();
        }
    }

    /// <summary>
    /// The length needs words 14 and 15 free; if wordOffset is 15, that block is compressed first
    /// with its last word zero, and the length goes into the fresh, cleared block.
    /// </summary>
    public void WriteLength(long bitLength)
    {
        if (this.wordOffset > 14)
        {
            this.ProcessWords();
        }
        this.words[14] = (uint)(bitLength >> 32);
        this.words[15] = (uint)bitLength;
    }

    /// <summary>
    /// Writes the 20-byte hash big-endian at offset, so output needs at least offset + 20 bytes,
    /// and then resets for reuse.
    /// </summary>
    public int ComputeHash(byte[] output, int offset)
    {
        Finish();
        WriteUInt32BigEndian(h1, output, offset);
        WriteUInt32BigEndian(h2, output, offset + 4);
        WriteUInt32BigEndian(h3, output, offset + 8);
        WriteUInt32BigEndian(h4, output, offset + 12);
        WriteUInt32BigEndian(h5, output, offset + 16);
        Reset();
        return 20;
    }

    /// <summary>
    /// Sets the standard SHA-1 initial values and clears all buffered input, so one instance can
    /// hash several messages one after another.
    /// </summary>
    public void Reset()
    {
        byteCount = 0L;
        bufferOffset = 0;
        System.Array.Clear(buffer, 0, buffer.Length);
        h1 = 0x67452301u;
        h2 = 0xEFCDAB89u;
        h3 = 0x98BADCFEu;
        h4 = 0x10325476u;
        h5 = 0xC3D2E1F0u;
        this.wordOffset = 0;
        System.Array.Clear(words, 0, words.Length);
    }

    /// <summary>
    /// Choose takes bits of v where u is 1 and of w where u is 0; Parity and Majority are the other
    /// two SHA-1 round functions.
    /// </summary>
    private static uint Choose(uint u, uint v, uint w)
    {
        return (u & v) | ((~u) & w);
    }

    private static uint Parity(uint u, uint v, uint w)
    {
        return u ^ v ^ w;
    }

    private static uint Majority(uint u, uint v, uint w)
    {
        return (u & v) | (u & w) | (v & w);
    }

    /// <summary>
    /// Runs one SHA-1 compression over words[0..15] and adds the result into h1 to h5.
    /// </summary>
    private void ProcessWords()
    {
        uint a, b, c, d, e;

        int idx, t, round1, round2, round3, round4;

        // Expands the 16 message words to 80; each new word is the XOR of four earlier words
        // rotated left by one bit.
        for (t = 16; t < 80; t++)
        {
            uint mixed = words[t - 3] ^ words[t - 8] ^ words[t - 14] ^ words[t - 16];
            words[t] = (mixed << 1) | (mixed >> 31);
        }

        a = h1;
        b = h2;
        c = h3;
        d = h4;
        e = h5;

        idx = 0;

        // Each group runs 4 passes of 5 steps, which makes 20 steps; the five registers swap roles
        // from step to step instead of being shifted, so after 5 steps they are back in their
        // starting positions.
        for (round1 = 0; round1 < 4; round1++)
        {
            e += ((a << 5) | (a >> 27)) + Choose(b, c, d) + words[idx++] + 0x5A827999;
            b = (b << 30) | (b >> 2);

            d += ((e << 5) | (e >> 27)) + Choose(a, b, c) + words[idx++] + 0x5A827999;
            a = (a << 30) | (a >> 2);

            c += ((d << 5) | (d >> 27)) + Choose(e, a, b) + words[idx++] + 0x5A827999;
            e = (e << 30) | (e >> 2);

            b += ((c << 5) | (c >> 27)) + Choose(d, e, a) + words[idx++] + 0x5A827999;
            d = (d << 30) | (d >> 2);

            a += ((b << 5) | (b >> 27)) + Choose(c, d, e) + words[idx++] + 0x5A827999;
            c = (c << 30) | (c >> 2);
        }

        for (round2 = 0; round2 < 4; round2++)
        {
            e += ((a << 5) | (a >> 27)) + Parity(b, c, d) + words[idx++] + 0x6ED9EBA1;
            b = (b << 30) | (b >> 2);

            d += ((e << 5) | (e >> 27)) + Parity(a, b, c) + words[idx++] + 0x6ED9EBA1;
            a = (a << 30) | (a >> 2);

            c += ((d << 5) | (d >> 27)) + Parity(e, a, b) + words[idx++] + 0x6ED9EBA1;
            e = (e << 30) | (e >> 2);

            b += ((c << 5) | (c >> 27)) + Parity(d, e, a) + words[idx++] + 0x6ED9EBA1;
            d = (d << 30) | (d >> 2);

            a += ((b << 5) | (b >> 27)) + Parity(c, d, e) + words[idx++] + 0x6ED9EBA1;
            c = (c << 30) | (c >> 2);
        }

        for (round3 = 0; round3 < 4; round3++)
        {
            e += ((a << 5) | (a >> 27)) + Majority(b, c, d) + words[idx++] + 0x8F1BBCDC;
            b = (b << 30) | (b >> 2);

            d += ((e << 5) | (e >> 27)) + Majority(a, b, c) + words[idx++] + 0x8F1BBCDC;
            a = (a << 30) | (a >> 2);

            c += ((d << 5) | (d >> 27)) + Majority(e, a, b) + words[idx++] + 0x8F1BBCDC;
            e = (e << 30) | (e >> 2);

            b += ((c << 5) | (c >> 27)) + Majority(d, e, a) + words[idx++] + 0x8F1BBCDC;
            d = (d << 30) | (d >> 2);

            a += ((b << 5) | (b >> 27)) + Majority(c, d, e) + words[idx++] + 0x8F1BBCDC;
            c = (c << 30) | (c >> 2);
        }

        for (round4 = 0; round4 < 4; round4++)
        {
            e += ((a << 5) | (a >> 27)) + Parity(b, c, d) + words[idx++] + 0xCA62C1D6;
            b = (b << 30) | (b >> 2);

            d += ((e << 5) | (e >> 27)) + Parity(a, b, c) + words[idx++] + 0xCA62C1D6;
            a = (a << 30) | (a >> 2);

            c += ((d << 5) | (d >> 27)) + Parity(e, a, b) + words[idx++] + 0xCA62C1D6;
            e = (e << 30) | (e >> 2);

            b += ((c << 5) | (c >> 27)) + Parity(d, e, a) + words[idx++] + 0xCA62C1D6;
            d = (d << 30) | (d >> 2);

            a += ((b << 5) | (b >> 27)) + Parity(c, d, e) + words[idx++] + 0xCA62C1D6;
            c = (c << 30) | (c >> 2);
        }

        // Adding the working registers into the chaining values makes one block's result feed the
        // next.
        h1 += a;
        h2 += b;
        h3 += c;
        h4 += d;
        h5 += e;
        // Clearing words 0 to 15 lets WriteLength rely on zero words between the padding and the
        // length; words 16 to 79 are fully rewritten on the next call.
        this.wordOffset = 0;
        System.Array.Clear(words, 0, 16);
    }

    /// <summary>
    /// Stores the most significant byte first; ReadUInt32BigEndian below is its inverse.
    /// </summary>
    private static void WriteUInt32BigEndian(uint value, byte[] output, int offset)
    {
        output[offset] = (byte)(value >> 24);
        output[offset + 1] = (byte)(value >> 16);
        output[offset + 2] = (byte)(value >> 8);
        output[offset + 3] = (byte)value;
    }

    private static uint ReadUInt32BigEndian(byte[] input, int offset)
    {
        return (((uint)input[offset]) << 24) | (((uint)input[offset + 1]) << 16) | (((uint)input[offset + 2]) << 8) | ((uint)input[offset + 3]);
    }

    /// <summary>
    /// Returns an independent copy built through the copy constructor.
    /// </summary>
    public Sha1Digest Clone()
    {
        return new Sha1Digest(this);
    }

    /// <summary>
    /// Overwrites this instance's state with a copy of other's state.
    /// </summary>
    public void Assign(Sha1Digest other)
    {
        CopyFrom(other);
    }
    #endregion
}

/// <summary>
/// Decodes Ascii85 text, where each group of five characters from '!' to 'u' encodes four bytes in
/// base 85.
/// </summary>
internal static class Ascii85Decoder
{
    /// <summary>
    /// Weights of the five digits in a group, from 85^4 down to 85^0.
    /// </summary>
    private static readonly uint[] powersOf85 = new uint[] { 52200625, 614125, 7225, 85, 1 };

    /// <summary>
    /// Null text, any character outside '!'..'u' except a 'z' that starts a group, or a final group
    /// of one character, throws System.Exception; a full group above 2^32 - 1 throws
    /// OverflowException from the checked sum.
    /// </summary>
    public static byte[] Decode(string text)
    {
        if (text == null)
        {
            throw new System.Exception();
        }
        int count;
        uint value;
        // The capacity is only an initial size estimate; the stream grows if 'z' groups produce
        // more bytes.
        System.IO.MemoryStream stream = new System.IO.MemoryStream((text.Length * 4) / 5);

        try
        {
            count = 0;
            value = 0U;

            foreach (char ch in text)
            {
                // A 'z' at the start of a group stands for four zero bytes; value is 0 here
                // because it is reset after each full group, and a 'z' inside a group falls
                // through and fails the range check.
                if (ch == 'z' && count == 0)
                {
                    WriteValue(stream, value, 0);
                }
                else
                {
                    // Whitespace and line breaks lie below '!' and are rejected rather than
                    // skipped.
                    if (ch < 33 || ch > 117)
                    {
                        throw new System.Exception();
                    }

                    // Each digit is the character minus 33; "!!!!!" sums to 0 and yields four zero
                    // bytes.
                    value = checked(value + (uint)(powersOf85[count] * (ch - 33)));
                    count++;

                    // Five digits complete a group, which is written as four bytes.
                    if (count == 5)
                    {
                        WriteValue(stream, value, 0);
                        count = 0;
                        value = 0U;
                    }
                }
            }

            // One leftover character cannot encode even one byte, so it is rejected.
            if (count == 1)
            {
                throw new System.Exception();
            }

            // Missing digits are filled with 84, the value of 'u', and the group then writes count
            // - 1 bytes; with 3 leftover characters, padding is 2 and 2 bytes are written.
            if (count > 1)
            {
                for (int i = count; i < 5; i++)
                {
                    value = checked(value + 84U * powersOf85[i]);
                }
                WriteValue(stream, value, 5 - count);
            }
            return stream.ToArray();
        }
        finally
        {
            ((System.IDisposable)(stream)).Dispose();
        }
    }

    /// <summary>
    /// Writes value big-endian and leaves out the last padding bytes: padding 0 writes 4 bytes, 1
    /// writes 3, 2 writes 2, 3 writes 1.
    /// </summary>
    private static void WriteValue(System.IO.Stream stream, uint value, int padding)
    {
        stream.WriteByte((byte)(value >> 24));

        if (padding == 3)
        {
            return;
        }
        stream.WriteByte((byte)(value >> 16));

        if (padding == 2)
        {
            return;
        }
        stream.WriteByte((byte)(value >> 8));

        if (padding == 1)
        {
            return;
        }
        stream.WriteByte((byte)value);
    }
}

/// <summary>
/// Camera settings held as unparsed strings; this class does not check or convert any of them.
/// </summary>
internal sealed class CameraSettings
{
    private string target;
    private string distance;
    private string rotation;
    private string projectionMode;
    private string focalLength;
    private string zoomFactor;
    private string nearPlaneDistanceFactor;

    #region Constructors

    public CameraSettings()
    {
    }

    #endregion

    #region Properties

    public string Target
    {
        get
        {
            return target;
        }
        set
        {
            target = value;
        }
    }

    public string Distance
    {
        get
        {
            return distance;
        }
        set
        {
            distance = value;
        }
    }

    public string Rotation
    {
        get
        {
            return rotation;
        }
        set
        {
            rotation = value;
        }
    }

    public string ProjectionMode
    {
        get
        {
            return projectionMode;
        }
        set
        {
            projectionMode = value;
        }
    }

    public string FocalLength
    {
        get
        {
            return focalLength;
        }
        set
        {
            focalLength = value;
        }
    }

    public string ZoomFactor
    {
        get
        {
            return zoomFactor;
        }
        set
        {
            zoomFactor = value;
        }
    }

    public string NearPlaneDistanceFactor
    {
        get
        {
            return nearPlaneDistanceFactor;
        }
        set
        {
            nearPlaneDistanceFactor = value;
        }
    }

    #endregion
}

/// <summary>
/// A single shadow mode value, stored as a string.
/// </summary>
internal sealed class ShadowSettings
{
    private string shadowMode;

    #region Constructors

    public ShadowSettings()
    {
    }

    #endregion

    #region Properties

    public string ShadowMode
    {
        get
        {
            return shadowMode;
        }
        set
        {
            shadowMode = value;
        }
    }

    #endregion
}

/// <summary>
/// Per-face, text and edge colours for the view cube icon as strings; lighting and visibility come
/// from SceneObjectBase.
/// </summary>
internal sealed class ViewCubeIconSettings : SceneObjectBase
{
    private string frontColor;
    private string rightColor;
    private string backColor;
    private string leftColor;
    private string topColor;
    private string textColor;
    private string edgeColor;

    #region Constructors

    public ViewCubeIconSettings()
    {
    }

    #endregion

    #region Properties

    public string FrontColor
    {
        get
        {
            return frontColor;
        }
        set
        {
            frontColor = value;
        }
    }

    public string RightColor
    {
        get
        {
            return rightColor;
        }
        set
        {
            rightColor = value;
        }
    }

    public string BackColor
    {
        get
        {
            return backColor;
        }
        set
        {
            backColor = value;
        }
    }

    public string LeftColor
    {
        get
        {
            return leftColor;
        }
        set
        {
            leftColor = value;
        }
    }

    public string TopColor
    {
        get
        {
            return topColor;
        }
        set
        {
            topColor = value;
        }
    }

    public string TextColor
    {
        get
        {
            return textColor;
        }
        set
        {
            textColor = value;
        }
    }

    public string EdgeColor
    {
        get
        {
            return edgeColor;
        }
        set
        {
            edgeColor = value;
        }
    }

    #endregion
}

/// <summary>
/// Width, height and colour kept as strings with no validation.
/// </summary>
internal sealed class ColoredBox
{
    private string width;
    private string height;
    private string color;

    #region Constructors

    public ColoredBox()
    {
    }

    #endregion

    #region Properties

    public string Width
    {
        get
        {
            return width;
        }
        set
        {
            width = value;
        }
    }

    public string Height
    {
        get
        {
            return height;
        }
        set
        {
            height = value;
        }
    }

    public string Color
    {
        get
        {
            return color;
        }
        set
        {
            color = value;
        }
    }

    #endregion
}

/// <summary>
/// Pushes onto the shared logger stack only when the license manager reports the Trial edition, and
/// pops only if it pushed, so nesting scopes inside using blocks keeps the stack balanced.
/// </summary>
internal sealed class DiagnosticScope : System.IDisposable
{
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private readonly bool pushed;

    internal DiagnosticScope()
    {
        // The edition is read once; the same flag decides the pop in Dispose even if the edition
        // changes in between.
        pushed = devDept.LicenseManager.ProductEdition == devDept.Eyeshot.licenseType.Trial;

        if (pushed)
        {
            devDept.Diagnostic.Logger.Instance.stack.Push(true);
        }
    }

    /// <summary>
    /// TryPop does not throw when the stack is empty; the popped value is discarded.
    /// </summary>
    public void Dispose()
    {
        if (pushed)
        {
            bool popped;
            devDept.Diagnostic.Logger.Instance.stack.TryPop(out popped);
        }
    }
}

/// <summary>
/// Adds no members of its own; lighting and visibility come from SceneObjectBase.
/// </summary>
internal sealed class HistogramSettings : SceneObjectBase
{
    #region Constructors

    public HistogramSettings()
    {
    }

    #endregion
}

/// <summary>
/// The banner strings come from StringTable lookups joined with Environment.NewLine and are built
/// once, when the type is initialised.
/// </summary>
internal static class BannerText
{
    public static string Banner = StringTable.GetString(-2113978682) + System.Environment.NewLine
        + StringTable.GetString(-2113978871) + System.Environment.NewLine
        + StringTable.GetString(-2113978844) + System.Environment.NewLine
        + StringTable.GetString(-2113978773) + System.Environment.NewLine
        + StringTable.GetString(-2113978445);

    /// <summary>
    /// Static field initializers run in textual order, so Banner is already built when it is read
    /// here.
    /// </summary>
    public static string FullBanner = StringTable.GetString(-2113978462) + System.Environment.NewLine + Banner;

    /// <summary>
    /// Forwards to string.Format, which throws FormatException if format names an argument index
    /// past the end of args.
    /// </summary>
    public static string FormatMessage(string format, object[] args)
    {
        return string.Format(format, args);
    }
}

/// <summary>
/// A single enabled value, stored as a string and not as a bool.
/// </summary>
internal sealed class RotateSettings
{
    private string enabled;

    #region Constructors

    public RotateSettings()
    {
    }

    #endregion

    #region Properties

    public string Enabled
    {
        get
        {
            return enabled;
        }
        set
        {
            enabled = value;
        }
    }

    #endregion
}

/// <summary>
/// Groups the scene's settings objects and lists; every field stays null until a setter assigns it.
/// </summary>
internal sealed class SceneSettings
{
    private string displayMode;
    private BackgroundSettings background;
    private System.Collections.Generic.List<LabelColors> originSymbols;
    private CoordinateSystemIconSettings coordinateSystemIcon;
    private HistogramSettings histogram;
    private ViewCubeIconSettings viewCubeIcon;
    private System.Collections.Generic.List<AxisSettings> grids;
    private System.Collections.Generic.List<ToolBarSettings> toolBars;
    private System.Collections.Generic.List<ItemContainer> legends;
    private CameraSettings camera;
    private RotateSettings rotate;
    private StyleSettings scaleBar;

    #region Constructors

    public SceneSettings()
    {
    }

    #endregion

    #region Properties

    public string DisplayMode
    {
        get
        {
            return displayMode;
        }
        set
        {
            displayMode = value;
        }
    }

    public BackgroundSettings Background
    {
        get
        {
            return background;
        }
        set
        {
            background = value;
        }
    }

    public System.Collections.Generic.List<LabelColors> OriginSymbols
    {
        get
        {
            return originSymbols;
        }
        set
        {
            originSymbols = value;
        }
    }

    /// <summary>
    /// Returns null when OriginSymbols is null, but an empty list throws
    /// ArgumentOutOfRangeException from the indexer.
    /// </summary>
    public LabelColors GetPrimaryOrigin()
    {
        return OriginSymbols?[0];
    }

    public CoordinateSystemIconSettings CoordinateSystemIcon
    {
        get
        {
            return coordinateSystemIcon;
        }
        set
        {
            coordinateSystemIcon = value;
        }
    }

    public HistogramSettings Histogram
    {
        get
        {
            return histogram;
        }
        set
        {
            histogram = value;
        }
    }

    public ViewCubeIconSettings ViewCubeIcon
    {
        get
        {
            return viewCubeIcon;
        }
        set
        {
            viewCubeIcon = value;
        }
    }

    public System.Collections.Generic.List<AxisSettings> Grids
    {
        get
        {
            return grids;
        }
        set
        {
            grids = value;
        }
    }

    public System.Collections.Generic.List<ToolBarSettings> ToolBars
    {
        get
        {
            return toolBars;
        }
        set
        {
            toolBars = value;
        }
    }

    public System.Collections.Generic.List<ItemContainer> Legends
    {
        get
        {
            return legends;
        }
        set
        {
            legends = value;
        }
    }

    public CameraSettings Camera
    {
        get
        {
            return camera;
        }
        set
        {
            camera = value;
        }
    }

    public RotateSettings Rotate
    {
        get
        {
            return rotate;
        }
        set
        {
            rotate = value;
        }
    }

    public StyleSettings ScaleBar
    {
        get
        {
            return scaleBar;
        }
        set
        {
            scaleBar = value;
        }
    }
    #endregion
}

/// <summary>
/// Opens an embedded manifest resource through StreamFactory.Wrap and builds one shared
/// ElementCodes, handing the first handle made from it to Notify.
/// </summary>
internal static class ResourceLoader
{
    /// <summary>
    /// ASCII bytes of a fixed string, passed to StreamFactory.Wrap with the resource stream.
    /// </summary>
    private static readonly byte[] ResourceKey = System.Text.Encoding.ASCII.GetBytes("RESOURCE_KEY_PLACEHOLDER");

    private static ElementCodes codes;

    /// <summary>
    /// ThreadStatic, so each thread opens and caches its own wrapped stream, and streams are never
    /// shared between threads.
    /// </summary>
    [System.ThreadStatic]
    private static System.IO.Stream resourceStream;

    public static string GetResourceName()
    {
        return StringTable.GetString(-2113979161);
    }

    /// <summary>
    /// Wraps the manifest resource on the first call on each thread and returns that same stream
    /// afterwards.
    /// </summary>
    public static System.IO.Stream OpenResource()
    {
        if (resourceStream == null)
        {
            resourceStream = StreamFactory.Wrap(typeof(ResourceLoader).Assembly.GetManifestResourceStream("30454d80834d46d6f60f011ab8dad400"), ResourceKey, GetResourceName());
        }
        return resourceStream;
    }

    /// <summary>
    /// Calls CreateHandle again; by then codes is already set, so the nested call returns a new
    /// handle without notifying again, and the lock taken by the outer call is re-entered on the
    /// same thread.
    /// </summary>
    internal static void Notify(CoreHandle handle)
    {
        object[] args = new object[] { handle };
        CreateHandle().wm(OpenResource(), StringTable.GetString(-2113979112), args);
    }

    /// <summary>
    /// Synchronized on a static method locks on the type, so only one thread can create codes, and
    /// codes is assigned before Notify runs.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public static CoreHandle CreateHandle()
    {
        bool created = default(bool);
        if (codes == null)
        {
            codes = new ElementCodes();
            created = true;
        }
        CoreHandle handle = new CoreHandle(codes);
        // Only the call that created codes notifies, once per process, with the handle it has just
        // made.
        if (created)
        {
            Notify(handle);
        }
        return handle;
    }
}

/// <summary>
/// Lighting and visibility values that the derived settings classes share, all stored as strings.
/// </summary>
internal abstract class SceneObjectBase
{
    private string lighting;
    private string visible;
    private string defaultVisible;

    #region Constructors

    protected SceneObjectBase()
    {
    }

    #endregion

    #region Properties

    public string Lighting
    {
        get
        {
            return lighting;
        }
        set
        {
            lighting = value;
        }
    }

    public string Visible
    {
        get
        {
            return visible;
        }
        set
        {
            visible = value;
        }
    }

    public string DefaultVisible
    {
        get
        {
            return defaultVisible;
        }
        set
        {
            defaultVisible = value;
        }
    }

    #endregion
}

/// <summary>
/// Adds X and Y arrow colours, as strings, to the label colours it inherits from LabelColors.
/// </summary>
internal sealed class CoordinateSystemIconSettings : LabelColors
{
    private string arrowColorX;
    private string arrowColorY;

    #region Constructors

    public CoordinateSystemIconSettings()
    {
    }

    #endregion

    #region Properties

    public string ArrowColorX
    {
        get
        {
            return arrowColorX;
        }
        set
        {
            arrowColorX = value;
        }
    }

    public string ArrowColorY
    {
        get
        {
            return arrowColorY;
        }
        set
        {
            arrowColorY = value;
        }
    }
    #endregion
}
