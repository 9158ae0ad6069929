/*
 * Wraps registered-session parameters in a new CoroGuideConnectSession and returns it as
 * ICoroGuideConnectSession, one instance per call.
 */
using SelneVel.Services.Session;
using SelneVel.Services.Session.CoroGuideConnect;

namespace SelneVel
{
    public class CoroGuideConnectSessionFactory
    {
        public ICoroGuideConnectSession Create(RegisteredSessionParams sessionParams)
        {
            return new CoroGuideConnectSession(sessionParams);
        }
    }
}
