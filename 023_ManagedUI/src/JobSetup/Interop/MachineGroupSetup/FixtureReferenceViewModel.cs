/*
 * Presents one native fixture reference to the UI as owned child view models: an editable name,
 * selection and name-editing flags, a nested collection of further fixture references, and a
 * rename command. Each private setter replaces its child only when the new value differs, raises
 * PropertyChanged, and then disposes the replaced child. On a non-null assignment the setter also
 * registers itself with the base class, so disposing this view model calls it with null and
 * releases the current child. Renaming only switches the name-editing flag on.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using ManagedUI.Interop;

namespace JobSetup.Interop.MachineGroupSetup
{
    /// <summary>
    /// Class holding the object model of a FixtureReference.  This is a wrapper around
    /// the native Observable::IFixtureReference class.
    /// </summary>
    public class FixtureReferenceViewModel : NativeReferenceViewModelBase
    {

        public enum Source
        {
            Level,
            File,
            Selection,
            Group
        }

        private bool m_IsDisposed;
        private EditableStringViewModel m_Name;
        private EditableBoolViewModel m_IsSelected;
        private EditableBoolViewModel m_IsEditingName;
        private FixtureReferenceViewModelCollection m_FixtureReferences;
        private ICommand m_RenameCommand;

        public EditableStringViewModel Name
        {
            get { return m_Name; }
            private set
            {
                // Base disposal calls this setter with null, so the current name is disposed after
                // the change notification has gone out.
                if (value != null) RegisterStringPropertyDestroyer(v => Name = v);
                var oldValue = m_Name;
                if (oldValue != value)
                {
                    m_Name = value;
                    RaisePropertyChanged(nameof(Name));
                    oldValue?.Dispose();
                }
            }
        }

        public EditableBoolViewModel IsSelected
        {
            get { return m_IsSelected; }
            private set
            {
                // The notification fires before the old flag is disposed, so handlers run while
                // the replaced object is still intact.
                if (value != null) RegisterBoolPropertyDestroyer(v => IsSelected = v);
                var oldValue = m_IsSelected;
                if (oldValue != value)
                {
                    m_IsSelected = value;
                    RaisePropertyChanged(nameof(IsSelected));
                    oldValue?.Dispose();
                }
            }
        }

        public EditableBoolViewModel IsEditingName
        {
            get { return m_IsEditingName; }
            private set
            {
                if (value != null) RegisterBoolPropertyDestroyer(v => IsEditingName = v);
                var oldValue = m_IsEditingName;
                if (oldValue != value)
                {
                    m_IsEditingName = value;
                    RaisePropertyChanged(nameof(IsEditingName));
                    oldValue?.Dispose();
                }
            }
        }

        public FixtureReferenceViewModelCollection FixtureReferences
        {
            get { return m_FixtureReferences; }
            private set
            {
                // Disposing the replaced collection detaches its native callbacks and disposes
                // every wrapped item it holds, so swapping out the nested list releases its whole
                // subtree.
                if (value != null) RegisterCollectionDestroyer(v => FixtureReferences = v);
                var oldValue = m_FixtureReferences;
                if (oldValue != value)
                {
                    m_FixtureReferences = value;
                    RaisePropertyChanged(nameof(FixtureReferences));
                    oldValue?.Dispose();
                }
            }
        }

        [DisplayName("Rename")]
        public ICommand RenameCommand
        {
            get { return m_RenameCommand; }
            private set
            {
                // Commands go to a separate multicast delegate in the base rather than the
                // property-destroyer list; on disposal that delegate is invoked once with null and
                // then cleared.
                if (value != null) RegisterCommandDestroyer(v => RenameCommand = v);
                var oldValue = m_RenameCommand;
                if (oldValue != value)
                {
                    m_RenameCommand = value;
                    RaisePropertyChanged(nameof(RenameCommand));

                    // ICommand does not extend IDisposable, so the old command is disposed only
                    // when its concrete type implements it.
                    var disposableOldValue = oldValue as IDisposable;
                    disposableOldValue?.Dispose();
                }
            }
        }

        #region D-TOR

        private void PerformDispose()
        {
            if (!m_IsDisposed)
            {
                m_IsDisposed = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    PerformDispose();
                }
                finally
                {
                    // This runs in a finally block, so the base releases its observer and native
                    // reference even if PerformDispose throws.
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        #endregion

        #region Action delegates

        private void OnRenameCommand()
        {
            // Requires IsEditingName to have been assigned; while it is null, this line throws
            // NullReferenceException.
            m_IsEditingName.Value = true;
        }
        #endregion
    }
}
