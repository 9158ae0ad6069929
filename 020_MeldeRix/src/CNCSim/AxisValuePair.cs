namespace MeldeRix.CNCSim
{
    /// <inheritdoc />
    /// <summary>
    /// Pairs an axis node ID with an angle or an offset to be used in forward kinematics.
    ///
    /// <para>
    /// Node IDs identify a node within the machine coordinate system. CoordinateSystem.GetNodeIds gets the list of all
    /// node IDs.
    /// </para>
    /// </summary>
    public class AxisValuePair : Pair<int, float>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AxisValuePair"/> class with a specific
        /// node ID and angle or offset.
        /// </summary>
        /// <param name="nodeId">The node ID of the node the transformation is applied to.</param>
        /// <param name="value">The offset (if the node ID refers to a linear axis) or angle in degree (otherwise).</param>
        /// <exception cref="System.OutOfMemoryException">Could not allocate the required memory.</exception>
        public AxisValuePair(int nodeId, float value) : base(nodeId, value)
        {
        }
    }
}
