/*
 * Edits a fly-cut mill's diameter, flute length, taper angle and corner radius, and converts them
 * to and from a generic revolved tool made of three profile pieces. The public setters store a
 * value and raise a tool-parameter change, while SetDefaultsInternal and SetToolInternal write the
 * fields directly and raise none. CreateToolDelegate copies the values into a builder that places
 * one cutting arc alongside two non-cutting profiles. SetToolInternal reads that arc back to
 * recover diameter, taper angle and corner radius, and rounds each to three decimals.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using Unclassified.TxLib;

namespace JobSetupUI.ToolLibrary
{
   class FlyCutMillControlViewModel : ToolControlBasisViewModel
    {
        private Double cornerRadius;
        private Double diameter;
        private Double taperAngle;
        private Double fluteLength;

        public override string FirstGroupBoxHeader
        {
            get { return Tx.T("jobsetupui.properties.tool.processtype.cornerradiustype"); }
        }
        public override Visibility FirstGroupBoxVisibility
        {
            get { return Visibility.Collapsed; }
        }
        public override Visibility SecondGroupBoxVisibility
        {
            get { return Visibility.Collapsed; }
        }
        public override MeldeRix.ToolType[] ToolType
        {
            get { return new MeldeRix.ToolType[] { MeldeRix.ToolType.FLYCUTMILL }; }
        }

        public Double CornerRadius
        {
            get { return cornerRadius; }
            set { cornerRadius = value; OnToolParameterPropertyChanged("CornerRadius"); }
        }
        public Double Diameter
        {
            get { return diameter; }
            set { diameter = value; OnToolParameterPropertyChanged("Diameter"); }
        }
        public Double TaperAngle
        {
            get { return taperAngle; }
            set { taperAngle = value; OnToolParameterPropertyChanged("TaperAngle"); }
        }
        public Double FluteLength
        {
            get { return fluteLength; }
            set { fluteLength = value; OnToolParameterPropertyChanged("FluteLength"); }
        }

        public FlyCutMillControlViewModel() : base()
        {
        }

        protected override void SetDefaultsInternal()
        {
            cornerRadius = 0.0;
            diameter = 50.0;
            fluteLength = 4.0;
            taperAngle = 90.0;
            cornerRadius = 1.0;
        }
        public override string ToString()
        {
            return "Fly Cut Mill";
        }
        public override JobSetupUI.ViewModel.ModelTree.TreeItemTool.CreateTool CreateToolDelegate()
        {
            // Copying the properties now means the returned builder keeps these values even if the
            // user edits them later.
            double Diameter = this.Diameter;
            double FluteLength = this.FluteLength;
            double TaperAngle = this.TaperAngle;
            double CornerRadius=this.CornerRadius;

            return delegate(MeldeRix.ToolHolder holder, MeldeRix.ToolArbor arbor)
            {
                // With defaults (diameter 50, flute 4, taper 90, corner radius 1): radius is 2,
                // theta is half the taper in radians (45°), sin = cos ≈ 0.7071, tan = 1, cr_1 ≈
                // 0.2929 and cr_2 ≈ 0.7071.
                double radius = FluteLength / 2;
                double theta = (TaperAngle / 2) * Math.PI / 180;
                double sin = Math.Sin(theta);
                double cos = Math.Cos(theta);
                double tan = Math.Tan(theta);

                double cr_1 = CornerRadius * (1.0 - sin);
                double cr_2 = CornerRadius * cos;

                // JJP2 + cr_1 comes out equal to Diameter/2. The defaults give JJP ≈ 1.2929,
                // small_r ≈ 23.4142 and JJP2 ≈ 24.7071. A taper of 0 makes tan zero, so JJP
                // becomes infinity or NaN rather than throwing.
                double JJP = (radius - cr_2) / tan;
                double small_r = ((Diameter / 2) - JJP - cr_1);
                double JJP2 = JJP + small_r;

                MeldeRix.Contour2d contour = new MeldeRix.Contour2d();
                contour.Add(new MeldeRix.Line2d(0, 0, small_r, 0));
                contour.Add(new MeldeRix.Line2d(small_r, 0, JJP2, radius - cr_2));

                List<MeldeRix.ToolBasePart> parts = new List<MeldeRix.ToolBasePart> { new MeldeRix.ToolNonCutPart(new MeldeRix.RevolvedSolid(contour, holder.Units)) };

                contour = new MeldeRix.Contour2d();
                // The three points lie on a circle of radius CornerRadius centred at (Diameter/2 −
                // CornerRadius, cr_2), and the arc spans 180° − TaperAngle. The defaults give
                // (24.7071, 0), (25, 0.7071) and (24.7071, 1.4142), a 90° arc. It is the only
                // cutting part.
                contour.Add(MeldeRix.Arc2d.From3Points(new MeldeRix.Point2d<double>(JJP2, 0), new MeldeRix.Point2d<double>(JJP2 + cr_1, cr_2), new MeldeRix.Point2d<double>(JJP2, cr_2 * 2)));
                parts.Add(new MeldeRix.ToolCutPart(new MeldeRix.RevolvedSolid(contour, holder.Units)));


                contour = new MeldeRix.Contour2d();
                contour.Add(new MeldeRix.Line2d(JJP2, 0.0, small_r, radius - cr_2));
                contour.Add(new MeldeRix.Line2d(small_r, radius - cr_2, 0.0, radius - cr_2));
                parts.Add(new MeldeRix.ToolNonCutPart(new MeldeRix.RevolvedSolid(contour, holder.Units)));

                List<MeldeRix.ToolBasePart> parts2 = new List<MeldeRix.ToolBasePart>(parts);


                return new MeldeRix.GenericRevolvedTool(holder, arbor, parts2, holder.Units);
            };

        }
        protected override void SetToolInternal(MeldeRix.Tool tool)
        {
            MeldeRix.GenericRevolvedTool revolved = tool as MeldeRix.GenericRevolvedTool;
            if (revolved == null)
            {
                throw new Exception("Invalid Tool Type!");
            }

            // Takes the profile of the first cutting part, whose first element is the arc built by
            // CreateToolDelegate. If any cast here yields null, the next member access throws
            // NullReferenceException.
            MeldeRix.Contour2d Profile = ((revolved.GetCuttingContour()[0].Key as MeldeRix.ToolCutPart).Solid as MeldeRix.RevolvedSolid).GetProfileAsContour();

            MeldeRix.Arc2d largeCorner = Profile.GetGeometry()[0] as MeldeRix.Arc2d;

            // Center.X + Radius is the arc's outer point, which was built at Diameter/2, so
            // doubling it gives the diameter back. The arc spans 180° − TaperAngle, so 180 minus
            // its sweep restores the taper (a 90° sweep gives 90°).
            diameter = (largeCorner.Center.X + largeCorner.Radius)*2;
            fluteLength = revolved.GetOverallLength();
            taperAngle = 180.0 - largeCorner.SweepAngle;
            cornerRadius = largeCorner.Radius;

            diameter = Round(diameter);
            fluteLength = Round(fluteLength);
            taperAngle = Round(taperAngle);
            cornerRadius = Round(cornerRadius);
        }
        private Double Round(Double value, int digits = 3)
        {
            // Going through decimal rounds 2.0005 as written, giving 2.001, rather than rounding
            // the nearest binary double. NaN, infinity or values beyond decimal's range make the
            // cast throw OverflowException.
            return (Double)Math.Round((decimal)value, digits,MidpointRounding.AwayFromZero);
        }

    }
}
