/*
 * Backs the tool assembly sidebar, which combines a tool, an optional arbor and an optional
 * holder, plus a plug position and two transformations. Each change of tool, arbor or holder
 * rebuilds the assembly through TryCreateToolAssembly. A build error is shown in
 * ToolParameterError and does not stop the edit. UpdatePlug then moves the plug's Z to the new
 * tool length if the plug was still at its default spot on the old tool axis. The arbor and holder
 * setters ignore the nulls that bindings send, except while a remove command sets isRemoving. The
 * configuration properties are separate per-field display settings, each raising its own
 * notification.
 */
using MeldeRix;
using JobSetupUI.View.Control.Utility;
using JobSetupUI.ViewModel.ModelTree;
using System;
using System.Collections.ObjectModel;
using JobSetupUI.API.Config;
using System.Diagnostics;

namespace JobSetupUI.ViewModel.Sidebars
{
    class SidebarToolAssemblyVM : BaseVM
    {
        /// <summary>
        /// True only while a remove command is running. It lets the Arbor and Holder setters accept
        /// null.
        /// </summary>
        bool isRemoving = false;

        TreeItemToolAssembly currentToolAssembly;
        /// <summary>
        /// Rebuilt from the model each time CurrentToolAssembly is set, and exposed as a pair
        /// through Transformations.
        /// </summary>
        TransformationVM arborTransformation, holderTransformation;
        string toolParameterError = "";

        /// <summary>
        /// The constructor fills these fields directly, so no change notification is raised for
        /// those first values.
        /// </summary>
        SidebarItemConfiguration nameConfiguration, idConfiguration, toolConfiguration, arborConfiguration, holderConfiguration, toolLengthConfiguration, plugConfiguration, transformationsConfiguration;


        public TreeItemToolAssembly CurrentToolAssembly
        {
            set
            {
                currentToolAssembly = value;
                // Wrapped before the build, so the transformations bound to the panel belong to
                // this assembly.
                arborTransformation = new TransformationVM(currentToolAssembly.ArborTransformation);
                holderTransformation = new TransformationVM(currentToolAssembly.HolderTransformation);
                // Builds the tool before the panel refreshes, so ToolParameterError already holds
                // this assembly's result.
                TryCreateToolAssembly();

                OnPropertyChanged(string.Empty);
            }
        }

        public DelegateCommand RemoveArborCommand { get; private set; }
        public DelegateCommand RemoveHolderCommand { get; private set; }


        public string Name
        {
            get => currentToolAssembly.Name;
            set
            {
                currentToolAssembly.Name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        public string ToolId
        {
            get => currentToolAssembly.ToolId;
            set
            {
                currentToolAssembly.ToolId = value;
                OnPropertyChanged(nameof(ToolId));
            }
        }

        public TreeItemTool Tool
        {
            get => currentToolAssembly.Tool;
            set
            {
                // A tool can't be removed here. Unlike arbor and holder, null is ignored in every
                // case.
                if (value == null)
                    return;

                // Length is read before the model changes, so UpdatePlug can tell whether the plug
                // sat at the old tool tip.
                var toolLength = ToolLength;

                currentToolAssembly.Tool = value;
                TryCreateToolAssembly();
                // Called after the rebuild, so ToolLength already gives the new length when
                // UpdatePlug compares against it.
                UpdatePlug(toolLength);

                OnPropertyChanged(nameof(Tool));
                OnPropertyChanged(nameof(ToolLength));
            }
        }

        public TreeItemArbor Arbor
        {
            get => currentToolAssembly.Arbor;
            set
            {
                // Binding nulls are dropped. The remove command sets isRemoving so that its null
                // reaches the model.
                if (value is null && !isRemoving)
                    return;

                var toolLength = ToolLength;

                currentToolAssembly.Arbor = value;
                TryCreateToolAssembly();
                UpdatePlug(toolLength);

                OnPropertyChanged(nameof(Arbor));
                OnPropertyChanged(nameof(ToolLength));
                // The remove button's enabled state depends on whether an arbor is set.
                RemoveArborCommand.RaiseCanExecuteChanged();
            }
        }

        public TreeItemHolder Holder
        {
            get => currentToolAssembly.Holder;
            set
            {
                if (value is null && !isRemoving)
                    return;

                var toolLength = ToolLength;

                currentToolAssembly.Holder = value;
                TryCreateToolAssembly();
                UpdatePlug(toolLength);

                OnPropertyChanged(nameof(Holder));
                OnPropertyChanged(nameof(ToolLength));
                RemoveHolderCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Zero when no assembly has been set yet. Otherwise it comes from the model on each read.
        /// </summary>
        public double ToolLength => currentToolAssembly != null ? currentToolAssembly.GetToolLength() : 0d;

        public double X
        {
            get => currentToolAssembly.X;
            set
            {
                currentToolAssembly.X = value;
                OnPropertyChanged(nameof(X));
            }
        }

        public double Y
        {
            get => currentToolAssembly.Y;
            set
            {
                currentToolAssembly.Y = value;
                OnPropertyChanged(nameof(Y));
            }
        }

        public double Z
        {
            get => currentToolAssembly.Z;
            set
            {
                currentToolAssembly.Z = value;
                OnPropertyChanged(nameof(Z));
            }
        }

        /// <summary>
        /// A new array on each read: arbor transformation first, holder second.
        /// </summary>
        public TransformationVM[] Transformations => new TransformationVM[] { arborTransformation, holderTransformation };

        /// <summary>
        /// These lists come from the job setup's tool manager, so the choices are tools, arbors and
        /// holders defined in that same job setup.
        /// </summary>
        public ObservableCollection<TreeItemBase> ToolItems => currentToolAssembly.JobSetupParent.TreeItemToolManager.TreeItemTools.Children;
        public ObservableCollection<TreeItemBase> ArborItems => currentToolAssembly.JobSetupParent.TreeItemToolManager.TreeItemArbors.Children;
        public ObservableCollection<TreeItemBase> HolderItems => currentToolAssembly.JobSetupParent.TreeItemToolManager.TreeItemHolders.Children;

        public string ToolParameterError
        {
            get => toolParameterError;
            set
            {
                toolParameterError = value;
                OnPropertyChanged(nameof(ToolParameterError));
            }
        }

        public SidebarItemConfiguration NameConfiguration
        {
            get => nameConfiguration;
            set
            {
                nameConfiguration = value;
                OnPropertyChanged(nameof(NameConfiguration));
            }
        }

        public SidebarItemConfiguration IdConfiguration
        {
            get => idConfiguration;
            set
            {
                idConfiguration = value;
                OnPropertyChanged(nameof(IdConfiguration));
            }
        }

        public SidebarItemConfiguration ToolConfiguration
        {
            get => toolConfiguration;
            set
            {
                toolConfiguration = value;
                OnPropertyChanged(nameof(ToolConfiguration));
            }
        }

        public SidebarItemConfiguration ArborConfiguration
        {
            get => arborConfiguration;
            set
            {
                arborConfiguration = value;
                OnPropertyChanged(nameof(ArborConfiguration));
            }
        }

        public SidebarItemConfiguration HolderConfiguration
        {
            get => holderConfiguration; 
            set
            {
                holderConfiguration = value;
                OnPropertyChanged(nameof(HolderConfiguration));
            }
        }

        public SidebarItemConfiguration ToolLengthConfiguration
        {
            get => toolLengthConfiguration;
            set
            {
                toolLengthConfiguration = value;
                OnPropertyChanged(nameof(ToolLengthConfiguration));
            }
        }

        public SidebarItemConfiguration PlugConfiguration
        {
            get => plugConfiguration;
            set
            {
                plugConfiguration = value;
                OnPropertyChanged(nameof(PlugConfiguration));
            }
        }

        public SidebarItemConfiguration TransformationsConfiguration
        {
            get => transformationsConfiguration;
            set
            {
                transformationsConfiguration = value;
                OnPropertyChanged(nameof(TransformationsConfiguration));
            }
        }



        public SidebarToolAssemblyVM()
        {
            SetUpCommands();

            nameConfiguration = new SidebarItemConfiguration();
            idConfiguration = new SidebarItemConfiguration();
            toolConfiguration = new SidebarItemConfiguration();
            arborConfiguration = new SidebarItemConfiguration();
            holderConfiguration = new SidebarItemConfiguration();
            toolLengthConfiguration = new SidebarItemConfiguration();
            plugConfiguration = new SidebarItemConfiguration();
            transformationsConfiguration = new SidebarItemConfiguration();
        }

        void SetUpCommands()
        {
            RemoveArborCommand = new DelegateCommand(RemoveArborCommand_Execute, RemoveArborCommand_CanExecute);
            RemoveHolderCommand = new DelegateCommand(RemoveHolderCommand_Execute, RemoveHolderCommand_CanExecute);
        }

        void UpdatePlug(double oldToolLength)
        {
            // Example: the old length is 100 and the plug is at (0, 0, 100). A new arbor makes the
            // length 120, so Z becomes 120. A plug at (5, 0, 100), or at any other position, stays
            // where it is. Each comparison uses EqualsTol.
            if (X.EqualsTol(0d) && Y.EqualsTol(0d) && Z.EqualsTol(oldToolLength))
            {
                // Goes through the Z setter, which writes the model and raises the notification.
                Z = ToolLength;
            }
        }

        private void RemoveArborCommand_Execute(object args)
        {
            // The flag is set only around the assignment, so nulls from bindings afterwards are
            // ignored again.
            isRemoving = true;
            Arbor = null;
            isRemoving = false;
        }

        private bool RemoveArborCommand_CanExecute(object args) => Arbor != null;

        private void RemoveHolderCommand_Execute(object args) 
        {
            isRemoving = true;
            Holder = null;
            isRemoving = false;
        }

        private bool RemoveHolderCommand_CanExecute(object args) => Holder != null;

        /// <summary>
        /// The tool is built only when a tool is chosen. A successful build, or no tool at all,
        /// clears the error text.
        /// </summary>
        private void TryCreateToolAssembly()
        {
            try
            {
                if (Tool != null)
                {
                    currentToolAssembly.CreateTool();
                }

                ToolParameterError = string.Empty;
            }
            catch (InteropException ex)
            {
                Trace.WriteLine(ex);

                // Prefers the first stack message and falls back to the exception message when
                // there are none.
                if (ex.StackMessages.Count > 0)
                {
                    ToolParameterError = ex.StackMessages[0];
                }
                else
                {
                    ToolParameterError = ex.Message;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
