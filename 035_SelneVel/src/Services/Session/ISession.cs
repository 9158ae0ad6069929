/*
 * Common lifecycle contract: Initialize prepares a session, and Initialized reports whether that
 * has happened.
 */
namespace SelneVel.Services.Session
{
    public interface ISession
    {
        bool Initialized { get; }

        void Initialize();
    }
}
