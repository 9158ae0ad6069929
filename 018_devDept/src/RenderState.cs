/*
 * Groups scene, shading and viewport settings; ActiveViewport is the first viewport, null when the
 * list is null, and throws when the list is empty.
 */
using System.Collections.Generic;

sealed internal class RenderState
{
    #region Properties
    public SceneSettings ProgressBar { get; set; }
    public ShadowSettings Shaded { get; set; }
    public List<ViewerConfig> Viewports { get; set; }
    #endregion
    #region Metods
    public ViewerConfig ActiveViewport
    {
        get { return this.Viewports?[0]; }
    }
    #endregion
}
