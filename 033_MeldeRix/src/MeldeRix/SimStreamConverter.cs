/*
 * Declares an empty class that has only a parameterless constructor and no state.
 */
namespace MeldeRix
{
    public class SimStreamConverter
    {
        public SimStreamConverter()
        {
        }
    }
}
