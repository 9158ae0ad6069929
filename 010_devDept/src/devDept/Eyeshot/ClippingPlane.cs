using System;
using System.Drawing;
using devDept.Geometry;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

using devDept.Serialization;
using devDept.Eyeshot.Converters;
using devDept.Graphics;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;

namespace devDept.Eyeshot
{
    /// <summary>Represents a clipping plane to clip the view on a given side respect to a Plane defined in space.</summary>
    [TypeConverter(typeof(ClippingPlaneConverter))]
    [Serializable]
    public class ClippingPlane : ClippingPlaneBase
    {
        /// <summary>
        /// Edit, Apply and Cancel throw while this is null.
        /// </summary>
        internal ViewportLayout viewportLayout;

        /// <summary>Initializes a new instance of the ClippingPlane class.</summary>
        public ClippingPlane() : base() {}

        /// <summary>Initializes a new instance of the ClippingPlane class.</summary>
        /// <param name="normal">Clipping plane normal.</param>
        /// <param name="distance">Distance of the clipping plane from the view.</param>
        /// <param name="active">Set to true to make this clipping plane active.</param>
        public ClippingPlane(Vector3D normal, double distance, bool active): 
        base(normal, distance, active) { }

        /// <summary>Initializes a new instance of the ClippingPlane class.</summary>
        /// <param name="plane">Clipping plane.</param>
        /// <param name="active">Set to true to make this clipping plane active.</param>
        public ClippingPlane(Plane plane, bool active): base(plane, active) {}

        /// <summary>Allows to interactively manipulate the clipping plane.</summary>
        /// <param name="size">Size of the plane square enclosure on screen.</param>
        /// <param name="color">Color of the plane square enclosure.</param>
        public void Edit(double size, Color color)
        {
            if (viewportLayout == null)
                throw new EyeshotException(Translation.IDS_ELEMENT_NOT_ADDED);
           
            // The layout's shared object manipulator takes over the edit; Apply or Cancel on this
            // plane ends it.
            viewportLayout.ObjectManipulator.EditClippingPlane(this, size, color);
        }
        
        /// <summary>Applies manipulation to the clipping plane. </summary>
        public void Apply()
        {
            if(viewportLayout == null)
                throw new EyeshotException(Translation.IDS_ELEMENT_NOT_ADDED);

            // Commits only when this plane is the object under manipulation, so calling Apply on
            // an idle plane does not commit another object's edit.
            if (viewportLayout.ObjectManipulator.IsManipulating() && viewportLayout.ObjectManipulator.GetManipulated() == this)
                viewportLayout.ObjectManipulator.Apply();
        }

        /// <summary>Cancels manipulation to the clipping plane.</summary>
        public void Cancel()
        {
            if (viewportLayout == null)
                throw new EyeshotException(Translation.IDS_ELEMENT_NOT_ADDED);

            // Discards only this plane's pending edit; if nothing or another object is being
            // manipulated, the call does nothing.
            if (viewportLayout.ObjectManipulator.IsManipulating() && viewportLayout.ObjectManipulator.GetManipulated() == this)
                viewportLayout.ObjectManipulator.Cancel();     
        }  
    }
}
