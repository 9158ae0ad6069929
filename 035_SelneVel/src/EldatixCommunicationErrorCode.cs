namespace SelneVel
{
    /// <summary>
    /// Which step of the exchange with the supplier's gateway failed.
    /// </summary>
    public enum EldatixCommunicationErrorCode
    {
        ConnectionInitializationError,
        RegistrationError,
        LicenseError
    }
}
