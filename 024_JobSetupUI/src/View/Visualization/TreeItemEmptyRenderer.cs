/*
 * A shared TreeItemRenderer whose SetData stores nothing and whose Draw issues no drawing calls;
 * Instance creates the single object on first access and returns it afterwards.
 */
using JobSetupUI.ViewModel.ModelTree;

using MeldeRix;

namespace JobSetupUI.View.Visualization
{
    class TreeItemEmptyRenderer : TreeItemRenderer
    {
        static private TreeItemEmptyRenderer instance = null;
        static public TreeItemEmptyRenderer Instance { get { return instance ?? (instance = new TreeItemEmptyRenderer()); } }

        public override void SetData(TreeItemBase treeItem)
        {
        }

        public override void Draw(MeldeRix.CNCSimVisualization.CameraView cameraView)
        {
        }
    }
}
