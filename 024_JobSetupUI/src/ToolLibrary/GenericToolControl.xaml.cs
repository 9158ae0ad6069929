/*
 * View model for a generic tool assembled from positioned cutting and non-cutting parts.
 * SetToolInternal copies an existing GenericTool's two part groups, and the group setters raise
 * the tool-parameter notification. CreateToolDelegate takes a snapshot of both groups into a
 * delegate that later combines them with a holder and an arbor into a new GenericTool.
 * SetDefaultsInternal does nothing, so both groups stay null until set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using JobSetupUI.View.Control.Geometry;
using JobSetupUI.ViewModel;
using JobSetupUI.ViewModel.ModelTree;
using MeldeRix;
using static MeldeRix.GenericTool;


namespace JobSetupUI.ToolLibrary
{
    class GenericToolControlViewModel : ToolControlBasisViewModel
    {
        public override ToolType[] ToolType
        {
            get
            {
                return new[] { global::MeldeRix.ToolType.Generic };
            }
        }

        #region Data
        private IEnumerable<CuttingPositionedPart> cuttingGroup;
        /// <summary>
        /// The list of cutting parts for storing generic tool
        /// </summary>
        public IEnumerable<CuttingPositionedPart> CuttingGroup
        {
            get { return cuttingGroup; }
            set
            {
                cuttingGroup = value;
                OnToolParameterPropertyChanged();
            }
        }

        private IEnumerable<NonCuttingPositionedPart> nonCuttingGroup;
        /// <summary>
        /// The list of non-cutting parts for storing generic tool
        /// </summary>
        public IEnumerable<NonCuttingPositionedPart> NonCuttingGroup
        {
            get { return nonCuttingGroup; }
            set
            {
                nonCuttingGroup = value;
                OnToolParameterPropertyChanged();
            }
        }
        #endregion


        public GenericToolControlViewModel()
        {


        }

        protected override void SetDefaultsInternal()
        {

        }
        public override string ToString()
        {
            return "Generic Tool";
        }

        public override TreeItemTool.CreateTool CreateToolDelegate()
        {
            // The locals shadow the properties, so this.CuttingGroup reads the property; each part
            // gets a new ToolCutPart around the same solid and keeps its position, and a null
            // group makes ToList throw.
            var CuttingGroup = new List<CuttingPositionedPart>();
            this.CuttingGroup.ToList().ForEach(p => CuttingGroup.Add(new CuttingPositionedPart(new ToolCutPart(p.Cutting.Solid), p.Position)));
            var NonCuttingGroup = new List<NonCuttingPositionedPart>();
            this.NonCuttingGroup.ToList().ForEach(p => NonCuttingGroup.Add(new NonCuttingPositionedPart(new ToolNonCutPart(p.NonCutting.Solid), p.Position)));

            // The lambda captures these snapshot lists, so later edits to the groups do not change
            // tools made by a delegate already returned.
            return (holder, arbor) =>
            {
                var holders = new [] { new HolderPositionedPart(holder) };
                var arbors = new [] { new ArborPositionedPart(arbor) };
                // Holder and arbor each become a one-element array, and the tool's units follow
                // the holder's units.
                return new GenericTool(holders, arbors, NonCuttingGroup, CuttingGroup, units: holder.Units);
            };
        }

        protected override void SetToolInternal(Tool tool)
        {

            var tempTool = tool as GenericTool;
            if (tempTool == null)
            {
                throw new Exception("Invalid Tool Type!");

            }
            // Copies into new lists, so the view model's groups are separate from the tool's
            // collections; fields are set directly, so no tool-parameter notification is raised.
            cuttingGroup = new List<CuttingPositionedPart>(tempTool.CuttingGroup);
            nonCuttingGroup = new List<NonCuttingPositionedPart>(tempTool.NonCuttingGroup);

        }
    }
}
