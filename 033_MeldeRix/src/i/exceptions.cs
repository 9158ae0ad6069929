/*
 * Two serializable exception types whose constructors pass their arguments unchanged to
 * System.Exception.
 */
using System;
using System.Runtime.Serialization;

namespace i
{
	/// <summary>
	/// Inside namespace i this class's name hides System.Exception, so its base type is written
	/// fully qualified.
	/// </summary>
	[Serializable]
	internal class Exception : System.Exception
	{
		protected Exception(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public Exception(string message, System.Exception innerException)
			: base(message, innerException)
		{
		}

		public Exception(string message)
			: base(message)
		{
		}
	}
	[Serializable]
	internal class ModuleLoadException : System.Exception
	{
		/// <summary>
		/// Being a public const, this text is copied into any assembly that reads it when that
		/// assembly is compiled.
		/// </summary>
		public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

		protected ModuleLoadException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public ModuleLoadException(string message, System.Exception innerException)
			: base(message, innerException)
		{
		}

		public ModuleLoadException(string message)
			: base(message)
		{
		}
	}
}
