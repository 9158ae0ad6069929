/*
 * Tree node view model for one machining tool: it holds a Tool object plus a process type and
 * per-process type selections drawn from the lists in JobSetupUIContext. Each setter stores the
 * new value, raises property change, refreshes the icon where the icon depends on it, and signals
 * a change. UpdateToolParameters works backwards from an existing Tool to the matching selections.
 * SetToolCreator then passes the tool to the selected type's view model and keeps that view
 * model's tool-building delegate. Removing the node clears it from any tool assembly that refers
 * to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using JobSetupUI.View.Visualization;
using MeldeRix;

namespace JobSetupUI.ViewModel.ModelTree
{
    internal class TreeItemTool : TreeItemBase
    {
        /// <summary>
        /// WireEDM and Laser have no type list here: UpdateIcon gives them the plain tools icon,
        /// UpdateToolParameters never selects them, and SetToolCreator leaves ToolCreator unchanged
        /// for them.
        /// </summary>
        public enum ProcessType
        {
            Milling,
            Turning,
            WireEDM,
            Laser,
            Generic
        }

        public enum MillingToolShank
        {
            Cylinder,
            Cone
        }

        public enum TurningToolShankLocation
        {
            Inside,
            Outside
        }

        public enum TurningToolShankShape
        {
            Round,
            Rectengular
        }

        private ProcessType selectedProcessType;
        private ToolTypeItem selectedMillingType;
        /// <summary>
        /// The turning selection is two-level: this collection item groups insert shapes in its
        /// Items, and SelectedTurningInsertShape is expected to be one of those Items, as
        /// SetDefaults and UpdateToolParameters both pick the pair together.
        /// </summary>
        private ToolTypeCollectionItem selectedTurningInsertType;
        private ToolTypeItem selectedTurningInsertShape;
        private ToolTypeItem selectedGenericType;
        private string toolID;
        private string toolNumber;
        private Tool tool;

        public ProcessType SelectedProcessType
        {
            get { return selectedProcessType; }
            set
            {
                if (selectedProcessType != value)
                {
                    selectedProcessType = value;
                    OnPropertyChanged("SelectedProcessType");
                    // UpdateIcon reads the selection that belongs to the new process type, so that
                    // selection must already be set or the icon lookup dereferences null.
                    UpdateIcon();
                    OnChanged();
                }
            }
        }

        public ToolTypeItem SelectedMillingType
        {
            get { return selectedMillingType; }
            set
            {
                if (selectedMillingType != value)
                {
                    selectedMillingType = value;
                    OnPropertyChanged("SelectedMillingType");
                    UpdateIcon();
                    OnChanged();
                }
            }
        }

        public ToolTypeCollectionItem SelectedTurningInsertType
        {
            get { return selectedTurningInsertType; }
            set
            {
                if (selectedTurningInsertType != value)
                {
                    selectedTurningInsertType = value;
                    OnPropertyChanged("SelectedTurningInsertType");
                    UpdateIcon();
                    OnChanged();
                }
            }
        }

        public ToolTypeItem SelectedTurningInsertShape
        {
            get { return selectedTurningInsertShape; }
            set
            {
                if (selectedTurningInsertShape != value)
                {
                    selectedTurningInsertShape = value;
                    OnPropertyChanged("SelectedTurningInsertShape");
                    // No icon refresh here, because the Turning icon comes from the insert
                    // collection, not from the individual shape.
                    OnChanged();
                }
            }
        }

        public ToolTypeItem SelectedGenericType
        {
            get { return selectedGenericType; }
            set
            {
                if (selectedGenericType != value)
                {
                    selectedGenericType = value;
                    OnPropertyChanged("SelectedGenericType");
                    UpdateIcon();
                    OnChanged();
                }
            }
        }

        public string ToolID
        {
            get { return toolID; }
            set
            {
                if (toolID != value)
                {
                    toolID = value;
                    OnPropertyChanged("ToolID");
                    OnChanged();
                }
            }
        }

        public string ToolNumber
        {
            get { return toolNumber; }
            set
            {
                if (toolNumber != value)
                {
                    toolNumber = value;
                    OnPropertyChanged("ToolNumber");
                    OnChanged();
                }
            }
        }

        public Tool Tool
        {
            get { return tool; }
            set
            {
                if (tool != value)
                {
                    tool = value;
                    OnPropertyChanged("Tool");
                    // Unlike the selection setters, replacing the Tool signals a mesh change
                    // instead of an icon update.
                    OnMeshesChanged();
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// Builds a Tool from a holder and an arbor; SetToolCreator fills ToolCreator with one of
        /// these taken from the chosen type's view model.
        /// </summary>
        public delegate Tool CreateTool(ToolHolder holder, ToolArbor arbor);

        public CreateTool ToolCreator { get; set; }

        ToolArbor emptyArbor = new ToolArbor(Unit.Millimeter);
        ToolHolder emptyHolder = new ToolHolder(Unit.Millimeter);

        public TreeItemTool(TreeItemBase parent, string name)
            : base(parent, name)
        {

        }

        /// <summary>
        /// Parameterless constructor used only by Clone, which then copies every value across
        /// itself.
        /// </summary>
        TreeItemTool()
            : base()
        {

        }
        
        public override TreeItemRenderer GetRenderer()
        {
            // The renderer is one shared instance, not one per node.
            return TreeItemToolRenderer.Instance;
        }

        protected override void SetDefaults()
        {
            this.CanBeParent = false;
            this.CanBeRemoved = true;
            this.CanBeCopied = true;

            this.CanHaveGroups = false;

            // While the process type is still its default Milling, the selection setters below
            // each call UpdateIcon, so this path is replaced by the image of milling entry 7.
            this.IconPath = "/JobSetupUI;component/icons/Tools/Tools 32 n p.png";

            SelectedMillingType = JobSetupUIContext.Instance.MillingTypeList[7];
            SelectedTurningInsertType = JobSetupUIContext.Instance.TurningInsertTypeList[0];
            // The shape is taken from the insert collection just chosen, so the collection and
            // shape stay a matching pair.
            SelectedTurningInsertShape = SelectedTurningInsertType.Items[0];
            SelectedGenericType = JobSetupUIContext.Instance.GenericTypeList[0];
        }

        private void UpdateIcon()
        {
            // Turning uses the collection's image, not the shape's; the default branch leaves
            // IconPath as it was.
            switch (SelectedProcessType)
            {
                case ProcessType.Milling:
                    IconPath = SelectedMillingType.Image;
                    break;
                case ProcessType.Turning:
                    IconPath = SelectedTurningInsertType.Image;
                    break;
                case ProcessType.WireEDM:
                    IconPath = "/JobSetupUI;component/icons/Tools/Tools 32 n p.png";
                    break;
                case ProcessType.Laser:
                    IconPath = "/JobSetupUI;component/icons/Tools/Tools 32 n p.png";
                    break;
                case ProcessType.Generic:
                    IconPath = SelectedGenericType.Image;
                    break;
                default:
                    break;
            }
        }

        public override object Clone()
        {
            TreeItemTool clone = new TreeItemTool();
            clone.Name = Name;
            foreach (TreeItemBase child in Children)
            {
                // Children are cloned deeply and re-parented to the clone, unlike the Tool, which
                // is shared.
                TreeItemBase childClone = (TreeItemBase)child.Clone();
                clone.Children.Add(childClone);
                childClone.UpdateParent(clone);
            }
            // The Tool object itself is shared with the original, not copied. The process type and
            // type selections are copied so the clone matches the shared tool.
            clone.Tool = Tool;
            clone.SelectedMillingType = this.SelectedMillingType;
            clone.SelectedTurningInsertType = this.SelectedTurningInsertType;
            clone.SelectedTurningInsertShape = this.SelectedTurningInsertShape;
            clone.SelectedGenericType = this.SelectedGenericType;
            // The process type is set after all selections, so if it differs from the clone's
            // current one, its UpdateIcon call finds the matching selection already in place.
            clone.SelectedProcessType = this.SelectedProcessType;
            clone.ToolNumber = this.ToolNumber;
            clone.ToolID = this.ToolID;
            // The creator delegate is copied as-is, so the clone rebuilds tools with the same view
            // model delegate as the original.
            clone.ToolCreator = this.ToolCreator;
            return clone;
        }
                
        public void UpdateToolParameters()
        {
            // SingleOrDefault throws if more than one milling type accepts the tool, so each tool
            // must match at most one entry per list.
            var millingType = JobSetupUIContext.Instance.MillingTypeList.SingleOrDefault(t => t.toolControl.IsAppropriateTool(Tool));

            ToolTypeCollectionItem turningCollection = null;
            ToolTypeItem insertType = null;
            // Collections are scanned in list order and the first one holding a matching shape
            // wins; for example, a tool accepted only by the second shape of the third collection
            // yields that collection and that shape.
            foreach (var turningCollectionItem in JobSetupUIContext.Instance.TurningInsertTypeList)
            {
                var insertTypeItem = turningCollectionItem.Items.SingleOrDefault(t => t.toolControl.IsAppropriateTool(Tool));
                if (insertTypeItem != null)
                {
                    turningCollection = turningCollectionItem;
                    insertType = insertTypeItem;
                    break;
                }
            }

            var genericType = JobSetupUIContext.Instance.GenericTypeList.SingleOrDefault(t => t.toolControl.IsAppropriateTool(Tool));

            // Priority is milling, then turning, then generic: a tool accepted by several lists is
            // classed by the first match.
            if (millingType != null)
            {
                // The process type is set before the selection so that the selection setter's icon
                // refresh already uses the new process type.
                SelectedProcessType = ProcessType.Milling;
                SelectedMillingType = millingType;
            }
            else if (insertType != null)
            {
                SelectedProcessType = ProcessType.Turning;
                SelectedTurningInsertType = turningCollection;
                SelectedTurningInsertShape = insertType;
            }
            else if (genericType != null)
            {
                SelectedProcessType = ProcessType.Generic;
                SelectedGenericType = genericType;
            }
            else
            {
                // A tool that no type accepts is an error rather than a silent fallback, so
                // callers must handle the exception.
                throw new Exception("Unrecognized tool: " + Tool);
            }
        }

        public void SetToolCreator()
        {
            // At most one branch runs, since the process type holds one value; a null selection
            // leaves ToolCreator as it was.
            if (SelectedProcessType == ProcessType.Milling && SelectedMillingType != null)
            {
                // The view model receives the current tool before its delegate is taken, so the
                // delegate is obtained from a view model that already holds this node's tool.
                SelectedMillingType.toolControl.VM.SetTool(Tool);
                ToolCreator = SelectedMillingType.toolControl.VM.CreateToolDelegate();
            }
            if (SelectedProcessType == ProcessType.Turning && SelectedTurningInsertShape != null)
            {
                SelectedTurningInsertShape.toolControl.VM.SetTool(Tool);
                ToolCreator = SelectedTurningInsertShape.toolControl.VM.CreateToolDelegate();
            }
            if (SelectedProcessType == ProcessType.Generic && SelectedGenericType != null)
            {
                SelectedGenericType.toolControl.VM.SetTool(Tool);
                ToolCreator = SelectedGenericType.toolControl.VM.CreateToolDelegate();
            }
        }

        protected override bool OnRemoving()
        {
            List<TreeItemToolAssembly> refs = new List<TreeItemToolAssembly>();
            // Assemblies refer to this node, not to the Tool object, so the comparison is by node
            // reference.
            foreach (TreeItemToolAssembly asmTool in JobSetupParent.TreeItemToolManager.TreeItemToolAssemblies.Children)
            {
                if (asmTool.Tool == this)
                {
                    refs.Add(asmTool);
                }
            }
            // The reference count is passed to the warning; only a true result clears the
            // references and lets removal go ahead, while false cancels the removal.
            if (ShowWarningWhenRerencesAreRemoved(refs.Count))
            {
                foreach (TreeItemToolAssembly asmTool in refs)
                {
                    // Clearing each assembly's reference keeps assemblies from pointing at a
                    // removed node.
                    asmTool.Tool = null;
                }
                return true;
            }
            return false;
        }
    }
}
