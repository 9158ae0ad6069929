/*
 * View model for choosing a plane: a name editor, a named-plane modal, and eleven commands. Every
 * property uses the same private setter pattern: a non-null value registers a destroyer that later
 * sets the property back, and a change of reference swaps the field, raises PropertyChanged, and
 * then disposes the old value. When the base Destruct calls these destroyers with null, each
 * property is cleared and its old value disposed. Disposal then continues up to the base class.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Input;
using ManagedUI.Interop;

namespace ZalvoBex.Interop.Planes
{
    /// <summary>
    /// All state here is set through the private setters; only the getters are public.
    /// </summary>
    public class PlaneSelectionViewModel : PlaneSelectionViewModelBase
    {
        /// <summary>
        /// Tracks this level's disposal separately from the base class flag.
        /// </summary>
        private bool m_IsDisposed;

        /// <summary>
        /// Holds the current name editor, owned by this view model: it is disposed when replaced or
        /// cleared.
        /// </summary>
        private EditableStringViewModel m_PlaneName;

        /// <summary>
        /// Owned the same way as m_PlaneName and disposed when replaced or cleared.
        /// </summary>
        private SelectNamedPlaneModalContentViewModel m_SelectNamedPlaneModal;

        /// <summary>
        /// Command fields are disposed on replacement only if the command implements IDisposable.
        /// </summary>
        private ICommand m_PlaneNameGotFocusCommand;

        private ICommand m_PlaneNameLostFocusCommand;

        private ICommand m_SelectPlaneAlongXAxisCommand;

        private ICommand m_SelectPlaneAlongYAxisCommand;

        private ICommand m_SelectPlaneAlongZAxisCommand;

        private ICommand m_SelectPlaneDynamicCommand;

        private ICommand m_SelectPlaneFromLineCommand;

        private ICommand m_SelectPlaneFromThreePointsCommand;

        private ICommand m_SelectPlaneFromEntitiesCommand;

        private ICommand m_SelectPlaneNormalToLineCommand;

        private ICommand m_SelectNamedPlaneCommand;

        public EditableStringViewModel PlaneName
        {
            get => m_PlaneName;

            private set
            {
                // Registration happens before the reference check, so assigning the same non-null
                // editor twice registers a second destroyer. The null check keeps the destroyer's
                // own null call from registering another one.
                if (value != null)
                {
                    // The destroyer calls back into this setter, so clearing goes through the same
                    // notify-then-dispose path as a normal assignment.
                    RegisterStringDestroyer(newValue => { PlaneName = newValue; });
                }

                if (!ReferenceEquals(m_PlaneName, value))
                {
                    /* IMPORTANT: We need to cache our old value here as
                     * the call to RaisePropertyChanged can cause us to
                     * be reentrant if the code for PlaneName.Dispose
                     * has been executed already.*/
                    var Old = m_PlaneName;
                    // Example: if A is replaced by B, Old holds A, the field becomes B, listeners
                    // are told, and only then is A disposed.
                    m_PlaneName = value;
                    RaisePropertyChanged("PlaneName");
                    // Disposing after the notification means bindings switch away from the old
                    // editor before it is torn down.
                    Old?.Dispose();
                }
            }
        }

        public SelectNamedPlaneModalContentViewModel SelectNamedPlaneModal
        {
            get => m_SelectNamedPlaneModal;

            private set
            {
                if (value != null)
                {
                    // Registered with the selection-destroyer registration rather than the string
                    // one; the clearing path is otherwise the same as PlaneName.
                    RegisterSelectionDestroyer(newValue => { SelectNamedPlaneModal = newValue; });
                }

                if (!ReferenceEquals(m_SelectNamedPlaneModal, value))
                {
                    /* IMPORTANT: We need to cache our old value here as
                     * the call to RaisePropertyChanged can cause us to
                     * be reentrant if the code for SelectNamedPlaneModal.Dispose
                     * has been executed already.*/
                    var Old = m_SelectNamedPlaneModal;
                    m_SelectNamedPlaneModal = value;
                    RaisePropertyChanged("SelectNamedPlaneModal");
                    // Null when the modal was unset before, so the first assignment disposes
                    // nothing.
                    Old?.Dispose();
                }
            }
        }

        /// <summary>
        /// The display name drops the Command suffix for component-model consumers such as property
        /// grids.
        /// </summary>
        [System.ComponentModel.DisplayName("PlaneNameGotFocus")]
        public ICommand PlaneNameGotFocusCommand
        {
            get => m_PlaneNameGotFocusCommand;

            private set
            {
                if (value != null)
                {
                    // Command destroyers go to the command registration; the base Destruct invokes
                    // that destroyer with null.
                    RegisterCommandDestroyer(newValue => { PlaneNameGotFocusCommand = newValue; });
                }

                // Reference equality, not Equals, decides whether a change happened, so two equal
                // but distinct commands still raise the event and dispose the old one.
                if (!ReferenceEquals(m_PlaneNameGotFocusCommand, value))
                {
                    var old = m_PlaneNameGotFocusCommand;
                    m_PlaneNameGotFocusCommand = value;
                    // The property name passed keeps the Command suffix, unlike the DisplayName.
                    RaisePropertyChanged("PlaneNameGotFocusCommand");
                    (old as IDisposable)?.Dispose();
                }
            }
        }

        [System.ComponentModel.DisplayName("PlaneNameLostFocus")]
        public ICommand PlaneNameLostFocusCommand
        {
            get => m_PlaneNameLostFocusCommand;

            private set
            {
                if (value != null)
                {
                    // Same pattern as PlaneNameGotFocusCommand: register when non-null, swap on a
                    // new reference, notify, then dispose the old command if disposable.
                    RegisterCommandDestroyer(newValue => { PlaneNameLostFocusCommand = newValue; });
                }

                if (!ReferenceEquals(m_PlaneNameLostFocusCommand, value))
                {
                    var old = m_PlaneNameLostFocusCommand;
                    m_PlaneNameLostFocusCommand = value;
                    RaisePropertyChanged("PlaneNameLostFocusCommand");
                    (old as IDisposable)?.Dispose();
                }
            }
        }

        [System.ComponentModel.DisplayName("SelectPlaneAlongXAxis")]
        public ICommand SelectPlaneAlongXAxisCommand
        {
            get => m_SelectPlaneAlongXAxisCommand;

            private set
            {
                if (value != null)
                {
                    // Example: setting X-axis command C1, then C2, raises one event per change and
                    // disposes C1 if it is IDisposable. Setting C2 again raises nothing but
                    // registers once more.
                    RegisterCommandDestroyer(newValue => { SelectPlaneAlongXAxisCommand = newValue; });
                }

                if (!ReferenceEquals(m_SelectPlaneAlongXAxisCommand, value))
                {
                    var old = m_SelectPlaneAlongXAxisCommand;
                    m_SelectPlaneAlongXAxisCommand = value;
                    RaisePropertyChanged("SelectPlaneAlongXAxisCommand");
                    (old as IDisposable)?.Dispose();
                }
            }
        }

        [System.ComponentModel.DisplayName("SelectPlaneAlongYAxis")]
        public ICommand SelectPlaneAlongYAxisCommand
        {
            get => m_SelectPlaneAlongYAxisCommand;

            private set
            {
                if (value != null)
                {
                    RegisterCommandDestroyer(newValue => { SelectPlaneAlongYAxisCommand = newValue; });
                }

                if (!ReferenceEquals(m_SelectPlaneAlongYAxisCommand, value))
                {
                    var old = m_SelectPlaneAlongYAxisCommand;
                    m_SelectPlaneAlongYAxisCommand = value;
                    RaisePropertyChanged("SelectPlaneAlongYAxisCommand");
                    (old as IDisposable)?.Dispose();
                }
            }
        }

        [System.ComponentModel.DisplayName("SelectPlaneAlongZAxis")]
        public ICommand SelectPlaneAlongZAxisCommand
        {
            get => m_SelectPlaneAlongZAxisCommand;

            private set
            {
                if (value != null)
                {
                    // The Z-axis command is cleared by its destroyer like the X and Y ones.
                    RegisterCommandDestroyer(newValue => { SelectPlaneAlongZAxisCommand = newValue; });
                }

                if (!ReferenceEquals(m_SelectPlaneAlongZAxisCommand, value))
                {
                    var old = m_SelectPlaneAlongZAxisCommand;
                    m_SelectPlaneAlongZAxisCommand = value;
                    RaisePropertyChanged("SelectPlaneAlongZAxisCommand");
                    (old as IDisposable)?.Dispose();
                }
            }
        }

        [System.ComponentModel.DisplayName("SelectPlaneDynamic")]
        public ICommand SelectPlaneDynamicCommand
        {
            get => m_SelectPlaneDynamicCommand;

            private set
            {
                if (value != null)
                {
                    // The destroyer captures this view model, so it stays reachable through the
                    // registration until Destruct runs.
                    RegisterCommandDestroyer(newValue => { SelectPlaneDynamicCommand = newValue; });
                }

                if (!ReferenceEquals(m_SelectPlaneDynamicCommand, value))
                {
                    var old = m_SelectPlaneDynamicCommand;
                    m_SelectPlaneDynamicCommand = value;
                    RaisePropertyChanged("SelectPlaneDynamicCommand");
                    (old as IDisposable)?.Dispose();
                }
            }
        }

        [System.ComponentModel.DisplayName("SelectPlaneFromLine")]
        public ICommand SelectPlaneFromLineCommand
        {
            get => m_SelectPlaneFromLineCommand;

            private set
            {
                if (value != null)
                {
                    // With a null value registration is skipped, but an old command is still
                    // disposed if one was set.
                    RegisterCommandDestroyer(newValue => { SelectPlaneFromLineCommand = newValue; });
                }

                if (!ReferenceEquals(m_SelectPlaneFromLineCommand, value))
                {
                    var old = m_SelectPlaneFromLineCommand;
                    m_SelectPlaneFromLineCommand = value;
                    RaisePropertyChanged("SelectPlaneFromLineCommand");
                    (old as IDisposable)?.Dispose();
                }
            }
        }

        [System.ComponentModel.DisplayName("SelectPlaneFromThreePoints")]
        public ICommand SelectPlaneFromThreePointsCommand
        {
            get => m_SelectPlaneFromThreePointsCommand;

            private set
            {
                if (value != null)
                {
                    // Same registration and swap order as the other commands.
                    RegisterCommandDestroyer(newValue => { SelectPlaneFromThreePointsCommand = newValue; });
                }

                if (!ReferenceEquals(m_SelectPlaneFromThreePointsCommand, value))
                {
                    var old = m_SelectPlaneFromThreePointsCommand;
                    m_SelectPlaneFromThreePointsCommand = value;
                    RaisePropertyChanged("SelectPlaneFromThreePointsCommand");
                    (old as IDisposable)?.Dispose();
                }
            }
        }

        [System.ComponentModel.DisplayName("SelectPlaneFromEntities")]
        public ICommand SelectPlaneFromEntitiesCommand
        {
            get => m_SelectPlaneFromEntitiesCommand;

            private set
            {
                if (value != null)
                {
                    // The old command is disposed only after listeners have moved to the new one.
                    RegisterCommandDestroyer(newValue => { SelectPlaneFromEntitiesCommand = newValue; });
                }

                if (!ReferenceEquals(m_SelectPlaneFromEntitiesCommand, value))
                {
                    var old = m_SelectPlaneFromEntitiesCommand;
                    m_SelectPlaneFromEntitiesCommand = value;
                    RaisePropertyChanged("SelectPlaneFromEntitiesCommand");
                    (old as IDisposable)?.Dispose();
                }
            }
        }

        [System.ComponentModel.DisplayName("SelectPlaneNormalToLine")]
        public ICommand SelectPlaneNormalToLineCommand
        {
            get => m_SelectPlaneNormalToLineCommand;

            private set
            {
                if (value != null)
                {
                    // The destroyer sets this command to null during the base Destruct.
                    RegisterCommandDestroyer(newValue => { SelectPlaneNormalToLineCommand = newValue; });
                }

                if (!ReferenceEquals(m_SelectPlaneNormalToLineCommand, value))
                {
                    var old = m_SelectPlaneNormalToLineCommand;
                    m_SelectPlaneNormalToLineCommand = value;
                    RaisePropertyChanged("SelectPlaneNormalToLineCommand");
                    (old as IDisposable)?.Dispose();
                }
            }
        }

        [System.ComponentModel.DisplayName("SelectNamedPlane")]
        public ICommand SelectNamedPlaneCommand
        {
            get => m_SelectNamedPlaneCommand;

            private set
            {
                if (value != null)
                {
                    // This command is cleared like the others; SelectNamedPlaneModal holds its own
                    // separate modal view model.
                    RegisterCommandDestroyer(newValue => { SelectNamedPlaneCommand = newValue; });
                }

                if (!ReferenceEquals(m_SelectNamedPlaneCommand, value))
                {
                    var old = m_SelectNamedPlaneCommand;
                    m_SelectNamedPlaneCommand = value;
                    RaisePropertyChanged("SelectNamedPlaneCommand");
                    (old as IDisposable)?.Dispose();
                }
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Setting the flag is wrapped in try so that base.Dispose always runs in the
                    // finally.
                    if (!m_IsDisposed)
                    {
                        m_IsDisposed = true;
                    }
                }
                finally
                {
                    // The base Dispose is what invokes the registered destroyers, which clear and
                    // dispose every property above.
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                }
                finally
                {
                    // The finalizer path releases nothing at this level and defers entirely to the
                    // base.
                    base.Dispose(false);
                }
            }
        }
    }
}
