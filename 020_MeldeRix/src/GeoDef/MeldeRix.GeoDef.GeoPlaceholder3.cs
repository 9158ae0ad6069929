/*
 * An empty public class: no fields, constructors or methods are declared.
 */
using static Module1;

namespace MeldeRix.GeoDef
{
    public class GeoPlaceholder3
    {
    }
}
