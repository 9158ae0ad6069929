/*
 * Shows an OpenGL view that compares a simulation result file with a target STL mesh, or displays
 * either one alone, as chosen by the command line. SetCommandLineArgs must run before the form
 * loads, because OnLoad picks a renderer and then HandleCommandLineArgs reads the interpreter.
 * Loading, rendering and deviation calculation run on thread-pool workers, and every UI change is
 * sent back through Invoke. Shared bool flags link the workers to the UI thread: they choose what
 * DrawCustom paints, block picking during calculation, and hold off closing until the loads
 * finish.
 */
using MeldeRix;
using MeldeRix.Graphics;
using MeldeRix.Graphics.CameraAnimation;
using MeldeRix.Graphics.OpenGL;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace CutSimComparer
{
	public class FormMain : Form
	{
		#region DP

		/// <summary>
		/// Supplies the file paths, window size, position and parent handle, and the UI texts; it
		/// stays null until SetCommandLineArgs runs.
		/// </summary>
		CommandLineInterpreter interpreter;
		AsyncRenderer asyncRenderer;
		MeshRenderer targetRenderer;
		Meshf targetMesh;
		Verification verifier = new Verification(true);
		
		/// <summary>
		/// Set only while ShowDeviation runs; the middle-click handler does nothing while it is
		/// true.
		/// </summary>
		bool isCalculatingGougeAndExcess = false;
		/// <summary>
		/// Once true, DrawCustom paints the async renderer instead of targetRenderer.
		/// </summary>
		bool showAsyncRenderer = false;
		bool userRequestedClosing = false;
		bool isLoadReferenceRunning = false;
		bool isLoadTargetRunning = false;

		/// <summary>
		/// Legend for the gouge/excess colours; it stays hidden until ShowDeviation fills it.
		/// </summary>
		private DeviationOverlayControl overlayControl;

		#endregion
		
		#region Controls
		
		private StatusStrip statusStrip1;
		private ToolStripStatusLabel tsslStatusLabel;
		private ToolStripProgressBar tspbProgressBar;
		private Panel panel;
		private mwGLViewer oglViewer;
		private ToolStripStatusLabel tsPercentageLabel;
		private IContainer components = null;
		
		#endregion
		
		#region Constructor
		
		public FormMain()
		{
			InitializeComponent();
		}
		
		#endregion
		
		#region Event Handler

		protected override void OnLoad(EventArgs e)
		{
			try
			{
				base.OnLoad(e);
				// Tells the viewer its parent form has loaded; this is set before any renderer
				// exists.
				oglViewer.ParentLoaded = true;
				
				// Evaluate GPU Capabilties
				if (OpenGLCapabilityChecker.CanUseVBOs)
				{
					asyncRenderer = new AsyncVBORenderer();
				}
				else
				{
					asyncRenderer = new AsyncDLRenderer();
				}
				
				// Handle command line options
				HandleCommandLineArgs();

			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
		}
		
		protected override void OnClosing(CancelEventArgs e)
		{
			// A running worker checks userRequestedClosing after clearing its flag and calls Close
			// again, and that second call goes through.
			if (isLoadReferenceRunning || isLoadTargetRunning)
			{
				e.Cancel = true;
				userRequestedClosing = true;
				tsslStatusLabel.Text = interpreter.Closing;
			}
			else
			{
				base.OnClosing(e);
			}
		}
		
		public void SetCommandLineArgs(string[] args)
		{
			try
			{
				if (args != null && args.Length > 0)
					interpreter = new CommandLineInterpreter(args);
				else
					interpreter = new CommandLineInterpreter();
			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
		}
		
		/// <summary>
		/// Cases: STL only uses LoadTarget; BIN only uses LoadReference(false); both read the STL
		/// first and then use LoadReference(true) to compute deviation.
		/// </summary>
		private void HandleCommandLineArgs()
		{ 
			try
			{
				bool hasBin = !string.IsNullOrWhiteSpace(interpreter.BinFilePath);
				bool hasStl = !string.IsNullOrWhiteSpace(interpreter.StlFilePath);
				
				// STL only, simple render
				if (hasStl)
				{
					// The mesh is read on the UI thread before LoadReference, so its worker finds
					// targetMesh already set.
					targetMesh = MeshHelper.ReadSTLf(interpreter.StlFilePath, Unit.MILLIMETRES);
					// If has no bin, just simple show
					if (!hasBin)
					{
						LoadTarget();
					}
				}
				
				// BIN, use Verification to show
				if (hasBin)
				{
					LoadReference(hasStl);
				}
				
				// Position
				if (interpreter.Width > 0 && interpreter.Height > 0)
				{
					this.Size = new System.Drawing.Size(interpreter.Width, interpreter.Height);
				}
				
				if (interpreter.StartX >= 0 && interpreter.StartY >= 0)
				{
					// Mono centres a CenterScreen form after OnLoad, which would undo the position.
					this.StartPosition = FormStartPosition.Manual;
					this.Location = new System.Drawing.Point(interpreter.StartX, interpreter.StartY);
				}
				
				// Attach Parent
				if (interpreter.Parent.ToInt32() >= 0)
				{
					// Embeds this window inside the window whose handle came from the command
					// line.
					PInvoke.SetParent(this.Handle, interpreter.Parent);
				} 
			}
			catch (Exception ex)
			{
				ShowException(ex);
			}
		}

		private void oglViewer_MouseClick(object sender, MouseEventArgs e)
		{
			// Picking is ignored while the gouge/excess calculation runs.
			if (!isCalculatingGougeAndExcess)
			{
				if (e.Button == MouseButtons.Middle)
				{
					OpenGLUtilities.PickingInfo pickInfo;
					if (OpenGLUtilities.PickPoint(e.X, e.Y, out pickInfo))
					{
						float deviation, diam;
						int indexFrom, indexTo;
						Vectorf pFrom = new Vectorf(), pTo = new Vectorf();
						
						// The value shown to the user is deviation; diam is filled but not
						// displayed.
						verifier.SelectSurfaceInfo3d(pickInfo.ScenePoint, VerifierSurfaceInformation.DEVIATION, ref pFrom, ref pTo, out deviation, out diam, out indexFrom, out indexTo);

						// The invariant culture makes the decimal separator always '.'; a
						// deviation of 0.12345 is shown as 0.123, and the coordinates get two
						// decimals.
						var message = string.Format(CultureInfo.InvariantCulture, "{0}: {1:0.###} mm {2} ({3:0.##}/{4:0.##}/{5:0.##})", 
						                            interpreter.Deviation,
						                            deviation,
						                            interpreter.AtPoint,
						                            pickInfo.ScenePoint.X, pickInfo.ScenePoint.Y, pickInfo.ScenePoint.Z);
						MessageBox.Show(this, message, interpreter.Deviation, MessageBoxButtons.OK, MessageBoxIcon.Information);

					}
				}
			}
		}

		private void oglViewer_DrawCustom(object sender, OpenGLViewer.DrawHandlerEventArgs args)
		{
			try
			{
				// Before either load finishes, neither branch runs and nothing custom is drawn.
				if (showAsyncRenderer)
				{
					asyncRenderer.RenderGraphics();
				}
				else if (targetRenderer != null)
				{
					targetRenderer.Render();
				}
			}
			catch (Exception ex)
			{
				// Remove handler to prevent exceptions every frame
				oglViewer.DrawCustom -= oglViewer_DrawCustom;
				
				// Show Exception
				ShowException(ex);
			}
		}
		
		#endregion
		
		#region Private Functions
		
		/// <summary>
		/// Builds the mesh renderer on a worker thread and then fits the camera to the mesh's
		/// bounding box.
		/// </summary>
		private void LoadTarget()
		{
			isLoadTargetRunning = true;
			ThreadPool.QueueUserWorkItem(x =>
			{
				try
				{
					targetRenderer = new MeshRenderer(targetMesh) { FrontColor = Color.Blue };
					FitView(targetMesh.BoundingBox);
				}
				catch (Exception ex)
				{
					ShowException(ex);
				}

				// Cleared even after an exception, so a deferred close can still complete.
				isLoadTargetRunning = false;
				if (userRequestedClosing)
				{
					this.Invoke(new Action(this.Close));
				}
			});
		}
		
		/// <summary>
		/// Loads the simulation on a worker thread; containsStl decides whether the plain workpiece
		/// is drawn or the blue mesh plus the part outside RISC.
		/// </summary>
		private void LoadReference(bool containsStl)
		{
			this.statusStrip1.Visible = true;
			this.tsslStatusLabel.Visible = true;
			this.tsslStatusLabel.Text = string.Format("{0} \"{1}\"", interpreter.LoadingReference, interpreter.BinFilePath);
			isLoadReferenceRunning = true;
			ThreadPool.QueueUserWorkItem(x =>
			{
				// Render Workpiece
				try
				{
					verifier.LoadSimulation(interpreter.BinFilePath);

					verifier.DrawMode = WorkpieceDrawMode.WORKPIECE;
					
					// Only render RISC out of Workpiece and Mesh
					if (!containsStl)
					{
						verifier.MeshColor = Color.Blue;
						verifier.DrawMode = WorkpieceDrawMode.MESH | WorkpieceDrawMode.OUTSIDE_RISC;
					}
					
					asyncRenderer.Render(verifier);

					// Fit with whole Bounding Box (Workpiece + Mesh)
					FitView(verifier.WorldBoundingBox);

					// Switched only after rendering and fitting, so DrawCustom never paints a
					// renderer that is still empty.
					showAsyncRenderer = true;
					this.Invoke(new Action(() => 
					                       {
					                       	this.statusStrip1.Visible = false;
					                       	this.tsslStatusLabel.Visible = false;
					                       }));

					// Load Mesh
					if (targetMesh != null && !userRequestedClosing)
					{
						verifier.SetTarget(targetMesh);
						
						// Get deviation and scrapheight
						isCalculatingGougeAndExcess = true;
						ShowDeviation();
						isCalculatingGougeAndExcess = false;
					}
				}
				catch (Exception ex)
				{
					ShowException(ex);
				}

				isLoadReferenceRunning = false;
				if (userRequestedClosing)
				{
					this.Invoke(new Action(this.Close));
				}
			});
		}
		
		/// <summary>
		/// Called on the LoadReference worker, so every control change is marshalled with Invoke.
		/// </summary>
		private void ShowDeviation()
		{
			
			this.Invoke(new Action(() => {
			                       	this.statusStrip1.Visible = true;
			                       	this.tspbProgressBar.Visible = true;
			                       	this.tsslStatusLabel.Visible = true;
			                       	this.tsslStatusLabel.Text = interpreter.Calculating; }));
			// Calculate GOUGE and EXCESS
			verifier.DrawMode = WorkpieceDrawMode.GOUGE_EXCESS;
			// The colour scheme is built before the render, and the legend shown after it uses the
			// same scheme.
			var cs = GenerateColorScheme();
			
			// Async calculate and render
			asyncRenderer.Render(verifier);

			// Show legend
			this.Invoke(new Action(() =>
			                       {
			                       	overlayControl.UpdateColor(cs, Unit.MILLIMETRES);
			                       	overlayControl.SetColorHeader(interpreter.DeviationColor);
			                       	overlayControl.SetFromHeader(interpreter.DeviationFrom);
			                       	overlayControl.SetToHeader(interpreter.DeviationTo);
			                       	overlayControl.Visible = true;

			                       	this.statusStrip1.Visible = false;
			                       }));

			// Fit with Bounding Box (Workpiece + Mesh)
			FitView(verifier.WorldBoundingBox);
		}
		
		/// <summary>
		/// Replaces the gouge/excess scheme with five steps at 0.1 to 0.5: i=0 gives 0.1 with (0,
		/// 0.8, 0), and i=4 gives 0.5 with (0, 0, 0.6).
		/// </summary>
		private ColorScheme GenerateColorScheme()
		{
			var cs = verifier.GetColorScheme(WorkpieceDrawMode.GOUGE_EXCESS);
			
			cs.Clear();
			var colors = new float[][]
			{
				new float[] { 0, 0.8f, 0 },
				new float[] { 0, 1, 1 },
				new float[] { 0, 0.6f, 1 },
				new float[] { 0.2f, 0.2f, 1 },
				new float[] { 0, 0, 0.6f }
			};
			for (int i = 0; i < 5; ++i)
			{
				var c = colors[i];
				var value = 0.1f * (i + 1);
				cs.Add(value, c[0], c[1], c[2]);
			}
			
			return cs;
		}
		
		/// <summary>
		/// Can be called from worker threads; the bounding box and the zoom-to-model command are
		/// applied on the UI thread.
		/// </summary>
		private void FitView(BoundingBoxf boundingBox)
		{
			this.Invoke(new Action(() =>
			                       {
			                       	oglViewer.CompleteSceneBoundingBox = boundingBox;
			                       	// "Fit"
			                       	oglViewer.SetCameraMode(CameraModeCommand.CameraModes.ZOOM_TO_MODEL| CameraModeCommand.CameraModes.STOP, false);
			                       }));
		}
		
		private void ShowException(Exception ex)
		{
			if (this.InvokeRequired)
			{
				// Calls itself again on the UI thread, where the message box is then shown.
				this.Invoke(new Action(() => ShowException(ex)));
			}
			else
			{
				MessageBox.Show(this, ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		#endregion 


		#region InitializeComponent

		protected override void Dispose(bool disposing)
		{
			// Needed to prevent unhandled exceptions when opengl context gets released before oglViewer
			if (oglViewer != null && !oglViewer.IsDisposed)
			{
				oglViewer.Cleanup();
				oglViewer.Dispose();
				oglViewer = null;
			}

			// The verifier is released whether disposing is true or false.
			if (verifier != null)
			{
				verifier.Dispose();
				verifier = null;
			}
			
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Builds a borderless, centred window with the viewer filling a panel, a hidden status
		/// strip holding a marquee progress bar, and a hidden legend.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			
			this.overlayControl = new DeviationOverlayControl();
			
			this.statusStrip1 = new StatusStrip();
			this.tsslStatusLabel = new ToolStripStatusLabel();
			this.tspbProgressBar = new ToolStripProgressBar();
			this.tsPercentageLabel = new ToolStripStatusLabel();
			this.panel = new Panel();
			this.oglViewer = new mwGLViewer();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			
			overlayControl.Visible = false;
			overlayControl.Load += (s, e) =>
			{
				overlayControl.ResizeOptimum();
				overlayControl.SetAnchor(AnchorStyles.Top | AnchorStyles.Right, this); // Anchor right and top
			};
			
			this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.tsslStatusLabel, this.tspbProgressBar, this.tsPercentageLabel });
			this.statusStrip1.Location = new Point(0, 480);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new Size(697, 22);
			this.statusStrip1.TabIndex = 2;
			this.statusStrip1.Text = "statusStrip1";
			this.statusStrip1.Visible = false;
			
			this.tsslStatusLabel.Name = "tsslStatusLabel";
			this.tsslStatusLabel.Size = new Size(0, 17);
			this.tsslStatusLabel.Visible = false;
			
			this.tspbProgressBar.Name = "tspbProgressBar";
			this.tspbProgressBar.Size = new Size(100, 16);
			this.tspbProgressBar.Visible = false;
			this.tspbProgressBar.Style = ProgressBarStyle.Marquee;

			this.panel.Controls.Add(oglViewer);
			this.panel.Dock = DockStyle.Fill;
			this.panel.Location = new Point(0, 0);
			this.panel.Name = "panel";
			this.panel.Size = new Size(697, 480);
			this.panel.TabIndex = 3;
			
			this.oglViewer.Dock = DockStyle.Fill;
			this.oglViewer.ShowCheckerboard = false;
			this.oglViewer.ShowAxisValues = false;
			this.oglViewer.ShowCoordinateSystem = false;
			this.oglViewer.DrawCustom += new OpenGLViewer.DrawHandler(this.oglViewer_DrawCustom);
			this.oglViewer.MouseClick += new MouseEventHandler(this.oglViewer_MouseClick);
			
			this.tsPercentageLabel.Name = "toolStripStatusLabel1";
			this.tsPercentageLabel.Size = new Size(118, 17);

			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(697, 502);
			this.Controls.Add(this.panel);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(overlayControl);
			this.Name = "FormMain";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.FormBorderStyle = FormBorderStyle.None;
			this.Text = "Simulation Comparer";
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
	
	/// <summary>
	/// Makes the viewer's Cleanup callable from FormMain.Dispose, which runs it before disposing
	/// the viewer.
	/// </summary>
	class mwGLViewer : OpenGLViewer
	{
		public void Cleanup()
		{
			base.Cleanup();
		}
	}
}
