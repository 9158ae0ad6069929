/*
 * Builds the attribute table that the Microsoft.Windows.Design designer framework reads to
 * decorate the Eyeshot control types at design time. Reading AttributeTable turns on WinForms
 * visual styles and attaches default, design-mode value and adorner feature providers to Design
 * and Drawing. It then passes each component type through AttributeComponentTable, which hides the
 * type from the toolbox and declares which item types an editor may create for it. Simulation is
 * registered only under two license editions, and a new table is built on every read.
 */
using System;

using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.PropertyEditing;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Model;

using Application = System.Windows.Forms.Application;

using devDept.Eyeshot.Control;
using devDept.Eyeshot.Designer;

using LicenseManager = devDept.LicenseManager;
using licenseType = devDept.Eyeshot.licenseType;
using Viewport = devDept.Eyeshot.Control.Viewport;

internal sealed class DesignTimeMetadata : IProvideAttributeTable {
	#region IProvideAttributeTable interface

	public AttributeTable AttributeTable {
		get {
			AttributeTableBuilder builder = new AttributeTableBuilder();

			// These are process-wide WinForms rendering switches, and
			// SetCompatibleTextRenderingDefault has to run before the first WinForms window is
			// created in the process.
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			// Design and Drawing each receive three features over these three pairs of calls:
			// defaults, a design-mode value provider and an adorner provider. Successive calls for
			// the same type add to its attributes.
			builder.AddCustomAttributes(typeof(Design), new Attribute[] { new FeatureAttribute(typeof(DesignDefaults)) });
			builder.AddCustomAttributes(typeof(Drawing), new Attribute[] { new FeatureAttribute(typeof(DrawingDefaults)) });

			builder.AddCustomAttributes(typeof(Design), new Attribute[] { new FeatureAttribute(typeof(DesignDesignModeValueProvider)) });
			builder.AddCustomAttributes(typeof(Drawing), new Attribute[] { new FeatureAttribute(typeof(DrawingDesignModeValueProvider)) });

			builder.AddCustomAttributes(typeof(Design), new Attribute[] { new FeatureAttribute(typeof(DesignAdornerProvider)) });
			builder.AddCustomAttributes(typeof(Drawing), new Attribute[] { new FeatureAttribute(typeof(DrawingAdornerProvider)) });

			AttributeComponentTable(builder, typeof(ToolBarButton));
			AttributeComponentTable(builder, typeof(CancelToolBarButton));
			AttributeComponentTable(builder, typeof(PanToolBarButton));
			AttributeComponentTable(builder, typeof(RotateToolBarButton));
			AttributeComponentTable(builder, typeof(ZoomFitToolBarButton));
			AttributeComponentTable(builder, typeof(ZoomToolBarButton));
			AttributeComponentTable(builder, typeof(ZoomWindowToolBarButton));
			AttributeComponentTable(builder, typeof(BorderSettings));
			AttributeComponentTable(builder, typeof(BackgroundSettings));
			AttributeComponentTable(builder, typeof(ProgressBar));
			AttributeComponentTable(builder, typeof(ToolBar));
			AttributeComponentTable(builder, typeof(Grid));
			AttributeComponentTable(builder, typeof(Legend));
			AttributeComponentTable(builder, typeof(LegendItem));
			AttributeComponentTable(builder, typeof(CoordinateSystemIcon));
			AttributeComponentTable(builder, typeof(OriginSymbol));
			AttributeComponentTable(builder, typeof(ObjectManipulator));
			AttributeComponentTable(builder, typeof(ViewCubeIcon));
			AttributeComponentTable(builder, typeof(Viewport));
			AttributeComponentTable(builder, typeof(BoundingBoxSettings));
			AttributeComponentTable(builder, typeof(ViewportLayout));
			AttributeComponentTable(builder, typeof(Model));
			AttributeComponentTable(builder, typeof(Histogram));
			AttributeComponentTable(builder, typeof(ScaleBar));

			// Simulation gets its attributes only for the designerControl and trialDesigner
			// editions; under any other edition it stays out of the table.
			if (LicenseManager.ProductEdition == licenseType.designerControl || LicenseManager.ProductEdition == licenseType.trialDesigner) {
				AttributeComponentTable(builder, typeof(Simulation));
			}

			return builder.CreateTable();
		}
	}

	/// <summary>
	/// Gives t two attributes: ToolboxBrowsableAttribute.No keeps the type out of the toolbox, and
	/// NewItemTypesAttribute(t) lets an item editor create instances of t itself.
	/// </summary>
	private void AttributeComponentTable(AttributeTableBuilder builder, Type t) {
		Attribute[] attributes = new Attribute[] {
			ToolboxBrowsableAttribute.No,
			new NewItemTypesAttribute(t),
		};

		if (t == typeof(ToolBarButton)) {
			// Array.Resize keeps the two entries already set and grows the array to 15, so slots 2
			// through 14 hold the 13 concrete button types offered alongside ToolBarButton itself.
			// Adding another button type means raising the size and filling a new slot.
			Array.Resize(ref attributes, 15);
			attributes[2] = new NewItemTypesAttribute(typeof(HomeToolBarButton));
			attributes[3] = new NewItemTypesAttribute(typeof(MagnifyingGlassToolBarButton));
			attributes[4] = new NewItemTypesAttribute(typeof(ZoomWindowToolBarButton));
			attributes[5] = new NewItemTypesAttribute(typeof(ZoomToolBarButton));
			attributes[6] = new NewItemTypesAttribute(typeof(PanToolBarButton));
			attributes[7] = new NewItemTypesAttribute(typeof(RotateToolBarButton));
			attributes[8] = new NewItemTypesAttribute(typeof(ZoomFitToolBarButton));
			attributes[9] = new NewItemTypesAttribute(typeof(BeginningToolBarButton));
			attributes[10] = new NewItemTypesAttribute(typeof(PreviousToolBarButton));
			attributes[11] = new NewItemTypesAttribute(typeof(StartToolBarButton));
			attributes[12] = new NewItemTypesAttribute(typeof(PauseToolBarButton));
			attributes[13] = new NewItemTypesAttribute(typeof(NextToolBarButton));
			attributes[14] = new NewItemTypesAttribute(typeof(EndToolBarButton));
		}

		builder.AddCustomAttributes(t, attributes);
	}

	#endregion
}
