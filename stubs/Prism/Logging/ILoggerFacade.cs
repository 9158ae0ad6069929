// Stand-in for Prism's Prism.Logging.ILoggerFacade, Category and Priority (Prism is not served).
namespace Prism.Logging
{
    public interface ILoggerFacade
    {
        void Log(string message, Category category, Priority priority);
    }

    public enum Category
    {
        Debug,
        Exception,
        Info,
        Warn
    }

    public enum Priority
    {
        None,
        High,
        Medium,
        Low
    }
}
