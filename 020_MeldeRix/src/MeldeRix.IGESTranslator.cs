/*
 * Partial IGESTranslator with an empty constructor; aliases name double and float points Point3d
 * and Point3df.
 */
using static Module1;
using MeldeRix.GeoDef;
using MeldeRix.detail;
using Clr.interop;
using Point3d = MeldeRix.Point3d<double>;
using Point3df = MeldeRix.Point3d<float>;

namespace MeldeRix
{
    public unsafe partial class IGESTranslator
    {
        public IGESTranslator()
        {
        }
    }
}
