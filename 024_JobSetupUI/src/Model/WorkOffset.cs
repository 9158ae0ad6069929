/*
 * Names a work offset and holds its transformation and string attributes, raising Changed when the
 * name or transformation is assigned or when the held transformation reports a change of its own.
 */
using System.Collections.Generic;

namespace JobSetupUI.Model
{
    class WorkOffset : Changeable
    {
        private string name;
        private Transformation transformation;
        private Dictionary<string, string> attributes;

        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                OnChanged();
            }
        }
        /// <summary>
        /// The assigned value must be non-null, because the setter subscribes to its Changed event
        /// before notifying.
        /// </summary>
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

        public Dictionary<string, string> Attributes
        {
            get { return attributes; }
            set
            {
                attributes = value;
            }
        }

        private void Transformation_Changed(object sender, System.EventArgs e)
        {
            OnChanged();
        }

        /// <summary>
        /// A default transformation is created so the change forwarding is in place from the start.
        /// </summary>
        public WorkOffset()
        {
            Transformation = new Transformation();
            Attributes = new Dictionary<string, string>();
        }

    }
}
