/*
 * Wraps licensed-session parameters in a new CoroPlusConnectSession and returns it as
 * ICoroPlusConnectSession, one instance per call.
 */
using SelneVel.Services.Session;
using SelneVel.Services.Session.CoroPlusConnect;

namespace SelneVel
{
    public class CoroPlusConnectSessionFactory
    {
        public ICoroPlusConnectSession Create(LicensedSessionParams sessionParams)
        {
            return new CoroPlusConnectSession(sessionParams);
        }
    }
}
