/*
 * Declares an empty public class with no fields or methods.
 */
using static Module1;

namespace MeldeRix.GeoDef
{
    public class GeoPlaceholder1
    {
    }
}
