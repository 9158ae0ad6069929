using System;
using MeldeRix.detail;

namespace MeldeRix
{
    /// <summary>
    /// A `PostedMove` is part of the resulting code of a `CuttingOperation`. It lists axis values, tools, etc. needed for the successful machining with posted moves.
    /// </summary>
    /// <seealso cref="PostedMoveRapid">PostedMoveRapid</seealso>
    /// <seealso cref="PostedMoveLinear">PostedMoveLinear</seealso>
    /// <seealso cref="PostedMoveLinear5Ax">PostedMoveLinear5Ax</seealso>
    /// <seealso cref="PostedMoveArc">PostedMoveArc</seealso>
    /// <seealso cref="PostedMoveArc5Ax">PostedMoveArc5Ax</seealso>
    /// <seealso cref="PostedMoveDwell">PostedMoveDwell</seealso>
    /// <seealso cref="PostedMoveMachineTool">PostedMoveMachineTool</seealso>
    /// <seealso cref="PostedMoveAuxiliaryTool">PostedMoveAuxiliaryTool</seealso>
    /// <seealso cref="PostedMoveCoolant">PostedMoveCoolant</seealso>
    /// <seealso cref="PostedMoveSpindle">PostedMoveSpindle</seealso>
    /// <seealso cref="PostedMoveCallSub">PostedMoveCallSub</seealso>
    /// <seealso cref="PostedMoveNotifyEvent">PostedMoveNotifyEvent</seealso>
    /// <seealso cref="PostedMoveRewind">PostedMoveRewind</seealso>
    /// <seealso cref="PostedMoveStop">PostedMoveStop</seealso>
    /// <seealso cref="PostedMoveUserDefined">PostedMoveUserDefined</seealso>
    /// <seealso cref="PostedMove.Type">Type()</seealso>
    public abstract partial class PostedMove : IDisposable
    {
        /// <summary>
        /// Backing value for Type; because Type is virtual, a subclass can report a value other
        /// than this field.
        /// </summary>
        PostType type;
        /// <summary>
        /// Readonly native counterpart of the move, fixed for the object's lifetime.
        /// </summary>
        private protected readonly detail.PostedMoveHandle m_native;

        /// <summary> Shows the `PostType` of the `CuttingMove`. It is synonymous to the `NCIF_Code`.
        /// <para>Defines the types of operations which can be returned by a `CuttingOperation` or by a `PostedMoveList`. There are two types defined by type: </para>
        /// <para> (1) Return types: That is all elements which can be returned by a `CuttingOperation` or by a `PostedMoveList` like `PostedMoveRapid`,  `PostedMoveLinear`, `PostedMoveLinear5Ax` and so on. </para>
        /// <para> Non return types: PT_NONE </para>
        /// <para> (2) Nonreturn types: Types for `SimplePosting` or `QuantumPosting``. </para>
        /// </summary>
        public virtual PostType Type
        {
            get
            {
                return type;
            }
        }

        /// <summary>
        /// The axis value get methods return axis values of the posted move. 
        /// </summary>
        /// <remarks>
        /// <b>WARNING:</b>
        /// <para><c>RotationAxisValues</c> will throw an `InteropException` if no matching algorithm in the file exists. Please refer to `VM3_Config_BlockSearchAlgorithms`.
        /// One can distinguish if a function has a return value or not via the `PostType` type attribute.
        /// </para>
        /// <para>
        /// RotationAxisValues matches the semantics of the function declaration in NCIF_g.def. 
        /// IE: double axes[NCI_NUMBER_OF_AXES] returns a number of NCI_NUMBER_OF_AXES entries in the array 
        /// where the index of the array matches the entry in the define (e.g. axes[NCI_AXIS_Z] returns the z component).
        /// </para>
        /// <para><b>Example to retrieve a posted move type and its absolute rotation axis values: </b></para> 
        /// <para><c>PostType type = postedMove.Type();</c></para>
        /// <para><c>double[] axes;</c></para>
        /// <para><c>try</c></para>
        /// <para><c>{</c></para>
        /// <para><c>   axes = postedMove.RotationAxisValues();</c></para>
        /// <para><c>}</c></para>
        /// <para><c>catch(MeldeRix::InteropException ex)</c></para>
        /// <para><c>{</c></para>
        /// <para><c>   Log("Unable to retrieve rotation axes, error was: "+ex.Message());</c></para>
        /// <para><c>}</c></para>
        /// <para><c>VM3_Config_BlockSearchAlgorithms</c> provides detailed information about the axes in the `NCIF_g.def`, which should act as reference minimum.
        /// Furthermore it provides a list of methods for retrieving the axes (e.g. using Id or Position) and explains restrictions when using 
        /// methods which are not suitable for certain algorithms, indicating whether arbitrary single axis value can be retrieved directly, or whether 
        /// one needs to retrieve all values and then select a single axis value.
        /// </para>
        /// </remarks>
        public virtual double[] RotationAxisValues
        {
            // The base class throws for every move, so values are returned only by subclasses that
            // override this property. Callers should branch on Type or catch InteropException, and
            // an override that omits the throw changes what callers must expect.
            get
            {
                throw new InteropException("No rotation axis values available!");
            }
        }

        /// <summary>
        /// Disposes the PostedMove. This is usually managed externally, e.g. by PostedMoveList so should not be called directly.
        /// </summary>
        public void Dispose()
        {
            // KeepAlive keeps this object reachable until SuppressFinalize returns. Without it the
            // finalizer could start while Dispose(true) is still running, and the native move
            // could be released twice.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

    }
}
