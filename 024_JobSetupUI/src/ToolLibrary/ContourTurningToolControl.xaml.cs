/*
 * Holder view model that describes an open-contour turning holder through an embedded contour
 * editor instead of numeric dimensions. The editor's geometry-change event is forwarded as a
 * holder-parameter change. CreateHolderSolid turns the edited contour into a solid in millimetres,
 * and SetHolderSolidInternal loads an existing solid's contour back into the editor.
 */
using System;
using JobSetupUI.View.Control.Geometry;
using MeldeRix;

using JobSetupUI.Model.Geometry;

namespace JobSetupUI.ToolLibrary
{
    class ContourTurningHolderControlViewModel : HolderControlBasisViewModel
    {

        public override TurningSolidType[] HolderType
        {
            get
            {
                return new[] { global::MeldeRix.TurningSolidType.OpenContour };
            }
        }
        public ExtrudedContourControl ExtrudedContourControl { get; set; }


        public ContourTurningHolderControlViewModel()
        {
            ExtrudedContourControl = new ExtrudedContourControl(false);
            ExtrudedContourControl.VM.GeometryChanged += VM_GeometryChanged;
        }

        void VM_GeometryChanged(object sender, EventArgs e)
        {
            OnHolderParametersChanged();
        }

        public override string ToString()
        {
            return "Contour Turning Holder";
        }

        public override SolidDefinition CreateHolderSolid(TurningSolidHand hand, TurningSolidShank shank, double height)
        {
            // Only the contour is taken from the editor's geometry; height, hand and shank come
            // from the caller, and the cast assumes CreateGeometry returns an
            // ExtrudedContourGeometry.
            return new ContourTurningSolid(((ExtrudedContourGeometry)ExtrudedContourControl.VM.CreateGeometry()).Contour, height, hand, shank, Unit.Millimeter);
        }

        protected override void SetHolderSolidInternal(SolidDefinition solid)
        {
            var tempSolid = solid as ContourTurningSolid;
            if (tempSolid == null)
            {
                throw new Exception("Invalid Holder Type!");
            }

            ExtrudedContourControl.VM.SetGeometry(new ExtrudedContourGeometry { Contour = tempSolid.GetContour() });

            // An empty property name tells WPF bindings to re-read every property of this view
            // model.
            OnPropertyChanged(string.Empty);
        }


    }
}
