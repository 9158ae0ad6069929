/*
 * Holds one arbor as model-tree leaf geometry. The Arbor property rebuilds a ToolArbor from the
 * geometry's solid on each read, and SetArbor turns an incoming arbor back into geometry. Geometry
 * changes raise mesh and change notifications for rendering and listeners.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using JobSetupUI.Model;
using JobSetupUI.Model.Geometry;
using JobSetupUI.View.Visualization;


using Unclassified.TxLib;

namespace JobSetupUI.ViewModel.ModelTree
{
	class TreeItemArbor : TreeItemBase
	{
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

		/// <summary>
		/// Returns a new ToolArbor on every read, built from the current geometry's solid, so
		/// Geometry must be non-null.
		/// </summary>
		public MeldeRix.ToolArbor Arbor
		{
			get
			{
				return new MeldeRix.ToolArbor(this.Geometry.getSolid());
			}
		}

		/// <summary>
		/// Sets the field directly and passes isContour to GeometryBase.FromSolid. It then raises
		/// the Arbor property change plus the same mesh and change notifications that the Geometry
		/// setter raises.
		/// </summary>
		public void SetArbor(MeldeRix.ToolArbor arbor, bool isContour)
		{
			geometry = GeometryBase.FromSolid(arbor.Solid, isContour);
			OnPropertyChanged("Arbor");
			OnMeshesChanged();
			OnChanged();
		}

		public TreeItemArbor(TreeItemBase parent, string name)
			: base(parent, name)
		{
		}

		private TreeItemArbor()
		{
		}

		protected override void SetDefaults()
		{
			CanBeParent = false;
			CanBeRemoved = true;
			CanBeCopied = true;
			CanHaveGroups = false;
			IconPath = "/JobSetupUI;component/icons/Arbor/Arbor 32 n p.png";
			// The default contour has three segments, from (0,0) to (10,0), up to (10,50) and back
			// to (0,50), 10 wide and 50 tall. It is stored in the field without raising
			// notifications.
			RevolvedContourGeometry geometry = new RevolvedContourGeometry();
			MeldeRix.Contour2d contour = new MeldeRix.Contour2d();
			contour.Add(new MeldeRix.Line2d(0,0,10,0));
			contour.Add(new MeldeRix.Line2d(10,0,10,50));
			contour.Add(new MeldeRix.Line2d(10,50,0,50));
			geometry.Contour = contour;
			this.geometry = geometry;
		}

		public override object Clone()
		{
			TreeItemArbor clone = new TreeItemArbor();
			clone.Name = Name;
			foreach (TreeItemBase item in Children)
			{
				TreeItemBase child = (TreeItemBase)item.Clone();
				clone.Children.Add(child);
				child.UpdateParent(clone);
			}
			// Assigned through the property, so the clone raises mesh and change notifications.
			clone.Geometry = Geometry;
			return clone;
		}

		public override TreeItemRenderer GetRenderer()
		{
			return TreeItemToolRenderer.Instance;
		}

		protected override bool OnRemoving()
		{
			List<TreeItemToolAssembly> toolAssemblies = new List<TreeItemToolAssembly>();
			// Each child of the assemblies node is cast to TreeItemToolAssembly, and any other
			// child type throws. Links are cleared only if the warning call returns true.
			foreach (TreeItemToolAssembly toolAssembly in JobSetupParent.TreeItemToolManager.TreeItemToolAssemblies.Children)
			{
				if (toolAssembly.Arbor == this)
				{
					toolAssemblies.Add(toolAssembly);
				}
			}
			if (ShowWarningWhenRerencesAreRemoved(toolAssemblies.Count))
			{
				foreach (TreeItemToolAssembly item in toolAssemblies)
				{
					item.Arbor = null;
				}
				return true;
			}
			return false;
		}
	}
}
