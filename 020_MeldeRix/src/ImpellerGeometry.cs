/*
 * A plain container of nine lists: six of Meshd surfaces and three of Curve edge lines. The
 * constructor fills every list with an empty instance. Each property hands out or replaces the
 * list object itself, so callers add items to the list they get rather than through this class.
 */
using MeldeRix.detail;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security;
namespace MeldeRix
{
    public class ImpellerGeometry
    {
        /// <summary>
        /// Each backing field starts as an empty list set in the constructor and becomes null only
        /// if a setter is given null.
        /// </summary>
        private List<Meshd> hubSurfaces;

        private List<Meshd> bladeSurfaces;

        private List<Meshd> shroudSurfaces;

        private List<Meshd> checkSurfaces;

        private List<Meshd> check2Surfaces;

        private List<Meshd> filletSurfaces;

        private List<Curve> leadingEdgeLines;

        private List<Curve> splitterEdgeLines;

        private List<Curve> trailingEdgeLines;

        /// <summary>
        /// The getter returns the stored list itself, not a copy, so changes made by one caller are
        /// seen by every other holder of this object.
        /// </summary>
        public List<Meshd> HubSurfaces
        {
            get
            {
                return hubSurfaces;
            }
            set
            {
                hubSurfaces = value;
            }
        }

        public List<Meshd> BladeSurfaces
        {
            get
            {
                return bladeSurfaces;
            }
            set
            {
                bladeSurfaces = value;
            }
        }

        public List<Meshd> ShroudSurfaces
        {
            get
            {
                return shroudSurfaces;
            }
            set
            {
                shroudSurfaces = value;
            }
        }

        public List<Meshd> CheckSurfaces
        {
            get
            {
                return checkSurfaces;
            }
            set
            {
                checkSurfaces = value;
            }
        }

        public List<Meshd> Check2Surfaces
        {
            get
            {
                return check2Surfaces;
            }
            set
            {
                check2Surfaces = value;
            }
        }

        public List<Meshd> FilletSurfaces
        {
            get
            {
                return filletSurfaces;
            }
            set
            {
                filletSurfaces = value;
            }
        }

        /// <summary>
        /// The edge lines are Curve lists, kept apart from the Meshd surface lists above; the
        /// setter accepts any list, including null, without checks.
        /// </summary>
        public List<Curve> LeadingEdgeLines
        {
            get
            {
                return leadingEdgeLines;
            }
            set
            {
                leadingEdgeLines = value;
            }
        }

        public List<Curve> SplitterEdgeLines
        {
            get
            {
                return splitterEdgeLines;
            }
            set
            {
                splitterEdgeLines = value;
            }
        }

        public List<Curve> TrailingEdgeLines
        {
            get
            {
                return trailingEdgeLines;
            }
            set
            {
                trailingEdgeLines = value;
            }
        }

        /// <summary>
        /// Creates all nine lists up front, so a new object can be filled through the getters
        /// without null checks.
        /// </summary>
        public ImpellerGeometry()
        {
            
                hubSurfaces = new List<Meshd>();
                bladeSurfaces = new List<Meshd>();
                shroudSurfaces = new List<Meshd>();
                checkSurfaces = new List<Meshd>();
                check2Surfaces = new List<Meshd>();
                filletSurfaces = new List<Meshd>();
                leadingEdgeLines = new List<Curve>();
                splitterEdgeLines = new List<Curve>();
                trailingEdgeLines = new List<Curve>();
            
        }
    }
}
