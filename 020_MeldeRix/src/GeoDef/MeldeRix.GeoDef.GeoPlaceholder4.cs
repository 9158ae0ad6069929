/*
 * Empty public class that holds no data and does nothing.
 */
using static Module1;

namespace MeldeRix.GeoDef
{
    public class GeoPlaceholder4
    {
    }
}
