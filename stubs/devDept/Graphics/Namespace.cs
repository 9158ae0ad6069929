// Stand-in for the devDept.Graphics namespace of the vendor CAD library (not here): files name it
// in a using directive only.
namespace devDept.Graphics
{
	internal static class NamespaceMarker
	{
	}
}
