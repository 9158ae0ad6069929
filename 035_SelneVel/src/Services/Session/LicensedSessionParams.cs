namespace SelneVel.Services.Session
{
    /// <summary>
    /// A registered session's parameters plus the licence key sent to the licensing service.
    /// </summary>
    public class LicensedSessionParams : RegisteredSessionParams
    {
        public string LicenseKey { get; set; }
    }
}
