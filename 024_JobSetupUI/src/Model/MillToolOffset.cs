/*
 * Stores a milling tool's name, diameter and length plus free-form string attributes, raising
 * Changed when the name, diameter or length is assigned.
 */
using System.Collections.Generic;

namespace JobSetupUI.Model
{
    class MillToolOffset : Changeable
    {
        private string name;
        private double diameter;
        private double length;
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
        public double Diameter
        {
            get { return diameter; }
            set
            {
                diameter = value;
                OnChanged();
            }
        }
        public double Length
        {
            get { return length; }
            set
            {
                length = value;
                OnChanged();
            }
        }
        /// <summary>
        /// Replacing or editing the dictionary does not raise Changed, so listeners learn of
        /// attribute edits only through some other change.
        /// </summary>
        public Dictionary<string, string> Attributes
        {
            get { return attributes; }
            set
            {
                attributes = value;
            }
        }

        /// <summary>
        /// Starts with an empty dictionary, so Attributes is non-null after construction until a
        /// caller assigns null.
        /// </summary>
        public MillToolOffset()
        {
            Attributes = new Dictionary<string, string>();
        }

    }
}
