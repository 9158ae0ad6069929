/*
 * A StyleBase subclass that stores five string settings: two background colors, a text color, a
 * format string and a style mode. It performs no validation. The property names differ from their
 * backing fields; for example, BackgroundColor1 uses _barItemBackgroundColor1.
 */
using System;

internal sealed class TextStyle : StyleBase
{
    #region Fields
    private String _barItemBackgroundColor1;
    private String _barItemBackgroundColor2;

    private String _barItemTextColor;
    private String _formatString;
    private String _formatStyle;
    #endregion

    #region Properties
    public String BackgroundColor1
    {
        get { return _barItemBackgroundColor1; }
        set { _barItemBackgroundColor1 = value; }
    }

    public String BackgroundColor2
    {
        get { return _barItemBackgroundColor2; }
        set { _barItemBackgroundColor2 = value; }
    }       
    public String TextColor
    {
        get { return _barItemTextColor; }
        set { _barItemTextColor = value; }
    }
    public String FormatString
    {
        get { return _formatString; }
        set { _formatString = value; }
    }
    /// <summary>
    /// StyleMode is backed by _formatStyle, not by a field named after the mode.
    /// </summary>
    public String StyleMode
    {
        get { return _formatStyle; }
        set { _formatStyle = value; }
    }
    #endregion
}
