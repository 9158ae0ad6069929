/*
 * View model for a material list modal: it holds the material collection, a nested modal, the
 * editable list-source chooser and four commands, each published through a private setter that
 * raises PropertyChanged. Each setter for an owned object follows one pattern: a non-null value
 * registers a callback that assigns the property, then the field is swapped, listeners are
 * notified, and the replaced object is disposed. Invoking such a callback with null clears the
 * property through that same path. Sources only raises the change.
 */
using ManagedUI.Interop;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Input;

namespace JobSetup.Interop.MachineGroupSetup
{
    public class MaterialListModalViewModel : NativeListModelBase
    {
        /// <summary>
        /// Records that the disposing path has already run once.
        /// </summary>
        private bool m_IsDisposed;
        private MaterialReferenceCollection m_Materials;
        private MaterialModalContentViewModel m_MaterialModal;
        private MaterialListModalViewModel.EditableListSourcesViewModel m_ListSource;
        /// <summary>
        /// Option list for the list-source chooser; it is replaced as a whole and not disposed
        /// here.
        /// </summary>
        private IEnumerable<MaterialListModalViewModel.ListSources> m_Sources;
        private ICommand m_AddMaterialCommand;
        private ICommand m_RemoveMaterialCommand;
        private ICommand m_EditMaterialCommand;
        private ICommand m_SelectionChangedCommand;

        /// <summary>
        /// Owned collection: replacing it disposes the previous one after the change notification,
        /// so listeners see the new collection while the old one is still alive.
        /// </summary>
        public MaterialReferenceCollection Materials
        {
            get { return this.m_Materials; }
            private set
            {
                // The callback routes a later reset through this setter. Called with null, it
                // clears the field, raises the change and disposes the old collection; a second
                // null call does nothing because previous already equals value.
                if (value != null)
                    this.RegisterMaterialReferenceDestroyer(new Action<MaterialReferenceCollection>(materials => this.Materials = materials));
                MaterialReferenceCollection previous = this.m_Materials;
                if (previous != value)
                {
                    this.m_Materials = value;
                    this.RaisePropertyChanged("Materials");
                    // Nothing to dispose when the field was empty, as on the first assignment.
                    if (previous == null)
                        return;
                    previous.Dispose();
                }
            }
        }

        public MaterialModalContentViewModel MaterialModal
        {
            get { return this.m_MaterialModal; }
            private set
            {
                // The object casts force a reference comparison, so any == operator defined on the
                // modal type is bypassed.
                if ((object)value != null)
                    this.RegisterMaterialContentDestroyer(new Action<MaterialModalContentViewModel>(modal => this.MaterialModal = modal));
                MaterialModalContentViewModel previous = this.m_MaterialModal;
                if ((object)previous != (object)value)
                {
                    this.m_MaterialModal = value;
                    this.RaisePropertyChanged("MaterialModal");
                    if ((object)previous == null)
                        return;
                    ((IDisposable)previous).Dispose();
                }
            }
        }

        /// <summary>
        /// Chooser whose Value picks a ListSources member; it is owned and disposed like Materials.
        /// </summary>
        public MaterialListModalViewModel.EditableListSourcesViewModel ListSource
        {
            get { return this.m_ListSource; }
            private set
            {
                if (value != null)
                    this.RegisterListSourcesDestroyer(new Action<MaterialListModalViewModel.EditableListSourcesViewModel>(source => this.ListSource = source));
                MaterialListModalViewModel.EditableListSourcesViewModel previous = this.m_ListSource;
                if ((object)previous != (object)value)
                {
                    this.m_ListSource = value;
                    this.RaisePropertyChanged("ListSource");
                    if (previous == null)
                        return;
                    previous.Dispose();
                }
            }
        }

        /// <summary>
        /// Only notifies: the previous sequence is dropped without disposal, and assigning the same
        /// reference raises nothing.
        /// </summary>
        public IEnumerable<MaterialListModalViewModel.ListSources> Sources
        {
            get { return this.m_Sources; }
            private set
            {
                if (this.m_Sources == value)
                    return;
                this.m_Sources = value;
                this.RaisePropertyChanged("Sources");
            }
        }

        /// <summary>
        /// DisplayName gives this command the metadata name AddMaterial for code that reads
        /// component attributes.
        /// </summary>
        [DisplayName("AddMaterial")]
        public ICommand AddMaterialCommand
        {
            get { return this.m_AddMaterialCommand; }
            private set
            {
                if (value != null)
                    this.RegisterCommandDestroyer(new Action<ICommand>(command => this.AddMaterialCommand = command));
                ICommand previous = this.m_AddMaterialCommand;
                if (previous != value)
                {
                    this.m_AddMaterialCommand = value;
                    this.RaisePropertyChanged("AddMaterialCommand");
                    // A command is disposed only when it implements IDisposable; a plain ICommand
                    // is simply dropped.
                    IDisposable disposable = previous as IDisposable;
                    if (disposable == null)
                        return;
                    disposable.Dispose();
                }
            }
        }

        /// <summary>
        /// Same lifecycle as AddMaterialCommand: register the callback, swap, notify, then dispose
        /// the replaced command if it is disposable.
        /// </summary>
        [DisplayName("RemoveMaterial")]
        public ICommand RemoveMaterialCommand
        {
            get { return this.m_RemoveMaterialCommand; }
            private set
            {
                if (value != null)
                    this.RegisterCommandDestroyer(new Action<ICommand>(command => this.RemoveMaterialCommand = command));
                ICommand previous = this.m_RemoveMaterialCommand;
                if (previous != value)
                {
                    this.m_RemoveMaterialCommand = value;
                    this.RaisePropertyChanged("RemoveMaterialCommand");
                    IDisposable disposable = previous as IDisposable;
                    if (disposable == null)
                        return;
                    disposable.Dispose();
                }
            }
        }

        /// <summary>
        /// Same lifecycle as AddMaterialCommand, under the metadata name EditMaterial.
        /// </summary>
        [DisplayName("EditMaterial")]
        public ICommand EditMaterialCommand
        {
            get { return this.m_EditMaterialCommand; }
            private set
            {
                if (value != null)
                    this.RegisterCommandDestroyer(new Action<ICommand>(command => this.EditMaterialCommand = command));
                ICommand previous = this.m_EditMaterialCommand;
                if (previous != value)
                {
                    this.m_EditMaterialCommand = value;
                    this.RaisePropertyChanged("EditMaterialCommand");
                    IDisposable disposable = previous as IDisposable;
                    if (disposable == null)
                        return;
                    disposable.Dispose();
                }
            }
        }

        /// <summary>
        /// Same lifecycle as AddMaterialCommand, under the metadata name SelectionChanged.
        /// </summary>
        [DisplayName("SelectionChanged")]
        public ICommand SelectionChangedCommand
        {
            get { return this.m_SelectionChangedCommand; }
            private set
            {
                if (value != null)
                    this.RegisterCommandDestroyer(new Action<ICommand>(command => this.SelectionChangedCommand = command));
                ICommand previous = this.m_SelectionChangedCommand;
                if (previous != value)
                {
                    this.m_SelectionChangedCommand = value;
                    this.RaisePropertyChanged("SelectionChangedCommand");
                    IDisposable disposable = previous as IDisposable;
                    if (disposable == null)
                        return;
                    disposable.Dispose();
                }
            }
        }

        /// <summary>
        /// Only the disposing path touches the flag; the finalizer path goes straight to
        /// base.Dispose(false).
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Returning here still runs the finally, so base.Dispose(true) is reached on
                    // every call; only the flag is set just once.
                    if (this.m_IsDisposed)
                        return;
                    this.m_IsDisposed = true;
                }
                finally
                {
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
                    base.Dispose(false);
                }
            }
        }

        /// <summary>
        /// The Editor attribute pairs this type with EditableEnumPropertyEditor as its property
        /// editor.
        /// </summary>
        [Editor(typeof (EditableEnumPropertyEditor),
            typeof (ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public class EditableListSourcesViewModel : AssignableValueViewModel2
        {
            private bool m_IsDisposed;

            [HandleProcessCorruptedStateExceptions]
            protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    try
                    {
                        // As in the outer class, the finally still calls base.Dispose(true) when
                        // this early return is taken.
                        if (this.m_IsDisposed)
                            return;
                        this.m_IsDisposed = true;
                    }
                    finally
                    {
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
                        base.Dispose(false);
                    }
                }
            }
        }

        /// <summary>
        /// Values follow declaration order, so millLibrary is 0 and millCurrent is 1; this matters
        /// when Enum.Parse receives a numeric string.
        /// </summary>
        public enum ListSources
        {
            millLibrary,
            millCurrent,
        }
    }
}
