using System;
using MeldeRix.WrappingClasses.Types;
using MIMI;

namespace MeldeRix
{
    /// <summary>
    /// Holds what is needed to identify a picked section plane and the stock it belongs to.
    /// </summary>
    public class PickableSectionPlane
    {
        public SectionPlaneDefinition Definition;
        public int StockId;
        public bool IsPrimary;
    }

    /// <summary>
    /// To store the PickObject information in PickObjectStorage.
    /// </summary>
    public class PickableLabelHandler
    {
        public ILabelHandler labelHandler;
    }

    /// <summary>
    /// To store the PickObject information in PickObjectStorage.
    /// </summary>
    public class PickableSmartMeasureLabel
    {
        public ISmartMeasureLabelHandler LabelHandler;
        public int LabelId;
    }

    public class PickableNode
    {
        public String Id;
    }

    /// <summary>
    /// A picked stock in the scene is identified by both the node id and the stock id.
    /// </summary>
    public class PickableCNCSimStock : PickableNode, IPickableStock
    {
        private int stockId;

        public virtual int StockId
        {
            get { return stockId; }
            set { stockId = value; }
        }
    }

    /// <summary>
    /// To store the PickObject information in PickObjectStorage.
    /// </summary>
    public class PickableVerifier : IPickableStock
    {
        private int stockId;
        public virtual int StockId
        {
            get { return stockId; }
            set { stockId = value; }
        }
        public SimulationPosition simulationPosition;
    }
}
