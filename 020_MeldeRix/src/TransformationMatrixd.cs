using System;
using System.Collections.Generic;
using System.Linq;
using MeldeRix.detail;
namespace MeldeRix
{
    /// <summary>
    /// This class implements a double-precision 4x4D <c>TransformationMatrix</c>, used in various contexts (inverse kinematics, offline simulation, solid simulation etc.).
    /// </summary>
    /// <remarks>
    ///     <para>
    ///         The <c>TransformationMatrix</c> supports basic mathematical operations, like indexed access or transformation into a double-precision matrix (<see cref="TransformationMatrix"/>). 
    ///         It also provides methods for creation of matrices from vectors (e.g. <c>FromRows</c>, <c>FromColumns</c> etc.), and basic transformations, like <c>Inverse</c>, <c>Transpose</c>, etc.
    ///     </para>
    /// </remarks>
    /// <seealso cref="TransformationMatrix"/> 
    /// <seealso cref="MeshTree.BackLink"/> 
    /// <seealso cref="Polymesh.MeshInfo.Kinematics"/> 
    /// <seealso cref="MachineDefinition.KinematicPositions"/>
    /// <seealso cref="MachineRepresentation.Item(string)"/>
    /// <seealso cref="MachineRepresentation.KinematicPositions"/>
    /// <seealso cref="MachineRepresentation.Root"/>
    /// <seealso cref="SpindleInformation.GetSpindleAxisHeadMatrix"/>
    /// <seealso cref="SpindleInformation.SetSpindleAxisHeadMatrix"/>
    /// <seealso cref="ToolDefinition.ActiveAxisHeadMatrix"/>
    /// <seealso cref="ToolDefinition.StockAxisHeadMatrix"/>
    /// <seealso cref="MeldeRix.Solid.Feature.GetTransformation"/>
    /// <seealso cref="MeldeRix.Solid.MappingPoint.Transformation"/>
    /// <seealso cref="MeldeRix.Solid.Model.MeshdFromRenderList"/>
    [System.Reflection.DefaultMember("Item")]
    public class TransformationMatrixd : TransformationMatrixdBase
    {
        /// <summary>
        /// Double-precision counterpart of TransformationMatrix; both wrapping constructors defer
        /// to TransformationMatrixdBase, which owns the native matrix.
        /// </summary>
        public TransformationMatrixd(TransformationMatrixManagedD transformationMatrixManaged) : base(transformationMatrixManaged) {}

        public TransformationMatrixd(TransformationMatrixdBase toCopy) : base(toCopy) {}

        public TransformationMatrixd()
        {}

        public static implicit operator TransformationMatrixd(TransformationMatrixManagedD transformationMatrixManaged)
        {
            // Each implicit conversion allocates a new TransformationMatrixd that owns native
            // state, so the result needs disposing like any other instance.
            return new TransformationMatrixd(transformationMatrixManaged);
        }

        public static TransformationMatrixd CombineMatrices(TransformationMatrixdBase m1, TransformationMatrixdBase m2)
        {
            // Every factory here forwards to TransformationMatrixdBase unchanged, so argument
            // checks and results for the double-precision matrices live in that class, separate
            // from the float base.
            return TransformationMatrixdBase.CombineMatrices(m1, m2);
        }

        public static TransformationMatrixd Create3dRotation(Vectord startOrientation, Vectord endOrientation, Point3d<double> translationVector)
        {
            return TransformationMatrixdBase.Create3dRotation(startOrientation, endOrientation, translationVector);
        }

        public static TransformationMatrixd Create3dRotation(Vectord axis, Point3d<double> axisBasePoint, double angle)
        {
            // The angle is a double here, whereas the float class's matching overload takes a
            // float.
            return TransformationMatrixdBase.Create3dRotation(axis, axisBasePoint, angle);
        }

        public static TransformationMatrixd Create3dRotation(Vectord axis, double angle)
        {
            return TransformationMatrixdBase.Create3dRotation(axis, angle);
        }

        public static TransformationMatrixd Create3dTranslation(Point3d<double> translationVector)
        {
            return TransformationMatrixdBase.Create3dTranslation(translationVector);
        }

        public static List<TransformationMatrixd> CreateIntermediaryTransforms(TransformationMatrixdBase start, TransformationMatrixdBase end, int steps)
        {
            // steps is passed through without any check, so edge values such as zero or negative
            // counts behave exactly as they do in the base method.
            return TransformationMatrixdBase.CreateIntermediaryTransforms(start, end, steps);
        }

        /// <summary>This deprecated function will be removed in 2018.R1.
        /// <para>Use <c>Create3dTranslation</c> instead.</para>
        /// </summary>
        [Obsolete("Deprecated since Release 2017.04. Please use Create3dTranslation instead.")]
        public static TransformationMatrixd CreateTransformation(Vectord origin)
        {
            // Obsolete alias for Create3dTranslation that passes the Vectord origin to the base;
            // the attribute only warns callers at compile time.
            return TransformationMatrixdBase.Create3dTranslation(origin);
        }

    }

}
