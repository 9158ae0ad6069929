/*
 * Stores a turning tool's name, tip radius and integer tip direction with free-form string
 * attributes, raising Changed when the name, radius or direction is assigned.
 */
using System.Collections.Generic;

namespace JobSetupUI.Model
{
    class TurnToolOffset : Changeable
    {
        private string name;
        private double toolTipRadius;
        private int toolTipDirection;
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
        public double ToolTipRadius
        {
            get { return toolTipRadius; }
            set
            {
                toolTipRadius = value;
                OnChanged();
            }
        }
        public int ToolTipDirection
        {
            get { return toolTipDirection; }
            set
            {
                toolTipDirection = value;
                OnChanged();
            }
        }
        /// <summary>
        /// Attribute changes never raise Changed, whether the dictionary is replaced or its entries
        /// are edited.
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
        /// Attributes begins as an empty dictionary, so reads after construction need no null
        /// check.
        /// </summary>
        public TurnToolOffset()
        {
            Attributes = new Dictionary<string, string>();
        }

    }
}
