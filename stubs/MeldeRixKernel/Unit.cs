// Stand-in for MeldeRix.Unit of the kernel's .NET library: the length unit a mesh or tool is given in.
namespace MeldeRix
{
	public enum Unit
	{
		MILLIMETRES = 0,
		INCHES = 1,

		// The other spellings callers use (job setup UI): the same two units.
		Metric = MILLIMETRES,
		METRIC = MILLIMETRES,
		Millimeter = MILLIMETRES,
		MILLIMETER = MILLIMETRES,
		METER = MILLIMETRES,
		Imperial = INCHES,
		Inch = INCHES,
		INCH = INCHES,
		mm = MILLIMETRES,
		inch = INCHES
	}
}
