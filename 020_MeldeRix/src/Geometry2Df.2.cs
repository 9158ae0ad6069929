namespace MeldeRix
{
    /// <summary>
    /// This class is a C++/Cli proxy class of the class MeldeRix::Geometry2df.
    /// </summary>
    public class Geometry2df : Geometry2d<float>
    {
        /// <summary>
        /// Being private protected, only derived types in this assembly can wrap a raw native
        /// pointer.
        /// </summary>
        private protected unsafe Geometry2df(void* source) : base(source)
        {
        }
    }
}
