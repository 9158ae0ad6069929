/*
 * Records one viewport toolbar as strings: its position and a list of per-button settings, plus
 * the Visible flag inherited from SceneObjectBase. FromControl sets Position and Buttons only for
 * visible toolbars.
 */
using System.Collections.Generic;

internal sealed class ToolBarSettings : SceneObjectBase
{
    private string position;

    private System.Collections.Generic.List<ToolBarButtonSettings> buttons;

    public ToolBarSettings()
    {
    }

    public string Position
    {
        get
        {
            return this.position;
        }
        set
        {
            this.position = value;
        }
    }

    public System.Collections.Generic.List<ToolBarButtonSettings> Buttons
    {
        get
        {
            return this.buttons;
        }
        set
        {
            this.buttons = value;
        }
    }
}
