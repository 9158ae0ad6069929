using misc;
using mwCNCSimUtil;
using mwCNCSimVisualization;
using mwEntities;
using galtaRen;
using galtaRen.portable;
using mwManagedUtil;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using cadcam;
using cadcam.machining.operation;
using cadcam.machining.tool;
using cadcam.workpiece;
using cadcam.machine;
using cadcam.machine.axis;
using MeldeRix.SimulationSettings;

namespace MeldeRix
{
	public partial class IOFSimulationRendering : SimulationRendering, ISmartMeasureProvider
	{
		private IOFSimulation m_simulation;

		private readonly MachineTreeViewHandle m_viewModel;

		private IMachineDisplayAttributes m_machineRenderAdapter;

		private SectionPlaneRendering m_sectionPlaneComponent;

		private LinkedList<RenderableItem> m_renderableNodes;

		private LinkedList<NodeAttachedOverlay> m_nodeAttachedOverlays;

		private object m_nodesLock;

		private readonly EngineListenerHandle m_engineListener;

		private readonly ExceptionHandlerWrapper m_exceptionHandler;

		private readonly InvokeHandlerWrapper m_invokeHandler;

		private readonly WindowInvalidatorWrapper m_windowInvalidator;

		private readonly TreeSyncCallbackWrapper m_treeSyncCallback;

		private readonly RenderingPipelineAccessWrapper m_renderingPipelineAccess;

		private bool m_updateVisualsRequired;

		private bool m_viewModelSynchronized;

		private bool m_prepareForDrawingEnabled;

		private readonly OpenGLContextStateWrapper m_pOpenGLContextState;

		private Dictionary<ArmOrTurretStockPair, BackPlotter> m_backplotters;

		private Dictionary<ArmOrTurretStockPair, ToolpathRendering> m_toolpathComponents;

		private Dictionary<string, TransformationMatrixManaged> m_cachedStockTransforms;

		private TransformationMatrixManaged m_cachedToolTransform;

		private SmartMeasureRenderingComponent m_smartMeasureRenderingComponent;

		private CNCSimSmartMeasureAccess m_smartMeasureAccess;

		/// <summary>
		/// Disposes the toolpath and backplot components, then the renderable nodes and overlays
		/// under m_nodesLock so a concurrent render cannot walk lists being cleared. It then
		/// unsubscribes from events so the simulation no longer holds references to this object.
		/// </summary>
		private void ReleaseResources()
		{
			foreach (ToolpathRendering value in m_toolpathComponents.Values)
			{
				value?.Dispose();
			}
			foreach (BackPlotter value2 in m_backplotters.Values)
			{
				value2?.Dispose();
			}
			lock (m_nodesLock)
			{
				foreach (RenderableItem renderableNode in m_renderableNodes)
				{
					(renderableNode as IDisposable)?.Dispose();
				}
				m_renderableNodes.Clear();
				foreach (NodeAttachedOverlay nodeAttachedOverlay in m_nodeAttachedOverlays)
				{
					nodeAttachedOverlay?.Dispose();
				}
				m_nodeAttachedOverlays.Clear();
			}
			m_simulation.CombinedOperationStarting -= Simulation_CombinedOperationStarting;
			m_simulation.CombinedOperationEnded -= Simulation_CombinedOperationEnded;
			m_simulation.SimulationData.Settings.RedrawRequired -= SimulationSettings_RedrawRequired;
		}

		protected override BoundingBoxf GetSimulationBoundingBox(SimulationBoundingBoxType bboxType)
		{
			return m_simulation.GetBoundingBox(bboxType);
		}

		public override IEnumerable<BackPlotter> BackPlotters => m_backplotters.Values;

#if MELDERIX_LEFT_OUT // MeldeRix.Polyline3dd is left out of 020's build (it cannot compile there); without this override the base SimulationRendering.GetToolpath applies
		/// <summary>
		/// Returns each backplotter's polylines mapped into its export transform. When no transform
		/// is registered for a pair, a default constructed matrix is used.
		/// </summary>
		public override IEnumerable<Geometry3dView> GetToolpath()
		{
			List<Geometry3dView> list = new List<Geometry3dView>();
			foreach (KeyValuePair<ArmOrTurretStockPair, BackPlotter> backplotter in m_backplotters)
			{
				TransformationMatrixManaged exportTransform;
				if (SimulationData.IOFData.ToolpathExportTransforms.ContainsKey(backplotter.Key))
				{
					ArmOrTurretStockPair armOrTurretStockPair = backplotter.Key;
					exportTransform = SimulationData.IOFData.ToolpathExportTransforms[armOrTurretStockPair];
				}
				else
				{
					exportTransform = new TransformationMatrixManaged();
				}
				// Converted once per backplotter to double precision, so points are transformed
				// without float rounding.
				TransformationMatrixManagedD tmd = ManagedConverters.Cast(exportTransform);
				foreach (Geometry3dView item in backplotter.Value.GetToolpath())
				{
					// Exact type match, so subclasses of Polyline3dd are not handled here. Any
					// other geometry throws, and the items collected so far are lost.
					if (item.Geometry.GetType() == typeof(Polyline3dd))
					{
						IEnumerable<Vectord> points = ((Polyline3dd)item.Geometry).Points;
						Polyline3dd polyline3dd = new Polyline3dd();
						foreach (Vectord item2 in points)
						{
							polyline3dd.AddPoint(TransformationMatrixManagedD.TransformPoint(tmd, new Vectord(item2)));
						}
						// Replaces the geometry on the view returned by the backplotter rather
						// than on a copy.
						item.Geometry = polyline3dd;
						list.Add(item);
						continue;
					}
					throw new NotImplementedException();
				}
			}
			return list;
		}
#endif

		private void SimulationSettings_RedrawRequired(object sender, EventArgs args)
		{
			m_updateVisualsRequired = true;
		}

		/// <summary>
		/// Drawing preparation stays off while a combined operation runs and is turned back on when
		/// it ends.
		/// </summary>
		private void Simulation_CombinedOperationStarting(object sender, EventArgs args)
		{
			m_prepareForDrawingEnabled = false;
		}

		private void Simulation_CombinedOperationEnded(object sender, EventArgs args)
		{
			m_prepareForDrawingEnabled = true;
		}

		/// <summary>
		/// Returns the inverse of the stock transform so the view can focus on that stock. Returns
		/// null when the stock has no transform.
		/// </summary>
		protected override TransformationMatrixManaged GetStockFocusTransform(string stockId)
		{
			TransformationMatrixManaged stockTransform = GetStockTransform(stockId);
			return stockTransform?.Inverted();
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Nested finally blocks make every wrapper get disposed even if an earlier step
			// throws. The order is resources first, then base, then the native wrappers, with the
			// view model last.
			if (disposing)
			{
				try
				{
					ReleaseResources();
				}
				finally
				{
					try
					{
						base.Dispose(true);
					}
					finally
					{
						try
						{
							((IDisposable)m_pOpenGLContextState).Dispose();
						}
						finally
						{
							try
							{
								((IDisposable)m_renderingPipelineAccess).Dispose();
							}
							finally
							{
								try
								{
									((IDisposable)m_treeSyncCallback).Dispose();
								}
								finally
								{
									try
									{
										((IDisposable)m_windowInvalidator).Dispose();
									}
									finally
									{
										try
										{
											((IDisposable)m_invokeHandler).Dispose();
										}
										finally
										{
											try
											{
												((IDisposable)m_exceptionHandler).Dispose();
											}
											finally
											{
												try
												{
													((IDisposable)m_engineListener).Dispose();
												}
												finally
												{
													((IDisposable)m_viewModel).Dispose();
												}
											}
										}
									}
								}
							}
						}
					}
				}
				return;
			}
			// The finalizer path only releases the base; managed wrappers are left to their own
			// cleanup.
			base.Dispose(false);
		}
	}
}
