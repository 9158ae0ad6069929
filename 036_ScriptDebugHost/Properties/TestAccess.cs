// Build setup, not part of the original source: lets the tests reach this part's internal classes.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("NetScripting.Tests")]
