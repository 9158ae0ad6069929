/*
 * Edits an extruded-contour geometry by splitting it across two parts: a ContourControl holds the
 * contour, and this view model holds the thickness. Contour edits are forwarded as changes of the
 * whole geometry. SetGeometryInternal loads an existing geometry into both parts, and
 * CreateGeometry builds a new ExtrudedContourGeometry from their current state.
 */
using JobSetupUI.Model.Geometry;
using JobSetupUI.View.Control.Geometry;
using System;

namespace JobSetupUI.ViewModel.Geometry
{
    class ExtrudedContourControlVM : GeometryControlBasisViewModel
    {
        private double thickness = 0;

        public override Type GeometryType => typeof(ExtrudedContourGeometry);

        public ContourControl ContourControl { get; set; }

        public double Thickness
        {
            get { return this.thickness; }
            set
            {
                this.thickness = value;
                OnGeometryPropertyChanged(nameof(this.Thickness));
            }
        }

        public bool ShowThickness { get; set; }

        //Constructor
        public ExtrudedContourControlVM(bool showThickness)
        {
            this.ShowThickness = showThickness;

            ContourControl = new ContourControl();
            // Any contour edit made in the child control is reported as a change of this geometry
            // as a whole.
            ContourControl.VM.ContourChanged += (a, b) =>
            {
                OnGeometryChanged();
            };
        }

        protected override void SetGeometryInternal(GeometryBase geometry)
        {
            ExtrudedContourGeometry exitgeo = geometry as ExtrudedContourGeometry;

            if (exitgeo == null)
            {
                throw new Exception("Invalid Geometry Type.");
            }

            //Check for imported data
            if (exitgeo.Contour == null)
            {
                // A geometry without a contour leaves both the contour control and the thickness
                // as they were.
                return;
            }

            ContourControl.VM.SetContour(exitgeo.Contour);
            // Writes the field rather than the property, so loading skips the setter's
            // OnGeometryPropertyChanged call and raises only a plain property change.
            this.thickness = exitgeo.Thickness;
            base.OnPropertyChanged(nameof(this.Thickness));
        }

        public override GeometryBase CreateGeometry()
        {
            return new ExtrudedContourGeometry()
            {
                Contour = ContourControl.VM.CreateContour(),
                Thickness = this.Thickness
            };
        }

        protected override void SetDefaultsInternal()
        {
            this.SetGeometryInternal(new ExtrudedContourGeometry());
        }
    }
}
