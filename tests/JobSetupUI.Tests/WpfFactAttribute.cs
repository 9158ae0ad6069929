using System;
using Xunit;

namespace JobSetupUI.Tests
{
	/// <summary>
	/// A test that needs WPF's own assemblies (PresentationCore, PresentationFramework): the job setup's
	/// view models create WPF controls. Mono has none, so there the test is reported as skipped; where
	/// WPF is installed it runs.
	/// </summary>
	public sealed class WpfFactAttribute : FactAttribute
	{
		public WpfFactAttribute()
		{
			if (Type.GetType("System.Windows.Application, PresentationFramework, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35") == null)
			{
				Skip = "WPF (PresentationFramework) is not available on this runtime.";
			}
		}
	}
}
