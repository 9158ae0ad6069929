// Stands in for the supplier's cutting data gateway (a server that can't be had): the state its
// registration, licensing and cutting data services share.
using System;
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text;

namespace CuttingDataGateway
{
    /// <summary>
    /// Registered instances (id to consumer public key) and issued tokens (token to instance id).
    /// </summary>
    internal class GatewayState
    {
        private readonly ConcurrentDictionary<string, string> publicKeys = new ConcurrentDictionary<string, string>();
        private readonly ConcurrentDictionary<string, string> tokens = new ConcurrentDictionary<string, string>();

        public string Register(string publicKey)
        {
            var instanceId = Guid.NewGuid().ToString("D");
            publicKeys[instanceId] = publicKey;
            return instanceId;
        }

        public bool IsRegistered(string instanceId)
        {
            return instanceId != null && publicKeys.ContainsKey(instanceId);
        }

        /// <summary>
        /// Checks a Base64 RSA/SHA-256 signature over data against the instance's registered key.
        /// </summary>
        public bool VerifySignature(string instanceId, string data, string signature)
        {
            string publicKey;
            if (instanceId == null || data == null || signature == null || !publicKeys.TryGetValue(instanceId, out publicKey))
                return false;
            try
            {
                using (var rsa = new RSACryptoServiceProvider())
                {
                    rsa.PersistKeyInCsp = false;
                    rsa.FromXmlString(publicKey);
                    return rsa.VerifyData(Encoding.UTF8.GetBytes(data), CryptoConfig.MapNameToOID("SHA256"), Convert.FromBase64String(signature));
                }
            }
            catch (FormatException)
            {
                return false;
            }
        }

        public string IssueToken(string instanceId)
        {
            var bytes = new byte[24];
            using (var random = RandomNumberGenerator.Create())
                random.GetBytes(bytes);
            var token = Convert.ToBase64String(bytes);
            tokens[token] = instanceId;
            return token;
        }

        /// <summary>
        /// A request is authorized when its token was issued to its instance and its signature
        /// covers that token.
        /// </summary>
        public string CheckRequest(string token, string instanceId, string signature)
        {
            string owner;
            if (token == null || !tokens.TryGetValue(token, out owner) || owner != instanceId)
                return "The token is unknown or belongs to another instance.";
            if (!VerifySignature(instanceId, token, signature))
                return "The request signature does not match the registered key.";
            return null;
        }
    }
}
