/*
 * Holds an editable 2D contour as a flat list of rows and converts it to and from a Contour2d of
 * lines and arcs. A row is either a point or an arc marker carrying radius and direction, and an
 * arc marker must sit between the two points it joins. Edits to the list, or to any row in it,
 * raise ContourChanged.
 */
namespace JobSetupUI.ViewModel.Geometry
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Collections.Specialized;
	using System.ComponentModel;
	using System.IO;
	using System.Linq;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;
	using System.Windows.Media;

	using Microsoft.Win32;
	using MeldeRix;

	internal class ContourControlVM : BaseVM
	{
		#region Fields

		/// <summary>
		/// True while SetContour rebuilds the rows, so the collection events it causes do not each
		/// raise ContourChanged.
		/// </summary>
		private bool isInternalUpdate;
		/// <summary>
		/// -1 means no row is selected, and RemoveCommand is enabled only for other values.
		/// </summary>
		private int selectedIndex = -1;
		private string fileFilter = "IGES Files (*.iges, *.igs)|*.iges;*.igs";

		#endregion  // Fields

		#region ctor

		public ContourControlVM()
		{
			this.SetUpCommands();

			this.Types = new Collection<ContourElementType>() { ContourElementType.Point, ContourElementType.Arc };
			this.Contour = new ObservableCollection<Point2D>();
			this.Contour.CollectionChanged += this.Contour_CollectionChanged;
		}

		private void SetUpCommands()
		{
			this.ImportFileCommand = new DelegateCommand(
				this.ImportFileCommand_Execute);

			this.AddCommand = new DelegateCommand(
				this.AddCommand_Execute);

			this.RemoveCommand = new DelegateCommand(
				this.RemoveCommand_Execute,
				this.RemoveCommand_CanExecute);

			this.TabChangedCommand = new DelegateCommand(
				this.TabChangedCommand_Execute);
		}

		#endregion  // ctor

		#region Properties

		public ObservableCollection<Point2D> Contour { get; set; }

		public Collection<ContourElementType> Types { get; set; }

		public int SelectedIndex
		{
			get
			{
				return this.selectedIndex;
			}
			set
			{
				this.selectedIndex = value;
				this.OnPropertyChanged("SelectedIndex");
				this.RemoveCommand.RaiseCanExecuteChanged();
			}
		}

		#endregion  // Properties

		#region Events

		public event EventHandler ContourChanged;

		#endregion  // Events

		#region Commands

		public DelegateCommand ImportFileCommand { get; private set; }

		public DelegateCommand AddCommand { get; private set; }

		public DelegateCommand RemoveCommand { get; private set; }

		public DelegateCommand TabChangedCommand { get; private set; }

		public string FileFilter
		{
			get
			{
				return this.fileFilter;
			}
			set
			{
				this.fileFilter = value;
			}
		}

		#endregion  // Commands

		#region Event Handler

		public event ImportingContourEventHandler ImportingContour;

		public delegate Contour2d ImportingContourEventHandler(FileInfo fileInfo);

		#endregion  // Event Handler

		#region Command Handler

		private void ImportFileCommand_Execute(object args)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Title = "Import Contour From File";
			dlg.Filter = this.FileFilter;
			dlg.Multiselect = false;
			dlg.CheckFileExists = true;

			if (dlg.ShowDialog() == true)
			{
				var fileInfo = new FileInfo(dlg.FileName);
				// SetContour suppresses ContourChanged, so it is raised once here after the new
				// rows are in.
				this.SetContour(this.OnImportingContour(fileInfo));
				this.OnContourChanged();
			}
		}

		private void AddCommand_Execute(object args)
		{
			this.Contour.Add(new Point2D());
			this.SelectedIndex = this.Contour.Count - 1;
		}

		private void RemoveCommand_Execute(object args)
		{
			// Selection moves to the previous row, except that removing row 0 keeps row 0 selected
			// while rows remain. Removing the only row leaves -1, which disables the command.
			int pos = this.SelectedIndex;
			this.Contour.RemoveAt(this.SelectedIndex);

			if (pos == 0
				&& this.Contour.Count > 0)
			{
				this.SelectedIndex = 0;
				return;
			}
			this.SelectedIndex = pos - 1;
		}

		private bool RemoveCommand_CanExecute(object args)
		{
			return this.SelectedIndex != -1;
		}

		private void TabChangedCommand_Execute(object args)
		{
			// The command argument must be the KeyEventArgs of a key event on the list view, or
			// this cast throws.
			KeyEventArgs e = (KeyEventArgs)args;

			if (e.Key == Key.Tab
				&& this.SelectedIndex != -1
				&& this.SelectedIndex == this.Contour.Count - 1)
			{
				ListView lv = (ListView)e.Source;
				ListViewItem lvi = (ListViewItem)lv.ItemContainerGenerator.ContainerFromIndex(this.SelectedIndex);
				// The row presenter's content presenters are its cells, so the one at
				// Columns.Count - 1 is the last column of the selected row.
				var rpl = FindVisualChildren<GridViewRowPresenter>(lvi).FirstOrDefault();

				var lastContentPresenter = FindVisualChildren<ContentPresenter>(rpl, 1)
					.ElementAt(rpl.Columns.Count - 1);

				if (lastContentPresenter.IsKeyboardFocusWithin)
				{
					this.AddCommand.Execute(null);
					// Marking the key handled stops the Tab from moving focus out of the list once
					// the new row is appended.
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Walks the visual tree depth-first and yields matches of type T in tree order. A level of
		/// -1 searches the whole subtree; other values cut recursion short as level counts down to
		/// zero.
		/// </summary>
		public static IEnumerable<T> FindVisualChildren<T>(DependencyObject depObj, int level = -1) where T : DependencyObject
		{
			if (depObj != null)
			{
				for (int i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
				{
					DependencyObject child = VisualTreeHelper.GetChild(depObj, i);
					if (child != null && child is T)
					{
						yield return (T)child;
					}

					if (level == -1 || level != 0)
					{
						if (level != -1)
						{ level -= 1; }
						foreach (T childOfChild in FindVisualChildren<T>(child, level))
						{
							yield return childOfChild;
						}
					}
				}
			}
		}

		#endregion  // Command Handler

		private Contour2d OnImportingContour(FileInfo fileInfo)
		{
			var handler = this.ImportingContour;
			if (handler != null)
			{
				return handler(fileInfo);
			}
			return null;
		}

		/// <summary>
		/// Reads an IGES file, matching the extension case-insensitively, and turns its single
		/// curve into a Contour2d. Zero curves, several curves or any other extension throw.
		/// </summary>
		public Contour2d ImportContour(FileInfo fileInfo)
		{
			if (fileInfo.Extension.ToLower() == ".iges"
				|| fileInfo.Extension.ToLower() == ".igs")
			{
				List<Surface> surfaces;
				List<Curve> curves;
				List<Vectord> points;

				IGESTranslator.ReadIGES(fileInfo.FullName, out surfaces, out curves, out points);
				if (curves.Count != 1)
				{
					throw new Exception("Exactly one curve is needed.");
				}
				return CurveApproximator.GetContour2d(curves.First(), 0.001, true);
			}
			else
			{
				throw new Exception("Unsupported file extension \"" + fileInfo.Extension + "\"");
			}
		}

		private void OnContourChanged()
		{
			var handler = this.ContourChanged;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Keeps a PropertyChanged subscription on each row in the list, so that editing a
		/// coordinate, radius, direction or type also raises ContourChanged.
		/// </summary>
		private void Contour_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (e.OldItems != null)
			{
				foreach (var item in e.OldItems)
				{
					(item as Point2D).PropertyChanged -= this.Point_PropertyChanged;
				}
			}

			if (e.NewItems != null)
			{
				foreach (var item in e.NewItems)
				{
					(item as Point2D).PropertyChanged += this.Point_PropertyChanged;
				}
			}

			if (!this.isInternalUpdate)
			{ this.OnContourChanged(); }
		}

		private void Point_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			this.OnContourChanged();
		}

		public void SetContour(Contour2d contour)
		{
			try
			{
				// Set before Clear so that neither the clear nor the adds raise ContourChanged;
				// the finally block resets it even when the contour is rejected.
				this.isInternalUpdate = true;

				this.Contour.Clear();

				List<Geometry2d> geometry = contour.GetGeometry();
				// A non-continuous contour is rejected only after the rows were cleared, so a
				// failed load leaves the list empty. An empty contour yields no rows.
				if (!contour.IsContinuous() && geometry.Count > 0)
				{
					throw new Exception("Contour is not continuous.");
				}

				Point2D p;

				// Only the first element contributes its start point, because every later element
				// starts where the previous one ended. Lines (0,0)-(1,0) and (1,0)-(1,1) give rows
				// (0,0), (1,0) and (1,1).
				bool first = true;
				foreach (var item in geometry)
				{
					Line2d line = item as Line2d;
					Arc2d arc = item as Arc2d;

					if (line != null)
					{
						if (first)
						{
							p = new Point2D();
							p.X = line.StartPoint.X;
							p.Y = line.StartPoint.Y;
							this.Contour.Add(p);
						}

						p = new Point2D();
						p.X = line.EndPoint.X;
						p.Y = line.EndPoint.Y;
						this.Contour.Add(p);
					}
					else if (arc != null)
					{
						if (first)
						{
							p = new Point2D();
							p.X = arc.StartPoint.X;
							p.Y = arc.StartPoint.Y;
							this.Contour.Add(p);
						}
						p = new Point2D();
						// An arc becomes a marker row holding its radius and direction, followed
						// by a row for its end point. A negative sweep angle is stored as
						// clockwise.
						p.Type = ContourElementType.Arc;
						p.Radius = arc.Radius;
						p.IsCW = arc.SweepAngle < 0.0;
						this.Contour.Add(p);
						p = new Point2D();
						p.X = arc.EndPoint.X;
						p.Y = arc.EndPoint.Y;
						this.Contour.Add(p);
					}

					first = false;
				}
			}
			finally
			{
				this.isInternalUpdate = false;
			}
		}

		public Contour2d CreateContour()
		{
			Contour2d contour = new Contour2d();
			// This first pass rejects any arc marker that is the first or last row or is not
			// flanked by point rows, which also rules out two arcs in a row.
			for (int i = 0; i < this.Contour.Count; i++)
			{
				if (this.Contour[i].Type == ContourElementType.Arc)
				{
					if (i == 0 || i == this.Contour.Count - 1 || this.Contour[i - 1].Type != ContourElementType.Point || this.Contour[i + 1].Type != ContourElementType.Point)
					{
						throw new Exception(@"An arc needs to be enclosed by points!");
					}
				}
			}
			// Each point row adds a line from the row before it. Rows P(0,0), A(r 5), P(10,0),
			// P(10,5) give an arc from (0,0) to (10,0), then a line to (10,5).
			for (int i = 1; i < this.Contour.Count; i++)
			{
				if (this.Contour[i].Type == ContourElementType.Point)
				{
					contour.Add(new Line2d(
						this.Contour[i - 1].X, this.Contour[i - 1].Y,
						this.Contour[i].X, this.Contour[i].Y));
				}
				else if (this.Contour[i].Type == ContourElementType.Arc)
				{
					contour.Add(Arc2d.From2Points(
						this.Contour[i - 1].ToPoint2dd(), // start
						this.Contour[i + 1].ToPoint2dd(), // end
						this.Contour[i].Radius,   // radius
						this.Contour[i].IsCW)); // isCW
					// Skips the arc's end point, which the arc has already reached, so the next
					// line starts from it.
					i++;
				}
			}

			return contour;
		}

		#region inner classes

		internal class Point2D : BaseVM
		{
			#region Fields

			private double x;
			private double y;
			private double radius;
			/// <summary>
			/// New rows default to clockwise, and their type defaults to Point because it is the
			/// enum's first member.
			/// </summary>
			private bool isCW = true;
			private ContourElementType type;

			#endregion  // Fields

			#region Properties

			public double X
			{
				get
				{
					return this.x;
				}
				set
				{
					this.x = value;
					this.OnPropertyChanged("X");
				}
			}

			public double Y
			{
				get
				{
					return this.y;
				}
				set
				{
					this.y = value;
					this.OnPropertyChanged("Y");
				}
			}

			public double Radius
			{
				get
				{
					return this.radius;
				}
				set
				{
					this.radius = value;
					this.OnPropertyChanged("Radius");
				}
			}

			public bool IsCW
			{
				get
				{
					return this.isCW;
				}
				set
				{
					this.isCW = value;
					this.OnPropertyChanged("IsCW");
				}
			}

			public ContourElementType Type
			{
				get
				{
					return this.type;
				}
				set
				{
					this.type = value;
					this.OnPropertyChanged("Type");
				}
			}
			#endregion  // Properties

			#region Methods

			public Point2d<double> ToPoint2dd()
			{
				return new Point2d<double>(this.x, this.y);
			}

			#endregion  // Methods
		}

		public enum ContourElementType
		{
			Point,
			Arc,
		}

		#endregion  // inner classes
	}
}
