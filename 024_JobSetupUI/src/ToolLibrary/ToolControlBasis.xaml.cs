/*
 * A base user control whose view model, set as DataContext, decides by tool type whether the
 * control can edit a given tool.
 */
using MeldeRix;
using System.Linq;
using System.Windows.Controls;

namespace JobSetupUI.ToolLibrary
{
    internal abstract class ToolControlBasis : UserControl
    {
        public ToolControlBasisViewModel VM => (ToolControlBasisViewModel)DataContext;
        public ToolControlBasis()
        {
        }
        public virtual bool IsAppropriateTool(Tool tool)
        {
            return VM.ToolType.Any(type => type == tool.Type);
        }
    }
}
