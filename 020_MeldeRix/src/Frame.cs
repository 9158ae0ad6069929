using MeldeRix.detail;

namespace MeldeRix
{
    /// <summary> Represents three-dimensional frame. </summary>
    public class Frame : FrameBase
    {

        /// <summary> Initializes a new instance of the <see cref="Frame"/> class using a transformation matrix. </summary>
        public Frame(TransformationMatrix matrix)
            : base(matrix)
        {
        }

        /// <summary> Initializes a new instance of the <see cref="Frame"/> class using a vector and a quaternion. </summary>
        public Frame(Vectorf position, Quaternion orientation)
            : base(position, orientation)
        {
        }

        /// <summary> Initializes a new instance of the <see cref="Frame"/> class using another frame. </summary>
        public Frame(FrameBase other)
            : base(other)
        {
        }

        /// <summary> Initializes a new instance of the <see cref="Frame"/> class. </summary>
        public Frame()
            : base()
        {
        }

    }
}
