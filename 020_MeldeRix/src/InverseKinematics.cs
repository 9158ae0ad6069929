/*
 * Holds the settings an inverse kinematics object works from: machine definitions, angle limits,
 * post parameters, dynamics, tool length compensation, an align matrix, a tool reference point and
 * a lathe flag, next to a raw native pointer. In this part every property only returns its field,
 * and nothing here writes them. Dispose runs Dispose(true) before suppressing finalization, and
 * Destroy hands native release to ReleaseNative.
 */
using System;

namespace MeldeRix
{
    /// <summary>
    /// <para>This inverse kinematics object provides features such as splitting up posted moves, converting cartesian coordinates to axis values, etc.</para>
    /// </summary>
    public partial class InverseKinematics : IDisposable
    {

        /// <summary>
        /// The reference-typed settings start as null, so Machine, MachsimMachine, AngleLimit,
        /// Parameters, Dynamics and ToolReferencePoint can return null until a value is assigned.
        /// </summary>
        MeldeRix.MachineDefinition machineDefinition = null;
        MeldeRix.MachSimMachDef machsimMachineDefinition = null;
        PostAngleLimit angleLimit = null;
        PostParameters parameters = null;
        MachineDynamics machineDynamics = null;
        double toolLengthCompensation = 0.0;
        /// <summary>
        /// Unlike the other object settings, the align matrix starts as a newly built default
        /// matrix, so AlignMatrix is not null unless it is reassigned.
        /// </summary>
        TransformationMatrixd alignMatrix = new TransformationMatrixd();
        bool keepOriginalWorkpieceCoordinate = false;
        Vectord toolReferencePoint = null;
        bool leadingToolLathe = false;
        /// <summary>
        /// Raw pointer to the native counterpart of this object; its release goes through
        /// ReleaseNative.
        /// </summary>
        unsafe NativeLayouts.Block068* m_native;

        public PostAngleLimit AngleLimit
        {
            get
            {
                return angleLimit;
            }
        }

        public PostParameters Parameters
        {
            get
            {
                return parameters;
            }
        }

        public MachineDynamics Dynamics
        {
            get
            {
                return machineDynamics;
            }
        }

        public double ToolLengthCompensation
        {
            get
            {
                return toolLengthCompensation;
            }
        }

        public bool KeepOriginalWorkpieceCoordinate
        {
            get
            {
                return keepOriginalWorkpieceCoordinate;
            }
        }

        public bool LeadingToolLathe
        {
            get
            {
                return leadingToolLathe;
            }
        }

        public TransformationMatrixd AlignMatrix
        {
            get
            {
                return alignMatrix;
            }
        }

        public MachineDefinition Machine
        {
            get
            {
                return machineDefinition;
            }
        }

        public MachSimMachDef MachsimMachine
        {
            get
            {
                return machsimMachineDefinition;
            }
        }

        public Vectord ToolReferencePoint
        {
            get
            {
                return toolReferencePoint;
            }
        }

        private void Destroy()
        {
            ReleaseNative();
        }

        /// <summary>
        /// SuppressFinalize follows Dispose(true), so finalization does not run the cleanup a
        /// second time; KeepAlive holds this object until both calls finish.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

    }

}
