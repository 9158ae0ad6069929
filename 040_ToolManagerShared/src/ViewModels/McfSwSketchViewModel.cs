/*
 * Bindable wrapper over the McfSwSketch held in the base ModelObject, with each setter writing
 * through to the model.
 */
using QualeRa.Infrastructure.ViewModels;
using ToolManager.Shared.Models;

namespace ToolManager.Shared.ViewModels
{
    public class McfSwSketchViewModel : ViewModelBase
    {
        public int SketchNumber
        {
            get { return SketchModelObject.SketchNumber; }
            set
            {
                SketchModelObject.SketchNumber = value; 
                // Announces the change as LevelNumber, the name MastercamLevelViewModel uses, not
                // as SketchNumber.
                RaisePropertyChanged("LevelNumber");
            }
        }

        public string SketchName
        {
            get { return SketchModelObject.SketchName; }
            set
            {
                SketchModelObject.SketchName = value; 
                // Likewise announced as LevelName rather than SketchName.
                RaisePropertyChanged("LevelName");
            }
        }

        public int NumEnts
        {
            get { return SketchModelObject.NumEnts; }
            set
            {
                SketchModelObject.NumEnts = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Uses an as cast, so ModelObject must be an McfSwSketch before any property is read.
        /// </summary>
        protected McfSwSketch SketchModelObject
        {
            get { return ModelObject as McfSwSketch; }
        }

    }
}
