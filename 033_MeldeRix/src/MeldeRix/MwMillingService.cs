using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Drawing;
using WelrivikGeo;
using NC;
using CADKernelReader;

namespace MeldeRix
{
	public partial class ToolWireframeGeometryExtractor
	{
#if MELDERIX_LEFT_OUT // MeldeRix.Contour2df is left out of 020's build (it cannot compile there); nothing calls this
		/// <summary>
		/// Null or empty profiles add nothing, so the list grows by at most one view per call. The
		/// tool color is set on each view that is added.
		/// </summary>
		private void AddToGeometries(List<Geometry3dView> geometryList, Contour2df profile, TransformationMatrixManaged matrix1, [MarshalAs(UnmanagedType.U1)] bool revolving, Color toolColor, [MarshalAs(UnmanagedType.U1)] bool allignToOz)
		{
			if ((object)profile != null && profile.Count != 0)
			{
				Geometry3dView geometry3dView = CreateGeo3dViewFromContour(profile, matrix1, revolving, allignToOz);
				geometry3dView.Color = toolColor;
				geometryList.Add(geometry3dView);
			}
		}
#endif
	}
	/// <summary>
	/// On explicit disposal, asks verifier to remove every collision mesh whose id is a key in
	/// CollisionMeshes. Both fields must be set before Dispose is called.
	/// </summary>
	internal class AutoChuckCollisionMeshes : IDisposable
	{
		public Dictionary<int, LatheComponents> CollisionMeshes;

		public WelrivikVerification verifier;

		/// <summary>
		/// Only the keys are read and the dictionary is left as it is, so each call issues every
		/// removal again. An empty dictionary makes no calls.
		/// </summary>
		private void RemoveCollisionMeshes()
		{
			int item;
			Dictionary<int, LatheComponents>.KeyCollection.Enumerator enumerator = CollisionMeshes.Keys.GetEnumerator();
			if (enumerator.MoveNext())
			{
				do
				{
					item = enumerator.Current;
					verifier.RemoveCollisionMesh(item);
				}
				while (enumerator.MoveNext());
			}
		}

		/// <summary>
		/// Meshes are removed only when disposing is true. The finalizer path does nothing here.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				RemoveCollisionMeshes();
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			System.GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Each holder class only declares a delegate type named Managed. The holder's name is what
	/// tells these signatures apart.
	/// </summary>
	internal class JobProgressHandlerHolder
	{
		public delegate void Managed(VerifierUtil.mwMachSimVerifierProgressHandlerJobType jobType);
	}
	internal class UintActionHolder
	{
		public delegate void Managed(uint value);
	}
	internal class UintFunctionHolder
	{
		public delegate uint Managed(uint value);
	}
	/// <summary>
	/// This class represents the rendering for a simulation, including rendering of the stock, tool, and fixture components of the simulation.
	/// </summary>
	public partial class VerificationSimulationRendering : SimulationRendering, ISmartMeasureProvider
	{
		private VerificationSimulation m_simulation;

		private StockRendering m_stockComponent;

		private ToolRendering m_toolComponent;

		private StockRelatedObjectRendering m_fixtureComponent;

		private BackPlotter m_backplotter;

		private ToolpathRendering m_toolpathComponent;

		private SectionPlaneRendering m_sectionPlaneComponent;

		private WireframeRendering m_wireframeComponent;

		private StockCompareStlMeshRendering m_stockCompareRendering;

		private SimulationPosition m_previousSimulationPosition;

		private TransformationMatrixManaged m_cachedRotationMatrix;

		private object m_smartMeasureInstanceLock;

		private SmartMeasureRenderingComponent m_smartMeasureRenderingComponent;

		private StandaloneSmartMeasureAccess m_smartMeasureAccess;

		private bool m_requiresSmartMeasure;

		private MeldeRix.Util.Optional<int> m_prevVisibilityHash;

		/// <summary>
		/// A new one-element list is built on every read. After ReleaseResources has run, its
		/// single element is null.
		/// </summary>
		public override IEnumerable<BackPlotter> BackPlotters => new List<BackPlotter>(1)
	{
		m_backplotter
	};

		/// <summary>
		/// The reset handlers are detached before the backplotter is disposed and cleared. A newly
		/// created delegate over the same method and instance still removes the subscription,
		/// because delegate equality compares target and method. m_simulation must not be null.
		/// </summary>
		private void ReleaseResources()
		{
			VerificationSimulation simulation = m_simulation;
			EventHandler beforeResetHandler = Simulation_BeforeResetSimulation;
			simulation.BeforeResetSimulation -= beforeResetHandler;
			VerificationSimulation simulation2 = m_simulation;
			EventHandler afterResetHandler = Simulation_AfterResetSimulation;
			simulation2.AfterResetSimulation -= afterResetHandler;
			BackPlotter backplotter = m_backplotter;
			if (backplotter != null)
			{
				((IDisposable)backplotter).Dispose();
			}
			m_backplotter = null;
			// Taking and releasing the lock waits for any thread that holds it before the
			// smart-measure component is deleted.
			lock (m_smartMeasureInstanceLock)
			{
			}
			if (m_smartMeasureRenderingComponent != null)
			{
				DeleteSmartMeasure();
			}
		}

		/// <summary>
		/// When disposing, base.Dispose still runs if ReleaseResources throws. Otherwise only the
		/// base runs, and the other managed objects are left alone.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseResources();
				}
				finally
				{
					base.Dispose(disposing);
				}
			}
			else
			{
				base.Dispose(disposing);
			}
		}
	}
	/// <summary>
	/// Performs position interpolation required to ensure smooth transitions between tool positions.
	/// </summary>
	public class VerifySimulationPositionInterpolator : ISimulationPositionInterpolator
	{
		private ISimStreamParameterAdapter m_parameters;

		private OperationList<VerifyOperation, VerifyMove> m_operations;

		public VerifySimulationPositionInterpolator(OperationList<VerifyOperation, VerifyMove> operations, ISimStreamParameterAdapter parameters)
		{
			m_parameters = parameters;
			m_operations = operations;
		}

		/// <summary>
		/// Returns 1 for the first move of an operation or when interpolation is off. Otherwise it
		/// returns the step count from the previous move to this one, limited by the configured
		/// maximum length.
		/// </summary>
		public virtual int GetNumInterpolationSteps(int operationIndex, int moveIndex)
		{
			if (operationIndex >= 0 && operationIndex < m_operations.Count)
			{
				if (moveIndex >= 0)
				{
					OperationList<VerifyOperation, VerifyMove> operations = m_operations;
					if (moveIndex < ((Operation<VerifyMove>)operations[operationIndex]).Count)
					{
						int result = 1;
						// Move 0 has no earlier move in the same operation, so nothing is
						// interpolated across an operation boundary.
						if (m_parameters.IsInterpolationEnabled() && moveIndex > 0)
						{
							VerifyOperation verifyOperation = m_operations[operationIndex];
							VerifyMove move = ((Operation<VerifyMove>)verifyOperation)[moveIndex];
							result = new VerifyMoveInterpolator(((Operation<VerifyMove>)verifyOperation)[moveIndex - 1], move, false).GetNumInterpolationSteps(m_parameters.GetInterpolationMaxLength(), true);
						}
						return result;
					}
				}
				// An operationIndex out of range is reported before moveIndex is checked.
				throw new ArgumentOutOfRangeException("moveIndex");
			}
			throw new ArgumentOutOfRangeException("operationIndex");
		}
	}
	internal class MachineFileNameHandlerHolder
	{
		public unsafe delegate void Managed(misc.mwFileName* fileName, mwVideo.RecordingMode mode);
	}
	internal class IntActionHolder
	{
		public delegate void Managed(int value);
	}
	internal class IntFunctionHolder
	{
		public delegate int Managed();
	}
	internal class SizeActionHolder
	{
		public unsafe delegate void Managed(mwVideo.mwSize* size);
	}
	internal class SizeFunctionHolder
	{
		public unsafe delegate mwVideo.mwSize* Managed();
	}
	internal class PixelFormatActionHolder
	{
		public delegate void Managed(mwVideo.PixelFormat format);
	}
	internal class PixelFormatFunctionHolder
	{
		public delegate mwVideo.PixelFormat Managed();
	}
	internal class BitmapLayoutActionHolder
	{
		public delegate void Managed(mwVideo.BitmapMemoryLayout layout);
	}
	internal class BitmapLayoutFunctionHolder
	{
		public delegate mwVideo.BitmapMemoryLayout Managed();
	}
	internal class AudioFormatActionHolder
	{
		public delegate void Managed(mwVideo.AudioSampleFormat format);
	}
	internal class AudioFormatFunctionHolder
	{
		public delegate mwVideo.AudioSampleFormat Managed();
	}
	/// <summary>
	/// Owns the native block behind p. ReleaseNative passes it to Module1.aieu, frees its 16 bytes
	/// and sets p to null, so any later call does nothing.
	/// </summary>
	public class VideoSampleRequestHandle : IDisposable
	{
		private unsafe misc.NativeHandleA* p;

		private unsafe void ReleaseNative()
		{
			misc.NativeHandleA* ptr = p;
			if (ptr != null)
			{
				global::Module1.aieu(ptr);
				global::Module1.delete(ptr, 16uL);
			}
			p = null;
		}

		public unsafe mwVideo.mwVideoSampleRequest* Reference { get; }

		/// <summary>
		/// Both disposing values release the native block.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseNative();
			}
			else
			{
				ReleaseNative();
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			System.GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Same ownership rule as VideoSampleRequestHandle, with Module1.aigb as the release call.
	/// </summary>
	public class VideoSizeHandle : IDisposable
	{
		private unsafe misc.NativeSizeA* p;

		private unsafe void ReleaseNative()
		{
			misc.NativeSizeA* ptr = p;
			if (ptr != null)
			{
				global::Module1.aigb(ptr);
				global::Module1.delete(ptr, 16uL);
			}
			p = null;
		}

		public unsafe mwVideo.mwSize* Reference { get; }

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseNative();
			}
			else
			{
				ReleaseNative();
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			System.GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Same ownership rule as VideoSampleRequestHandle, with Module1.aigf as the release call.
	/// </summary>
	public class VideoStreamHandle : IDisposable
	{
		private unsafe misc.NativeStreamA* p;

		private unsafe void ReleaseNative()
		{
			misc.NativeStreamA* ptr = p;
			if (ptr != null)
			{
				global::Module1.aigf(ptr);
				global::Module1.delete(ptr, 16uL);
			}
			p = null;
		}

		public unsafe mwVideo.mwVideoStream* Reference { get; }

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseNative();
			}
			else
			{
				ReleaseNative();
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			System.GC.SuppressFinalize(this);
		}
	}
	public partial class mwVideoCaptureWrapper : IDisposable
	{
		private EventHandler m_audioDeviceAdded;

		private EventHandler m_audioDeviceRemoved;

		private unsafe misc.NativeStreamA* m_wrappedStream;

		private unsafe mwVideo.mwVideoCapture* m_wrappedCapture;

		private unsafe misc.NativeMicCapture* m_micCapture;

		private unsafe mwVideo.mwMediaFoundationAudioDeviceService* m_audioDeviceService;

		private unsafe DelegateAudioDeviceNotifier* m_audioDeviceNotifier;

		private unsafe DelegateVideoCaptureListener* m_captureListener;

		private IVideoCaptureListener m_managedCaptureListener;

		/// <summary>
		/// Synchronized accessors lock on this instance, so handlers added or removed from several
		/// threads at once are not lost.
		/// </summary>
		public event EventHandler AudioDeviceAdded
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				m_audioDeviceAdded = (EventHandler)Delegate.Combine(m_audioDeviceAdded, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				m_audioDeviceAdded = (EventHandler)Delegate.Remove(m_audioDeviceAdded, value);
			}
		}

		/// <summary>
		/// A null field means there are no subscribers, and nothing is raised.
		/// </summary>
		protected void raise_AudioDeviceAdded(object sender, EventArgs e)
		{
			m_audioDeviceAdded?.Invoke(sender, e);
		}

		public event EventHandler AudioDeviceRemoved
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				m_audioDeviceRemoved = (EventHandler)Delegate.Combine(m_audioDeviceRemoved, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				m_audioDeviceRemoved = (EventHandler)Delegate.Remove(m_audioDeviceRemoved, value);
			}
		}

		protected void raise_AudioDeviceRemoved(object sender, EventArgs e)
		{
			m_audioDeviceRemoved?.Invoke(sender, e);
		}

		/// <summary>
		/// Handlers receive this wrapper as the sender and EventArgs.Empty as the arguments.
		/// </summary>
		protected unsafe void RaiseAudioDeviceAdded(misc.mwstring* device)
		{
			EventHandler eventHandler = m_audioDeviceAdded;
			EventArgs empty = EventArgs.Empty;
			eventHandler?.Invoke(this, empty);
		}

		protected unsafe void RaiseAudioDeviceRemoved(misc.mwstring* device)
		{
			EventHandler eventHandler = m_audioDeviceRemoved;
			EventArgs empty = EventArgs.Empty;
			eventHandler?.Invoke(this, empty);
		}

		private unsafe mwVideo.mwVideoCapture* GetWrappedCapture()
		{
			return m_wrappedCapture;
		}

		private unsafe mwVideo.mwMediaFoundationAudioDeviceService* GetAudioDeviceService()
		{
			return m_audioDeviceService;
		}

		/// <summary>
		/// Explicit disposal goes through ReleaseManaged and the finalizer path through
		/// ReleaseNative.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseManaged();
			}
			else
			{
				ReleaseNative();
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			System.GC.SuppressFinalize(this);
		}
	}
	internal class StringCallbackHolder
	{
		public unsafe delegate void Managed(misc.mwstring* text);
	}
	internal class NativeHandleCallbackHolder
	{
		public unsafe delegate void Managed(misc.NativeHandleA* handle);
	}
	internal class BufferCallbackHolder
	{
		public unsafe delegate void Managed(byte* buffer, int size, int* result);
	}
	internal class VideoExceptionCallbackHolder
	{
		public unsafe delegate void Managed(mwVideo.mwVideoException* exception);
	}
}
