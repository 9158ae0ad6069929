/*
 * Adapts a contour editing control so it can edit a revolved contour geometry, and lets the user
 * import that contour from an STL mesh as well as the control's own file types. The constructor
 * adds STL to the control's file filter and registers for two of its events. Any contour edit
 * raises the base class's geometry-changed notification. Imports go through ImportContour, which
 * handles STL files here and passes all other files back to the control. SetGeometryInternal loads
 * a stored contour into the control, and CreateGeometry reads the control's current contour back
 * into a new geometry.
 */
using JobSetupUI.Model.Geometry;
using JobSetupUI.View.Control.Geometry;
using JobSetupUI.View.Control.Utility;
using MeldeRix;
using System;
using System.IO;
using System.Windows;

namespace JobSetupUI.ViewModel.Geometry
{
    class RevolvedContourControlVM : GeometryControlBasisViewModel
    {
        public ContourControl ContourControl { get; set; }

        public override Type GeometryType => typeof(RevolvedContourGeometry);


        public RevolvedContourControlVM()
        {
            ContourControl = new ContourControl();
            // Appends to the control's existing filter string, so its own file types stay
            // selectable next to STL.
            ContourControl.VM.FileFilter += "|Mesh Files (*.stl)| *.stl";

            ContourControl.VM.ContourChanged += (a, b) => { OnGeometryChanged(); };
            ContourControl.VM.ImportingContour += ImportContour;
        }

        /// <summary>
        /// STL files are read as a millimetre mesh, reduced to a revolved solid profile, and
        /// returned as that profile's 2D contour. Any other extension uses the control's own
        /// importer. The extension check lower-cases first, so ".STL" takes the mesh route too.
        /// </summary>
        public Contour2d ImportContour(FileInfo fileInfo)
        {
            if (fileInfo.Extension.ToLower() == ".stl")
            {
                var mesh = MeshHelper.ReadSTL(fileInfo.FullName, Unit.MILLIMETER);
                var profile = MeldeRix.ToolApproximation.ToolApproximationHelper.CreateRevolvedSolidDefinition(mesh, Unit.MILLIMETER);
                var contour = profile.GetProfileAsContour();

                return contour;
            }

            return ContourControl.VM.ImportContour(fileInfo);
        }

        protected override void SetGeometryInternal(GeometryBase geometry)
        {
            var geo = geometry as RevolvedContourGeometry;
            if (geo == null)
                throw new Exception("Invalid Geometry Type.");

            // A geometry without a contour leaves whatever the control already shows.
            if (geo.Contour == null)
                return;

            ContourControl.VM.SetContour(geo.Contour);
        }

        public override GeometryBase CreateGeometry() =>
            new RevolvedContourGeometry
            {
                Contour = ContourControl.VM.CreateContour()
            };

        /// <summary>
        /// Resets through SetGeometryInternal, so the default geometry's contour decides whether
        /// the control is changed at all.
        /// </summary>
        protected override void SetDefaultsInternal()
        {
            SetGeometryInternal(new RevolvedContourGeometry
            {
            });
        }
    }
}
