using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.ExceptionServices;

using MeldeRix.Util;


namespace MeldeRix
{
    /// <summary>
    /// A simulation stock that can process movements forwards as well as backwards.
    /// </summary>
    public partial class IOFStock : Stock, IBookmarkSupportingStock, IDisposable
    {
        /// <summary>
        /// Plain storage with no range check; a zero or negative value is kept as given.
        /// </summary>
        public float StockPrecision
        {
            get
            {
                return m_simStreamPrecision;
            }
            set
            {
                m_simStreamPrecision = value;
            }
        }

        public float WorkpieceOffsetFromLeftEdgeOfStock
        {
            get
            {
                return m_workpieceOffsetFromLeftEdgeOfStock;
            }
            set
            {
                m_workpieceOffsetFromLeftEdgeOfStock = value;
            }
        }

        public float WorkpieceOffsetFromRightEdgeOfStock
        {
            get
            {
                return m_workpieceOffsetFromRightEdgeOfStock;
            }
            set
            {
                m_workpieceOffsetFromRightEdgeOfStock = value;
            }
        }

        public bool UseOffset
        {
            get
            {
                return m_useOffset;
            }
            set
            {
                m_useOffset = value;
            }
        }

        /// <summary>
        /// Stored as given; nothing here ties this value to UseOffset.
        /// </summary>
        public float ToolpathOffsetData
        {
            get
            {
                return m_toolpathOffsetData;
            }
            set
            {
                m_toolpathOffsetData = value;
            }
        }

        /// <summary>
        /// Holds a reference to the matrix object, so changes made by the caller through that
        /// reference are seen here too.
        /// </summary>
        public TransformationMatrixManaged WorkpieceMatrixForClonning
        {
            get
            {
                return m_workpieceTransformationMatrixForClonning;
            }
            set
            {
                m_workpieceTransformationMatrixForClonning = value;
            }
        }

        public TransformationMatrixManaged StockToolpathMatrixForThreadingMove
        {
            get
            {
                return m_stockToolpathTransformationMatrixForThreadingMove;
            }
            set
            {
                m_stockToolpathTransformationMatrixForThreadingMove = value;
            }
        }


        private float m_simStreamPrecision;
        private float m_workpieceOffsetFromLeftEdgeOfStock;
        private float m_workpieceOffsetFromRightEdgeOfStock;
        private bool m_useOffset;
        private float m_toolpathOffsetData;
        private TransformationMatrixManaged m_workpieceTransformationMatrixForClonning;
        private TransformationMatrixManaged m_stockToolpathTransformationMatrixForThreadingMove;


        private readonly EngineHandle m_engine;
        private readonly StockNodeHandle m_stockNode;
        private readonly MachineGeometryNodeHandle m_workpieceNode;
        private readonly TransformationNodeHandle m_lastWorkpieceTransformNode;

        private SimStreamColorScheme m_currentColorScheme;
        private string m_name;
        private bool m_colorSchemeInvalidated;
        private bool m_additiveToolUsedInSimulation;

        /// <summary>
        /// The bool key says whether the stored translation applies; the vector is only meaningful
        /// when the key is true.
        /// </summary>
        private KeyValuePair<bool, Vectorf> m_considerWorkpiceInitialTranslationOnCloning;

        public void ResetCachedState()
        {
        }

        /// <summary>
        /// Lets a native fault thrown while releasing a handle reach this frame instead of ending
        /// the process unseen.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Only explicit disposal releases the handles; each handle has its own finalizer, so
            // finalizer cleanup is left to them.
            if (disposing)
            {
                // The nested try/finally blocks make sure every handle is released even if an
                // earlier one throws. The order runs from the last transform node to the workpiece
                // node, then the stock node, and the engine last of all.
                try
                {
                    m_lastWorkpieceTransformNode.Dispose();
                }
                finally
                {
                    try
                    {
                        m_workpieceNode.Dispose();
                    }
                    finally
                    {
                        try
                        {
                            m_stockNode.Dispose();
                        }
                        finally
                        {
                            // The engine goes last so that the nodes are released while the engine
                            // still exists.
                            m_engine.Dispose();
                        }
                    }
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // The class has no finalizer of its own, so this call only affects derived types that
            // add one.
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Color scheme class used to specify how stock shapes should be colorized in the GUI (only used in IOF mode).
    /// </summary>
    public class SimStreamColorScheme
    {

        // Color list
        //   Each item in the list contains a Tuple <endValue, color>
        //     endValue - in the drawing mode, this is end data of the color range
        //     color - the requested color
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="drawMode">draw mode. Currently supported: WorkpieceDrawMode.DEPTH and WorkpieceDrawMode.COLLISION </param>
        public SimStreamColorScheme(WorkpieceDrawMode drawMode)
        {
            m_drawMode = drawMode;
            // The list starts empty; entries keep the order in which Add is called, and nothing
            // sorts them.
            m_colorScheme = new List<Tuple<float, Color>>();
        }

        /// <summary>
        /// Return the drawing mode for this color scheme. Set in the constructor.
        /// </summary>
        public WorkpieceDrawMode DrawMode
        {
            get { return m_drawMode; }
        }

        /// <summary>
        /// Access the list that describes this color scheme.
        /// </summary>
        public List<Tuple<float, Color>> Colors
        {
            get { return m_colorScheme; }
        }

        /// <summary>
        /// Adds a color to the color scheme. 
        /// </summary>
        /// <param name="endValue">cut depth in the drawing mode. 
        /// Given one color range can be applied to parts that have cut depth after the previous cut depth of the previous color till cut depth of the given color (inclusive).</param>
        /// <param name="color">given color</param>
        public void Add(float endValue, Color color)
        {
            // Duplicate or unordered end values are kept as given; each range ends at its own
            // value, inclusive, and starts after the previous entry.
            m_colorScheme.Add(Tuple.Create(endValue, color));
        }

        /// <summary>
        /// sets special color used to depict collisions when drawing mode is WorkpieceDrawMode.COLLISION
        /// </summary>
        /// <param name="color">specifies collision color</param>
        public void SetCollisionColor(Color color)
        {
            m_collisionColor = color;
        }

        /// <summary>
        /// Equal if both have same DrawMode and color schemes are equal.
        /// </summary>
        /// <param name="obj">other color scheme</param>
        public override bool Equals(object obj)
        {
            // A subclass instance can compare equal to a base instance, because the cast accepts
            // derived types.
            var other = obj as SimStreamColorScheme;
            if (other != null)
                return m_drawMode == other.m_drawMode
                    && m_colorScheme.SequenceEqual(other.m_colorScheme)
                    && m_collisionColor.Equals(other.m_collisionColor);
            return false;
        }

        public override int GetHashCode()
        {
            // Every instance gets the same hash code. It stays consistent with Equals while the
            // colour list changes, but every scheme lands in the same hash bucket.
            return 1;
        }

        private WorkpieceDrawMode m_drawMode;
        private List<Tuple<float, Color>> m_colorScheme;
        private Color m_collisionColor;
    }
}
