/*
 * Draws an orientation cross in a corner of the viewport: three arrows, a centre ball and
 * billboarded X, Y and Z labels that turn with the camera but keep a fixed size and screen place.
 * ShowCross replaces the projection and modelview with matrices built from a CameraView, and
 * DrawCross then draws the arrows with a shared GLU quadric and the labels through TextRenderer,
 * which wraps a QuickFont font. Both GL resources are created on the first ShowCross call and
 * freed by Cleanup or Dispose, after which the next ShowCross creates them again. The GL state
 * changes sit inside push/pop pairs, and ShowCross leaves the matrix mode set to modelview.
 */
using System;
using System.Drawing;
using OpenTK.Graphics;
using QuickFont;
using MeldeRix.Util;
using MeldeRix;

namespace MeldeRix.Graphics.OpenGL
{
    /// <summary>
    /// Owns one QFont and draws strings in 3D with it, bracketing every font call with a full
    /// attribute push/pop so state changed by QuickFont does not reach the caller.
    /// </summary>
    class TextRenderer : IDisposable
    {
        private QFont qfont = null;
        /// <summary>
        /// Scratch matrix reused by SetSphericalBillboard to read the current modelview on each
        /// billboarded draw.
        /// </summary>
        private TransformationMatrixManaged modelView = new TransformationMatrixManaged();

        public TextRenderer(Font font)
        {
            // The QFont constructor runs between a full push and pop, so any GL state it sets
            // while building the font is restored afterwards.
            GL.PushAttrib(OpenTK.Graphics.AttribMask.AllAttribBits);
            qfont = new QFont(font);
            GL.PopAttrib();
        }

        ~TextRenderer()
        {
            // Dispose(false) releases nothing, so the font is freed only by an explicit Dispose.
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            // The null check makes repeated Dispose calls harmless, because qfont is cleared after
            // the first release.
            if (disposing && qfont != null)
            {
                GL.PushAttrib(OpenTK.Graphics.AttribMask.AllAttribBits);
                qfont.Dispose();
                GL.PopAttrib();
                qfont = null;
            }
        }

        public QFont Font
        {
            get { return qfont; }
        }

        /// <summary>
        /// Steps run in this order: move to the position, optionally replace the rotation with a
        /// screen-facing one, apply the X, Y and Z rotations, then shift by half the text size, so
        /// centring happens in the text's own rotated frame.
        /// </summary>
        public void glDrawText3D(float pozX, float pozY, float pozZ, float height, float angleX, float angleY, float angleZ, bool centered,
                                 bool billboard, string text)
        {
            GL.PushAttrib(OpenTK.Graphics.AttribMask.AllAttribBits);
            GL.PushMatrix();
            float w = 0;
            float h = 0;
            if (centered)
            {
                // The text is measured only when centring is asked for; otherwise w and h stay 0
                // and the text starts at the given point.
                SizeF size = qfont.Measure(text);
                w = size.Width;
                h = size.Height;
            }
            GL.Translate(pozX, pozY, pozZ);
            if (billboard)
                SetSphericalBillboard();
            if (angleX != 0)
                GL.Rotate(angleX, 1, 0, 0);
            if (angleY != 0)
                GL.Rotate(angleY, 0, 1, 0);
            if (angleZ != 0)
                GL.Rotate(angleZ, 0, 0, 1);

            // For a text 40 wide and 20 high the shift is (-20, -10), which puts the middle of the
            // string on the translated point.
            if (centered)
                GL.Translate(-w / 2, -h / 2, 0);

            qfont.Print(text);

            // Pops the extra matrix pushed by SetSphericalBillboard; the two calls must stay
            // paired or the PopMatrix below restores the wrong level.
            if (billboard)
                ResetSphericalBillboard();
            GL.PopMatrix();
            GL.PopAttrib();
        }

        /// <summary>
        /// Pushes a matrix, reads the modelview and sets its upper-left 3x3 block, which holds
        /// rotation and scale, to identity while keeping the translation, so the text faces the
        /// screen without scaling.
        /// </summary>
        private void SetSphericalBillboard()
        {
            GL.PushMatrix();
            GL.GetFloat(GetPName.ModelviewMatrix, modelView);
            float[] data = modelView.GetData();

            // Index i * 4 + j with i and j below 3 covers the upper-left 3x3 of the 16-element
            // matrix array and leaves elements 12 to 14, the translation, untouched.
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                    data[i * 4 + j] = (i == j ? 1 : 0);

            GL.LoadMatrix(modelView);
        }

        private void ResetSphericalBillboard()
        {
            GL.PopMatrix();
        }

    }

    public class Gnomon : IDisposable
    {
        private const float CrossScale = 1f; // factor to make the cross smaller or bigger
        public enum mwScreenPosition { BOTTOM_LEFT, BOTTOM_RIGHT, BOTTOM_CENTER, TOP_LEFT, TOP_RIGHT }; // specifies the possible screen positions of the coordinate cross
        public mwScreenPosition CrossPosition { get; set; }
        
        public Color XAxisArrowColor { get; set; }
        public Color YAxisArrowColor { get; set; }
        public Color ZAxisArrowColor { get; set; }
        public Color XAxisLabelColor { get; set; }
        public Color YAxisLabelColor { get; set; }
        public Color ZAxisLabelColor { get; set; }
        
		
        /// <summary>
        /// Created on the first ShowCross call and set back to null by Cleanup.
        /// </summary>
        private TextRenderer text;
        /// <summary>
        /// GLU quadric shared by all cylinders and the sphere; IntPtr.Zero means it does not exist
        /// yet.
        /// </summary>
        private IntPtr m_quadratic;

        
        //--constructor
        public Gnomon()
        {
            // set default values
            CrossPosition = mwScreenPosition.BOTTOM_LEFT;
            // Default arrow colours are pure red, green and blue for X, Y and Z; the label colours
            // are slightly muted versions.
            XAxisArrowColor = Color.FromArgb(255, 0, 0);
            YAxisArrowColor = Color.FromArgb(0, 255, 0);
            ZAxisArrowColor = Color.FromArgb(0, 0, 255);
            XAxisLabelColor = Color.FromArgb(230, 26, 26);
            YAxisLabelColor = Color.FromArgb(26, 230, 26);
            ZAxisLabelColor = Color.FromArgb(26, 26, 230);
        }

        ~Gnomon()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                Cleanup();
            }
        }

        /// <summary>
        /// Public so the GL objects can be freed without disposing the Gnomon; both fields are
        /// reset, so a later ShowCross builds them again.
        /// </summary>
        public void Cleanup()
        {
            if (!m_quadratic.Equals(IntPtr.Zero))
            {
                Glu.DeleteQuadric(m_quadratic);
                m_quadratic = IntPtr.Zero;
            }
            if (text != null)
            {
                text.Dispose();
                text = null;
            }
        }

        //--- this function displays the coordinate cross
        public void ShowCross(CameraView currentView)
        {
            // Resources are created here rather than in the constructor, so they are built while
            // drawing, when GL calls are being made.
            if (text == null)
            {
                Font font = new Font("Arial", 20.0f);
                text = new TextRenderer(font);
            }

            if (m_quadratic.Equals(IntPtr.Zero))
            {
                m_quadratic = Glu.NewQuadric();
                Glu.QuadricDrawStyle(m_quadratic, OpenTK.Graphics.QuadricDrawStyle.Fill);
                // The quadric draws filled, smooth-shaded surfaces with inward-facing orientation,
                // and the same settings apply to every arrow and to the ball.
                Glu.QuadricOrientation(m_quadratic, OpenTK.Graphics.QuadricOrientation.Inside);
                Glu.QuadricNormal(m_quadratic, OpenTK.Graphics.QuadricNormal.Smooth);
            }

            GL.PushAttrib(OpenTK.Graphics.AttribMask.ViewportBit);
            // Depth range is saved by ViewportBit, so this squeeze of the cross into the front
            // half of the depth buffer is undone by the PopAttrib at the end.
            GL.DepthRange(0, 0.5f);
            GL.MatrixMode(MatrixMode.Projection);
            GL.PushMatrix();
            GL.LoadIdentity();

            int offsetY = 0;
            int offsetX = 0;
            float scaleX = 1.0f;
            float scaleY = 1.0f;

            // The offset moves the Ortho window rather than the geometry; for a view 800 wide,
            // BOTTOM_RIGHT gives offsetX = 800 - 100 = 700 and BOTTOM_CENTER gives 400 - 38 = 362.
            switch (CrossPosition) // by combining the mwCrossPosition and mwCrossScale setting we define here the screen position of the coordinate cross
            {
                case mwScreenPosition.BOTTOM_LEFT:
                    offsetX = (int)(0f * CrossScale);
                    offsetY = (int)(0f * CrossScale);
                    break;
                case mwScreenPosition.BOTTOM_RIGHT:
                    offsetX = currentView.Width - (int)(100 * CrossScale);
                    offsetY = (int)(0f * CrossScale);
                    break;
                case mwScreenPosition.BOTTOM_CENTER:
                    offsetX = (currentView.Width / 2) - (int)(38 * CrossScale);
                    offsetY = (int)(0f * CrossScale);
                    break;
                case mwScreenPosition.TOP_LEFT:
                    offsetX = (int)(0f * CrossScale);
                    offsetY = currentView.Height - (int)(100 * CrossScale);
                    break;
                case mwScreenPosition.TOP_RIGHT:
                    offsetX = currentView.Width - (int)(100 * CrossScale);
                    offsetY = currentView.Height - (int)(100 * CrossScale);
                    break;
                    
                default:
                    // Reached only for an enum value outside the five listed, for example an int
                    // cast to mwScreenPosition.
                    throw new System.InvalidOperationException("Unknown cross position setting!");
            }

            // Left is greater than right and bottom greater than top, which flips both screen
            // axes. For BOTTOM_LEFT with width 800 the window runs from 80 to -800, so world x = 0
            // lands about 73 pixels from the left edge.
            GL.Ortho((int)(80 * scaleX + offsetX), ((int)(offsetX - currentView.Width)), ((int)(80 * scaleY + offsetY)),
                     ((int)(offsetY - currentView.Height)), 10000000, -10000000);
            GL.MatrixMode(MatrixMode.Modelview);
            GL.PushMatrix();
            GL.LoadIdentity();
            // The camera rotation is copied from the scene, so the cross turns with the view while
            // the orthographic projection keeps its size fixed.
            Glu.LookAt(currentView.CameraEye.X, currentView.CameraEye.Y, currentView.CameraEye.Z,
                     currentView.CameraCenter.X, currentView.CameraCenter.Y, currentView.CameraCenter.Z,
                     currentView.CameraUpDir.X, currentView.CameraUpDir.Y, currentView.CameraUpDir.Z);

            float tx = currentView.CameraCenter.X, ty = currentView.CameraCenter.Y, tz = currentView.CameraCenter.Z;
            // After LookAt, translating by the look-at point puts the cross origin on the view
            // axis at eye x = y = 0, so only the Ortho window decides where it appears.
            GL.Translate(tx, ty, tz);
            // inside of this function only the local matrix is changed, so that the camera settings are NOT affected.
            //---so inside of DrawCross the drawing is relative to this
            DrawCross(currentView.ViewDirection.Normalized());

            // Pops happen in reverse order of the pushes: modelview first, then projection, so
            // each mode pops its own stack.
            GL.PopMatrix();
            GL.MatrixMode(MatrixMode.Projection);
            GL.PopMatrix();
            GL.MatrixMode(MatrixMode.Modelview);
            GL.PopAttrib();
        }

        //--this function draws the coordinate cross, all drawings are relative to the current world matrix, this should be the translated and rotated matrix
        private void DrawCross(Vectorf normalizedViewDir)
        {
            // Saves all attributes, so enabling ColorMaterial and disabling Lighting below do not
            // leak to the caller.
            GL.PushAttrib(AttribMask.AllAttribBits);
            // With ColorMaterial on, each GL.Color3 call also sets the material colour used when
            // lighting is enabled.
            GL.Enable(EnableCap.ColorMaterial);
            
            GL.PushMatrix();
            //----1---blue
            GL.Color3(ZAxisArrowColor); // Blue
            // The rotations add up inside this matrix, each turning from the previous arrow's
            // frame: this one sends the first arrow along -Z, the next along -Y and the last along
            // -X, matching the labels placed at -75 on those axes.
            GL.Rotate(180.0f, 0f, 1f, 0f); // rotate to the right spot
            
            GL.Scale(1.0f * CrossScale, 1.0f * CrossScale, 1.0f * CrossScale);
            DrawCoordinateSystemArrow(); //draw the first arrow
            //------2 green
            GL.Color3(YAxisArrowColor); //--green
            GL.Rotate(-90.0f, -1.0f, 0.0f, 0.0f);
            DrawCoordinateSystemArrow();
            //------3 red
            GL.Color3(XAxisArrowColor); //--red
            GL.Rotate(90.0f, 0.0f, 1.0f, 0.0f);
            
            DrawCoordinateSystemArrow();
            GL.PopMatrix();
            // end of drawing of coordinate system x,y,z arrows ----------------------------
            // Draw a ball as center element of the coordinate cross ------------------
            GL.PushMatrix();
            GL.Color3(0.0f, 0.0f, 0.0f); //--black
            // Sphere of radius 5 drawn with its own push/pop at the origin, covering the point
            // where the three shafts start.
            Glu.Sphere(m_quadratic, (5 * CrossScale), 10, 10);
            GL.PopMatrix();
            // end of drawing the ball for the center element -----------------------

            GL.Disable(EnableCap.ColorMaterial);

            // Lighting is off for the labels, so they show the font colour unshaded.
            GL.Disable(EnableCap.Lighting);
            // put the letters always on the same screen position, irrespectively of the view. So it is more clear what is left or right and because of that what 
            // exactly the x axis arrow means:
           
            float dotProductWithUnitX = normalizedViewDir * Vectorf.UnitX;
            float dotProductWithUnitY = normalizedViewDir * Vectorf.UnitY;
            float dotProductWithUnitZ = normalizedViewDir * Vectorf.UnitZ;

            // Letters are drawn in ascending order of the products of the view direction with each
            // unit axis. For a direction of (0, 0, -1), X and Y tie at 0 and Z is -1, so the last
            // branch runs and draws Z, then Y, then X.
            if ((dotProductWithUnitX < dotProductWithUnitY) && (dotProductWithUnitX < dotProductWithUnitZ))
            {
                DrawXLetter();
                if (dotProductWithUnitY < dotProductWithUnitZ)
                {
                    DrawYLetter();
                    DrawZLetter();
                }
                else
                {
                    DrawZLetter();
                    DrawYLetter();
                }
            }
            else if ((dotProductWithUnitY < dotProductWithUnitX) && (dotProductWithUnitY < dotProductWithUnitZ))
            {
                DrawYLetter();
                if (dotProductWithUnitX < dotProductWithUnitZ)
                {
                    DrawXLetter();
                    DrawZLetter();
                }
                else
                {
                    DrawZLetter();
                    DrawXLetter();
                }
            }
            else
            {
                DrawZLetter();
                if (dotProductWithUnitX < dotProductWithUnitY)
                {
                    DrawXLetter();
                    DrawYLetter();
                }
                else
                {
                    DrawYLetter();
                    DrawXLetter();
                }
            }

            // end of drawing the letters, which are always on the same screen position

            GL.PopAttrib();
        }

        private void DrawXLetter()
        {
            // QuickFont's colour is shared font state, so each label sets its own colour before
            // drawing; a byte of 230 becomes 230 / 255 ≈ 0.9.
            text.Font.Options.Colour.R = ((float)XAxisLabelColor.R) / 255;
            text.Font.Options.Colour.G = ((float)XAxisLabelColor.G) / 255;
            text.Font.Options.Colour.B = ((float)XAxisLabelColor.B) / 255;
            text.Font.Options.Colour.A = 1.0f;
            // The label sits at -75 on the axis, 10 units past the 65-unit arrow tip, and is
            // centred and billboarded.
            text.glDrawText3D(-75, 5, 0, 20.0f, 0f, 0f, 0f, true, true, "X");
        }

        private void DrawYLetter()
        {
            text.Font.Options.Colour.R = ((float)YAxisLabelColor.R) / 255;
            text.Font.Options.Colour.G = ((float)YAxisLabelColor.G) / 255;
            text.Font.Options.Colour.B = ((float)YAxisLabelColor.B) / 255;
            text.Font.Options.Colour.A = 1.0f;
            text.glDrawText3D(5, -75, 0, 20.0f, 0f, 0f, 0f, true, true, "Y");
        }

        private void DrawZLetter()
        {
            text.Font.Options.Colour.R = ((float)ZAxisLabelColor.R) / 255;
            text.Font.Options.Colour.G = ((float)ZAxisLabelColor.G) / 255;
            text.Font.Options.Colour.B = ((float)ZAxisLabelColor.B) / 255;
            text.Font.Options.Colour.A = 1.0f;
            // Unlike X and Y, the Z label adds a 180° Y rotation, which glDrawText3D applies after
            // the billboard.
            text.glDrawText3D(5, 5, -75, 20.0f, 0f, 180f, 0f, true, true, "Z");
        }

        private void DrawCoordinateSystemArrow()
        {
            // The shaft is 50 long with radius 3, and the cone, from radius 7 down to a point,
            // adds 15, so the arrow spans 65 units along the local +Z.
            Glu.Cylinder(m_quadratic, 3 * CrossScale, 3 * CrossScale, 50 * CrossScale, 10, 10);
            GL.Translate(0, 0, (50 * CrossScale));
            Glu.Cylinder(m_quadratic, 7 * CrossScale, 0 * CrossScale, 15 * CrossScale, 10, 10);
            // Translating back by the shaft length returns to the arrow's base, so the next
            // rotation in DrawCross pivots around the cross origin.
            GL.Translate(0, 0, (-50 * CrossScale));
        }
    }

}
