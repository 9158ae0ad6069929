using System;
using System.Collections.Generic;

using MeldeRix.Util;

namespace MeldeRix
{
    /// <summary>
    /// This exception indicates that an error happened during the pipeline playback.
    /// </summary>
    [Serializable]
    public class SimStreamException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SimStreamException"/> class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="messageStack">Messages for nested simstreams/actions etc.</param>
        public SimStreamException(string message, IEnumerable<string> messageStack)
            : base(message)
        {
            // Each construction writes the message to the debug window right away, thrown or not.
            var logmsg = base.Message;
            DebugWin.WriteLine("SimStreamException: " + logmsg);

            // The message stack is copied, so later changes to the source do not reach this
            // exception; a null stack throws here.
            stackMessages = new List<string>(messageStack);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SimStreamException"/> class with a specified <see cref="message"/>
        /// and an inner <see cref="Exception"/>, which is the cause for this exception.
        /// </summary>
        /// <param name="message">The message to be shown.</param>
        /// <param name="inner">The exception which casues this exception.</param>
        public SimStreamException(string message, Exception inner)
            : base(message, inner)
        {
            var logmsg = base.Message;
            DebugWin.WriteLine("SimStreamException: " + logmsg);

            stackMessages = new List<string>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SimStreamException"/> class with a specified <see cref="message"/>
        /// with any stacking <see cref="Exception"/> information.
        /// </summary>
        /// <param name="message">The message to be shown.</param>
        public SimStreamException(string message)
            : base(message)
        {
            var logmsg = base.Message;
            DebugWin.WriteLine("SimStreamException: " + logmsg);

            stackMessages = new List<string>();
        }

        private List<string> stackMessages;
        /// <summary>
        /// Messages for nested SimStream/actions etc.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<string> StackMessages
        {
            // Gives a read-only view over the live list, so callers cannot change the messages.
            get { return stackMessages.AsReadOnly(); }
        }
    }
}
