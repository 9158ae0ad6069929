/*
 * Module-level attribute, allowed once per module and not inherited, that holds one integer passed
 * to its constructor.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

[SuppressMessage("Microsoft.Performance", "CA1812", Justification = "Auto generated")]
[AttributeUsage(AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
[SuppressMessage("Microsoft.Usage", "CA2243", Justification = "Auto Generated")]
internal sealed class ModuleIdentifierAttribute : Attribute
{
    #region Internal

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public readonly int Identifier;

    #endregion

    /// <summary>
    /// Initializes a new instance of the <see cref="ModuleIdentifierAttribute"/> class.
    /// </summary>
    public ModuleIdentifierAttribute(int address)
    {
        // Identifier is assigned only here, so its value is fixed once the attribute instance is
        // constructed.
        this.Identifier = address;
    }
}
