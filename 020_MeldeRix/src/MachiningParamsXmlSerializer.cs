/*
 * Declares an empty serializer class with only a parameterless constructor.
 */
namespace MeldeRix
{
    public class MachiningParamsXmlSerializer
    {
        public MachiningParamsXmlSerializer()
        {
        }
    }
}
