/*
 * Provides one lazily created shared instance with an adjustable error level and assertion methods
 * whose calls are removed from builds without the DEBUG symbol; even where kept, their bodies do
 * nothing.
 */
using System;
using System.Diagnostics;

namespace devDept.Diagnostic
{
    internal sealed class Debug
    {
        public enum ErrorLevelEnum : ushort
        {
            critical = 0,
            important = 1,
            information = 2
        }

        /// <summary>
        /// Defaults to information, the highest value; lower numbers mean more severe levels.
        /// </summary>
        public ErrorLevelEnum ErrorLevel { get; set; } = ErrorLevelEnum.information;

        private Debug() {  }

        /// <summary>
        /// Lazy's default mode is thread-safe, so concurrent first reads of Instance share one
        /// object.
        /// </summary>
        private static readonly Lazy<Debug> _instance = new Lazy<Debug>(() => new Debug());
        public static Debug Instance => _instance.Value;

        /// <summary>
        /// Because of Conditional, callers' argument expressions are not evaluated either when
        /// DEBUG is undefined.
        /// </summary>
        [Conditional("DEBUG")]
        public void Assert(ErrorLevelEnum errorLevel, bool condition, string message)
        {
        }

        [Conditional("DEBUG")]
        public void Assert(ErrorLevelEnum errorLevel, bool condition)
        {
        }

        [Conditional("DEBUG")]
        public void Assert(bool condition)
        {
        }

        [Conditional("DEBUG")]
        public void Assert(bool condition, string message)
        {
        }
    }
}
