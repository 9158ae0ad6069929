using System.Runtime.CompilerServices;

// The job setup's tests and example drive its internal view models and readers.
[assembly: InternalsVisibleTo("JobSetupUI.Tests")]
[assembly: InternalsVisibleTo("JobSetupHost")]
