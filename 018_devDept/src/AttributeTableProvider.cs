/*
 * Builds the design-time metadata table that the Visual Studio designer extensibility API requests
 * through IProvideAttributeTable. Each read of AttributeTable creates a fresh builder and attaches
 * designer features to a few type names fetched from ResourceLookup. It then passes a run of
 * further names through AddAssemblies, which hides each name from the toolbox and registers
 * new-item types for it. One last name is added only for the Pro or Ultimate edition. Nothing is
 * cached, so every read rebuilds the whole table and reflects the edition current at that moment.
 */
using System;
using devDept;
using devDept.Eyeshot;
using devDept.Eyeshot.DesignTools;
using Microsoft.VisualStudio.DesignTools.Extensibility;
using Microsoft.VisualStudio.DesignTools.Extensibility.Features;
using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata;

internal sealed class AttributeTableProvider : IProvideAttributeTable
{
    #region Constructors
    public AttributeTableProvider()
    {
    }
    #endregion

    #region Methods
    #region Properties
    public AttributeTable AttributeTable
    {
        get
        {
            // A new builder per read means no attributes carry over between reads; the table is
            // produced only by the CreateTable call at the end.
            AttributeTableBuilder builder = new AttributeTableBuilder();

            #region Eyeshot
            // The same key is used twice so that one type gets two features, defaults and an
            // action provider, with each call adding a single FeatureAttribute.
            builder.AddCustomAttributes(ResourceLookup.GetString(-1955136229), new Attribute[] { new FeatureAttribute(typeof(DesignDefaults)) });
            builder.AddCustomAttributes(ResourceLookup.GetString(-1955136229), new Attribute[] { new FeatureAttribute(typeof(DesignActionProvider)) });

            builder.AddCustomAttributes(ResourceLookup.GetString(-1955136270), new Attribute[] { new FeatureAttribute(typeof(DrawingDefaults)) });
            builder.AddCustomAttributes(ResourceLookup.GetString(-1955136270), new Attribute[] { new FeatureAttribute(typeof(DrawingActionProvider)) });

            // This key gets only the action provider feature, with no defaults feature.
            builder.AddCustomAttributes(ResourceLookup.GetString(-1955136223), new Attribute[] { new FeatureAttribute(typeof(DrawingActionProvider)) });

            // This first key is also the one AddAssemblies compares against, so only this entry
            // receives the extended set of thirteen extra NewItemTypesAttribute values.
            AddAssemblies(builder, ResourceLookup.GetString(-1955136472));
            AddAssemblies(builder, ResourceLookup.GetString(-1955136508));
            AddAssemblies(builder, ResourceLookup.GetString(-1955136394));
            AddAssemblies(builder, ResourceLookup.GetString(-1955138649));
            AddAssemblies(builder, ResourceLookup.GetString(-1955138583));
            AddAssemblies(builder, ResourceLookup.GetString(-1955138598));
            AddAssemblies(builder, ResourceLookup.GetString(-1955138806));
            AddAssemblies(builder, ResourceLookup.GetString(-1955138704));
            AddAssemblies(builder, ResourceLookup.GetString(-1955138897));
            AddAssemblies(builder, ResourceLookup.GetString(-1955138914));
            AddAssemblies(builder, ResourceLookup.GetString(-1955138872));
            AddAssemblies(builder, ResourceLookup.GetString(-1955139026));
            AddAssemblies(builder, ResourceLookup.GetString(-1955139069));
            AddAssemblies(builder, ResourceLookup.GetString(-1955138970));
            AddAssemblies(builder, ResourceLookup.GetString(-1955138991));
            AddAssemblies(builder, ResourceLookup.GetString(-1955139198));
            AddAssemblies(builder, ResourceLookup.GetString(-1955139073));
            AddAssemblies(builder, ResourceLookup.GetString(-1955139281));
            AddAssemblies(builder, ResourceLookup.GetString(-1955139304));
            AddAssemblies(builder, ResourceLookup.GetString(-1955139215));
            AddAssemblies(builder, ResourceLookup.GetString(-1955139421));
            AddAssemblies(builder, ResourceLookup.GetString(-1955139426));
            AddAssemblies(builder, ResourceLookup.GetString(-1955139342));
            AddAssemblies(builder, ResourceLookup.GetString(-1955139542));

            // Edition gate: for any other edition this key is never registered, so the table built
            // then lacks its entry.
            if (LicenseManager.ProductEdition == licenseType.Pro || LicenseManager.ProductEdition == licenseType.Ultimate)
            {
                AddAssemblies(builder, ResourceLookup.GetString(-1955136010));
            }
            #endregion
            // The table is created only after every AddCustomAttributes call, so it includes all
            // entries added above.
            return builder.CreateTable();
        }
    }
    /// <summary>
    /// Every name gets ToolboxBrowsableAttribute.No plus a NewItemTypesAttribute naming itself,
    /// then the whole array is registered under that name in one call.
    /// </summary>
    private void AddAssemblies(AttributeTableBuilder builder, String assemblyName)
    {
        Attribute[] attributes = new Attribute[] { ToolboxBrowsableAttribute.No, new NewItemTypesAttribute(assemblyName) };
        // For the one matching name the array grows from 2 to 15: slots 0 and 1 keep the two base
        // attributes and slots 2 through 14 are filled below.
        if (assemblyName.Equals(ResourceLookup.GetString(-1955136472)))
        {
            // Array.Resize keeps the two existing entries and adds 13 null slots, each of which
            // the following assignments overwrite before the array reaches the builder.
            Array.Resize(ref attributes, 15);

            attributes[2] = new NewItemTypesAttribute(ResourceLookup.GetString(-1955139581));
            attributes[3] = new NewItemTypesAttribute(ResourceLookup.GetString(-1955139469));
            attributes[4] = new NewItemTypesAttribute(ResourceLookup.GetString(-1955138806));
            attributes[5] = new NewItemTypesAttribute(ResourceLookup.GetString(-1955138598));
            attributes[6] = new NewItemTypesAttribute(ResourceLookup.GetString(-1955136394));
            attributes[7] = new NewItemTypesAttribute(ResourceLookup.GetString(-1955138649));
            attributes[8] = new NewItemTypesAttribute(ResourceLookup.GetString(-1955138583));
            attributes[9] = new NewItemTypesAttribute(ResourceLookup.GetString(-1955137604));
            attributes[10] = new NewItemTypesAttribute(ResourceLookup.GetString(-1955137565));
            attributes[11] = new NewItemTypesAttribute(ResourceLookup.GetString(-1955137577));
            attributes[12] = new NewItemTypesAttribute(ResourceLookup.GetString(-1955137786));
            attributes[13] = new NewItemTypesAttribute(ResourceLookup.GetString(-1955137719));
            attributes[14] = new NewItemTypesAttribute(ResourceLookup.GetString(-1955137863));
        }
        builder.AddCustomAttributes(assemblyName, attributes);
    }
    #endregion
    #endregion
}
