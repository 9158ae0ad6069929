// Stand-in for Prism's Prism.Logging.TextLogger (Prism is not served).
using System;
using System.Globalization;
using System.IO;

namespace Prism.Logging
{
    /// <summary>
    /// Writes each entry as one line to a text writer (the console by default).
    /// </summary>
    public class TextLogger : ILoggerFacade
    {
        private readonly TextWriter writer;

        public TextLogger() : this(Console.Out)
        {
        }

        public TextLogger(TextWriter writer)
        {
            this.writer = writer ?? throw new ArgumentNullException(nameof(writer));
        }

        public void Log(string message, Category category, Priority priority)
        {
            writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "{1}: {2}. Priority: {3}. Timestamp:{0:u}.", DateTime.Now, category.ToString().ToUpper(CultureInfo.InvariantCulture), message, priority));
        }
    }
}
