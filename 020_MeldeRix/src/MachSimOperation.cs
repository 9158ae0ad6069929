using System;
using System.Windows.Media.Media3D;

using MeldeRix.detail;
namespace MeldeRix
{
    /// <summary>
    /// This class represents a %MachSim input operation as used by <c>MachSimCore::MachSimulator</c>.
    /// 
    /// The input operation contains all the data needed to start a simulation.
    /// It is assgined to a simulation (i.e. a solid) and thus tells the simulation, what to simulate and with which tool the simulation should be performed.
    /// One can have multiple input operations in one simulation.
    /// </summary>
    public partial class MachSimOperation : IDisposable
    {
        /// <summary>
        /// Uses the same handle type as CADCAMInputOperation, so both classes share the same
        /// disposal rules.
        /// </summary>
        private protected readonly detail.OperationNativeHandle m_native;

        /// <summary>
        /// KeepAlive stops finalization from overlapping Dispose(true) and SuppressFinalize.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        /// <summary>Controls the switch for the presentation of the move's format.
        ///  <para> <b>SHOW</b>:       Presentation is enabled.</para>
        ///  <para> <b>HIDE</b>:       Presentation is disabled.</para>
        /// </summary>
        public enum MovePresentationFormatSwitch
        {
            /// <summary>
            /// Values start at 1, so a default-initialised field of this enum matches neither
            /// member.
            /// </summary>
            HIDE = 1,
            SHOW = 2
        }

        /// <summary>
        /// A Mounting Point, where a tool/part can be attached. 
        /// </summary>
        public class Mounting
        {
            /// <summary>
            /// Plain data holder: the strings stay null until they are set, and no setter
            /// validates, so null and empty values are stored as given.
            /// </summary>
            string mountingPoint;
            string mountedEntity;
            string sourceMountingPoint;
            /// <summary>
            /// Off unless explicitly set to true.
            /// </summary>
            bool autoComputeTransferTransform = false;

            public string MountingPoint
            {
                get
                {
                    return mountingPoint;
                }
                set
                {
                    mountingPoint = value;
                }
            }
            public string MountedEntity
            {
                get
                {
                    return mountedEntity;
                }
                set
                {
                    mountedEntity = value;
                }
            }
            public string SourceMountingPoint
            {
                get
                {
                    return sourceMountingPoint;
                }
                set
                {
                    sourceMountingPoint = value;
                }
            }
            public bool AutoComputeTransferTransform
            {
                get
                {
                    return autoComputeTransferTransform;
                }
                set
                {
                    autoComputeTransferTransform = value;
                }
            }
        };

        /// <summary>
        /// A Machine exchange transformation to be inserted during simulation. 
        /// </summary>
        public class NamedTransform
        {
            /// <summary>
            /// name and matrix stay null until they are set.
            /// </summary>
            string name;
            TransformationMatrixd matrix;
            public string Name
            {
                get
                {
                    return name;
                }
                set
                {
                    name = value;
                }
            }

            public TransformationMatrixd Matrix
            {
                get
                {
                    return matrix;
                }
                // The setter stores the reference as given: it neither copies the matrix nor takes
                // over disposing it, so the caller must keep the matrix alive while this object
                // uses it.
                set
                {
                    matrix = value;
                }
            }
        };

        /// <summary>
        /// Tool and associated Part for a Correction Job
        /// </summary>
        public class ToolJob
        {
            /// <summary>
            /// Both strings start as null, and the setters accept any value unchecked, including
            /// null and empty strings.
            /// </summary>
            string tool;
            string associatedObject;
            public string Tool
            {
                get
                {
                    return tool;
                }
                set
                {
                    tool = value;
                }
            }

            public string AssociatedObject
            {
                get
                {
                    return associatedObject;
                }
                set
                {
                    associatedObject = value;
                }
            }
        };

        /// <summary>
        /// Overwritten attributes for toolparams: rotational speed, feed rates, coolant, etc. Overwritten only for the simulated operation.
        /// Using/Setting the attributes for the simulated operation requires creating a SpindleInformation instance.
        /// </summary>
        public partial class SpindleInformation : IDisposable
        {

            /// <summary>
            /// Native counterpart of the overriding spindle settings; the field is readonly, so it
            /// is fixed at construction.
            /// </summary>
            private protected readonly detail.SpindleInformationHandle m_native;
            /// <summary>
            /// KeepAlive keeps this object reachable until SuppressFinalize is done, so the
            /// finalizer cannot overlap disposal.
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }
        };
    }

}
