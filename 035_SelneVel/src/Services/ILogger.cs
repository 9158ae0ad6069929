/*
 * Minimal logging contract that takes one message string per call.
 */
namespace SelneVel.Services
{
    public interface ILogger
    {
        void WriteLine(string message);
    }
}
