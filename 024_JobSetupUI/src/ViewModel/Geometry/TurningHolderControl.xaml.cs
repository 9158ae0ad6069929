/*
 * Edits a turning tool holder through four linked selections plus hand, shank and height. The four
 * levels are insert type, insert shape, turning type and holder type, and each is picked from the
 * item list of the level above. Choosing one level selects the first item of the next, so a single
 * choice cascades down to a holder type and raises GeometryChanged. The chosen holder type's own
 * view model builds the solid on save and receives it on load.
 */
namespace JobSetupUI.ViewModel.Geometry
{
	using JobSetupUI.Model.Geometry;
	using MeldeRix;
	using System;
	using System.Collections.ObjectModel;
	using System.Linq;

	internal class TurningHolderControlVM : GeometryControlBasisViewModel
	{
		#region Fields

		private HolderInsertTypeItem selectedInsertType;
		private HolderInsertShapeItem selectedInsertShape;
		private HolderTurningTypeItem selectedTurningType;
		private HolderTypeItem selectedHolderType;

		private TurningSolidHand hand;
		private TurningSolidShank shank;
		private double height;

		#endregion  // Fields

		#region ctor

		public TurningHolderControlVM()
		{
			this.hand = TurningSolidHand.Right;
			this.shank = TurningSolidShank.Normal;
			this.height = 10;

			// This event is raised before any subscriber can exist, and the selections stay unset
			// until SelectedInsertType is first read.
			this.OnGeometryChanged();
		}

		#endregion  // ctor

		#region Overrides

		public override Type GeometryType
		{
			get
			{
				return typeof(JobSetupUI.Model.Geometry.TurningHolderGeometry);
			}
		}

		#endregion  // Overrides

		#region Properties

		public ObservableCollection<HolderInsertTypeItem> TurningHolderTypeList
		{ get { return JobSetupUIContext.Instance.TurningHolderTypeList; } }

		public HolderInsertShapeItem[] SelectedInsertShapes
		{
			get
			{
				// Reading this goes through the SelectedInsertType getter, so it can trigger the
				// lazy first selection.
				return this.SelectedInsertType.Items;
			}
		}

		public HolderTurningTypeItem[] SelectedTurningTypes
		{
			get
			{
				return this.SelectedInsertShape.Items;
			}
		}

		public HolderTypeItem[] SelectedHolderTypes
		{
			get
			{
				return this.SelectedTurningType.Items;
			}
		}

		public HolderInsertTypeItem SelectedInsertType
		{
			get
			{
				// The first read picks the first entry of the shared list through the setter,
				// which cascades down to a holder type. The list must not be empty.
				if (this.selectedInsertType == null)
				{
					this.SelectedInsertType = this.TurningHolderTypeList[0];
				}
				return this.selectedInsertType;
			}
			set
			{
				// A null value is ignored, and the previous selection stays.
				if (value != null)
				{
					this.selectedInsertType = value;
					this.OnPropertyChanged("SelectedInsertType");
					this.OnPropertyChanged("SelectedInsertShapes");
					// Each level resets the next one to its first item, so every Items array down
					// the chain must be non-empty.
					this.SelectedInsertShape = this.SelectedInsertType.Items[0];
				}
			}
		}

		public HolderInsertShapeItem SelectedInsertShape
		{
			get
			{
				return this.selectedInsertShape;
			}
			set
			{
				if (value != null)
				{
					this.selectedInsertShape = value;
					this.OnPropertyChanged("SelectedInsertShape");
					this.OnPropertyChanged("SelectedTurningTypes");
					this.SelectedTurningType = this.SelectedInsertShape.Items[0];
				}
			}
		}

		public HolderTurningTypeItem SelectedTurningType
		{
			get
			{
				return this.selectedTurningType;
			}
			set
			{
				if (value != null)
				{
					this.selectedTurningType = value;
					this.OnPropertyChanged("SelectedTurningType");
					this.OnPropertyChanged("SelectedHolderTypes");
					this.SelectedHolderType = this.SelectedTurningType.Items[0];
				}
			}
		}

		public HolderTypeItem SelectedHolderType
		{
			get
			{
				return this.selectedHolderType;
			}
			set
			{
				if (value != null)
				{
					this.selectedHolderType = value;
					// Only this last level raises GeometryChanged, once per cascade.
					this.OnGeometryPropertyChanged("SelectedHolderType");
				}
			}
		}

		public Array HandTypes
		{
			get
			{
				// A new array is returned on every read, offering only Right and Left.
				return new TurningSolidHand[] { TurningSolidHand.Right, TurningSolidHand.Left };
			}
		}

		public Array ShankTypes
		{
			get
			{
				return Enum.GetValues(typeof(TurningSolidShank));
			}
		}

		public TurningSolidHand Hand
		{
			get
			{
				return this.hand;
			}
			set
			{
				this.hand = value;
				this.OnGeometryPropertyChanged("Hand");
			}
		}

		public TurningSolidShank Shank
		{
			get
			{
				return this.shank;
			}
			set
			{
				this.shank = value;
				this.OnGeometryPropertyChanged("Shank");
			}
		}

		public double Height
		{
			get
			{
				return this.height;
			}
			set
			{
				this.height = value;
				this.OnGeometryPropertyChanged("Height");
			}
		}
		#endregion  // Properties

		#region Methods

		protected override void SetGeometryInternal(GeometryBase geometry)
		{
			var turningHolder = geometry as JobSetupUI.Model.Geometry.TurningHolderGeometry;
			if (turningHolder == null)
			{
				throw new Exception("Invalid Geometry Type.");
			}

			if (turningHolder.Solid is TurningSolid)
			{
				var turningSolid = turningHolder.Solid as TurningSolid;

				// Finds the insert type and shape whose insert matches the solid; without a match,
				// the previous selections stay.
				bool found = false;
				foreach (var insertType in this.TurningHolderTypeList)
				{
					foreach (var insert in insertType.Items)
					{
						if (insert.Insert == turningSolid.GetInsert())
						{
							this.selectedInsertType = insertType;
							this.selectedInsertShape = insert;
							found = true;
							break;
						}
					}
					if (found)
					{
						break;
					}
				}

				found = false;
				// Searches only the turning types under the chosen shape, looking for a holder
				// type whose view model lists the solid's runtime type.
				foreach (var turningType in this.SelectedTurningTypes)
				{
					foreach (var type in turningType.Items)
					{
						if (type.holderControl.VM.HolderType.Any(t => t == turningSolid.GetType()))
						{
							this.selectedTurningType = turningType;
							this.selectedHolderType = type;
							found = true;
							break;
						}
					}
					if (found)
					{
						break;
					}
				}

				// Uses whichever holder type is selected after the search. Hand, shank and height
				// go to the fields without events, and SetGeometry refreshes the bindings.
				this.selectedHolderType.holderControl.VM.SetHolder(turningHolder.Solid);
				this.hand = turningSolid.GetHand();
				this.shank = turningSolid.GetShank();
				this.height = turningSolid.GetHeight();
			}
			else if (turningHolder.Solid is ContourTurningSolid)
			{
				bool found = false;
				foreach (var insertType in this.TurningHolderTypeList)
				{
					foreach (var insert in insertType.Items)
					{
						if (insert.Insert == TurningSolidInsert.ContourTurningTool)
						{
							this.selectedInsertType = insertType;
							this.selectedInsertShape = insert;
							found = true;
							break;
						}
					}
					if (found)
					{
						break;
					}
				}

				// Contour solids are not matched by type; the first turning type and the first
				// holder type under the contour insert shape are taken.
				this.selectedTurningType = this.SelectedTurningTypes.First();
				this.selectedHolderType = this.SelectedTurningType.Items.First();

				this.selectedHolderType.holderControl.VM.SetHolder(turningHolder.Solid);
			}
		}

		public override GeometryBase CreateGeometry()
		{
			var geometry = new JobSetupUI.Model.Geometry.TurningHolderGeometry();
			// The null check covers a view model whose selections were never made, in which case
			// Solid is not assigned.
			if (this.SelectedHolderType != null)
			{
				geometry.Solid = this.SelectedHolderType.holderControl.VM.CreateHolderSolid(this.Hand, this.Shank, this.Height);
			}

			return geometry;
		}

		protected override void SetDefaultsInternal()
		{
			// Fields are set directly, so no cascade or events run. Each lookup reads the field
			// written just before it.
			this.selectedInsertType = this.TurningHolderTypeList[0];
			this.selectedInsertShape = this.SelectedInsertShapes[0];
			this.selectedTurningType = this.SelectedTurningTypes[0];
			this.selectedHolderType = this.SelectedHolderTypes[0];
		}
		#endregion  // Methods
	}
}
