/*
 * Declares an empty sealed class with no members and suppresses two code-analysis warnings for it.
 */
using System.Diagnostics.CodeAnalysis;

[SuppressMessage("Microsoft.Performance", "CA1812", Justification = "Auto generated")]
[SuppressMessage("Microsoft.Design", "CA1034", Justification = "External API")]
internal sealed class EmptyMarker
{
}
