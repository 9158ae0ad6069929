using System;
using System.Security.Cryptography;
using System.Text;

namespace SelneVel.Services
{
    /// <summary>
    /// Signs request data with the consumer's private key so the service can check it against the
    /// public key sent on registration.
    /// </summary>
    internal static class CryptoHelper
    {
        /// <summary>
        /// RSA (PKCS#1 v1.5) over the SHA-256 hash of the UTF-8 text; the key is the XML form of an
        /// RSA private key. Returns the signature in Base64.
        /// </summary>
        public static string CreateSignature(string data, string privateKey)
        {
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.PersistKeyInCsp = false;
                rsa.FromXmlString(privateKey);
                var signature = rsa.SignData(Encoding.UTF8.GetBytes(data ?? string.Empty), CryptoConfig.MapNameToOID("SHA256"));
                return Convert.ToBase64String(signature);
            }
        }
    }
}
