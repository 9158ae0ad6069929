/*
 * Turns integer addresses into strings stored in an encoded manifest resource and caches each
 * result. On first use, Decode opens the resource, reads a salt header and derives a session seed
 * from a static adjustment, the integrity key and a checksum over a generated sequence. Each
 * address is mapped through that seed to a stream position. A record there either redirects to
 * another address or holds a payload that is unmasked with the salt, optionally XORed with the
 * public key token, optionally decompressed, then read as ANSI or UTF-16 text.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;

internal static partial class StringDecoder
{
    /// <summary>
    /// Length of the salt read from the resource header.
    /// </summary>
    private static short saltLength;


    /// <summary>
    /// Deobfuscation state.
    /// </summary>
    private static int state;


    /// <summary>
    /// Evaluation flags.
    /// </summary>
    private static StringDecoder.ModeFlags modeFlags;


    /// <summary>
    /// Cache of deobfuscated strings.
    /// </summary>
    private static ConcurrentDictionary<int, string> stringCache;


    /// <summary>
    /// Seed computed when the resource is opened.
    /// </summary>
    private static int sessionSeed;


    /// <summary>
    /// Public key token of the executing assembly.
    /// </summary>
    private static byte[] publicKeyToken;


    /// <summary>
    /// Obfuscated string resource stream.
    /// </summary>
    private static StringDecoder.ResourceReader reader;


    /// <summary>
    /// Set by the static constructor, copied into the seed when the reader is first opened, then
    /// reset to 0.
    /// </summary>
    private static int seedAdjustment;


    /// <summary>
    /// Salt shared by all strings of the resource.
    /// </summary>
    private static byte[] sharedSalt;


    /// <summary>
    /// Creates the cache before any lookup and sets the IdChecksAssemblyVersion flag that Decode
    /// tests after deriving the seed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static StringDecoder()
    {
        int low;
        int high = -819321124;

        low = -247817533 - high;

        StringDecoder.stringCache = new ConcurrentDictionary<int, string>();

        modeFlags |= StringDecoder.ModeFlags.IdChecksAssemblyVersion;

        StringDecoder.seedAdjustment += ~-~-(-~~-(-~~(high + 1182843049 ^ low)));
    }

    /// <summary>
    /// A cached string is returned without taking any lock; only misses reach Decode, with caching
    /// enabled.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string GetString(int address)
    {
        string text;
        if (StringDecoder.stringCache.TryGetValue(address, out text))
            return text;

        return StringDecoder.Decode(address, true);
    }

    /// <summary>
    /// Decodes the obfuscated string stored at the given address.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static string Decode(int address, bool cache)
    {
        int high = 745729858;
        int low = high ^ 1833756491;
        string text;

        // The loop repeats only when a record redirects to an address that is not cached yet;
        // every other path returns.
        while (true)
        {
            int seed;
            int position;
            byte[] salt;
            int header;
            int mode = 0;
            int flags = 0;
            int expected = 0;
            int check = 0;
            byte[] data = null;
            byte[] identity = null;
            bool redirected = false;

            // The reader, its position and the salt fields are shared, so seeking and reading
            // happen under this lock. Unmasking below works on the bytes already read, outside the
            // lock.
            lock (stringCache)
            {
                if (reader == null)
                {
                    Assembly assembly = Assembly.GetExecutingAssembly();

                    state |= -1838703817 + high + low;

                    // The resource name is assembled from bytes of three computed integers, giving
                    // four, four and one characters in a fixed byte order.
                    var builder = new StringBuilder();
                    int part = 406699583 ^ high ^ low;
                    builder
                        .Append((char)((byte)(part >> 24)))
                        .Append((char)((byte)(part >> 8)))
                        .Append((char)((byte)part))
                        .Append((char)((byte)(part >> 16)));

                    part = 494807153 - high + low;
                    builder
                        .Append((char)((byte)(part >> 8)))
                        .Append((char)((byte)part))
                        .Append((char)((byte)(part >> 16)))
                        .Append((char)((byte)(part >> 24)));

                    part = 1833756422 ^ high ^ low;
                    builder
                        .Append((char)((byte)part));
                    Stream stream = assembly.GetManifestResourceStream(builder.ToString());

                    reader = new StringDecoder.ResourceReader(stream);

                    // A non-zero first header value is the length of one salt shared by all
                    // records. Zero means a second value follows that gives the per-record salt
                    // length, where -1 means each record stores its own length.
                    short length = (short)(reader.ReadInt16() ^ (short)~-(-~~-~-(-~~(1840314739 - high - low))));

                    if (length == 0)
                    {
                        saltLength = (short)(reader.ReadInt16() ^ (short)(-~-~-~-~~-~(high + -1840294459 + low)));
                    }
                    else
                    {
                        sharedSalt = reader.ReadBytes(length);
                    }

                    publicKeyToken = GetPublicKeyToken(GetAssemblyName(assembly));

                    seed = seedAdjustment;
                    seed ^= 1268255526 - high ^ low;

                    seedAdjustment = 0;

                    // Only the low 32 bits of the integrity key enter the seed, so a different
                    // assembly identity or type layout moves every record position.
                    long key = IntegrityKeyProvider.GetIntegrityKey();
                    seed ^= (int)(uint)key;
                    seed ^= -298227144 + high + low;

                    int checksum = -1319273406 ^ high ^ low ^ seed;
                    int step = 1840314304 - high - low;

                    // The checksum folds in every value of a generated sequence against a
                    // shrinking step. The enumerator's third method is called in finally, even
                    // when enumeration throws.
                    var sequence = new SequenceFactory.SequenceBuilder(high ^ -1833756491 ^ low);
                    sequence.bjx = checksum;
                    SafeEnumerator<int> enumerator = ((EnumerableSource<int>)sequence).GetEnumerator();
                    try
                    {
                        while (enumerator.__nce5cec34c02ac78caf4cc434())
                        {
                            int value = enumerator.__n207abbeebfd78b2a5601aa96();
                            checksum ^= value - step;
                            step -= 3 + checksum >> 8;
                        }
                    }
                    finally
                    {
                        if (enumerator != null)
                            enumerator.__ncd9454a6b62129a49905b8b4();
                    }

                    seed ^= 1841029245 - high - low + -~-~-~-~~-~(-1840314491 + high + low);

                    int product = (1840319480 - high - low) * checksum % ((high ^ -333731162) + low);

                    seed ^= -~~-(-~~-(-~~(-881105039 - high - low)));
                    seed = product + seed;

                    state = state & (-491579349 ^ high) + low ^ 1840320975 - high - low;

                    // The seed is kept for later calls and for unmasking per-record salts.
                    sessionSeed = seed;

                    if (((int)modeFlags & ~-(-~~-~-~(-1840314206 + high | low))) == 0)
                    {
                        state = -348810509 - high + low;
                    }
                }
                else
                {
                    seed = sessionSeed;
                }

                // In this state a fixed three-character string is returned for every address,
                // without reading any record.
                if (state == 348898433 + high - low)
                {
                    var chars = new char[3];
                    chars[0] = (char)((high ^ -1833756915) + low);
                    chars[1] = '0';
                    chars[2] = (char)(348854559 + high - low);

                    return new string(chars);
                }

                // The position is the address XORed with the seed and two derived constants, so
                // the same address lands elsewhere whenever the seed differs.
                position = address ^ -1568484557 - high + low ^ seed;

                position ^= high ^ 1267867307 ^ low;

                reader.GetStream().Position = position;

                if (sharedSalt != null)
                {
                    salt = sharedSalt;
                }
                else
                {
                    short length;

                    if (saltLength == -1)
                    {
                        length = (short)(reader.ReadInt16() ^ high + -1840292929 + low ^ position);
                    }
                    else
                    {
                        length = saltLength;
                    }

                    if (length == 0)
                    {
                        salt = null;
                    }
                    else
                    {
                        salt = reader.ReadBytes(length);

                        // Per-record salt bytes are XORed with the session seed's bytes, lowest
                        // first, repeating every four. For index 5, (5 & 3) << 3 = 8, so bits 8 to
                        // 15 are used.
                        for (int i = 0; i != salt.Length; i += 1)
                        {
                            salt[i] ^= (byte)(sessionSeed >> ((i & 3) << 3));
                        }
                    }
                }

                header = reader.ReadInt32() ^ position ^ -~~-(-~-~~((223933425 ^ high) - low)) ^ seed;

                // A redirect record holds four bytes that form the next address: bits 0-7 from
                // byte 2, bits 8-15 from byte 0, bits 16-23 from byte 3 and bits 24-31 from byte
                // 1, then XORed with the negated mask.
                if (header == (-348854471 - high ^ low))
                {
                    byte[] pointer = reader.ReadBytes(4);
                    int mask = high + 887030814 - low ^ seed;

                    address = (pointer[2] | pointer[3] << 16 | pointer[0] << 8 | pointer[1] << 24) ^ -mask;
                    redirected = true;
                }
                else
                {
                    mode = state;
                    expected = 1838772177 - high ^ low;
                    flags = header;
                    check = mode - 12;

                    // The masked header gives the payload length, while the unmasked header is
                    // kept in flags for the bit tests below.
                    header &= (2102191946 ^ high) - low;

                    data = reader.ReadBytes(header);
                    identity = publicKeyToken;
                }
            }

            if (redirected)
            {
                if (stringCache.TryGetValue(address, out text))
                    return text;

                continue;
            }

            bool isAnsi = (flags & 724887353 - high + low) != 0;
            bool isCompressed = (flags & (high ^ -313727157 ^ low)) != 0;
            bool passive = (flags & 885725383 + high - low) != 0;

            byte[] bytes = data;
            // The salt must hold at least three bytes here; shared and per-record salts are used
            // the same way.
            byte first = salt[1];
            int count = bytes.Length;
            // Addition binds tighter than XOR, so this evaluates as (11 + count) ^ (7 + first).
            byte previous = (byte)(11 + count ^ 7 + first);
            uint random = (salt[0] | (uint)salt[2] << 8) + ((uint)previous << 3);
            ushort noise = 0;

            // The generator advances only on even indices: even bytes use the low byte of the new
            // 16-bit noise and odd bytes its high byte. Each output is first ^ encoded ^ (3 +
            // previous encoded byte) ^ mask, so decoding depends on the encoded neighbour, not the
            // decoded one.
            for (int i = 0; i < count; i = 1 + i)
            {
                if ((1 & i) == 0)
                {
                    random = random * (uint)(1840266038 - high ^ low) + (uint)((-1835369992 ^ high) + low);
                    noise = (ushort)(random >> 16);
                }

                byte mask = (byte)noise;
                noise >>= 8;
                byte current = bytes[i];
                bytes[i] = (byte)(first ^ current ^ 3 + previous ^ mask);
                previous = current;
            }

            // The token XOR runs when "has a token" differs from "mode differs from expected".
            // Each byte is XORed with token byte i & 7 rotated left by three bits, so 0x81 becomes
            // 0x0C.
            if ((identity != null) != (mode != expected))
            {
                for (int i = 0; i < header; i++)
                {
                    byte rotated = identity[7 & i];
                    rotated = (byte)(rotated << 3 | rotated >> 5);
                    bytes[i] = (byte)(bytes[i] ^ rotated);
                }
            }

            byte[] plain;
            int size;

            if (!isCompressed)
            {
                plain = bytes;
                size = header;
            }
            else
            {
                // Compressed payloads begin with the decoded size: bits 0-7 from byte 2, 8-15 from
                // byte 3, 16-23 from byte 0 and 24-31 from byte 1. The compressed data follows
                // from offset 4.
                size = bytes[2] | bytes[0] << 16 | bytes[3] << 8 | bytes[1] << 24;
                plain = new byte[size];
                Decompress(bytes, 4, plain);
            }

            // ANSI text widens each byte into one char, so size bytes give size characters;
            // otherwise the whole buffer is read as UTF-16.
            if (isAnsi && check == expected - 12)
            {
                char[] chars = new char[size];

                for (int i = 0; i < size; i = 1 + i)
                {
                    chars[i] = (char)plain[i];
                }

                text = new string(chars);
            }
            else
            {
                text = Encoding.Unicode.GetString(plain, 0, plain.Length);
            }

            // check is advanced with the same formula applied to expected - 12. If the two
            // disagree, the text is replaced by a number built from the address and header,
            // formatted with a one-character format string.
            check += (high + 348854580 ^ low) + (check & 3) << 5;

            if (check != expected - 12 + ((-1833756876 ^ high) + low + (expected - 12 & 3) << 5))
            {
                int fallback = address + header ^ (1839411635 - high ^ low) ^ check & high + -1840312894 + low;
                var format = new StringBuilder();
                int formatChar = 1840314275 - high - low;
                format.Append((char)((byte)formatChar));
                text = fallback.ToString(format.ToString());
            }

            // Passive strings are returned but never cached, so each request decodes them again;
            // other strings are interned before caching.
            if (!passive & cache)
            {
                text = string.Intern(text);
                stringCache[address] = text;

                // Once the cache reaches a computed count, the reader is closed and the salt and
                // token released under the lock. The null check keeps a second thread from closing
                // it twice.
                if (stringCache.Count == high + -1840313804 + low)
                {
                    lock (stringCache)
                    {
                        if (reader != null)
                        {
                            reader.Close();

                            reader = null;
                            sharedSalt = null;
                            publicKeyToken = null;
                        }
                    }
                }
            }

            return text;
        }
    }

    /// <summary>
    /// Falls back to parsing FullName when GetName throws.
    /// </summary>
    private static AssemblyName GetAssemblyName(Assembly assembly)
    {
        try
        {
            return assembly.GetName();
        }
        catch
        {
            return new AssemblyName(assembly.FullName);
        }
    }

    /// <summary>
    /// An empty token becomes null, so Decode treats it the same as having no token.
    /// </summary>
    private static byte[] GetPublicKeyToken(AssemblyName name)
    {
        var ptk = name.GetPublicKeyToken();

        if (ptk != null && ptk.Length == 0)
            ptk = null;

        return ptk;
    }

    /// <summary>
    /// Unpacks back-references until destination is full. A control byte precedes every eight
    /// items: a clear bit copies one literal byte, a set bit reads two bytes giving count (b0
    /// &gt;&gt; 2) + 3 and a distance from their low 10 bits. For b0 = 0x09 and b1 = 0x05, count is
    /// 5 and distance is 0x905 &amp; 0x3FF = 261. Copies go byte by byte, so a distance shorter
    /// than count repeats recent output. A distance reaching before the start ends decoding early.
    /// </summary>
    private static void Decompress(byte[] source, int offset, byte[] destination)
    {
        int written = 0;
        // Starting at 128 makes the first shift reach 256, so a control byte is read before the
        // first item.
        int bit = 128;
        int control = 0;
        int length = destination.Length;

        while (written < length)
        {
            if ((bit <<= 1) == 256)
            {
                bit = 1;
                control = source[offset++];
            }

            if ((control & bit) != 0)
            {
                int count = (source[offset] >> 2) + 3;
                int distance = (source[offset] << 8 | source[offset + 1]) & 1023;
                offset += 2;
                int from = written - distance;

                if (from < 0)
                    return;

                while ((count -= 1) >= 0 && written < length)
                {
                    destination[written++] = destination[from++];
                }
            }
            else
            {
                destination[written++] = source[offset++];
            }
        }
    }

    /// <summary>
    /// Reads little-endian integers and raw bytes from the resource stream through a four-byte
    /// buffer.
    /// </summary>
    private sealed class ResourceReader
    {
        private Stream stream;
        private byte[] buffer;
        public ResourceReader(Stream stream)
        {
            this.stream = stream;
            buffer = new byte[4];
        }

        public Stream GetStream()
        {
            return stream;
        }

        public short ReadInt16()
        {
            FillBuffer(2);
            return (short)((int)buffer[0] | (((int)buffer[1]) << 8));
        }

        public int ReadInt32()
        {
            FillBuffer(4);
            return ((int)buffer[0] | (((int)buffer[1]) << 8) |
                    (((int)buffer[2]) << 16) | (((int)buffer[3]) << 24));
        }

        private static void ThrowEndOfStream()
        {
            throw new EndOfStreamException();
        }

        /// <summary>
        /// Keeps reading until count bytes are in the buffer and throws EndOfStreamException if the
        /// stream ends first; one-byte requests use ReadByte.
        /// </summary>
        private void FillBuffer(int count)
        {
            int num = 0;
            int num2 = 0;

            if (count == 1)
            {
                num2 = stream.ReadByte();
                if (num2 == -1)
                {
                    ThrowEndOfStream();
                }
                buffer[0] = (byte)num2;
                return;
            }

            do
            {
                num2 = stream.Read(buffer, num, count - num);
                if (num2 == 0)
                {
                    ThrowEndOfStream();
                }
                num += num2;
            } while (num < count);
        }

        /// <summary>
        /// The stream field is cleared before the stream is closed, and the buffer is released
        /// afterwards.
        /// </summary>
        public void Close()
        {
            var bh = stream;
            stream = null;

            if (bh != null)
                bh.Close();

            buffer = null;
        }

        /// <summary>
        /// Unlike FillBuffer, a short stream does not throw here: the result is trimmed to the
        /// bytes actually read, so a truncated record yields a shorter array. A negative size
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public byte[] ReadBytes(int size)
        {
            if (size < 0)
            {
                throw new ArgumentOutOfRangeException();
            }

            byte[] result = new byte[size];
            int num = 0;
            do
            {
                int num2 = stream.Read(result, num, size);
                if (num2 == 0)
                {
                    break;
                }
                num += num2;
                size -= num2;
            } while (size > 0);

            if (num != result.Length)
            {
                byte[] array = new byte[num];
                Buffer.BlockCopy(result, 0, array, 0, num);
                result = array;
            }
            return result;
        }
    }
}
