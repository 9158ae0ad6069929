// Stand-in for MeldeRix.Unit of the kernel's .NET library: the length unit a mesh or tool is given in.
namespace MeldeRix
{
	public enum Unit
	{
		MILLIMETRES = 0,
		INCHES = 1,
		METER = 2,

		// The other spellings callers use (job setup UI): millimetres (1 mm) and inches (25.4 mm).
		Metric = MILLIMETRES,
		METRIC = MILLIMETRES,
		Millimeter = MILLIMETRES,
		MILLIMETER = MILLIMETRES,
		Imperial = INCHES,
		Inch = INCHES,
		INCH = INCHES,
		mm = MILLIMETRES,
		inch = INCHES
	}
}
