namespace MeldeRix {
    namespace detail {

        public partial class TurningLinksNative: System.IDisposable {

            /// <summary>
            /// Returns the wrapped block pointer. A null m_ppNative means disposed, so callers get
            /// ObjectDisposedException instead of a null pointer. The pointer stays usable only
            /// while this object is undisposed, so do not hold it past Dispose.
            /// </summary>
            public unsafe NativeLayouts.NativeBlock872 *Get()
            {
                // The field is read once into a local so that the null test and the return use the
                // same value. Reading the field twice could return null if it were cleared between
                // the two reads.
                NativeLayouts.NativeBlock872 *ptr = this.m_ppNative;
                if (ptr == null)
                {
                    // Uses the same exception type and message as AssertNotDisposed, so both
                    // guards fail the same way.
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
                return ptr;
            }

            /// <summary>
            /// Runs the guard without returning the pointer. Keep its condition the same as the one
            /// in Get.
            /// </summary>
            private unsafe void AssertNotDisposed()
            {
                if (this.m_ppNative == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
            }

            /// <summary>
            /// Dispose(true) runs first and SuppressFinalize after it. If Dispose(true) throws, the
            /// object stays registered for finalization. Each repeated call reaches Dispose(true)
            /// again, so that method has to accept a second call.
            /// </summary>
            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            /// <summary>
            /// Null is the disposed marker that every accessor tests. Disposal has to leave it null
            /// for the guards to work.
            /// </summary>
            unsafe NativeLayouts.NativeBlock872 *m_ppNative;
            unsafe global::NativeErrorMessage *m_notDisposedErrorMessage;

        }

    }

    namespace ToolpathParameters {

        public partial class TurningLinksParams: System.IDisposable {

            public void ValidateLinks()
            {
            }

            /// <summary>
            /// Dispose(true) comes before SuppressFinalize, in the same order as the native
            /// wrappers.
            /// </summary>
            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            /// <summary>
            /// readonly fixes the wrapper at construction, so this object cannot switch to another
            /// native wrapper later. private protected limits access to derived classes in this
            /// assembly. Disposal state is tracked in the wrapper, not here.
            /// </summary>
            private protected readonly MeldeRix.detail.TurningLinksNative m_native;

        }

    }

}

namespace MeldeRix {
    namespace detail {

        public partial class NativeBuffer4: System.IDisposable {

            /// <summary>
            /// Uses the same guard as TurningLinksNative.Get: a null m_ppNative throws
            /// ObjectDisposedException.
            /// </summary>
            public unsafe NativeLayouts.NativeBlock4 *Get()
            {
                NativeLayouts.NativeBlock4 *ptr = this.m_ppNative;
                if (ptr == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
                return ptr;
            }

            private unsafe void AssertNotDisposed()
            {
                if (this.m_ppNative == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            unsafe NativeLayouts.NativeBlock4 *m_ppNative;
            unsafe global::NativeErrorMessage *m_notDisposedErrorMessage;

        }

        public partial class NativeArray2: System.IDisposable {

            /// <summary>
            /// Uses the same single read and null guard as TurningLinksNative.Get.
            /// </summary>
            public unsafe NativeLayouts.NativeBlock0914 *Get()
            {
                NativeLayouts.NativeBlock0914 *ptr = this.m_ppNative;
                if (ptr == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
                return ptr;
            }

            private unsafe void AssertNotDisposed()
            {
                if (this.m_ppNative == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            unsafe NativeLayouts.NativeBlock0914 *m_ppNative;
            unsafe global::NativeErrorMessage *m_notDisposedErrorMessage;

        }

        public partial class MachiningAreaBackupNative: System.IDisposable {

            /// <summary>
            /// Throws ObjectDisposedException once m_ppNative is null and otherwise returns the
            /// pointer from the single read.
            /// </summary>
            public unsafe NativeLayouts.NativeBlock5 *Get()
            {
                NativeLayouts.NativeBlock5 *ptr = this.m_ppNative;
                if (ptr == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
                return ptr;
            }

            private unsafe void AssertNotDisposed()
            {
                if (this.m_ppNative == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            unsafe NativeLayouts.NativeBlock5 *m_ppNative;
            unsafe global::NativeErrorMessage *m_notDisposedErrorMessage;

        }

    }

    namespace ToolpathParameters {

        public partial class MachiningAreaBackupParams: System.IDisposable {

            public void ValidateBackup()
            {
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            /// <summary>
            /// This wrapper is fixed at construction, and its Get throws after it has been
            /// disposed.
            /// </summary>
            private protected readonly MeldeRix.detail.MachiningAreaBackupNative m_native;

        }

    }

}

namespace MeldeRix {
    namespace detail {

        public partial class MachiningAreaHeightsNative: System.IDisposable {

            /// <summary>
            /// Same guard as TurningLinksNative.Get: a null field throws, and a non-null one is
            /// returned from the same read.
            /// </summary>
            public unsafe NativeLayouts.NativeBlock6 *Get()
            {
                NativeLayouts.NativeBlock6 *ptr = this.m_ppNative;
                if (ptr == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
                return ptr;
            }

            private unsafe void AssertNotDisposed()
            {
                if (this.m_ppNative == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            unsafe NativeLayouts.NativeBlock6 *m_ppNative;
            unsafe global::NativeErrorMessage *m_notDisposedErrorMessage;

        }

    }

    namespace ToolpathParameters {

        public partial class MachiningAreaHeightsParams: System.IDisposable {

            public void ValidateHeights()
            {
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            /// <summary>
            /// This wrapper is fixed at construction, and native access goes through its guarded
            /// Get.
            /// </summary>
            private protected readonly MeldeRix.detail.MachiningAreaHeightsNative m_native;

        }

    }

}

namespace MeldeRix {
    namespace detail {

        public partial class MachiningAreaOverhangNative: System.IDisposable {

            /// <summary>
            /// The null field is the disposed marker, so this throws instead of returning null.
            /// </summary>
            public unsafe NativeLayouts.NativeBlock7 *Get()
            {
                NativeLayouts.NativeBlock7 *ptr = this.m_ppNative;
                if (ptr == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
                return ptr;
            }

            private unsafe void AssertNotDisposed()
            {
                if (this.m_ppNative == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            unsafe NativeLayouts.NativeBlock7 *m_ppNative;
            unsafe global::NativeErrorMessage *m_notDisposedErrorMessage;

        }

    }

    namespace ToolpathParameters {

        public partial class MachiningAreaOverhangParams: System.IDisposable {

            public void ValidateOverhang()
            {
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            /// <summary>
            /// readonly wrapper: reassigning it outside a constructor does not compile.
            /// </summary>
            private protected readonly MeldeRix.detail.MachiningAreaOverhangNative m_native;

        }

    }

}

namespace MeldeRix {
    namespace detail {

        public partial class ProjectionPatternTriMeshNative: System.IDisposable {

            /// <summary>
            /// Uses the same single read and guard as TurningLinksNative.Get.
            /// </summary>
            public unsafe NativeLayouts.NativeBlock413 *Get()
            {
                NativeLayouts.NativeBlock413 *ptr = this.m_ppNative;
                if (ptr == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
                return ptr;
            }

            private unsafe void AssertNotDisposed()
            {
                if (this.m_ppNative == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            unsafe NativeLayouts.NativeBlock413 *m_ppNative;
            unsafe global::NativeErrorMessage *m_notDisposedErrorMessage;

        }

    }

    namespace ToolpathParameters {

        public partial class ProjectionPatternTriMeshBasedParams: System.IDisposable {

            public void ValidateTriMesh()
            {
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            /// <summary>
            /// This wrapper is fixed at construction, and its Get throws once it has been disposed.
            /// </summary>
            private protected readonly MeldeRix.detail.ProjectionPatternTriMeshNative m_native;

        }

    }

}

namespace MeldeRix {
    namespace detail {

        public partial class MachiningAreaRestFinishingNative: System.IDisposable {

            /// <summary>
            /// Throws ObjectDisposedException once m_ppNative is null.
            /// </summary>
            public unsafe NativeLayouts.NativeBlock8 *Get()
            {
                NativeLayouts.NativeBlock8 *ptr = this.m_ppNative;
                if (ptr == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
                return ptr;
            }

            private unsafe void AssertNotDisposed()
            {
                if (this.m_ppNative == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            unsafe NativeLayouts.NativeBlock8 *m_ppNative;
            unsafe global::NativeErrorMessage *m_notDisposedErrorMessage;

        }

    }

    namespace ToolpathParameters {

        public partial class MachiningAreaRestFinishingParams: System.IDisposable {

            public void ValidateRestFinishing()
            {
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            /// <summary>
            /// readonly wrapper that only derived classes in this assembly can reach.
            /// </summary>
            private protected readonly MeldeRix.detail.MachiningAreaRestFinishingNative m_native;

        }

    }

}

namespace MeldeRix {
    namespace detail {

        public partial class MachiningAreaRoughingNative: System.IDisposable {

            /// <summary>
            /// Uses the same guard as TurningLinksNative.Get.
            /// </summary>
            public unsafe NativeLayouts.NativeBlock9 *Get()
            {
                NativeLayouts.NativeBlock9 *ptr = this.m_ppNative;
                if (ptr == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
                return ptr;
            }

            private unsafe void AssertNotDisposed()
            {
                if (this.m_ppNative == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            unsafe NativeLayouts.NativeBlock9 *m_ppNative;
            unsafe global::NativeErrorMessage *m_notDisposedErrorMessage;

        }

        public partial class MediatorNative: System.IDisposable {

            /// <summary>
            /// The null test and the return use one read of m_ppNative, as in
            /// TurningLinksNative.Get.
            /// </summary>
            public unsafe NativeLayouts.NativeRecord0273 *Get()
            {
                NativeLayouts.NativeRecord0273 *ptr = this.m_ppNative;
                if (ptr == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
                return ptr;
            }

            private unsafe void AssertNotDisposed()
            {
                if (this.m_ppNative == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            unsafe NativeLayouts.NativeRecord0273 *m_ppNative;
            unsafe global::NativeErrorMessage *m_notDisposedErrorMessage;

        }

    }

    namespace ToolpathParameters {

        public partial class MachiningAreaRoughingParams: System.IDisposable {

            public void ValidateRoughing()
            {
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            /// <summary>
            /// This wrapper is fixed at construction, and its Get throws after disposal.
            /// </summary>
            private protected readonly MeldeRix.detail.MachiningAreaRoughingNative m_native;

        }

        public partial class IParamsMediator: System.IDisposable {

            public void ValidateMediator()
            {
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            /// <summary>
            /// readonly wrapper around the record pointer. Access to it goes through the guarded
            /// Get.
            /// </summary>
            private protected readonly MeldeRix.detail.MediatorNative m_native;

        }

    }

}

namespace misc {
    namespace att {
        namespace __l5 {

            /// <summary>
            /// Size=16 fixes the managed size at 16 bytes, so arrays of this struct and pointer
            /// arithmetic on it step by 16. Only the first 8 bytes have a named field. A plain
            /// struct copy moves all 16 bytes unchanged, while CopyFrom hands the copy to the
            /// native routine.
            /// </summary>
            [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=16)]
            [System.Runtime.CompilerServices.NativeCppClass]
            internal struct NativeRecord16 {

                /// <summary>
                /// Copies source into target through the native routine. A null target makes the
                /// call a no-op without an exception. Source is not checked here and reaches the
                /// routine as given.
                /// </summary>
                [System.Runtime.CompilerServices.SpecialName]
                public static unsafe void CopyFrom(NativeRecord16 *target, NativeRecord16 *source)
                {
                    // This is the only null test in the type, and it covers the target alone.
                    if (target != null)
                    {
                        // Both casts only change the pointer type and alter no bytes, so this
                        // struct and NativeBlock013 must keep the same 16-byte layout.
                        Module1.dduf((NativeBlock013 *) target, (NativeBlock013 *) source);
                    }
                }

                /// <summary>
                /// Hands the record to the native routine unchanged, null included. What happens on
                /// null, or on a second call for the same record, is decided there.
                /// </summary>
                [System.Runtime.CompilerServices.SpecialName]
                public static unsafe void Destroy(NativeRecord16 *record)
                {
                    Module1.ddua((NativeBlock013 *) record);
                }

                /// <summary>
                /// The rest of the declared 16 bytes has no name. This field is not read anywhere
                /// in this type.
                /// </summary>
                long m_data;

            }

        }
    }
}

namespace MeldeRix {
    namespace detail {

        public partial class MachiningAreaUndercutsNative: System.IDisposable {

            /// <summary>
            /// Same guard as TurningLinksNative.Get: a null field means disposed.
            /// </summary>
            public unsafe NativeLayouts.NativeBlock1011 *Get()
            {
                NativeLayouts.NativeBlock1011 *ptr = this.m_ppNative;
                if (ptr == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
                return ptr;
            }

            private unsafe void AssertNotDisposed()
            {
                if (this.m_ppNative == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            unsafe NativeLayouts.NativeBlock1011 *m_ppNative;
            unsafe global::NativeErrorMessage *m_notDisposedErrorMessage;

        }

    }

    namespace ToolpathParameters {

        public partial class MachiningAreaUndercutsParams: System.IDisposable {

            public void ValidateUndercuts()
            {
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            /// <summary>
            /// This wrapper is fixed at construction, and its Get throws once it has been disposed.
            /// </summary>
            private protected readonly MeldeRix.detail.MachiningAreaUndercutsNative m_native;

        }

    }

}

namespace MeldeRix {
    namespace detail {

        public partial class ProjectCurvesNative: System.IDisposable {

            /// <summary>
            /// Throws instead of returning a null pointer, using the same guard as
            /// TurningLinksNative.Get.
            /// </summary>
            public unsafe NativeLayouts.NativeBlock403 *Get()
            {
                NativeLayouts.NativeBlock403 *ptr = this.m_ppNative;
                if (ptr == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
                return ptr;
            }

            private unsafe void AssertNotDisposed()
            {
                if (this.m_ppNative == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            unsafe NativeLayouts.NativeBlock403 *m_ppNative;
            unsafe global::NativeErrorMessage *m_notDisposedErrorMessage;

        }

    }

    namespace ToolpathParameters {

        public partial class ProjectCurvesParams: System.IDisposable {

            public void ValidateCurves()
            {
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            /// <summary>
            /// readonly wrapper: it cannot be reassigned outside a constructor.
            /// </summary>
            private protected readonly MeldeRix.detail.ProjectCurvesNative m_native;

        }

    }

}

namespace MeldeRix {
    namespace detail {

        public partial class RoughingNative: System.IDisposable {

            /// <summary>
            /// Uses the same single read and null guard as TurningLinksNative.Get.
            /// </summary>
            public unsafe NativeLayouts.NativeBlock523 *Get()
            {
                NativeLayouts.NativeBlock523 *ptr = this.m_ppNative;
                if (ptr == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
                return ptr;
            }

            private unsafe void AssertNotDisposed()
            {
                if (this.m_ppNative == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            unsafe NativeLayouts.NativeBlock523 *m_ppNative;
            unsafe global::NativeErrorMessage *m_notDisposedErrorMessage;

        }

    }

    namespace ToolpathParameters {

        public partial class RoughingParams: System.IDisposable {

            public void ValidateRoughingPass()
            {
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            /// <summary>
            /// This wrapper is fixed at construction, and native access goes through its guarded
            /// Get.
            /// </summary>
            private protected readonly MeldeRix.detail.RoughingNative m_native;

        }

    }

}

namespace MeldeRix {
    namespace detail {

        public partial class ShallowAndSteepAreaNative: System.IDisposable {

            /// <summary>
            /// Throws ObjectDisposedException once m_ppNative is null.
            /// </summary>
            public unsafe NativeLayouts.NativeBlock562 *Get()
            {
                NativeLayouts.NativeBlock562 *ptr = this.m_ppNative;
                if (ptr == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
                return ptr;
            }

            private unsafe void AssertNotDisposed()
            {
                if (this.m_ppNative == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            unsafe NativeLayouts.NativeBlock562 *m_ppNative;
            unsafe global::NativeErrorMessage *m_notDisposedErrorMessage;

        }

    }

    namespace ToolpathParameters {

        public partial class ShallowAndSteepAreaParams: System.IDisposable {

            public void ValidateShallowSteep()
            {
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            /// <summary>
            /// readonly wrapper that only derived classes in this assembly can reach.
            /// </summary>
            private protected readonly MeldeRix.detail.ShallowAndSteepAreaNative m_native;

        }

    }

}

namespace MeldeRix {
    namespace detail {

        public partial class SurfEdgeHandlingNative: System.IDisposable {

            /// <summary>
            /// Uses the same guard as TurningLinksNative.Get.
            /// </summary>
            public unsafe NativeLayouts.NativeBlock663 *Get()
            {
                NativeLayouts.NativeBlock663 *ptr = this.m_ppNative;
                if (ptr == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
                return ptr;
            }

            private unsafe void AssertNotDisposed()
            {
                if (this.m_ppNative == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            unsafe NativeLayouts.NativeBlock663 *m_ppNative;
            unsafe global::NativeErrorMessage *m_notDisposedErrorMessage;

        }

    }

    namespace ToolpathParameters {

        public partial class SurfEdgeHandlingParams: System.IDisposable {

            public void ValidateSurfEdges()
            {
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            /// <summary>
            /// This wrapper is fixed at construction, and its Get throws after disposal.
            /// </summary>
            private protected readonly MeldeRix.detail.SurfEdgeHandlingNative m_native;

        }

    }

}

namespace MeldeRix {
    namespace detail {

        public partial class ToolAxisControlNative: System.IDisposable {

            /// <summary>
            /// The null test and the return use one read of the field.
            /// </summary>
            public unsafe NativeLayouts.NativeBlock762 *Get()
            {
                NativeLayouts.NativeBlock762 *ptr = this.m_ppNative;
                if (ptr == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
                return ptr;
            }

            private unsafe void AssertNotDisposed()
            {
                if (this.m_ppNative == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            unsafe NativeLayouts.NativeBlock762 *m_ppNative;
            unsafe global::NativeErrorMessage *m_notDisposedErrorMessage;

        }

    }

    namespace ToolpathParameters {

        public partial class ToolAxisControlParams: System.IDisposable {

            public void ValidateToolAxis()
            {
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            /// <summary>
            /// readonly wrapper: reassigning it outside a constructor does not compile.
            /// </summary>
            private protected readonly MeldeRix.detail.ToolAxisControlNative m_native;

        }

    }

}

namespace MeldeRix {
    namespace detail {

        public partial class ToolpathCornerMarkerNative: System.IDisposable {

            /// <summary>
            /// Same guard as TurningLinksNative.Get: a null field means disposed.
            /// </summary>
            public unsafe NativeLayouts.NativeBlock792 *Get()
            {
                NativeLayouts.NativeBlock792 *ptr = this.m_ppNative;
                if (ptr == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
                return ptr;
            }

            private unsafe void AssertNotDisposed()
            {
                if (this.m_ppNative == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            unsafe NativeLayouts.NativeBlock792 *m_ppNative;
            unsafe global::NativeErrorMessage *m_notDisposedErrorMessage;

        }

    }

    namespace ToolpathParameters {

        public partial class ToolpathCornerMarkerParams: System.IDisposable {

            public void ValidateCornerMarker()
            {
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            /// <summary>
            /// This wrapper is fixed at construction, and native access goes through its guarded
            /// Get.
            /// </summary>
            private protected readonly MeldeRix.detail.ToolpathCornerMarkerNative m_native;

        }

    }

}

namespace MeldeRix {
    namespace detail {

        public partial class TpCalcMethodsNative: System.IDisposable {

            /// <summary>
            /// Throws ObjectDisposedException instead of returning null.
            /// </summary>
            public unsafe NativeLayouts.NativeBlock803 *Get()
            {
                NativeLayouts.NativeBlock803 *ptr = this.m_ppNative;
                if (ptr == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
                return ptr;
            }

            private unsafe void AssertNotDisposed()
            {
                if (this.m_ppNative == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            unsafe NativeLayouts.NativeBlock803 *m_ppNative;
            unsafe global::NativeErrorMessage *m_notDisposedErrorMessage;

        }

        public partial class NativeList: System.IDisposable {

            /// <summary>
            /// Uses the same single read and guard as TurningLinksNative.Get.
            /// </summary>
            public unsafe NativeLayouts.NativeBlock0905 *Get()
            {
                NativeLayouts.NativeBlock0905 *ptr = this.m_ppNative;
                if (ptr == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
                return ptr;
            }

            private unsafe void AssertNotDisposed()
            {
                if (this.m_ppNative == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            unsafe NativeLayouts.NativeBlock0905 *m_ppNative;
            unsafe global::NativeErrorMessage *m_notDisposedErrorMessage;

        }

        public partial class NativeMap: System.IDisposable {

            /// <summary>
            /// Uses the same guard as TurningLinksNative.Get.
            /// </summary>
            public unsafe NativeLayouts.NativeBlock932 *Get()
            {
                NativeLayouts.NativeBlock932 *ptr = this.m_ppNative;
                if (ptr == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
                return ptr;
            }

            private unsafe void AssertNotDisposed()
            {
                if (this.m_ppNative == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            unsafe NativeLayouts.NativeBlock932 *m_ppNative;
            unsafe global::NativeErrorMessage *m_notDisposedErrorMessage;

        }

        public partial class MirrorTpRoughNative: System.IDisposable {

            /// <summary>
            /// Throws once m_ppNative is null and otherwise returns the pointer that was tested.
            /// </summary>
            public unsafe NativeLayouts.NativeBlock136 *Get()
            {
                NativeLayouts.NativeBlock136 *ptr = this.m_ppNative;
                if (ptr == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
                return ptr;
            }

            private unsafe void AssertNotDisposed()
            {
                if (this.m_ppNative == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            unsafe NativeLayouts.NativeBlock136 *m_ppNative;
            unsafe global::NativeErrorMessage *m_notDisposedErrorMessage;

        }

    }

    namespace ToolpathParameters {

        public partial class TpCalcMethodsParams: System.IDisposable {

            public void ValidateCalcMethods()
            {
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            /// <summary>
            /// This wrapper is fixed at construction, and its Get throws once it has been disposed.
            /// </summary>
            private protected readonly MeldeRix.detail.TpCalcMethodsNative m_native;

        }

        public partial class MirrorTpRoughParams: System.IDisposable {

            public void ValidateMirrorRough()
            {
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            /// <summary>
            /// readonly wrapper that only derived classes in this assembly can reach.
            /// </summary>
            private protected readonly MeldeRix.detail.MirrorTpRoughNative m_native;

        }

    }

}

namespace MeldeRix {
    namespace detail {

        public partial class MorphPocketRoughNative: System.IDisposable {

            /// <summary>
            /// Same guard as TurningLinksNative.Get: a null field means disposed.
            /// </summary>
            public unsafe NativeLayouts.NativeBlock143 *Get()
            {
                NativeLayouts.NativeBlock143 *ptr = this.m_ppNative;
                if (ptr == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
                return ptr;
            }

            private unsafe void AssertNotDisposed()
            {
                if (this.m_ppNative == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            unsafe NativeLayouts.NativeBlock143 *m_ppNative;
            unsafe global::NativeErrorMessage *m_notDisposedErrorMessage;

        }

    }

    namespace ToolpathParameters {

        public partial class MorphPocketRoughParams: System.IDisposable {

            public void ValidateMorphRough()
            {
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            /// <summary>
            /// This wrapper is fixed at construction, and native access goes through its guarded
            /// Get.
            /// </summary>
            private protected readonly MeldeRix.detail.MorphPocketRoughNative m_native;

        }

    }

}

namespace MeldeRix {
    namespace detail {

        public partial class NativeHandleSlot1: System.IDisposable {

            /// <summary>
            /// Uses the same single read and null guard as TurningLinksNative.Get.
            /// </summary>
            public unsafe NativeLayouts.NativeBlock163 *Get()
            {
                NativeLayouts.NativeBlock163 *ptr = this.m_ppNative;
                if (ptr == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
                return ptr;
            }

            private unsafe void AssertNotDisposed()
            {
                if (this.m_ppNative == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            unsafe NativeLayouts.NativeBlock163 *m_ppNative;
            unsafe global::NativeErrorMessage *m_notDisposedErrorMessage;

        }

        public partial class MultiCutsRoughNative: System.IDisposable {

            /// <summary>
            /// Throws ObjectDisposedException once m_ppNative is null.
            /// </summary>
            public unsafe NativeLayouts.NativeBlock173 *Get()
            {
                NativeLayouts.NativeBlock173 *ptr = this.m_ppNative;
                if (ptr == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
                return ptr;
            }

            private unsafe void AssertNotDisposed()
            {
                if (this.m_ppNative == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            unsafe NativeLayouts.NativeBlock173 *m_ppNative;
            unsafe global::NativeErrorMessage *m_notDisposedErrorMessage;

        }

    }

    namespace ToolpathParameters {

        public partial class MultiCutsRoughParams: System.IDisposable {

            public void ValidateMultiCuts()
            {
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            /// <summary>
            /// readonly wrapper: reassigning it outside a constructor does not compile.
            /// </summary>
            private protected readonly MeldeRix.detail.MultiCutsRoughNative m_native;

        }

    }

}

namespace MeldeRix {
    namespace detail {

        public partial class MultiaxisRoughingBasedTpCalcNative: System.IDisposable {

            /// <summary>
            /// Uses the same guard as TurningLinksNative.Get.
            /// </summary>
            public unsafe NativeLayouts.NativeBlock183 *Get()
            {
                NativeLayouts.NativeBlock183 *ptr = this.m_ppNative;
                if (ptr == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
                return ptr;
            }

            private unsafe void AssertNotDisposed()
            {
                if (this.m_ppNative == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            unsafe NativeLayouts.NativeBlock183 *m_ppNative;
            unsafe global::NativeErrorMessage *m_notDisposedErrorMessage;

        }

    }

    namespace ToolpathParameters {

        public partial class MultiaxisRoughingBasedTpCalcParams: System.IDisposable {

            public void ValidateMultiaxisCalc()
            {
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            /// <summary>
            /// This wrapper is fixed at construction, and its Get throws after disposal.
            /// </summary>
            private protected readonly MeldeRix.detail.MultiaxisRoughingBasedTpCalcNative m_native;

        }

    }

}

namespace MeldeRix {
    namespace detail {

        public partial class SharedMiscNative: System.IDisposable {

            /// <summary>
            /// The null test and the return use one read of the field.
            /// </summary>
            public unsafe NativeLayouts.NativeBlock573 *Get()
            {
                NativeLayouts.NativeBlock573 *ptr = this.m_ppNative;
                if (ptr == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
                return ptr;
            }

            private unsafe void AssertNotDisposed()
            {
                if (this.m_ppNative == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            unsafe NativeLayouts.NativeBlock573 *m_ppNative;
            unsafe global::NativeErrorMessage *m_notDisposedErrorMessage;

        }

    }

    namespace ToolpathParameters {

        public partial class SharedMiscParams: System.IDisposable {

            public void ValidateSharedMisc()
            {
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            /// <summary>
            /// readonly wrapper that only derived classes in this assembly can reach.
            /// </summary>
            private protected readonly MeldeRix.detail.SharedMiscNative m_native;

        }

    }

}

namespace MeldeRix {
    namespace detail {

        public partial class OpticNative: System.IDisposable {

            /// <summary>
            /// Same guard as TurningLinksNative.Get: a null field means disposed.
            /// </summary>
            public unsafe NativeLayouts.NativeBlock233 *Get()
            {
                NativeLayouts.NativeBlock233 *ptr = this.m_ppNative;
                if (ptr == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
                return ptr;
            }

            private unsafe void AssertNotDisposed()
            {
                if (this.m_ppNative == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            unsafe NativeLayouts.NativeBlock233 *m_ppNative;
            unsafe global::NativeErrorMessage *m_notDisposedErrorMessage;

        }

    }

    namespace ToolpathParameters {

        public partial class OpticParams: System.IDisposable {

            public void ValidateOptic()
            {
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            /// <summary>
            /// This wrapper is fixed at construction, and native access goes through its guarded
            /// Get.
            /// </summary>
            private protected readonly MeldeRix.detail.OpticNative m_native;

        }

    }

}

namespace MeldeRix {
    namespace detail {

        public partial class OrthesisBasedTpCalcNative: System.IDisposable {

            /// <summary>
            /// Throws ObjectDisposedException instead of returning null.
            /// </summary>
            public unsafe NativeLayouts.NativeBlock263 *Get()
            {
                NativeLayouts.NativeBlock263 *ptr = this.m_ppNative;
                if (ptr == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
                return ptr;
            }

            private unsafe void AssertNotDisposed()
            {
                if (this.m_ppNative == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            unsafe NativeLayouts.NativeBlock263 *m_ppNative;
            unsafe global::NativeErrorMessage *m_notDisposedErrorMessage;

        }

    }

    namespace ToolpathParameters {

#if MELDERIX_REPEAT // repeat of OrthesisBasedTpCalcParams: the build takes it from OrthesisBasedTpCalcParams.cs
        public partial class OrthesisBasedTpCalcParams: System.IDisposable {

            public void ValidateOrthesisCalc()
            {
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            /// <summary>
            /// readonly wrapper: reassigning it outside a constructor does not compile.
            /// </summary>
            private protected readonly MeldeRix.detail.OrthesisBasedTpCalcNative m_native;

        }
#endif

    }

}

namespace MeldeRix {
    namespace detail {

        public partial class PlungeRoughNative: System.IDisposable {

            /// <summary>
            /// Uses the same single read and guard as TurningLinksNative.Get.
            /// </summary>
            public unsafe NativeLayouts.NativeBlock302 *Get()
            {
                NativeLayouts.NativeBlock302 *ptr = this.m_ppNative;
                if (ptr == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
                return ptr;
            }

            private unsafe void AssertNotDisposed()
            {
                if (this.m_ppNative == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            unsafe NativeLayouts.NativeBlock302 *m_ppNative;
            unsafe global::NativeErrorMessage *m_notDisposedErrorMessage;

        }

    }

    namespace ToolpathParameters {

#if MELDERIX_REPEAT // repeat of PlungeRoughParams: the build takes it from PlungeRoughParams.cs
        public partial class PlungeRoughParams: System.IDisposable {

            public void ValidatePlungeRough()
            {
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            /// <summary>
            /// This wrapper is fixed at construction, and its Get throws once it has been disposed.
            /// </summary>
            private protected readonly MeldeRix.detail.PlungeRoughNative m_native;

        }
#endif

    }

}

namespace MeldeRix {
    namespace detail {

        public partial class NativeSet: System.IDisposable {

            /// <summary>
            /// Uses the same guard as TurningLinksNative.Get.
            /// </summary>
            public unsafe NativeLayouts.NativeBlock313 *Get()
            {
                NativeLayouts.NativeBlock313 *ptr = this.m_ppNative;
                if (ptr == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
                return ptr;
            }

            private unsafe void AssertNotDisposed()
            {
                if (this.m_ppNative == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            unsafe NativeLayouts.NativeBlock313 *m_ppNative;
            unsafe global::NativeErrorMessage *m_notDisposedErrorMessage;

        }

    }

}

namespace misc {
    namespace avk {
        namespace __l5 {

            /// <summary>
            /// Same 16-byte rule as NativeRecord16: the size comes from the attribute, and only 8
            /// bytes are named.
            /// </summary>
            [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=16)]
            [System.Runtime.CompilerServices.NativeCppClass]
            internal struct NativeRecord16Two {

                /// <summary>
                /// A null target skips the native copy without an exception. Source goes through
                /// unchecked.
                /// </summary>
                [System.Runtime.CompilerServices.SpecialName]
                public static unsafe void CopyFrom(NativeRecord16Two *target, NativeRecord16Two *source)
                {
                    if (target != null)
                    {
                        // These casts only retype the pointers, so this struct must match the
                        // NativeBlock061 layout byte for byte.
                        Module1.dezo((NativeBlock061 *) target, (NativeBlock061 *) source);
                    }
                }

                /// <summary>
                /// The pointer goes to the native routine as is, with no null test here, unlike
                /// CopyFrom.
                /// </summary>
                [System.Runtime.CompilerServices.SpecialName]
                public static unsafe void Destroy(NativeRecord16Two *record)
                {
                    Module1.dezp((NativeBlock061 *) record);
                }

                /// <summary>
                /// Only 8 of the 16 bytes are named, and the field is not read here.
                /// </summary>
                long m_data;

            }

        }
    }
}

namespace MeldeRix {
    namespace detail {

        public partial class NativeStream3: System.IDisposable {

            /// <summary>
            /// Throws once m_ppNative is null and otherwise returns the pointer that was tested.
            /// </summary>
            public unsafe NativeLayouts.NativeBlock323 *Get()
            {
                NativeLayouts.NativeBlock323 *ptr = this.m_ppNative;
                if (ptr == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
                return ptr;
            }

            private unsafe void AssertNotDisposed()
            {
                if (this.m_ppNative == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            unsafe NativeLayouts.NativeBlock323 *m_ppNative;
            unsafe global::NativeErrorMessage *m_notDisposedErrorMessage;

        }

        public partial class NativeQueue: System.IDisposable {

            /// <summary>
            /// Same guard as TurningLinksNative.Get: a null field means disposed.
            /// </summary>
            public unsafe NativeLayouts.NativeBlock333 *Get()
            {
                NativeLayouts.NativeBlock333 *ptr = this.m_ppNative;
                if (ptr == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
                return ptr;
            }

            private unsafe void AssertNotDisposed()
            {
                if (this.m_ppNative == null)
                {
                    throw new System.ObjectDisposedException("Cannot access disposed object.");
                }
            }

            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }

            unsafe NativeLayouts.NativeBlock333 *m_ppNative;
            unsafe global::NativeErrorMessage *m_notDisposedErrorMessage;

        }

    }

}
