/*
 * Declares an empty public class; it carries no state or behavior.
 */
using static Module1;

namespace MeldeRix.GeoDef
{
    public class GeoPlaceholder2
    {
    }
}
