// Stand-in for MeldeRix.InteropException of the kernel's .NET library: what the wrappers throw when
// a native call reports an error.
using System;
using System.Collections.Generic;

namespace MeldeRix
{
	[Serializable]
	public class InteropException : Exception
	{
		public InteropException()
		{
		}

		public InteropException(string message) : base(message)
		{
			StackMessages.Add(message);
		}

		public InteropException(string message, Exception inner) : base(message, inner)
		{
			StackMessages.Add(message);
		}

		/// <summary>The kernel's error messages, innermost call first (job setup UI, 024).</summary>
		public List<string> StackMessages { get; } = new List<string>();
	}
}
