/*
 * Derives a 64-bit key from this assembly's identity and metadata, computes it once and keeps it
 * XTEA-encoded in a private store. GetIntegrityKey, Decrypt and Encrypt first require that the
 * calling assembly is this one and that the stack frame three levels up belongs to a type of this
 * assembly. When that fails they return 0, return a fixed value, or do nothing. On first use the
 * key is hashed from the public key token, the simple name and eight bytes interleaved from a type
 * token and a seed. The seed comes from the nested SeedGenerator chain, which combines metadata
 * tokens through TokenMath.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;

internal static class IntegrityKeyProvider
{
    /// <summary>
    /// Container for the secret key.
    /// </summary>
    private static IntegrityKeyProvider.XteaCipher keyStore = new IntegrityKeyProvider.XteaCipher();

    /// <summary>
    /// Computes, caches and returns the integrity key derived from the assembly identity.
    /// </summary>
    ///
    /// <returns>
    /// The key as a 8 byte integer.
    /// </returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static long GetIntegrityKey()
    {
        // The key is only handed to code in this assembly; any other calling assembly receives 0.
        // NoInlining keeps this method as its own frame, so GetCallingAssembly and the frame count
        // in VerifyCallStack see the expected stack.
        if (Assembly.GetCallingAssembly() != typeof(IntegrityKeyProvider).Assembly)
            return 0;

        if (!VerifyCaller())
            return 0;

        ulong h;

        // keyStore doubles as the lock, so only one thread computes and stores the key while
        // others wait and then decrypt the stored value.
        lock (keyStore)
        {
            long s = keyStore.Decrypt();

            // A stored 0 means the key is not yet computed, because the XteaCipher constructor
            // stores 0. A hash whose final value is 0 would therefore be recomputed on every call.
            if (s == 0)
            {
                var ca = Assembly.GetExecutingAssembly();
                List<byte> ls = new List<byte>();
                AssemblyName an;

                // If GetName throws, the name is parsed from FullName instead, so hashing can
                // still proceed.
                try
                {
                    an = ca.GetName();
                }
                catch
                {
                    an = new AssemblyName(ca.FullName);
                }

                var pt = an.GetPublicKeyToken();

                // An empty token is treated like a missing one, so an assembly without a token
                // contributes no token bytes.
                if (pt != null && pt.Length == 0)
                    pt = null;

                if (pt != null)
                    ls.AddRange(pt);

                // The simple name contributes two bytes per character in UTF-16 little-endian
                // order, so "Ab" adds 0x41, 0x00, 0x62, 0x00.
                ls.AddRange(Encoding.Unicode.GetBytes(an.Name));

                // Both values come only from metadata: the type token of IntegrityKeyProvider and
                // a seed built from nested-type tokens. Adding or reordering types can therefore
                // change the key.
                var fcmi = GetMetadataToken(typeof(IntegrityKeyProvider));
                var sh = IntegrityKeyProvider.SeedGeneratorD.ComputeSeedD();

                // The eight bytes alternate between the two values in a fixed order: token byte 3,
                // seed byte 0, token byte 1, seed byte 3, token byte 0, seed byte 1, token byte 2,
                // seed byte 2. Changing this order changes the derived key.
                ls.Add((byte)(fcmi >> 24));
                ls.Add((byte)(sh));
                ls.Add((byte)(fcmi >> 8));
                ls.Add((byte)(sh >> 24));
                ls.Add((byte)(fcmi));
                ls.Add((byte)(sh >> 8));
                ls.Add((byte)(fcmi >> 16));
                ls.Add((byte)(sh >> 16));

                ulong rh = 0;
                int icl = ls.Count;

                // Each byte is folded into a 64-bit running hash by add, shift-add and shift-xor,
                // and the list byte is cleared after use. Starting from 0 with byte 1: rh becomes
                // 1, then 1 + (1 << 20) = 1048577, then 1048577 ^ 256 = 1048833.
                for (int i = 0; i != icl; i += 1)
                {
                    rh += ls[i];
                    rh += (rh << 20);
                    rh ^= (rh >> 12);
                    ls[i] = 0;
                }

                // Three final shift steps spread the last bytes across the whole value before it
                // is reinterpreted as a signed long.
                rh += (rh << 6);
                rh ^= (rh >> 22);
                rh += (rh << 30);

                s = (long)rh;
                // The hash is XORed with a fixed constant before storing, and callers receive this
                // masked value.
                s ^= 210490055658307644;

                // The key is kept only in encoded form and is reread through Decrypt on later
                // calls.
                keyStore.Encrypt(s);
            }

            h = (ulong)s;
        }

        return (long)h;
    }

    /// <summary>
    /// Passes on the result of VerifyCallStack. Its own frame is one of the three frames that
    /// VerifyCallStack skips.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static bool VerifyCaller()
    {
        if (!VerifyCallStack())
            return false;

        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static bool VerifyCallStack()
    {
        // Frame 0 is VerifyCallStack, frame 1 is VerifyCaller and frame 2 is the guarded method
        // (GetIntegrityKey, Decrypt or Encrypt), so frame 3 is whoever called that method.
        // NoInlining on all of them keeps this count valid.
        var st = new StackTrace();
        var sf = st.GetFrame(3);
        var m = sf == null ? null : sf.GetMethod();
        var t = m == null ? null : m.DeclaringType;

        // The check rejects a frame-3 method declared on RuntimeMethodHandle, a frame with no
        // method or type, and a method from another assembly.
        if (t == typeof(RuntimeMethodHandle))
            return false;

        if (t == null)
            return false;

        if (t.Assembly != typeof(IntegrityKeyProvider).Assembly)
            return false;

        return true;
    }

    /// <summary>
    /// Wraps Type.MetadataToken; every seed generator feeds these tokens into TokenMath.
    /// </summary>
    private static int GetMetadataToken(Type t)
    {
        return t.MetadataToken;
    }

    #region Inner class: SeedGeneratorA
    private sealed class SeedGeneratorA
    {
        public SeedGeneratorA()
        {
        }

        /// <summary>
        /// Obfuscated constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ComputeSeedA()
        {
            // Combines A's own token with a blend built from the B, D and F tokens, a constant and
            // the result of ComputeSeedB.
            return IntegrityKeyProvider.TokenMath.Mix(IntegrityKeyProvider.GetMetadataToken(typeof(IntegrityKeyProvider.SeedGeneratorA)), IntegrityKeyProvider.TokenMath.Blend(IntegrityKeyProvider.TokenMath.Combine(IntegrityKeyProvider.GetMetadataToken(typeof(IntegrityKeyProvider.SeedGeneratorB)), IntegrityKeyProvider.GetMetadataToken(typeof(IntegrityKeyProvider.SeedGeneratorD))), IntegrityKeyProvider.TokenMath.Blend(IntegrityKeyProvider.GetMetadataToken(typeof(IntegrityKeyProvider.SeedGeneratorF)) ^ unchecked(-~-~-~~-~1302160039), IntegrityKeyProvider.SeedGeneratorB.ComputeSeedB())));
        }
    }
    #endregion

    #region Inner class: SeedGeneratorB
    private sealed class SeedGeneratorB
    {
        public SeedGeneratorB()
        {
        }

        /// <summary>
        /// Obfuscated constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ComputeSeedB()
        {
            // Combines ComputeSeedF with a mix of B's token and ComputeSeedE, then combines that
            // result with A's token.
            return IntegrityKeyProvider.TokenMath.Combine(IntegrityKeyProvider.TokenMath.Combine(IntegrityKeyProvider.SeedGeneratorF.ComputeSeedF(), IntegrityKeyProvider.TokenMath.Mix(IntegrityKeyProvider.GetMetadataToken(typeof(IntegrityKeyProvider.SeedGeneratorB)), IntegrityKeyProvider.SeedGeneratorE.ComputeSeedE())), IntegrityKeyProvider.GetMetadataToken(typeof(IntegrityKeyProvider.SeedGeneratorA)));
        }
    }
    #endregion

    #region Inner class: SeedGeneratorC
    private sealed class SeedGeneratorC
    {
        public SeedGeneratorC()
        {
        }

        /// <summary>
        /// Obfuscated constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ComputeSeedC()
        {
            // Uses only type tokens and calls no other generator, so it ends every call chain.
            return IntegrityKeyProvider.TokenMath.Blend(IntegrityKeyProvider.GetMetadataToken(typeof(IntegrityKeyProvider.SeedGeneratorC)), IntegrityKeyProvider.TokenMath.Mix(IntegrityKeyProvider.GetMetadataToken(typeof(IntegrityKeyProvider.SeedGeneratorD)), IntegrityKeyProvider.TokenMath.Combine(IntegrityKeyProvider.GetMetadataToken(typeof(IntegrityKeyProvider.SeedGeneratorE)), IntegrityKeyProvider.TokenMath.Blend(IntegrityKeyProvider.GetMetadataToken(typeof(IntegrityKeyProvider.SeedGeneratorF)), IntegrityKeyProvider.TokenMath.Mix(IntegrityKeyProvider.GetMetadataToken(typeof(IntegrityKeyProvider.SeedGeneratorB)), IntegrityKeyProvider.GetMetadataToken(typeof(IntegrityKeyProvider.SeedGeneratorA)))))));
        }
    }
    #endregion

    #region Inner class: XteaCipher
    private sealed class XteaCipher
    {
        /// <summary>
        /// Lower part of the encoded key.
        /// </summary>
        private int lowPart;


        /// <summary>
        /// Higher part of the encoded key.
        /// </summary>
        private int highPart;


        /// <summary>
        /// Initializes a new instance of the <see cref="IntegrityKeyProvider.XteaCipher"/> class.
        /// </summary>
        internal XteaCipher()
        {
            // The store starts out holding an encoded 0, which GetIntegrityKey reads as "not yet
            // computed".
            this.Encrypt(0);
        }

        /// <summary>
        /// Reads the stored key using the XTEA algorithm, and returns it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal long Decrypt()
        {
            // Applies the same caller checks as GetIntegrityKey; on failure it returns a fixed
            // non-zero value instead of the stored key.
            if (Assembly.GetCallingAssembly() != typeof(IntegrityKeyProvider.XteaCipher).Assembly)
                return 2918384;

            if (!IntegrityKeyProvider.VerifyCaller())
                return 2918384;

            var k = new int[]
            {
                0x00000000,
                0x00000000,
                0x00000000,
                0x00000000
            };

            int v0 = this.lowPart;
            int v1 = this.highPart;

            const int DELTA = unchecked((int)0x9E3779B9);
            // sum starts at 32 times DELTA modulo 2^32, the value Encrypt reaches after its 32
            // rounds. Each round is then undone in reverse order, so Decrypt returns exactly the
            // long last passed to Encrypt.
            int sum = unchecked((int)0xC6EF3720);

            for (int i = 0; i != 32; i += 1)
            {
                v1 -= ((((v0 << 4) ^ (v0 >> 5)) + v0) ^ (sum + k[(sum >> 11) & 3]));
                sum -= DELTA;
                v0 -= ((((v1 << 4) ^ (v1 >> 5)) + v1) ^ (sum + k[sum & 3]));
            }

            for (int i = 0; i != 4; i += 1)
                k[i] = 0;

            // v1 becomes the high 32 bits and v0, zero-extended through uint, the low 32 bits,
            // mirroring how Encrypt split the key. Without the uint cast a negative v0 would
            // sign-extend over the high half.
            ulong h = (ulong)v1 << 32;
            h |= (uint)v0;

            return (long)h;
        }

        /// <summary>
        /// Stores the given key using the XTEA algorithm.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void Encrypt(long key)
        {
            // If the caller checks fail, Encrypt returns silently and the previously stored value
            // stays in place.
            if (Assembly.GetCallingAssembly() != typeof(IntegrityKeyProvider.XteaCipher).Assembly)
                return;

            if (!IntegrityKeyProvider.VerifyCaller())
                return;

            var k = new int[]
            {
                0x00000000,
                0x00000000,
                0x00000000,
                0x00000000
            };

            int v0, v1;

            const int DELTA = unchecked((int)0x9E3779B9);
            int sum = 0;

            // The low half goes into v0 and the high half into v1. Each of the 32 rounds updates
            // v0 using the key word chosen by sum's low two bits, advances sum, then updates v1
            // using the word chosen by bits 11 and 12 of sum.
            v0 = (int)key;
            v1 = (int)(key >> 32);

            for (int i = 0; i != 32; i += 1)
            {
                v0 += ((((v1 << 4) ^ (v1 >> 5)) + v1) ^ (sum + k[(sum) & 3]));
                sum += DELTA;
                v1 += ((((v0 << 4) ^ (v0 >> 5)) + v0) ^ (sum + k[(sum >> 11) & 3]));
            }

            for (int i = 0; i != 4; i += 1)
                k[i] = 0;

            // Only the encoded halves are kept in fields; the plain key exists only in locals.
            this.lowPart = v0;
            this.highPart = v1;
        }
    }
    #endregion

    #region Inner class: TokenMath
    private static class TokenMath
    {
        /// <summary>
        /// Obfuscated arithmetic operation with the addition and substraction operators.
        /// </summary>
        internal static int Mix(int a, int b)
        {
            // XORs a with b shifted by a constant; under default unchecked arithmetic the
            // subtraction wraps.
            return a ^ (b - 1197869643);
        }

        /// <summary>
        /// Obfuscated arithmetic operation with the addition and substraction operators.
        /// </summary>
        internal static int Combine(int a, int b)
        {
            // Subtraction binds tighter than XOR, so this evaluates as (a - C1) ^ (b + C2), with
            // both sums wrapping.
            return unchecked(a - 1744773006 ^ (b + 1486465277));
        }

        /// <summary>
        /// Obfuscated arithmetic operation with the addition and substraction operators.
        /// </summary>
        internal static int Blend(int a, int b)
        {
            // Evaluates as a ^ ((b - C) ^ (a - b)). Swapping a and b gives a different result, so
            // argument order in the seed generators matters.
            return a ^ ((b - 2037155379) ^ a - b);
        }
    }
    #endregion

    #region Inner class: SeedGeneratorD
    private sealed class SeedGeneratorD
    {
        public SeedGeneratorD()
        {
        }

        /// <summary>
        /// Obfuscated constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ComputeSeedD()
        {
            // ComputeSeedD is the only seed GetIntegrityKey reads. It calls A, which calls B; B
            // calls F and E, F calls E, and E calls C, which calls nothing. The chain always ends,
            // and its value depends only on nested-type tokens and constants.
            return IntegrityKeyProvider.TokenMath.Blend(IntegrityKeyProvider.TokenMath.Combine(IntegrityKeyProvider.GetMetadataToken(typeof(IntegrityKeyProvider.SeedGeneratorE)), IntegrityKeyProvider.TokenMath.Blend(IntegrityKeyProvider.GetMetadataToken(typeof(IntegrityKeyProvider.SeedGeneratorD)), IntegrityKeyProvider.GetMetadataToken(typeof(IntegrityKeyProvider.SeedGeneratorB)))), IntegrityKeyProvider.SeedGeneratorA.ComputeSeedA());
        }
    }
    #endregion

    #region Inner class: SeedGeneratorE
    private sealed class SeedGeneratorE
    {
        public SeedGeneratorE()
        {
        }

        /// <summary>
        /// Obfuscated constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ComputeSeedE()
        {
            // Mixes F's token with C's token XORed by a combine of E's token and a blend of A's
            // token with ComputeSeedC.
            return IntegrityKeyProvider.TokenMath.Mix(IntegrityKeyProvider.GetMetadataToken(typeof(IntegrityKeyProvider.SeedGeneratorF)), IntegrityKeyProvider.GetMetadataToken(typeof(IntegrityKeyProvider.SeedGeneratorC)) ^ IntegrityKeyProvider.TokenMath.Combine(IntegrityKeyProvider.GetMetadataToken(typeof(IntegrityKeyProvider.SeedGeneratorE)), IntegrityKeyProvider.TokenMath.Blend(IntegrityKeyProvider.GetMetadataToken(typeof(IntegrityKeyProvider.SeedGeneratorA)), IntegrityKeyProvider.SeedGeneratorC.ComputeSeedC())));
        }
    }
    #endregion

    #region Inner class: SeedGeneratorF
    private sealed class SeedGeneratorF
    {
        public SeedGeneratorF()
        {
        }

        /// <summary>
        /// Obfuscated constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ComputeSeedF()
        {
            // Blends a mix of ComputeSeedE and C's token with a combine of the XOR of the D and A
            // tokens and a constant.
            return unchecked(IntegrityKeyProvider.TokenMath.Blend(IntegrityKeyProvider.TokenMath.Mix(IntegrityKeyProvider.SeedGeneratorE.ComputeSeedE() ^ ~-(-~~-~-~-~-527758450), IntegrityKeyProvider.GetMetadataToken(typeof(IntegrityKeyProvider.SeedGeneratorC))), IntegrityKeyProvider.TokenMath.Combine(IntegrityKeyProvider.GetMetadataToken(typeof(IntegrityKeyProvider.SeedGeneratorD)) ^ IntegrityKeyProvider.GetMetadataToken(typeof(IntegrityKeyProvider.SeedGeneratorA)), -~~-~-(-~~-~-693057013))));
        }
    }
    #endregion
}
