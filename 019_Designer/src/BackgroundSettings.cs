/// <summary>
/// Holds a viewport background as three strings: the style mode and the bottom and top colours.
/// Each is the ToString text of the Eyeshot value that ControlSettings.FromControl captures, and
/// nothing here parses or checks it.
/// </summary>
internal sealed class BackgroundSettings
{
    private string styleMode;

    private string bottomColor;

    private string topColor;

    public BackgroundSettings()
    {
    }

    public string StyleMode
    {
        get
        {
            return this.styleMode;
        }
        set
        {
            this.styleMode = value;
        }
    }

    public string BottomColor
    {
        get
        {
            return this.bottomColor;
        }
        set
        {
            this.bottomColor = value;
        }
    }

    public string TopColor
    {
        get
        {
            return this.topColor;
        }
        set
        {
            this.topColor = value;
        }
    }
}
