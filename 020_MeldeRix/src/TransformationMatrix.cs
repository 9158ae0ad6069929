using System;
using System.Collections.Generic;
using System.Linq;
using MeldeRix.detail;
namespace MeldeRix
{
    /// <summary>
    /// This class implements a single-precision 4x4-dimensional <c>TransformationMatrix</c> that is used in various contexts (inverse kinematics, offline simulation, solid simulation etc.)
    /// </summary>
    /// <remarks>
    ///     <para>
    ///         The <c>TransformationMatrix</c> supports basic mathematical operations, like indexed access or transformation into a double-precision matrix (<see cref="TransformationMatrixd"/>). 
    ///         It also provides methods for creation of matrices from vectors (e.g. <c>FromRows</c>, <c>FromColumns</c> etc.), and basic transformations, like <c>Inverse</c>, <c>Transpose</c>, etc.
    ///     </para>
    /// </remarks> 
    /// <seealso cref="TransformationMatrixd"/>
    /// <seealso cref="BaseReadonlyMeshf"/>
    [System.Reflection.DefaultMember("Item")]
    public class TransformationMatrix : TransformationMatrixBase
    {
        /// <summary>
        /// Both wrapping constructors defer to TransformationMatrixBase, which owns the native
        /// matrix; this class adds only typed factories and conversions.
        /// </summary>
        public TransformationMatrix(TransformationMatrixManaged transformationMatrixManaged) : base(transformationMatrixManaged) {}

        public TransformationMatrix(TransformationMatrixBase toCopy) : base(toCopy) {}

        public TransformationMatrix()
        {}

        public static implicit operator TransformationMatrix(TransformationMatrixManaged transformationMatrixManaged)
        {
            // A null managed matrix converts to null instead of being wrapped, so this conversion
            // does not construct anything for null input.
            return (null == transformationMatrixManaged ? null : new TransformationMatrix(transformationMatrixManaged));
        }

        public static implicit operator TransformationMatrixManaged(TransformationMatrix transformationMatrix)
        {
            // The reverse conversion passes null through in the same way; otherwise it returns
            // whatever ToManagedMatrix produces.
            return (null == transformationMatrix ? null : transformationMatrix.ToManagedMatrix());
        }

        /// <summary>  Combines <c>TransformationMatrix m1</c> and <c>TransformationMatrix m2</c> into a new matrix.
        /// <para>
        ///  <example>
        ///         E.g. <c>matrix m1(0, 0, 0, 2, 3, 3, 3, 8, 4, 4, 4, 4) </c> and <c>matrix m2(1, 1, 1, 5, 2, 2, 2, 7, 6, 6, 6, 4)</c> and combine them into <c>matrix m </c> <c>m = m1 * m2</c> resulting in:
        ///         <c> matrix m = (17, 17, 17, 26, 44, 44, 44, 75, 68, 68, 68, 56)</c>
        ///     </example> 
        /// </para>
        /// <seealso cref="TransformationMatrixd.CombineMatrices"/>
        /// </summary>
        public static TransformationMatrix CombineMatrices(TransformationMatrixBase m1, TransformationMatrixBase m2)
        {
            // Every factory here forwards to TransformationMatrixBase unchanged, so argument
            // checks and results for the single-precision matrices are defined there and nowhere
            // else.
            return TransformationMatrixBase.CombineMatrices(m1, m2);
        }

        public static TransformationMatrix Create3dRotation(Vectorf startOrientation, Vectorf endOrientation, Point3d<float> translationVector)
        {
            return TransformationMatrixBase.Create3dRotation(startOrientation, endOrientation, translationVector);
        }

        /// <summary>
        /// This overload takes its angle as a float; the double-precision class has a matching
        /// overload that takes a double.
        /// </summary>
        public static TransformationMatrix Create3dRotation(Vectorf axis, Point3d<float> axisBasePoint, float angle)
        {
            return TransformationMatrixBase.Create3dRotation(axis, axisBasePoint, angle);
        }

        public static TransformationMatrix Create3dRotation(Vectorf axis, float angle)
        {
            return TransformationMatrixBase.Create3dRotation(axis, angle);
        }

        public static TransformationMatrix Create3dTranslation(Point3d<float> translationVector)
        {
            return TransformationMatrixBase.Create3dTranslation(translationVector);
        }

        /// <summary>
        /// steps is passed through unchecked, so zero, negative or very large counts behave exactly
        /// as they do in the base method.
        /// </summary>
        public static List<TransformationMatrix> CreateIntermediaryTransforms(TransformationMatrixBase start, TransformationMatrixBase end, int steps)
        {
            return TransformationMatrixBase.CreateIntermediaryTransforms(start, end, steps);
        }

        /// <summary>This deprecated function will be removed in 2018.R1.
        /// <para>Use <c>Create3dTranslation</c> instead.</para>
        /// </summary>
        [Obsolete("Deprecated since Release 2017.04. Please use Create3dTranslation instead.")]
        public static TransformationMatrix CreateTransformation(Vectorf origin)
        {
            // The obsolete alias calls the base Create3dTranslation with the Vectorf origin; the
            // Obsolete attribute only raises a warning where callers compile against it.
            return TransformationMatrixBase.Create3dTranslation(origin);
        }

    }

}
