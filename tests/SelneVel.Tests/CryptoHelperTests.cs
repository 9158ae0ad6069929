/*
 * Checks that CryptoHelper.CreateSignature takes a private key in RSA XML form and returns a
 * Base64 signature. The signature must verify against the UTF-8 bytes of the signed text with
 * SHA-256 and only the public key, and must fail for any other text.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using SelneVel.Services;
using Xunit;

namespace SelneVel.Tests
{
    public class CryptoHelperTests
    {
        [Fact]
        public void CreateSignature_VerifiesWithThePublicKey_OnlyForTheSignedText()
        {
            using (var rsa = new RSACryptoServiceProvider(1024))
            {
                // Turning off persistence keeps this throwaway key out of the machine's key
                // container.
                rsa.PersistKeyInCsp = false;
                var signature = Convert.FromBase64String(CryptoHelper.CreateSignature("instance-1", rsa.ToXmlString(true)));

                using (var verifier = new RSACryptoServiceProvider())
                {
                    verifier.PersistKeyInCsp = false;
                    // ToXmlString(false) exports only the public part, so the verifier cannot
                    // sign.
                    verifier.FromXmlString(rsa.ToXmlString(false));
                    var sha256 = CryptoConfig.MapNameToOID("SHA256");
                    Assert.True(verifier.VerifyData(Encoding.UTF8.GetBytes("instance-1"), sha256, signature));
                    Assert.False(verifier.VerifyData(Encoding.UTF8.GetBytes("instance-2"), sha256, signature));
                }
            }
        }
    }
}
