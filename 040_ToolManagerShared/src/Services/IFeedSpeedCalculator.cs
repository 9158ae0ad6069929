/*
 * Contract with one method that builds a FeedsSpeeds result from tool geometry, material id, drill
 * and metric flags, and cutting inputs.
 */
using System;
using ToolManager.Shared.Models;

namespace ToolManager.Shared.Services
{
    public interface IFeedSpeedCalculator
    {
        FeedsSpeeds RecalculateFeedsAndSpeeds(int fluteCount, double cuttingDiameter, Guid toolMaterialId, bool isDrill, double fp, double sfm, int spindleDir, int toolType, bool isMetric, double thds);
    }
}
