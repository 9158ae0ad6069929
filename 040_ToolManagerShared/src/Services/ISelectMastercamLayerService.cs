/*
 * Contract for picking one MastercamLevel or one McfSwSketch from a supplied sequence, with a
 * forExport flag passed to each choice.
 */
using System.Collections.Generic;
using ToolManager.Shared.Models;

namespace ToolManager.Shared.Services
{
    public interface ISelectMastercamLayerService
    {
        MastercamLevel SelectLevel(IEnumerable<MastercamLevel> levels, bool forExport);

        McfSwSketch SelectSketch(IEnumerable<McfSwSketch> sketches, bool forExport);
    }
}
