/*
 * Model-tree leaf for a fixture with geometry, a color and two lists of docking frames, plugs and
 * sockets. Collection handlers subscribe to each added frame's Changed event, give unnamed frames
 * the lowest free "plug N" or "socket N" Id, and drop the subscription on removal, so any frame
 * edit or list change reaches OnChanged. SetDefaults and Clone attach these handlers before adding
 * frames. Removing the fixture clears Fixture on stock assignments that point to it once the
 * warning is accepted.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Media.Media3D;

using JobSetupUI.Model;
using JobSetupUI.Model.Geometry;
using JobSetupUI.View.Visualization;


using Unclassified.TxLib;

namespace JobSetupUI.ViewModel.ModelTree
{
	class TreeItemFixture : TreeItemBase
	{
		private ObservableCollection<DockingFrame> plugs;
		private ObservableCollection<DockingFrame> sockets;

		/// <summary>
		/// The setter raises Plugs only when the reference changes. It does not move the
		/// CollectionChanged handler to the new list, so callers attach it themselves, as
		/// SetDefaults and Clone do.
		/// </summary>
		public ObservableCollection<DockingFrame> Plugs
		{
			get { return plugs; }
			set
			{
				if (plugs != value)
				{
					plugs = value;
					OnPropertyChanged("Plugs");
				}
			}
		}

		public ObservableCollection<DockingFrame> Sockets
		{
			get { return sockets; }
			set
			{
				if (sockets != value)
				{
					sockets = value;
					OnPropertyChanged("Sockets");
				}
			}
		}

		private GeometryBase geometry;
		public GeometryBase Geometry
		{
			get { return geometry; }
			set
			{
				geometry = value;
				OnMeshesChanged();
				OnChanged();
			}
		}

		private System.Drawing.Color color;
		public System.Drawing.Color Color
		{
			get { return color; }
			set
			{
				color = value;
				OnMeshesChanged();
				OnChanged();
			}
		}

		/// <summary>
		/// Replace, Move and Reset actions fall to default, so they adjust no subscriptions or Ids
		/// but still raise OnChanged.
		/// </summary>
		private void Plugs_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			switch (e.Action)
			{
				case NotifyCollectionChangedAction.Add:
					foreach (DockingFrame item in e.NewItems)
					{
						item.Changed += Item_Changed;
						if (String.IsNullOrEmpty(item.Id))
						{
							int i = 0;
							// Picks the lowest free "plug N": with "plug 0" and "plug 2" present
							// the new frame becomes "plug 1". The check compares Id on every plug,
							// including frames whose Id is still null.
							while (Plugs.Where(x => String.Equals(x.Id, "plug " + i)).Count() > 0)
							{
								i++;
							}
							item.Id = "plug " + i;
						}
					}
					break;

				case NotifyCollectionChangedAction.Remove:
					foreach (DockingFrame item in e.OldItems)
					{
						item.Changed -= Item_Changed;
					}
					break;

				default:
					break;
			}
			OnChanged();
		}

		private void Sockets_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			switch (e.Action)
			{
				case NotifyCollectionChangedAction.Add:
					foreach (DockingFrame item in e.NewItems)
					{
						item.Changed += Item_Changed;
						// ObservableCollection raises the event after inserting, so the new frame
						// is already in Sockets, and its empty Id matches nothing. With "org" and
						// "socket 0" present, i stops at 1 and the frame becomes "socket 1".
						if (String.IsNullOrEmpty(item.Id))
						{
							int i = 0;
							while (Sockets.Where(x => String.Equals(x.Id, "socket " + i)).Count() > 0)
							{
								i++;
							}
							item.Id = "socket " + i;
						}
					}
					break;

				case NotifyCollectionChangedAction.Remove:
					foreach (DockingFrame item in e.OldItems)
					{
						item.Changed -= Item_Changed;
					}
					break;

				default:
					break;
			}
			OnChanged();
		}

		/// <summary>
		/// Forwards an edit in any subscribed plug or socket frame as a change of the fixture
		/// itself.
		/// </summary>
		private void Item_Changed(object sender, EventArgs e)
		{
			OnChanged();
		}

		public TreeItemFixture(TreeItemBase parent, string name)
			: base(parent, name)
		{
		}

		private TreeItemFixture()
		{
		}

		protected override void SetDefaults()
		{
			CanBeParent = false;
			CanBeRemoved = true;
			CanBeCopied = true;
			CanHaveGroups = false;
			// Set through the property, so mesh and change notifications fire even while defaults
			// are being applied.
			Geometry = new BoxGeometry();
			IconPath = "/JobSetupUI;component/icons/Fixture/Fixture 32 n p.png";
			Plugs = new ObservableCollection<DockingFrame>();
			Plugs.CollectionChanged += Plugs_CollectionChanged;
			Sockets = new ObservableCollection<DockingFrame>();
			Sockets.CollectionChanged += Sockets_CollectionChanged;
			Color = System.Drawing.Color.FromArgb(94, 146, 176);
			// Handlers are attached first, so both "org" frames get Changed subscriptions, and
			// their non-empty Id skips auto-naming.
			Plugs.Add(new DockingFrame { Id = "org" });
			Sockets.Add(new DockingFrame { Id = "org" });
		}

		public override object Clone()
		{
			TreeItemFixture clone = new TreeItemFixture();
			clone.Name = Name;
			foreach (TreeItemBase item in Children)
			{
				TreeItemBase child = (TreeItemBase)item.Clone();
				clone.Children.Add(child);
				child.UpdateParent(clone);
			}
			// New lists replace the ones made in SetDefaults and get the same handlers, so
			// frames added here get auto-naming and change subscription.
			clone.Plugs = new ObservableCollection<DockingFrame>();
			clone.Plugs.CollectionChanged += clone.Plugs_CollectionChanged;
			foreach (DockingFrame item in Plugs)
			{
				// Each frame is passed to the DockingFrame constructor rather than added as the
				// same instance.
				clone.Plugs.Add(new DockingFrame(item));
			}
			clone.Sockets = new ObservableCollection<DockingFrame>();
			clone.Sockets.CollectionChanged += clone.Sockets_CollectionChanged;
			foreach (DockingFrame item in Sockets)
			{
				clone.Sockets.Add(new DockingFrame(item));
			}
			clone.Geometry = Geometry;
			// System.Drawing.Color is a struct, so the clone holds its own value.
			clone.Color = Color;
			return clone;
		}

		public override TreeItemRenderer GetRenderer()
		{
			return TreeItemMeshRenderer.Instance;
		}

		protected override bool OnRemoving()
		{
			List<TreeItemStockAssignment> stockAssignments = new List<TreeItemStockAssignment>();
			// Every child of the stock assignments node is cast to TreeItemStockAssignment, and
			// other child types throw. Assignments keep their Fixture if the warning call returns
			// false.
			foreach (TreeItemStockAssignment stockAssignment in JobSetupParent.TreeItemSetup.TreeItemStockAssignments.Children)
			{
				if (stockAssignment.Fixture == this)
				{
					stockAssignments.Add(stockAssignment);
				}
			}
			if (ShowWarningWhenRerencesAreRemoved(stockAssignments.Count))
			{
				foreach (TreeItemStockAssignment item in stockAssignments)
				{
					item.Fixture = null;
				}
				return true;
			}
			return false;
		}
	}
}
