namespace SelneVel.Services.Session
{
    /// <summary>
    /// What a registered session needs: the consumer's name, version and key pair, the provider's
    /// signature sent on registration, and where diagnostics go.
    /// </summary>
    public class RegisteredSessionParams
    {
        public string ConsumerName { get; set; }
        public string ConsumerVersion { get; set; }
        public string ConsumerPublicKey { get; set; }
        public string ConsumerPrivateKey { get; set; }
        public string ProviderSignature { get; set; }
        public bool ForceRegistration { get; set; }
        public ILogger Logger { get; set; }
    }
}
