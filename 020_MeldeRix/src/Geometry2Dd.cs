namespace MeldeRix
{
    /// <summary>
    /// This class is a C++/Cli proxy class of the class MeldeRix::Geometry2d.
    /// </summary>
    public class Geometry2d : Geometry2d<double>
    {
        /// <summary>
        /// Being private protected, only derived types in this assembly can wrap a raw native
        /// pointer.
        /// </summary>
        private protected unsafe Geometry2d(void* source) : base(source)
        {
        }
    }
}
