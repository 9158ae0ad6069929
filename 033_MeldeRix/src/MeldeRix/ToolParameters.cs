/*
 * Pairs a Tool with its integer id behind read-only properties; the fields are internal, so only
 * code in the same assembly can change them.
 */
namespace MeldeRix
{
    public class ToolParameters {
        internal Tool tool;

        internal int toolId;

        public ToolParameters(Tool tool, int toolId) {
            this.tool = tool;
            this.toolId = toolId;
        }

        public Tool TheTool {
            get {
                return tool;
            }
        }

        public int ToolId {
            get {
                return toolId;
            }
        }
    }
}
