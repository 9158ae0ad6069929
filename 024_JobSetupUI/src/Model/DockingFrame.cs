/*
 * Holds an id and a transformation and raises Changed when either is replaced or when the held
 * transformation reports a change of its own, so one listener on the frame also sees edits to its
 * position and orientation.
 */
using MeldeRix;

namespace JobSetupUI.Model
{
    class DockingFrame : Changeable
    {
        private string id;
        private Transformation transformation;

        public string Id
        {
            get { return id; }
            set
            {
                id = value;
                OnChanged();
            }
        }
        public Transformation Transformation
        {
            get { return transformation; }
            set
            {
                transformation = value;
                transformation.Changed += Transformation_Changed;
                OnChanged();
            }
        }

        private void Transformation_Changed(object sender, System.EventArgs e)
        {
            OnChanged();
        }

        public DockingFrame()
        {
            Id = "";
            Transformation = new Transformation();
        }
        /// <summary>
        /// Copies by building a new Transformation, so the copy and the source never share one and
        /// edits to either stay separate.
        /// </summary>
        public DockingFrame(DockingFrame toCopy)
        {
            Id = toCopy.Id;

            Transformation = new Transformation(toCopy.Transformation);
        }

    }
}
