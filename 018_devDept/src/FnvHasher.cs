using System;

/// <summary>
/// Implementation of the FNV-1a hash.
/// </summary>
internal sealed class FnvHasher
{
    #region Methods

    /// <summary>
    /// Computes the hash code of the given string.
    /// <param name="hashable"> The string to derive a hash code for. </param>
    /// </summary>
    internal static UInt32 ComputeHash(String hashable)
    {
        // A null string hashes to 0. An empty string hashes to the offset basis 2166136261.
        UInt32 hash = default(UInt32);
        {
            if (hashable != null)
            {
                // FNV_offset_basis
                hash = 2166136261;
                // Each 16-bit char is mixed in whole, not byte by byte. The UInt32 multiply wraps
                // modulo 2^32 in the default unchecked context.
                for (Int32 i = 0; i < hashable.Length; i++)
                {
                    // FNV_prime
                    hash = (hashable[i] ^ hash) * 16777619;
                }
            }
        }
        return hash;
    }
    #endregion
}
