/*
 * Bindable wrapper over the MastercamLevel held in the base ModelObject. Each setter writes
 * through to the model and then raises a change under its own property name.
 */
using QualeRa.Infrastructure.ViewModels;
using ToolManager.Shared.Models;

namespace ToolManager.Shared.ViewModels
{
    public class MastercamLevelViewModel : ViewModelBase
    {
        public int LevelNumber
        {
            get { return LevelModelObject.LevelNumber; }
            set
            {
                LevelModelObject.LevelNumber = value; 
                RaisePropertyChanged();
            }
        }

        public string LevelName
        {
            get { return LevelModelObject.LevelName; }
            set
            {
                LevelModelObject.LevelName = value; 
                RaisePropertyChanged();
            }
        }

        public int NumEnts
        {
            get { return LevelModelObject.NumEnts; }
            set
            {
                LevelModelObject.NumEnts = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Read-only here; the flag is set on the model itself, as SelectLevelViewModel does when
        /// it creates a level.
        /// </summary>
        public bool CanEdit
        {
            get { return LevelModelObject.CanEdit; }
        }

        /// <summary>
        /// Uses an as cast, so ModelObject must be a MastercamLevel before any property is read;
        /// any other type yields null here.
        /// </summary>
        protected MastercamLevel LevelModelObject
        {
            get { return ModelObject as MastercamLevel; }
        }
    }
}
