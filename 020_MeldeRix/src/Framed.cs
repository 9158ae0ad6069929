using MeldeRix.detail;

namespace MeldeRix
{
    /// <summary> Represents three-dimensional frame. </summary>
    public class Framed : FramedBase
    {

        /// <summary> Initializes a new instance of the <see cref="Framed"/> class using a transformation matrix. </summary>
        public Framed(TransformationMatrixd matrix)
            : base(matrix)
        {
        }

        /// <summary> Initializes a new instance of the <see cref="Framed"/> class using a vector and a quaternion. </summary>
        public Framed(Vectord position, Quaterniond orientation)
            : base(position, orientation)
        {
        }

        /// <summary> Initializes a new instance of the <see cref="Framed"/> class using another frame. </summary>
        public Framed(FramedBase other)
            : base(other)
        {
        }

        /// <summary> Initializes a new instance of the <see cref="Framed"/> class. </summary>
        public Framed()
            : base()
        {
        }

    }
}
