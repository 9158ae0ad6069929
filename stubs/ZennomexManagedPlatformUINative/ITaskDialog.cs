// Stands in for the platform's ITaskDialog interface (the host's contract; TaskDialog calls only Dispose).
using System;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("ManagedUI.Tests")]

namespace Zennomex.Managed.Platform.UI
{
	public interface ITaskDialog : IDisposable
	{
	}
}
