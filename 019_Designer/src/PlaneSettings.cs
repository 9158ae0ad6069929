/*
 * Holds a grid plane as three preformatted strings: its origin point and its X and Y axis vectors.
 * ControlSettings.FromControl fills it for visible grids, and nothing here parses or checks the
 * strings.
 */
using devDept.Geometry;

internal sealed class PlaneSettings
{
    private string origin;

    private string axisX;

    private string axisY;

    public PlaneSettings()
    {
    }

    public string Origin
    {
        get
        {
            return this.origin;
        }
        set
        {
            this.origin = value;
        }
    }

    public string AxisX
    {
        get
        {
            return this.axisX;
        }
        set
        {
            this.axisX = value;
        }
    }

    public string AxisY
    {
        get
        {
            return this.axisY;
        }
        set
        {
            this.axisY = value;
        }
    }
}
