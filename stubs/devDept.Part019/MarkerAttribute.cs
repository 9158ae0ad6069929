// Stands in for the obfuscator's marker attribute that CompositeKey puts on its members but that
// is not in this part; it carries nothing.
using System;

[AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
internal sealed class MarkerAttribute : Attribute
{
}
