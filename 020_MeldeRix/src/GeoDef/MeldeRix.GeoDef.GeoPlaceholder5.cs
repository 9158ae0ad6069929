/*
 * Declares an empty public class, with no members of its own.
 */
using static Module1;

namespace MeldeRix.GeoDef
{
    public class GeoPlaceholder5
    {
    }
}
