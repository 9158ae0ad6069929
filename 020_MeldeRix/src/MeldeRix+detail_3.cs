/*
 * Declares the managed delegate signatures used for callbacks, each as a nested Managed type
 * inside an otherwise empty class with a parameterless constructor.
 */
using MeldeRix;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
namespace MeldeRix
{
    internal class ProgressCallbacks
    {
        public ProgressCallbacks()
        {
        }

        public unsafe delegate void Managed(mwUpdateHandler.ProgressDescription* progress, mwUpdateHandler.OverallProgressDescription* overallProgress);
    }

    internal class ConditionCallbacks
    {
        public ConditionCallbacks()
        {
        }

        /// <summary>
        /// The bool result is marshaled as a single byte (U1) when the delegate is marshaled to
        /// native code.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public delegate bool Managed();
    }

    internal class HandleCallbacks
    {
        public HandleCallbacks()
        {
        }

        public unsafe delegate void Managed(misc.NativeCallbackData* data, uint value);
    }

    internal class WarningCallbacks
    {
        public WarningCallbacks()
        {
        }

        public delegate void Managed(interact.mwUpdateHandlerInterface.WarningId warningId);
    }
}
