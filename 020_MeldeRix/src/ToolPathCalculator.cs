using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using MeldeRix.detail;
#pragma warning disable 1591
namespace MeldeRix
{ 
#if MELDERIX_LEFT_OUT // ToolPathCalculator left out: 'ToolPathCalculator' does not implement interface member 'ISerializable.GetObjectData(SerializationInfo, StreamingContext)'
    [Serializable]
    /// <summary>
    /// <see cref="ToolPathCalculator"/> class generates the toolpath for use in machining operations.
    /// </summary>
    [Obsolete("Deprecated since Release 2019.08. Please use MeldeRix.GeoLib instead.")]
    public sealed partial class ToolPathCalculator : GeoLib, ISerializable
    {
        [Obsolete("Deprecated since Release 2019.08. Please use GeoLib.SetUpdateHandler() and MeldeRix.UpdateHandler.SetProgress() instead.")]
        public event ProgressEventHandler ProgressChanged;

        /// <summary>
        /// Raises ProgressChanged on the calling thread. Handlers run synchronously and finish
        /// before this method returns.
        /// </summary>
        protected void raise_ProgressChanged(Object value0, ProgressEventArgs value1)
        {
            // Copies the delegate into a local first. A handler removed on another thread between
            // the null check and the call therefore cannot null the field mid-raise. With no
            // subscribers, nothing is raised.
            ProgressEventHandler l = ProgressChanged;
            if (l != null) { l(value0, value1); }
        }

        public delegate void ProgressEventHandler(object sender, ProgressEventArgs progress);
    
        [Obsolete("Deprecated since Release 2019.08. Please use GeoLib.SetUpdateHandler() and MeldeRix.UpdateHandler.PushCurrentToolpath() instead.")]
        public event ToolpathChangedEventHandler ToolpathChanged;

        /// <summary>
        /// Raises ToolpathChanged synchronously on the calling thread, like raise_ProgressChanged.
        /// </summary>
        protected void raise_ToolpathChanged(Object value0, ToolpathChangedEventArgs value1)
        {
            // The same local copy as in raise_ProgressChanged keeps the null check and the call on
            // one delegate instance.
            ToolpathChangedEventHandler l = ToolpathChanged;
            if (l != null) { l(value0, value1); }
        }

        public delegate void ToolpathChangedEventHandler(object sender, ToolpathChangedEventArgs progress);



        /// <summary>
        /// Readonly, so it is assigned only during construction and never replaced for the life of
        /// the calculator.
        /// </summary>
        private readonly detail.NativeUpdateHandler m_updateHandler;

        private ToolpathCalculatorOnTheFly5AxData m_onTheFly5axData = null;

        private bool disposed;

        private ToolPath deserializedToolPath;

        /// <summary>
        /// The managed disposal path has no separate state of its own here, so it only forwards to
        /// the native release.
        /// </summary>
        private void ReleaseManaged()
        {
            ReleaseNative();
        }


        //! \brief Calculates the toolpath using the current active toolpath
        [Obsolete("Deprecated since Release 2019.08. Please use GeoLib.CalcToolPath() instead.")]
        public ToolPath CalculateToolPath()
        {
            // This initial value is never read, because the out parameter of the overload always
            // overwrites it. The report is then discarded, so callers that need collision details
            // must call the overload with the out parameter.
            ToolPathCollisionReport collisionReport = ToolPathCollisionReport.NoError;

            return CalculateToolPath(out collisionReport);
        }


        /// <summary>
        /// Returns a string that has all the different values of the two parameters
        /// </summary>
        [Obsolete("Deprecated since Release 2019.08. Not supported anymore.")]
        public static string CompareProperties(Type type, object @params, object defaultParams)
        {
            // Shorthand for the four-argument overload, starting the comparison from an empty path
            // string.
            return CompareProperties(type, @params, defaultParams, "");
        }

        /// <summary>
        /// Returns a string that has the different values of the two parameters
        /// </summary>
        [Obsolete("Deprecated since Release 2019.08. Not supported anymore.")]
        public static string CompareValues(string propName, Type type, Object value, Object @default, string path)
        {
            // Shorthand for the six-argument overload, with its final flag fixed to false.
            return CompareValues(propName, type, value, @default, path, false);
        }
        
        //! \brief Marshals a call to IsCanceled()
        [return: MarshalAs(UnmanagedType.U1)]
        private bool OnIsCanceled()
        {
            // Marshalled as a single byte (U1), so the native side reads a one-byte bool rather
            // than a four-byte Win32 BOOL. The flag is read fresh on every call, so a change is
            // seen at the next poll.
            return m_canceled;
        }

        //! \brief Marshals a call to VisualUpdate()
        private unsafe void OnVisualUpdate(misc.NativeToolpath* lastCalculated, uint cutNumber)
        {
            global::Module1.butr(lastCalculated);
            // Keeps this calculator reachable until the native callback has returned. Without it,
            // the GC could collect the object, and the delegates it holds, while native code is
            // still inside the callback.
            GC.KeepAlive(this);
        }

        //! \brief Marshals a call to PushWarning()
        private void OnPushWarning(global::interact.mwUpdateHandlerInterface.WarningId A_0)
        {
        }
        
        //! \brief Marshals a call to PushData()
        private unsafe void OnPushData(global::NativeLayout.NativeToolpathData* A_0)
        {
        }

        //! \brief Marshals a call to ExitWithCurrentTP()
        [return: MarshalAs(UnmanagedType.U1)]
        private unsafe bool OnExitWithCurrentTP(
            global::mwUpdateHandler.ToolPathCreationSteps creationSteps, 
            global::mwTPMoveIterator* beginIt, 
            global::mwTPMoveIterator* endIt)
        {
            // Always returns false, whatever creation steps or iterator range are passed in.
            return false;
        }

        //! \brief Marshals a call for the native std::string GetTemporaryFileName()
        private string GetTemporaryFileName()
        {
            // Path.GetTempFileName creates a zero-byte file and returns its full path, so a real
            // file exists on disk after every call. It throws IOException when no unique name is
            // left in the temp folder. Nothing here deletes the file.
            return System.IO.Path.GetTempFileName();
        }

        
        
        /// <summary>
        /// False until set. OnIsCanceled hands the native side whatever value it holds at the
        /// moment of each call.
        /// </summary>
        private bool m_canceled;
    }
#endif
}

namespace MeldeRix
{
	namespace detail
	{

        public partial class CncMoveNative : System.IDisposable
        {
            /// <summary>
            /// The owned native move. Null is the disposed state: Get and AssertNotDisposed throw
            /// ObjectDisposedException whenever this is null, so every release path has to leave it
            /// null for that check to hold.
            /// </summary>
            private unsafe global::NativeLayout.NativeCncMove* m_ppNative = null;

		    /// <summary>
		    /// There is no managed state beyond the native pointer, so the managed release only
		    /// forwards to the native one.
		    /// </summary>
		    private void ReleaseManaged()
            {
                ReleaseNative();
            }
            
            /// <summary>
            /// Returns the raw pointer for native calls. Nothing tracks the pointer once it leaves,
            /// so it must not be used after this wrapper is disposed.
            /// </summary>
            public unsafe global::NativeLayout.NativeCncMove* Get()
            {
                // Reads the field once, so the null check and the returned pointer come from the
                // same read.
                global::NativeLayout.NativeCncMove* _ = m_ppNative;
                 if (_ == null)
                    {  
                       throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
                    return _;
              }
        
              /// <summary>
              /// Same null-means-disposed check as Get, for members that need the guard but not the
              /// pointer.
              /// </summary>
              private unsafe void AssertNotDisposed()
              {
                 if (m_ppNative == null)
                    {  
                      throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
              }
              
            public void Dispose()
            {
                // Release runs first. If Dispose(true) throws, SuppressFinalize is never reached
                // and the object stays registered for finalization.
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
	    }
	}
}
namespace MeldeRix
{
#if MELDERIX_LEFT_OUT // CNCMove left out: The type or namespace name 'TPSectionFit' could not be found
	public partial class CNCMove : System.IDisposable
	{
		/// <summary>
		/// A plain reference with no ownership; a move may have no fit, so null is allowed.
		/// </summary>
		private TPSectionFit parentFit;

        /// <summary>
        /// private protected makes this visible only to subclasses in this assembly. Readonly binds
        /// a move to one native wrapper for its whole life.
        /// </summary>
        private protected readonly global::MeldeRix.detail.CncMoveNative m_native;

		/// <summary>
		/// Gets the <see cref="TPSectionFit"/> that fit this move.
		/// </summary>
        [Obsolete("Deprecated since Release 2017.08.")]
		public TPSectionFit ParentFit
		{
			get
			{
				return this.parentFit;
			}
			set
			{
				// Stores the reference only. The fit's own contents are not updated here.
				this.parentFit = value;
			}
		}
		
        public void Touch()
        {
        }
		
        public void Dispose()
        {
            // Same order as in the native wrappers: release first, then SuppressFinalize, so a
            // throwing release leaves finalization in place.
            Dispose(true);
        	System.GC.SuppressFinalize(this);
        }
	}
#endif
}
namespace MeldeRix
{
	namespace detail
	{

        public partial class MoveReportNative : System.IDisposable
        {
            /// <summary>
            /// Same rule as CncMoveNative: a null pointer means disposed, and Get and
            /// AssertNotDisposed throw ObjectDisposedException.
            /// </summary>
            private unsafe global::NativeLayout.NativeMoveReport* m_ppNative = null;

		    private void ReleaseManaged()
            {
                ReleaseNative();
            }
            
            public unsafe global::NativeLayout.NativeMoveReport* Get()
            {
                global::NativeLayout.NativeMoveReport* _ = m_ppNative;
                 if (_ == null)
                    {  
                       throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
                    return _;
              }
        
              private unsafe void AssertNotDisposed()
              {
                 if (m_ppNative == null)
                    {  
                      throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
              }
              
            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
	    }
	}
}
namespace MeldeRix
{
#if MELDERIX_REPEAT // repeat of MoveReport: the build takes it from MeldeRix.cs
	public partial class MoveReport : System.IDisposable
	{
        /// <summary>
        /// Readonly: each report wraps one native report object for its whole life.
        /// </summary>
        private protected readonly global::MeldeRix.detail.MoveReportNative m_native;

		public void Flush()
		{
		}
		
        public void Dispose()
        {
            Dispose(true);
        	System.GC.SuppressFinalize(this);
        }
	}
#endif
}
namespace MeldeRix
{
	namespace detail
	{

        public partial class MoveSwarfReportNative : System.IDisposable
        {
            /// <summary>
            /// Null means disposed, as for CncMoveNative.
            /// </summary>
            private unsafe global::NativeLayout.NativeMoveSwarfReport* m_ppNative = null;

		    private void ReleaseManaged()
            {
                ReleaseNative();
            }
            
            public unsafe global::NativeLayout.NativeMoveSwarfReport* Get()
            {
                global::NativeLayout.NativeMoveSwarfReport* _ = m_ppNative;
                 if (_ == null)
                    {  
                       throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
                    return _;
              }
        
              private unsafe void AssertNotDisposed()
              {
                 if (m_ppNative == null)
                    {  
                      throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
              }
              
            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
	    }
	}
}
namespace MeldeRix
{
#if MELDERIX_REPEAT // repeat of MoveSwarfReport: the build takes it from MeldeRix.cs
	public partial class MoveSwarfReport : System.IDisposable
	{
        private protected readonly global::MeldeRix.detail.MoveSwarfReportNative m_native;

		public void Flush()
		{
		}
		
        public void Dispose()
        {
            Dispose(true);
        	System.GC.SuppressFinalize(this);
        }
	}
#endif
}
namespace MeldeRix
{
	namespace detail
	{

        public partial class MoveGeodesicReportNative : System.IDisposable
        {
            /// <summary>
            /// Null means disposed, as for CncMoveNative.
            /// </summary>
            private unsafe global::NativeLayout.NativeMoveGeodesicReport* m_ppNative = null;

		    private void ReleaseManaged()
            {
                ReleaseNative();
            }
            
            public unsafe global::NativeLayout.NativeMoveGeodesicReport* Get()
            {
                global::NativeLayout.NativeMoveGeodesicReport* _ = m_ppNative;
                 if (_ == null)
                    {  
                       throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
                    return _;
              }
        
              private unsafe void AssertNotDisposed()
              {
                 if (m_ppNative == null)
                    {  
                      throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
              }
              
            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
	    }
	}
}
namespace MeldeRix
{
#if MELDERIX_REPEAT // repeat of MoveGeodesicReport: the build takes it from MoveGeodesicReport.cs
	public partial class MoveGeodesicReport : System.IDisposable
	{
        private protected readonly global::MeldeRix.detail.MoveGeodesicReportNative m_native;

		public void Flush()
		{
		}
		
        public void Dispose()
        {
            Dispose(true);
        	System.GC.SuppressFinalize(this);
        }
	}
#endif
}
namespace MeldeRix
{
	namespace detail
	{

        public partial class MoveAdaptiveRoughReportNative : System.IDisposable
        {
            /// <summary>
            /// Null means disposed, as for CncMoveNative.
            /// </summary>
            private unsafe global::NativeLayout.NativeMoveAdaptiveRoughReport* m_ppNative = null;

		    private void ReleaseManaged()
            {
                ReleaseNative();
            }
            
            public unsafe global::NativeLayout.NativeMoveAdaptiveRoughReport* Get()
            {
                global::NativeLayout.NativeMoveAdaptiveRoughReport* _ = m_ppNative;
                 if (_ == null)
                    {  
                       throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
                    return _;
              }
        
              private unsafe void AssertNotDisposed()
              {
                 if (m_ppNative == null)
                    {  
                      throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
              }
              
            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
	    }
	}
}
namespace MeldeRix
{
#if MELDERIX_REPEAT // repeat of MoveAdaptiveRoughReport: the build takes it from MoveAdaptiveRoughReport.cs
	public partial class MoveAdaptiveRoughReport : System.IDisposable
	{
		/// <summary>
		/// The values are explicit, so each member keeps its number even if members are reordered.
		/// Code that stores or passes the integer depends on 0 being Climb and 1 being
		/// Conventional.
		/// </summary>
		public enum DirectionType
		{
			Climb = 0,
			Conventional = 1
		};

        private protected readonly global::MeldeRix.detail.MoveAdaptiveRoughReportNative m_native;

		public void Flush()
		{
		}
		
        public void Dispose()
        {
            Dispose(true);
        	System.GC.SuppressFinalize(this);
        }
	}
#endif
}
namespace MeldeRix
{
	namespace detail
	{

        public partial class MoveEngagementReportNative : System.IDisposable
        {
            /// <summary>
            /// Null means disposed, as for CncMoveNative.
            /// </summary>
            private unsafe global::NativeLayout.NativeMoveEngagementReport* m_ppNative = null;

		    private void ReleaseManaged()
            {
                ReleaseNative();
            }
            
            public unsafe global::NativeLayout.NativeMoveEngagementReport* Get()
            {
                global::NativeLayout.NativeMoveEngagementReport* _ = m_ppNative;
                 if (_ == null)
                    {  
                       throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
                    return _;
              }
        
              private unsafe void AssertNotDisposed()
              {
                 if (m_ppNative == null)
                    {  
                      throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
              }
              
            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
	    }
	}
}
namespace MeldeRix
{
#if MELDERIX_REPEAT // repeat of MoveEngagementReport: the build takes it from MoveEngagementReport.cs
	public partial class MoveEngagementReport : System.IDisposable
	{
        private protected readonly global::MeldeRix.detail.MoveEngagementReportNative m_native;

		public void Flush()
		{
		}
		
        public void Dispose()
        {
            Dispose(true);
        	System.GC.SuppressFinalize(this);
        }
	}
#endif
}
namespace MeldeRix
{
	namespace detail
	{

        public partial class MoveLayerTimeReportNative : System.IDisposable
        {
            /// <summary>
            /// Null means disposed, as for CncMoveNative.
            /// </summary>
            private unsafe global::NativeLayout.NativeMoveLayerTimeReport* m_ppNative = null;

		    private void ReleaseManaged()
            {
                ReleaseNative();
            }
            
            public unsafe global::NativeLayout.NativeMoveLayerTimeReport* Get()
            {
                global::NativeLayout.NativeMoveLayerTimeReport* _ = m_ppNative;
                 if (_ == null)
                    {  
                       throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
                    return _;
              }
        
              private unsafe void AssertNotDisposed()
              {
                 if (m_ppNative == null)
                    {  
                      throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
              }
              
            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
	    }
	}
}
namespace MeldeRix
{
#if MELDERIX_REPEAT // repeat of MoveLayerTimeReport: the build takes it from MoveLayerTimeReport.cs
	public partial class MoveLayerTimeReport : System.IDisposable
	{
        private protected readonly global::MeldeRix.detail.MoveLayerTimeReportNative m_native;

		public void Flush()
		{
		}
		
        public void Dispose()
        {
            Dispose(true);
        	System.GC.SuppressFinalize(this);
        }
	}
#endif
}
namespace MeldeRix
{
	namespace detail
	{

        public partial class MoveDrillingReportNative : System.IDisposable
        {
            /// <summary>
            /// Null means disposed, as for CncMoveNative.
            /// </summary>
            private unsafe global::NativeLayout.NativeMoveDrillingReport* m_ppNative = null;

		    private void ReleaseManaged()
            {
                ReleaseNative();
            }
            
            public unsafe global::NativeLayout.NativeMoveDrillingReport* Get()
            {
                global::NativeLayout.NativeMoveDrillingReport* _ = m_ppNative;
                 if (_ == null)
                    {  
                       throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
                    return _;
              }
        
              private unsafe void AssertNotDisposed()
              {
                 if (m_ppNative == null)
                    {  
                      throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
              }
              
            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
	    }
	}
}
namespace MeldeRix
{
#if MELDERIX_REPEAT // repeat of MoveDrillingReport: the build takes it from MoveDrillingReport.cs
	public partial class MoveDrillingReport : System.IDisposable
	{
        private protected readonly global::MeldeRix.detail.MoveDrillingReportNative m_native;

		public void Flush()
		{
		}
		
        public void Dispose()
        {
            Dispose(true);
        	System.GC.SuppressFinalize(this);
        }
	}
#endif
}
namespace MeldeRix
{
	namespace detail
	{

        public partial class MoveWeldingReportNative : System.IDisposable
        {
            /// <summary>
            /// Null means disposed, as for CncMoveNative.
            /// </summary>
            private unsafe global::NativeLayout.NativeMoveWeldingReport* m_ppNative = null;

		    private void ReleaseManaged()
            {
                ReleaseNative();
            }
            
            public unsafe global::NativeLayout.NativeMoveWeldingReport* Get()
            {
                global::NativeLayout.NativeMoveWeldingReport* _ = m_ppNative;
                 if (_ == null)
                    {  
                       throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
                    return _;
              }
        
              private unsafe void AssertNotDisposed()
              {
                 if (m_ppNative == null)
                    {  
                      throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
              }
              
            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
	    }
	}
}
namespace MeldeRix
{
#if MELDERIX_REPEAT // repeat of MoveWeldingReport: the build takes it from MoveWeldingReport.cs
	public partial class MoveWeldingReport : System.IDisposable
	{
        private protected readonly global::MeldeRix.detail.MoveWeldingReportNative m_native;

		public void Flush()
		{
		}
		
        public void Dispose()
        {
            Dispose(true);
        	System.GC.SuppressFinalize(this);
        }
	}
#endif
}
namespace MeldeRix
{
	namespace detail
	{

        public partial class MoveExtrusionReportNative : System.IDisposable
        {
            /// <summary>
            /// Null means disposed, as for CncMoveNative.
            /// </summary>
            private unsafe global::NativeLayout.NativeMoveExtrusionReport* m_ppNative = null;

		    private void ReleaseManaged()
            {
                ReleaseNative();
            }
            
            public unsafe global::NativeLayout.NativeMoveExtrusionReport* Get()
            {
                global::NativeLayout.NativeMoveExtrusionReport* _ = m_ppNative;
                 if (_ == null)
                    {  
                       throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
                    return _;
              }
        
              private unsafe void AssertNotDisposed()
              {
                 if (m_ppNative == null)
                    {  
                      throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
              }
              
            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
	    }
	}
}
namespace MeldeRix
{
#if MELDERIX_REPEAT // repeat of MoveExtrusionReport: the build takes it from MoveExtrusionReport.cs
	public partial class MoveExtrusionReport : System.IDisposable
	{
        private protected readonly global::MeldeRix.detail.MoveExtrusionReportNative m_native;

		public void Flush()
		{
		}
		
        public void Dispose()
        {
            Dispose(true);
        	System.GC.SuppressFinalize(this);
        }
	}
#endif
}
namespace MeldeRix
{
	namespace detail
	{

        public partial class MoveAdditiveFdmReportNative : System.IDisposable
        {
            /// <summary>
            /// Null means disposed, as for CncMoveNative.
            /// </summary>
            private unsafe global::NativeLayout.NativeMoveAdditiveFdmReport* m_ppNative = null;

		    private void ReleaseManaged()
            {
                ReleaseNative();
            }
            
            public unsafe global::NativeLayout.NativeMoveAdditiveFdmReport* Get()
            {
                global::NativeLayout.NativeMoveAdditiveFdmReport* _ = m_ppNative;
                 if (_ == null)
                    {  
                       throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
                    return _;
              }
        
              private unsafe void AssertNotDisposed()
              {
                 if (m_ppNative == null)
                    {  
                      throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
              }
              
            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
	    }
	}
}
namespace MeldeRix
{
#if MELDERIX_REPEAT // repeat of MoveAdditiveFdmReport: the build takes it from MoveAdditiveFdmReport.cs
	public partial class MoveAdditiveFdmReport : System.IDisposable
	{
        private protected readonly global::MeldeRix.detail.MoveAdditiveFdmReportNative m_native;

		public void Flush()
		{
		}
		
        public void Dispose()
        {
            Dispose(true);
        	System.GC.SuppressFinalize(this);
        }
	}
#endif
}
namespace MeldeRix
{
	namespace detail
	{

        public partial class MoveHoleMakingReportNative : System.IDisposable
        {
            /// <summary>
            /// Null means disposed, as for CncMoveNative.
            /// </summary>
            private unsafe global::NativeLayout.NativeMoveHoleMakingReport* m_ppNative = null;

		    private void ReleaseManaged()
            {
                ReleaseNative();
            }
            
            public unsafe global::NativeLayout.NativeMoveHoleMakingReport* Get()
            {
                global::NativeLayout.NativeMoveHoleMakingReport* _ = m_ppNative;
                 if (_ == null)
                    {  
                       throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
                    return _;
              }
        
              private unsafe void AssertNotDisposed()
              {
                 if (m_ppNative == null)
                    {  
                      throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
              }
              
            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
	    }
	}
}
namespace MeldeRix
{
#if MELDERIX_REPEAT // repeat of MoveHoleMakingReport: the build takes it from MoveHoleMakingReport.cs
	public partial class MoveHoleMakingReport : System.IDisposable
	{
        private protected readonly global::MeldeRix.detail.MoveHoleMakingReportNative m_native;

		public void Flush()
		{
		}
		
        public void Dispose()
        {
            Dispose(true);
        	System.GC.SuppressFinalize(this);
        }
	}
#endif
}
namespace MeldeRix
{
	namespace detail
	{

        public partial class MoveCutterRadiusCompensationReportNative : System.IDisposable
        {
            /// <summary>
            /// Null means disposed, as for CncMoveNative.
            /// </summary>
            private unsafe global::NativeLayout.NativeMoveCutterRadiusCompensationReport* m_ppNative = null;

		    private void ReleaseManaged()
            {
                ReleaseNative();
            }
            
            public unsafe global::NativeLayout.NativeMoveCutterRadiusCompensationReport* Get()
            {
                global::NativeLayout.NativeMoveCutterRadiusCompensationReport* _ = m_ppNative;
                 if (_ == null)
                    {  
                       throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
                    return _;
              }
        
              private unsafe void AssertNotDisposed()
              {
                 if (m_ppNative == null)
                    {  
                      throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
              }
              
            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
	    }
	}
}
namespace MeldeRix
{
#if MELDERIX_REPEAT // repeat of MoveCutterRadiusCompensationReport: the build takes it from MoveCutterRadiusCompensationReport.cs
	public partial class MoveCutterRadiusCompensationReport : System.IDisposable
	{
        private protected readonly global::MeldeRix.detail.MoveCutterRadiusCompensationReportNative m_native;

		public void Flush()
		{
		}
		
        public void Dispose()
        {
            Dispose(true);
        	System.GC.SuppressFinalize(this);
        }
	}
#endif
}
namespace MeldeRix
{
	namespace detail
	{

        public partial class MoveLinkInterpolationReportNative : System.IDisposable
        {
            /// <summary>
            /// Null means disposed, as for CncMoveNative.
            /// </summary>
            private unsafe global::NativeLayout.NativeMoveLinkInterpolationReport* m_ppNative = null;

		    private void ReleaseManaged()
            {
                ReleaseNative();
            }
            
            public unsafe global::NativeLayout.NativeMoveLinkInterpolationReport* Get()
            {
                global::NativeLayout.NativeMoveLinkInterpolationReport* _ = m_ppNative;
                 if (_ == null)
                    {  
                       throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
                    return _;
              }
        
              private unsafe void AssertNotDisposed()
              {
                 if (m_ppNative == null)
                    {  
                      throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
              }
              
            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
	    }
	}
}
namespace MeldeRix
{
#if MELDERIX_REPEAT // repeat of MoveLinkInterpolationReport: the build takes it from MoveLinkInterpolationReport.cs
	public partial class MoveLinkInterpolationReport : System.IDisposable
	{
        private protected readonly global::MeldeRix.detail.MoveLinkInterpolationReportNative m_native;

		public void Flush()
		{
		}
		
        public void Dispose()
        {
            Dispose(true);
        	System.GC.SuppressFinalize(this);
        }
	}
#endif
}
namespace MeldeRix
{
	namespace detail
	{

        public partial class MoveGrindingReportNative : System.IDisposable
        {
            /// <summary>
            /// Null means disposed, as for CncMoveNative.
            /// </summary>
            private unsafe global::NativeLayout.NativeMoveGrindingReport* m_ppNative = null;

		    private void ReleaseManaged()
            {
                ReleaseNative();
            }
            
            public unsafe global::NativeLayout.NativeMoveGrindingReport* Get()
            {
                global::NativeLayout.NativeMoveGrindingReport* _ = m_ppNative;
                 if (_ == null)
                    {  
                       throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
                    return _;
              }
        
              private unsafe void AssertNotDisposed()
              {
                 if (m_ppNative == null)
                    {  
                      throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
              }
              
            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
	    }
	}
}
namespace MeldeRix
{
#if MELDERIX_REPEAT // repeat of MoveGrindingReport: the build takes it from MoveGrindingReport.cs
	public partial class MoveGrindingReport : System.IDisposable
	{
        private protected readonly global::MeldeRix.detail.MoveGrindingReportNative m_native;

		public void Flush()
		{
		}
		
        public void Dispose()
        {
            Dispose(true);
        	System.GC.SuppressFinalize(this);
        }
	}
#endif
}
namespace MeldeRix
{
	namespace detail
	{

        public partial class MoveProbingReportNative : System.IDisposable
        {
            /// <summary>
            /// Null means disposed, as for CncMoveNative.
            /// </summary>
            private unsafe global::NativeLayout.NativeMoveProbingReport* m_ppNative = null;

		    private void ReleaseManaged()
            {
                ReleaseNative();
            }
            
            public unsafe global::NativeLayout.NativeMoveProbingReport* Get()
            {
                global::NativeLayout.NativeMoveProbingReport* _ = m_ppNative;
                 if (_ == null)
                    {  
                       throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
                    return _;
              }
        
              private unsafe void AssertNotDisposed()
              {
                 if (m_ppNative == null)
                    {  
                      throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
              }
              
            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
	    }
	}
}
namespace MeldeRix
{
#if MELDERIX_REPEAT // repeat of MoveProbingReport: the build takes it from ProbingReportNative.cs
	public partial class MoveProbingReport : System.IDisposable
	{
        private protected readonly global::MeldeRix.detail.MoveProbingReportNative m_native;

		public void Flush()
		{
		}
		
        public void Dispose()
        {
            Dispose(true);
        	System.GC.SuppressFinalize(this);
        }
	}
#endif
}
namespace MeldeRix
{
	namespace detail
	{

        public partial class MoveTurnMillingReportNative : System.IDisposable
        {
            /// <summary>
            /// Null means disposed, as for CncMoveNative.
            /// </summary>
            private unsafe global::NativeLayout.NativeMoveTurnMillingReport* m_ppNative = null;

		    private void ReleaseManaged()
            {
                ReleaseNative();
            }
            
            public unsafe global::NativeLayout.NativeMoveTurnMillingReport* Get()
            {
                global::NativeLayout.NativeMoveTurnMillingReport* _ = m_ppNative;
                 if (_ == null)
                    {  
                       throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
                    return _;
              }
        
              private unsafe void AssertNotDisposed()
              {
                 if (m_ppNative == null)
                    {  
                      throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
              }
              
            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
	    }
	}
}
namespace MeldeRix
{
#if MELDERIX_REPEAT // repeat of MoveTurnMillingReport: the build takes it from TurnMillingReportNative.cs
	public partial class MoveTurnMillingReport : System.IDisposable
	{
		/// <summary>
		/// The numbers are explicit and consecutive from 0, so anything holding a shape as an
		/// integer relies on this order.
		/// </summary>
		public enum TM_MoveShape
		{
			CIRCLE = 0,
			HELIX = 1,
			LINEAR = 2,
			SPIRAL = 3,
			/// <summary>
			/// END takes the next number after SPIRAL. Inserting a shape before it renumbers END,
			/// for example to 5 with one new shape.
			/// </summary>
			END = 4
		};
		/// <summary>
		/// Numbered consecutively from 0, like TM_MoveShape. Renumbering changes what each stored
		/// integer means.
		/// </summary>
		public enum TM_MoveType
		{
			LEADIN = 0,
			LEADOUT = 1,
			APPROACH = 2,
			RETRACT = 3,
			LINK = 4,
			CUT = 5,
			/// <summary>
			/// END follows CUT. Adding a move type before it shifts END from 6 upward.
			/// </summary>
			END = 6
		};

        private protected readonly global::MeldeRix.detail.MoveTurnMillingReportNative m_native;

		public void Flush()
		{
		}
		
        public void Dispose()
        {
            Dispose(true);
        	System.GC.SuppressFinalize(this);
        }
	}
#endif
}
namespace MeldeRix
{
	namespace detail
	{

        public partial class MoveWireEdmReportNative : System.IDisposable
        {
            /// <summary>
            /// Null means disposed, as for CncMoveNative.
            /// </summary>
            private unsafe global::NativeLayout.NativeMoveWireEdmReport* m_ppNative = null;

		    private void ReleaseManaged()
            {
                ReleaseNative();
            }
            
            public unsafe global::NativeLayout.NativeMoveWireEdmReport* Get()
            {
                global::NativeLayout.NativeMoveWireEdmReport* _ = m_ppNative;
                 if (_ == null)
                    {  
                       throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
                    return _;
              }
        
              private unsafe void AssertNotDisposed()
              {
                 if (m_ppNative == null)
                    {  
                      throw new System.ObjectDisposedException("Cannot access disposed object.");
                    }
              }
              
            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
	    }
	}
}
namespace MeldeRix
{
	public partial class MoveWireEdmReport : System.IDisposable
	{
        private protected readonly global::MeldeRix.detail.MoveWireEdmReportNative m_native;

		public void Flush()
		{
		}
		
        public void Dispose()
        {
            Dispose(true);
        	System.GC.SuppressFinalize(this);
        }
	}
#if MELDERIX_LEFT_OUT // TPSection left out: The name 'GetSectionsFitCount' does not exist in the current context
    public partial class TPSection : TPAttributes
    {
        /// <summary>
        /// A plain back reference with no ownership; it may be null.
        /// </summary>
        private TPSlice parentSlice;

        /// <summary>
        /// Gets the <see cref="TPSlice"/> that this section belongs to.
        /// </summary>
        [Obsolete("Deprecated since Release 2017.08.")]
        public TPSlice ParentSlice
        {
            get
            {
                return this.parentSlice;
            }
            set
            {
                // Stores the reference only. The slice's own contents are not updated here.
                this.parentSlice = value;
            }
        }

        /// <summary>
        /// Gets all movement fit collections owned by this <see cref="TPSection"/> object.
        /// </summary>
        /// <returns>A list of <see cref="TPSectionFit"/> objects.</returns>
        public List<TPSectionFit> GetSectionFits()
        {
            // The count only presizes the list; the loop below decides how many fits actually go
            // in. A count above int.MaxValue could wrap negative in the unchecked cast and make
            // the constructor throw ArgumentOutOfRangeException.
            var fits = new List<TPSectionFit>((int)GetSectionsFitCount());
            
            // The using block disposes the enumerator even if MoveNext or Add throws.
            using (var m = this.SectionFits.GetEnumerator())
            {
                while (m.MoveNext())
                {
                    var fit = m.Current;
                    fits.Add(fit);
                }
            }

            // A new list is returned on each call, so adding to it or removing from it leaves the
            // section's fits unchanged. A section with no fits gives an empty list, not null.
            return fits;
        }
    }
#endif
}
namespace MeldeRix
{
	namespace Sequence.Key
	{
		//! \ingroup IKey2
		//! \brief
		/// Class for Int16 Key
		/// Extend fromIKey to implement a new Key type.
		[Obsolete("This API is experimental. It might be changed or removed.")]
		public class Int16 : IKey
		{
			//! \brief
			//! Members for Int16 class
			private short m_defaultValue;
			/// <summary>
			/// Inside Sequence.Key, names such as Int16, Int32 and Double refer to these key
			/// classes, not to the System types. That is why fields use the C# keywords short, int
			/// and double. Being internal, id and name can also be set from elsewhere in this
			/// assembly, outside the constructors.
			/// </summary>
			internal uint m_id;
			internal string m_name;

			//! return the Id of the Int16 Key
			public virtual uint Id { get{ return m_id; } }

			//! return the Name of the Int16Ky
			public virtual string Name { get{ return m_name; } }

			/// <summary>
			/// Can be changed after construction. GetDefaultValue returns whatever was set last.
			/// </summary>
			public short DefaultValue {
			    get{ return m_defaultValue; }
			    set{ m_defaultValue = value; }
			}

			//! Return the Default value of the Key
			//! \return 
			//!     type Int16
			public virtual object GetDefaultValue() { return m_defaultValue; }

			//! \brief
			//! Initializes a new instance of the Int16 class.
			//! \param[in] id (Int)
			//!     The id of the Key.
			//! \param[in] name (String)
			//!     The name of the Key.
			//! \param[in] defaultValue
			//!     Int16 type.
			public Int16(uint id, string name, short defaultValue)
			{
				// Id and name are stored as given. A null or duplicate name is not rejected here.
				m_id = id;
				m_name = name;
				m_defaultValue = defaultValue;
			}

			//! \brief
			//! Initializes a new instance of the Int16 class.
			//! \param[in] id (Int)
			//!     The id of the Key.
			//! \param[in] name (String)
			//!     The name of the Key.
			public Int16(uint id, string name)
			{
				m_id = id;
				m_name = name;
				// Without an explicit default, the key starts at 0.
				m_defaultValue = 0;
			}
		}
		//! \ingroup IKey2
		//! \brief
		/// Class for UInt16 Key
		/// Extend fromIKey to implement a new Key type.
		[Obsolete("This API is experimental. It might be changed or removed.")]
		public class UInt16 : IKey
		{
			//! \brief
			//! Members for UInt16 class
			private ushort m_defaultValue;
			/// <summary>
			/// The default is boxed as ushort, so it unboxes only with (ushort). Casting it to
			/// (int) throws InvalidCastException.
			/// </summary>
			internal uint m_id;
			internal string m_name;

			//! return the Id of the UInt16 Key
			public virtual uint Id { get{ return m_id; } }

			//! return the Name of the UInt16Ky
			public virtual string Name { get{ return m_name; } }

			public ushort DefaultValue {
			    get{ return m_defaultValue; }
			    set{ m_defaultValue = value; }
			}

			//! Return the Default value of the Key
			//! \return 
			//!     type UInt16
			public virtual object GetDefaultValue() { return m_defaultValue; }

			//! \brief
			//! Initializes a new instance of the UInt16 class.
			//! \param[in] id (Int)
			//!     The id of the Key.
			//! \param[in] name (String)
			//!     The name of the Key.
			//! \param[in] defaultValue
			//!     UInt16 type.
			public UInt16(uint id, string name, ushort defaultValue)
			{
				m_id = id;
				m_name = name;
				m_defaultValue = defaultValue;
			}

			//! \brief
			//! Initializes a new instance of the UInt16 class.
			//! \param[in] id (Int)
			//!     The id of the Key.
			//! \param[in] name (String)
			//!     The name of the Key.
			public UInt16(uint id, string name)
			{
				m_id = id;
				m_name = name;
				m_defaultValue = 0;
			}
		}
		//! \ingroup IKey2
		//! \brief
		/// Class for Int32 Key
		/// Extend fromIKey to implement a new Key type.
		[Obsolete("This API is experimental. It might be changed or removed.")]
		public class Int32 : IKey
		{
			//! \brief
			//! Members for Int32 class
			private int m_defaultValue;
			/// <summary>
			/// The default is boxed as int, so (long)key.GetDefaultValue() throws
			/// InvalidCastException; unbox with (int) first and then widen.
			/// </summary>
			internal uint m_id;
			internal string m_name;

			//! return the Id of the Int32 Key
			public virtual uint Id { get{ return m_id; } }

			//! return the Name of the Int32Ky
			public virtual string Name { get{ return m_name; } }

			public int DefaultValue {
			    get{ return m_defaultValue; }
			    set{ m_defaultValue = value; }
			}

			//! Return the Default value of the Key
			//! \return 
			//!     type Int32
			public virtual object GetDefaultValue() { return m_defaultValue; }

			//! \brief
			//! Initializes a new instance of the Int32 class.
			//! \param[in] id (Int)
			//!     The id of the Key.
			//! \param[in] name (String)
			//!     The name of the Key.
			//! \param[in] defaultValue
			//!     Int32 type.
			public Int32(uint id, string name, int defaultValue)
			{
				m_id = id;
				m_name = name;
				m_defaultValue = defaultValue;
			}

			//! \brief
			//! Initializes a new instance of the Int32 class.
			//! \param[in] id (Int)
			//!     The id of the Key.
			//! \param[in] name (String)
			//!     The name of the Key.
			public Int32(uint id, string name)
			{
				m_id = id;
				m_name = name;
				m_defaultValue = 0;
			}
		}
		//! \ingroup IKey2
		//! \brief
		/// Class for UInt32 Key
		/// Extend fromIKey to implement a new Key type.
		[Obsolete("This API is experimental. It might be changed or removed.")]
		public class UInt32 : IKey
		{
			//! \brief
			//! Members for UInt32 class
			private uint m_defaultValue;
			/// <summary>
			/// The default is boxed as uint and unboxes only with (uint).
			/// </summary>
			internal uint m_id;
			internal string m_name;

			//! return the Id of the UInt32 Key
			public virtual uint Id { get{ return m_id; } }

			//! return the Name of the UInt32Ky
			public virtual string Name { get{ return m_name; } }

			public uint DefaultValue {
			    get{ return m_defaultValue; }
			    set{ m_defaultValue = value; }
			}

			//! Return the Default value of the Key
			//! \return 
			//!     type UInt32
			public virtual object GetDefaultValue() { return m_defaultValue; }

			//! \brief
			//! Initializes a new instance of the UInt32 class.
			//! \param[in] id (Int)
			//!     The id of the Key.
			//! \param[in] name (String)
			//!     The name of the Key.
			//! \param[in] defaultValue
			//!     UInt32 type.
			public UInt32(uint id, string name, uint defaultValue)
			{
				m_id = id;
				m_name = name;
				m_defaultValue = defaultValue;
			}

			//! \brief
			//! Initializes a new instance of the UInt32 class.
			//! \param[in] id (Int)
			//!     The id of the Key.
			//! \param[in] name (String)
			//!     The name of the Key.
			public UInt32(uint id, string name)
			{
				m_id = id;
				m_name = name;
				m_defaultValue = 0;
			}
		}
		//! \ingroup IKey2
		//! \brief
		/// Class for Int64 Key
		/// Extend fromIKey to implement a new Key type.
		[Obsolete("This API is experimental. It might be changed or removed.")]
		public class Int64 : IKey
		{
			//! \brief
			//! Members for Int64 class
			private long m_defaultValue;
			/// <summary>
			/// The default is boxed as long and unboxes only with (long).
			/// </summary>
			internal uint m_id;
			internal string m_name;

			//! return the Id of the Int64 Key
			public virtual uint Id { get{ return m_id; } }

			//! return the Name of the Int64Ky
			public virtual string Name { get{ return m_name; } }

			public long DefaultValue {
			    get{ return m_defaultValue; }
			    set{ m_defaultValue = value; }
			}

			//! Return the Default value of the Key
			//! \return 
			//!     type Int64
			public virtual object GetDefaultValue() { return m_defaultValue; }

			//! \brief
			//! Initializes a new instance of the Int64 class.
			//! \param[in] id (Int)
			//!     The id of the Key.
			//! \param[in] name (String)
			//!     The name of the Key.
			//! \param[in] defaultValue
			//!     Int64 type.
			public Int64(uint id, string name, long defaultValue)
			{
				m_id = id;
				m_name = name;
				m_defaultValue = defaultValue;
			}

			//! \brief
			//! Initializes a new instance of the Int64 class.
			//! \param[in] id (Int)
			//!     The id of the Key.
			//! \param[in] name (String)
			//!     The name of the Key.
			public Int64(uint id, string name)
			{
				m_id = id;
				m_name = name;
				m_defaultValue = 0;
			}
		}
		//! \ingroup IKey2
		//! \brief
		/// Class for UInt64 Key
		/// Extend fromIKey to implement a new Key type.
		[Obsolete("This API is experimental. It might be changed or removed.")]
		public class UInt64 : IKey
		{
			//! \brief
			//! Members for UInt64 class
			private ulong m_defaultValue;
			/// <summary>
			/// The default is boxed as ulong and unboxes only with (ulong).
			/// </summary>
			internal uint m_id;
			internal string m_name;

			//! return the Id of the UInt64 Key
			public virtual uint Id { get{ return m_id; } }

			//! return the Name of the UInt64Ky
			public virtual string Name { get{ return m_name; } }

			public ulong DefaultValue {
			    get{ return m_defaultValue; }
			    set{ m_defaultValue = value; }
			}

			//! Return the Default value of the Key
			//! \return 
			//!     type UInt64
			public virtual object GetDefaultValue() { return m_defaultValue; }

			//! \brief
			//! Initializes a new instance of the UInt64 class.
			//! \param[in] id (Int)
			//!     The id of the Key.
			//! \param[in] name (String)
			//!     The name of the Key.
			//! \param[in] defaultValue
			//!     UInt64 type.
			public UInt64(uint id, string name, ulong defaultValue)
			{
				m_id = id;
				m_name = name;
				m_defaultValue = defaultValue;
			}

			//! \brief
			//! Initializes a new instance of the UInt64 class.
			//! \param[in] id (Int)
			//!     The id of the Key.
			//! \param[in] name (String)
			//!     The name of the Key.
			public UInt64(uint id, string name)
			{
				m_id = id;
				m_name = name;
				m_defaultValue = 0;
			}
		}
		//! \ingroup IKey2
		//! \brief
		/// Class for Single Key
		/// Extend fromIKey to implement a new Key type.
		[Obsolete("This API is experimental. It might be changed or removed.")]
		public class Single : IKey
		{
			//! \brief
			//! Members for Single class
			private float m_defaultValue;
			internal uint m_id;
			internal string m_name;

			//! return the Id of the Single Key
			public virtual uint Id { get{ return m_id; } }

			//! return the Name of the SingleKy
			public virtual string Name { get{ return m_name; } }

			public float DefaultValue {
			    get{ return m_defaultValue; }
			    set{ m_defaultValue = value; }
			}

			//! Return the Default value of the Key
			//! \return 
			//!     type Single
			public virtual object GetDefaultValue() { 
			    // Boxed as float, so callers must unbox with (float).
			    // (double)key.GetDefaultValue() throws InvalidCastException even though float
			    // widens to double. The same exact-type rule holds for every key here: an Int16
			    // key's value unboxes only as short.
			    float result = m_defaultValue; 
			    return result;
			}

			//! \brief
			//! Initializes a new instance of the Single class.
			//! \param[in] id (Int)
			//!     The id of the Key.
			//! \param[in] name (String)
			//!     The name of the Key.
			//! \param[in] defaultValue
			//!     Single type.
			public Single(uint id, string name, float defaultValue)
			{
				m_id = id;
				m_name = name;
				m_defaultValue = defaultValue;
			}

			//! \brief
			//! Initializes a new instance of the Single class.
			//! \param[in] id (Int)
			//!     The id of the Key.
			//! \param[in] name (String)
			//!     The name of the Key.
			public Single(uint id, string name)
			{
				m_id = id;
				m_name = name;
				// Without an explicit default, the key starts at 0.0f.
				m_defaultValue = 0.0f;
			}
		}
		//! \ingroup IKey2
		//! \brief
		/// Class for Double Key
		/// Extend fromIKey to implement a new Key type.
		[Obsolete("This API is experimental. It might be changed or removed.")]
		public class Double : IKey
		{
			//! \brief
			//! Members for Double class
			private double m_defaultValue;
			/// <summary>
			/// The default is boxed as double and unboxes only with (double).
			/// </summary>
			internal uint m_id;
			internal string m_name;

			//! return the Id of the Double Key
			public virtual uint Id { get{ return m_id; } }

			//! return the Name of the DoubleKy
			public virtual string Name { get{ return m_name; } }

			public double DefaultValue {
			    get{ return m_defaultValue; }
			    set{ m_defaultValue = value; }
			}

			//! Return the Default value of the Key
			//! \return 
			//!     type Double
			public virtual object GetDefaultValue() { return m_defaultValue; }

			//! \brief
			//! Initializes a new instance of the Double class.
			//! \param[in] id (Int)
			//!     The id of the Key.
			//! \param[in] name (String)
			//!     The name of the Key.
			//! \param[in] defaultValue
			//!     Double type.
			public Double(uint id, string name, double defaultValue)
			{
				m_id = id;
				m_name = name;
				m_defaultValue = defaultValue;
			}

			//! \brief
			//! Initializes a new instance of the Double class.
			//! \param[in] id (Int)
			//!     The id of the Key.
			//! \param[in] name (String)
			//!     The name of the Key.
			public Double(uint id, string name)
			{
				m_id = id;
				m_name = name;
				m_defaultValue = 0.0;
			}
		}
		//! \ingroup IKey2
		//! \brief
		/// Class for Boolean Key
		/// Extend fromIKey to implement a new Key type.
		[Obsolete("This API is experimental. It might be changed or removed.")]
		public class Boolean : IKey
		{
			//! \brief
			//! Members for Boolean class
			private bool m_defaultValue;
			internal uint m_id;
			internal string m_name;

			//! return the Id of the Boolean Key
			public virtual uint Id { get{ return m_id; } }

			//! return the Name of the BooleanKy
			public virtual string Name { get{ return m_name; } }

			public bool DefaultValue {
			    // Both accessors marshal the value as one byte (U1) rather than as a four-byte
			    // Win32 BOOL.
			    [return: MarshalAs(UnmanagedType.U1)]get{ return m_defaultValue; }
			    [param: MarshalAs(UnmanagedType.U1)]set{ m_defaultValue = value; }
			}

			//! Return the Default value of the Key
			//! \return 
			//!     type Boolean
			public virtual object GetDefaultValue() { return m_defaultValue; }

			//! \brief
			//! Initializes a new instance of the Boolean class.
			//! \param[in] id (Int)
			//!     The id of the Key.
			//! \param[in] name (String)
			//!     The name of the Key.
			//! \param[in] defaultValue
			//!     Boolean type.
			public Boolean(uint id, string name, [MarshalAs(UnmanagedType.U1)]bool defaultValue)
			{
				// The defaultValue parameter is also marshalled as one byte, matching the
				// property.
				m_id = id;
				m_name = name;
				m_defaultValue = defaultValue;
			}

			//! \brief
			//! Initializes a new instance of the Boolean class.
			//! \param[in] id (Int)
			//!     The id of the Key.
			//! \param[in] name (String)
			//!     The name of the Key.
			public Boolean(uint id, string name)
			{
				m_id = id;
				m_name = name;
				// Without an explicit default, the key starts as false.
				m_defaultValue = false;
			}
		}
		//! \ingroup IKey2
		//! \brief
		/// Class for MoveType Key
		/// Extend fromIKey to implement a new Key type.
		[Obsolete("This API is experimental. It might be changed or removed.")]
		public class MoveType : IKey
		{
			//! \brief
			//! Members for MoveType class
			private Common.Types.MoveType m_defaultValue;
			/// <summary>
			/// The default is boxed as Common.Types.MoveType, so it unboxes to that enum type or to
			/// its underlying integer type.
			/// </summary>
			internal uint m_id;
			internal string m_name;

			//! return the Id of the MoveType Key
			public virtual uint Id { get{ return m_id; } }

			//! return the Name of the MoveTypeKy
			public virtual string Name { get{ return m_name; } }

			public Common.Types.MoveType DefaultValue {
			    get{ return m_defaultValue; }
			    set{ m_defaultValue = value; }
			}

			//! Return the Default value of the Key
			//! \return 
			//!     type MoveType
			public virtual object GetDefaultValue() { return m_defaultValue; }

			//! \brief
			//! Initializes a new instance of the MoveType class.
			//! \param[in] id (Int)
			//!     The id of the Key.
			//! \param[in] name (String)
			//!     The name of the Key.
			//! \param[in] defaultValue
			//!     MoveType type.
			public MoveType(uint id, string name, Common.Types.MoveType defaultValue)
			{
				m_id = id;
				m_name = name;
				m_defaultValue = defaultValue;
			}

			//! \brief
			//! Initializes a new instance of the MoveType class.
			//! \param[in] id (Int)
			//!     The id of the Key.
			//! \param[in] name (String)
			//!     The name of the Key.
			public MoveType(uint id, string name)
			{
				m_id = id;
				m_name = name;
				// The two-argument form defaults to Common.Types.MoveType.Cut rather than to the
				// numeric default of the other keys.
				m_defaultValue = Common.Types.MoveType.Cut;
			}
		}
		//! \ingroup IKey_c47eb92f
		//! \brief
		//! Class for Point2d Key
		//! Extend from IKey to implement a new Key type.
		[Obsolete("This API is experimental. It might be changed or removed.")]
		public class Point2d : IKey
		{
			//! \brief
			//! Members for Point2d class
			internal uint m_id;
			/// <summary>
			/// Unlike the other keys, Point2d holds no default value and reports only its value
			/// type. In GetValueType, typeof(Point2d&lt;double&gt;) resolves to the generic point
			/// type through its type argument, not to this key class of the same name.
			/// </summary>
			internal string m_name;

			//! Ruturn the Id of the Point2d Key
			public virtual uint Id { get { return m_id; } }

			//! Ruturn the Name of the Point2d Key
			public virtual string Name { get { return m_name; } }
		
			//! Return the Type of the Point2d Key
			//! \return 
			//!     type Point2d
			public virtual System.Type GetValueType() { return typeof( Point2d<double> ); }

			//! \brief
			//! Initializes a new instance of the Point2d class.
			//! \param[in] id (Int)
			//!     The id of the Key.
			//! \param[in] name (String)
			//!     The name of the Key.
			public Point2d(uint id, string name)
			{
				// Only the id and name are stored; a null name is not rejected.
				m_id = id;
				m_name = name;
			}
		}
	}
}
