namespace MeldeRix
{
    /// <summary>
    /// A `Quaternion` used to describe rotations in 3D space. Please refer to the `Quaternions` section in C++/.Net/Java documentation for more detailed information.
    /// <para>
    /// <b>.NET Users: </b>Do <b>not</b> use the default constructors as this will yield a quaternion with NaN coordinates. Always use one of the mathematical operations to ensure proper results.
    /// </para>
    /// </summary>
    /// <seealso cref="MeldeRix.Vectorf.RotateWithQuaternion(Quaternion)">Vectorf.RotateWithQuaternion(Quaternion)</seealso>
    public class Quaternion : QuaternionBase
    {
        /// <summary>
        /// Every constructor forwards to QuaternionBase, which owns the native quaternion.
        /// </summary>
        public Quaternion(float angleDegrees, Vectorf rotationAxis): base(angleDegrees, rotationAxis)
        {}

        public Quaternion(float x, float y, float z, float w): base(x, y, z, w)
        {}

        public Quaternion(QuaternionBase other) : base(other)
        {}

        /// <summary>
        /// Left parameterless for callers that require it; the NaN caveat in the class summary
        /// applies to this constructor.
        /// </summary>
        public Quaternion()
        { }

        public static Quaternion SO3ToQuaternion(Vectorf B0, Vectorf B1, Vectorf B2)
        {
            return QuaternionBase.SO3ToQuaternion(B0, B1, B2);
        }

        /// <summary>
        /// A0, A1 and A2 are out parameters assigned by the base call, so callers need not
        /// initialise them first.
        /// </summary>
        public static void QuaternionToSO3(QuaternionBase quaternion, out Vectorf A0, out Vectorf A1, out Vectorf A2)
        {
            QuaternionBase.QuaternionToSO3(quaternion, out A0, out A1, out A2);
        }
    }
}
