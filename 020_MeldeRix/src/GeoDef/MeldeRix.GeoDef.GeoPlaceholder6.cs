/*
 * An empty public class; nothing in it stores or computes anything.
 */
using static Module1;

namespace MeldeRix.GeoDef
{
    public class GeoPlaceholder6
    {
    }
}
