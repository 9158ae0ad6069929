/*
 * Holds thirty-two TypeIdentifier values, each built once from a name fetched through
 * ResourceLookup. Many of the keys match those that AttributeTableProvider registers. TypeId01 and
 * TypeId02 use keys that receive features there, and TypeId03 uses the key that is registered only
 * for the Pro and Ultimate editions. Because the fields are static readonly, every lookup runs
 * during type initialization. A lookup that throws therefore surfaces as a
 * TypeInitializationException when the class is first used.
 */
using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata;

#region TypeIdentifiers
internal static class TypeIdentifiers
{
    #region Fields
    public static readonly TypeIdentifier TypeId01 = new TypeIdentifier(ResourceLookup.GetString(-1955136229));
    public static readonly TypeIdentifier TypeId02 = new TypeIdentifier(ResourceLookup.GetString(-1955136223));
    public static readonly TypeIdentifier TypeId03 = new TypeIdentifier(ResourceLookup.GetString(-1955136010));
    /// <summary>
    /// TypeId04, 05, 07, 09 and 12 through 19 use keys that AttributeTableProvider also passes to
    /// AddAssemblies.
    /// </summary>
    public static readonly TypeIdentifier TypeId04 = new TypeIdentifier(ResourceLookup.GetString(-1955139304));
    public static readonly TypeIdentifier TypeId05 = new TypeIdentifier(ResourceLookup.GetString(-1955138914));
    /// <summary>
    /// TypeId06, 08, 10 and 11 use keys that AttributeTableProvider does not register.
    /// </summary>
    public static readonly TypeIdentifier TypeId06 = new TypeIdentifier(ResourceLookup.GetString(-1955137898));
    public static readonly TypeIdentifier TypeId07 = new TypeIdentifier(ResourceLookup.GetString(-1955138897));
    public static readonly TypeIdentifier TypeId08 = new TypeIdentifier(ResourceLookup.GetString(-1955137826));
    public static readonly TypeIdentifier TypeId09 = new TypeIdentifier(ResourceLookup.GetString(-1955138991));
    public static readonly TypeIdentifier TypeId10 = new TypeIdentifier(ResourceLookup.GetString(-1955138035));
    public static readonly TypeIdentifier TypeId11 = new TypeIdentifier(ResourceLookup.GetString(-1955137944));
    public static readonly TypeIdentifier TypeId12 = new TypeIdentifier(ResourceLookup.GetString(-1955139026));
    public static readonly TypeIdentifier TypeId13 = new TypeIdentifier(ResourceLookup.GetString(-1955139069));
    public static readonly TypeIdentifier TypeId14 = new TypeIdentifier(ResourceLookup.GetString(-1955138970));
    public static readonly TypeIdentifier TypeId15 = new TypeIdentifier(ResourceLookup.GetString(-1955139342));
    public static readonly TypeIdentifier TypeId16 = new TypeIdentifier(ResourceLookup.GetString(-1955139198));
    public static readonly TypeIdentifier TypeId17 = new TypeIdentifier(ResourceLookup.GetString(-1955139281));
    public static readonly TypeIdentifier TypeId18 = new TypeIdentifier(ResourceLookup.GetString(-1955139542));
    public static readonly TypeIdentifier TypeId19 = new TypeIdentifier(ResourceLookup.GetString(-1955138872));
    /// <summary>
    /// TypeId20 through TypeId32 follow the same key order as attributes[2] through attributes[14]
    /// in AddAssemblies.
    /// </summary>
    public static readonly TypeIdentifier TypeId20 = new TypeIdentifier(ResourceLookup.GetString(-1955139581));
    public static readonly TypeIdentifier TypeId21 = new TypeIdentifier(ResourceLookup.GetString(-1955139469));
    public static readonly TypeIdentifier TypeId22 = new TypeIdentifier(ResourceLookup.GetString(-1955138806));
    public static readonly TypeIdentifier TypeId23 = new TypeIdentifier(ResourceLookup.GetString(-1955138598));
    public static readonly TypeIdentifier TypeId24 = new TypeIdentifier(ResourceLookup.GetString(-1955136394));
    public static readonly TypeIdentifier TypeId25 = new TypeIdentifier(ResourceLookup.GetString(-1955138649));
    public static readonly TypeIdentifier TypeId26 = new TypeIdentifier(ResourceLookup.GetString(-1955138583));
    public static readonly TypeIdentifier TypeId27 = new TypeIdentifier(ResourceLookup.GetString(-1955137604));
    public static readonly TypeIdentifier TypeId28 = new TypeIdentifier(ResourceLookup.GetString(-1955137565));
    public static readonly TypeIdentifier TypeId29 = new TypeIdentifier(ResourceLookup.GetString(-1955137577));
    public static readonly TypeIdentifier TypeId30 = new TypeIdentifier(ResourceLookup.GetString(-1955137786));
    public static readonly TypeIdentifier TypeId31 = new TypeIdentifier(ResourceLookup.GetString(-1955137719));
    public static readonly TypeIdentifier TypeId32 = new TypeIdentifier(ResourceLookup.GetString(-1955137863));
    #endregion
}
#endregion
