// Stands in for the abstract FontMetrics class that GraphicsExtensions returns and derives its GDI
// reader from but that is not in this part: the metrics that reader overrides.
internal abstract class FontMetrics
{
	public abstract int Height { get; }
	public abstract int Ascent { get; }
	public abstract int Descent { get; }
	public abstract int InternalLeading { get; }
	public abstract int ExternalLeading { get; }
	public abstract int AverageCharacterWidth { get; }
	public abstract int MaximumCharacterWidth { get; }
	public abstract int Weight { get; }
	public abstract int Overhang { get; }
	public abstract int DigitizedAspectX { get; }
	public abstract int DigitizedAspectY { get; }
}
