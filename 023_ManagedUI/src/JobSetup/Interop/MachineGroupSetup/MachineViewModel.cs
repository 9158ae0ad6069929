/*
 * Exposes one machine's settings as editable child view models (strings, bools, an int and two
 * doubles) plus commands, each held in a private field behind a property with a private setter.
 * Every setter follows the same sequence: register a callback that can later re-run the setter,
 * swap the field, raise PropertyChanged, then dispose the replaced instance. Invoking one of those
 * callbacks with null therefore clears the property, notifies listeners and releases what it held.
 * Dispose marks this instance disposed and hands off to the base Dispose on both the disposing and
 * non-disposing paths.
 */
using ManagedUI.Interop;
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Windows.Input;

namespace JobSetup.Interop.MachineGroupSetup
{
	
	/// <summary>
	/// Because every setter is private, values can only be assigned from inside this class; outside
	/// code can read and bind to the properties but cannot replace them.
	/// </summary>
	public class MachineViewModel : ViewModelBase
	{
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			// When disposing is false, the only work done is forwarding false to the base.
			if (disposing)
			{
				try
				{
					// The flag is set once. A second Dispose call skips this step but still
					// reaches base.Dispose(true) through the finally, so the base must tolerate
					// repeated disposal.
					if (!this.m_IsDisposed)
					{
						this.m_IsDisposed = true;
					}
				}
				finally
				{
					// Placed in finally so the base releases its resources even if the step above
					// throws.
					base.Dispose(true);
				}
				// Returning here keeps the disposing path from also calling base.Dispose(false).
				return;
			}
			try
			{
			}
			finally
			{
				base.Dispose(false);
			}
		}

		public EditableStringViewModel GroupName
		{
			get{return m_GroupName;}
			// Sequence shared by every setter below. A non-null value registers a callback that
			// re-runs this setter with its argument. The field is replaced only when the value
			// differs under !=. Listeners are notified after the field holds the new value, so a
			// handler reading GroupName sees it, and the old instance is disposed last. Example:
			// the callback invoked with null sets m_GroupName to null, raises "GroupName" and
			// disposes the old view model, while the null itself registers nothing.
			private set
			{
				// Registration happens on every non-null assignment, including a repeat of the
				// current instance, so each such assignment adds one more callback.
				if (null != value) RegisterStringPropertyDestroyer(new Action<EditableStringViewModel>(newValue => GroupName = newValue));
				EditableStringViewModel previous = m_GroupName;
				// Assigning the current instance again does nothing beyond the registration above:
				// no event is raised and nothing is disposed.
				if (previous != value) { m_GroupName = value; RaisePropertyChanged("GroupName"); if (null != previous) previous.Dispose(); }
			}
		}

		public EditableStringViewModel NCOutputFolder
		{
			get{return m_NCOutputFolder;}
			private set
			{
				// Same pattern as GroupName. The raised name must match the property name exactly,
				// or bindings on NCOutputFolder will not refresh.
				if (null != value) RegisterStringPropertyDestroyer(new Action<EditableStringViewModel>(newValue => NCOutputFolder = newValue));
				EditableStringViewModel previous = m_NCOutputFolder;
				if (previous != value) { m_NCOutputFolder = value; RaisePropertyChanged("NCOutputFolder"); if (null != previous) previous.Dispose(); }
			}
		}

		public EditableStringViewModel Comment
		{
			get{return m_Comment;}
			private set
			{
				if (null != value) RegisterStringPropertyDestroyer(new Action<EditableStringViewModel>(newValue => Comment = newValue));
				EditableStringViewModel previous = m_Comment;
				if (previous != value) { m_Comment = value; RaisePropertyChanged("Comment"); if (null != previous) previous.Dispose(); }
			}
		}

		public EditableStringViewModel Description
		{
			get{return m_Description;}
			private set
			{
				if (null != value) RegisterStringPropertyDestroyer(new Action<EditableStringViewModel>(newValue => Description = newValue));
				EditableStringViewModel previous = m_Description;
				if (previous != value) { m_Description = value; RaisePropertyChanged("Description"); if (null != previous) previous.Dispose(); }
			}
		}

		public EditableStringViewModel MachineDefinitionFilePath
		{
			get{return m_MachineDefinitionFilePath;}
			private set
			{
				if (null != value) RegisterStringPropertyDestroyer(new Action<EditableStringViewModel>(newValue => MachineDefinitionFilePath = newValue));
				EditableStringViewModel previous = m_MachineDefinitionFilePath;
				if (previous != value) { m_MachineDefinitionFilePath = value; RaisePropertyChanged("MachineDefinitionFilePath"); if (null != previous) previous.Dispose(); }
			}
		}

		public EditableStringViewModel ControlDefinitionFilePath
		{
			get{return m_ControlDefinitionFilePath;}
			private set
			{
				if (null != value) RegisterStringPropertyDestroyer(new Action<EditableStringViewModel>(newValue => ControlDefinitionFilePath = newValue));
				EditableStringViewModel previous = m_ControlDefinitionFilePath;
				if (previous != value) { m_ControlDefinitionFilePath = value; RaisePropertyChanged("ControlDefinitionFilePath"); if (null != previous) previous.Dispose(); }
			}
		}

		public EditableStringViewModel PostFilePath
		{
			get{return m_PostFilePath;}
			private set
			{
				if (null != value) RegisterStringPropertyDestroyer(new Action<EditableStringViewModel>(newValue => PostFilePath = newValue));
				EditableStringViewModel previous = m_PostFilePath;
				if (previous != value) { m_PostFilePath = value; RaisePropertyChanged("PostFilePath"); if (null != previous) previous.Dispose(); }
			}
		}

		public EditableBoolViewModel ShowHousing
		{
			get{return m_ShowHousing;}
			private set
			{
				// Bool-valued properties register through RegisterBoolPropertyDestroyer instead of
				// the string variant, with a callback typed to EditableBoolViewModel so that
				// invoking it reaches this setter.
				if (null != value) RegisterBoolPropertyDestroyer(new Action<EditableBoolViewModel>(newValue => ShowHousing = newValue));
				EditableBoolViewModel previous = m_ShowHousing;
				if (previous != value) { m_ShowHousing = value; RaisePropertyChanged("ShowHousing"); if (null != previous) previous.Dispose(); }
			}
		}

		public EditableStringViewModel ToolLibraryFilePath
		{
			get{return m_ToolLibraryFilePath;}
			private set
			{
				if (null != value) RegisterStringPropertyDestroyer(new Action<EditableStringViewModel>(newValue => ToolLibraryFilePath = newValue));
				EditableStringViewModel previous = m_ToolLibraryFilePath;
				if (previous != value) { m_ToolLibraryFilePath = value; RaisePropertyChanged("ToolLibraryFilePath"); if (null != previous) previous.Dispose(); }
			}
		}

		public EditableStringViewModel OperationLibraryFilePath
		{
			get{return m_OperationLibraryFilePath;}
			private set
			{
				if (null != value) RegisterStringPropertyDestroyer(new Action<EditableStringViewModel>(newValue => OperationLibraryFilePath = newValue));
				EditableStringViewModel previous = m_OperationLibraryFilePath;
				if (previous != value) { m_OperationLibraryFilePath = value; RaisePropertyChanged("OperationLibraryFilePath"); if (null != previous) previous.Dispose(); }
			}
		}

		public EditableStringViewModel OperationDefaultsFilePath
		{
			get{return m_OperationDefaultsFilePath;}
			private set
			{
				if (null != value) RegisterStringPropertyDestroyer(new Action<EditableStringViewModel>(newValue => OperationDefaultsFilePath = newValue));
				EditableStringViewModel previous = m_OperationDefaultsFilePath;
				if (previous != value) { m_OperationDefaultsFilePath = value; RaisePropertyChanged("OperationDefaultsFilePath"); if (null != previous) previous.Dispose(); }
			}
		}

		public EditableBoolViewModel DisplayOperationComments
		{
			get{return m_DisplayOperationComments;}
			private set
			{
				if (null != value) RegisterBoolPropertyDestroyer(new Action<EditableBoolViewModel>(newValue => DisplayOperationComments = newValue));
				EditableBoolViewModel previous = m_DisplayOperationComments;
				if (previous != value) { m_DisplayOperationComments = value; RaisePropertyChanged("DisplayOperationComments"); if (null != previous) previous.Dispose(); }
			}
		}

		public EditableBoolViewModel DisplayMachineName
		{
			get{return m_DisplayMachineName;}
			private set
			{
				if (null != value) RegisterBoolPropertyDestroyer(new Action<EditableBoolViewModel>(newValue => DisplayMachineName = newValue));
				EditableBoolViewModel previous = m_DisplayMachineName;
				if (previous != value) { m_DisplayMachineName = value; RaisePropertyChanged("DisplayMachineName"); if (null != previous) previous.Dispose(); }
			}
		}

		public EditableBoolViewModel DisplayGroupName
		{
			get{return m_DisplayGroupName;}
			private set
			{
				if (null != value) RegisterBoolPropertyDestroyer(new Action<EditableBoolViewModel>(newValue => DisplayGroupName = newValue));
				EditableBoolViewModel previous = m_DisplayGroupName;
				if (previous != value) { m_DisplayGroupName = value; RaisePropertyChanged("DisplayGroupName"); if (null != previous) previous.Dispose(); }
			}
		}

		public EditableBoolViewModel DisplayGroupComments
		{
			get{return m_DisplayGroupComments;}
			private set
			{
				if (null != value) RegisterBoolPropertyDestroyer(new Action<EditableBoolViewModel>(newValue => DisplayGroupComments = newValue));
				EditableBoolViewModel previous = m_DisplayGroupComments;
				if (previous != value) { m_DisplayGroupComments = value; RaisePropertyChanged("DisplayGroupComments"); if (null != previous) previous.Dispose(); }
			}
		}

		public EditableIntViewModel ProgramNumberDefault
		{
			get{return m_ProgramNumberDefault;}
			private set
			{
				// The only int-valued property, registered through its own method whose callback
				// takes EditableIntViewModel.
				if (null != value) RegisterIntPropertyDestroyer(new Action<EditableIntViewModel>(newValue => ProgramNumberDefault = newValue));
				EditableIntViewModel previous = m_ProgramNumberDefault;
				if (previous != value) { m_ProgramNumberDefault = value; RaisePropertyChanged("ProgramNumberDefault"); if (null != previous) previous.Dispose(); }
			}
		}

		public EditableDoubleViewModel SequenceNumberStart
		{
			get{return m_SequenceNumberStart;}
			private set
			{
				// SequenceNumberStart and SequenceNumberIncrement are double-valued and register
				// through RegisterDoublePropertyDestroyer.
				if (null != value) RegisterDoublePropertyDestroyer(new Action<EditableDoubleViewModel>(newValue => SequenceNumberStart = newValue));
				EditableDoubleViewModel previous = m_SequenceNumberStart;
				if (previous != value) { m_SequenceNumberStart = value; RaisePropertyChanged("SequenceNumberStart"); if (null != previous) previous.Dispose(); }
			}
		}

		public EditableDoubleViewModel SequenceNumberIncrement
		{
			get{return m_SequenceNumberIncrement;}
			private set
			{
				if (null != value) RegisterDoublePropertyDestroyer(new Action<EditableDoubleViewModel>(newValue => SequenceNumberIncrement = newValue));
				EditableDoubleViewModel previous = m_SequenceNumberIncrement;
				if (previous != value) { m_SequenceNumberIncrement = value; RaisePropertyChanged("SequenceNumberIncrement"); if (null != previous) previous.Dispose(); }
			}
		}

		/// <summary>
		/// DisplayName exposes the command under a name without the Command suffix to code that
		/// reads component metadata. It does not change the name passed to RaisePropertyChanged.
		/// </summary>
		[DisplayName("SelectNCOutputFolder")]
		public ICommand SelectNCOutputFolderCommand
		{
			get{return m_SelectNCOutputFolderCommand;}
			private set
			{
				// Commands go through RegisterCommandDestroyer rather than a typed property
				// registration. The replaced command is disposed only if it implements
				// IDisposable, since ICommand itself has no Dispose; otherwise it is just dropped
				// from the field.
				if (null != value) RegisterCommandDestroyer(new Action<ICommand>(newValue => SelectNCOutputFolderCommand = newValue));
				ICommand previous = m_SelectNCOutputFolderCommand;
				if (previous != value) { m_SelectNCOutputFolderCommand = value; RaisePropertyChanged("SelectNCOutputFolderCommand"); IDisposable disposable = previous as IDisposable; if (null != disposable) disposable.Dispose(); }
			}
		}

		[DisplayName("SelectMachineDefinitionFile")]
		public ICommand SelectMachineDefinitionFileCommand
		{
			get{return m_SelectMachineDefinitionFileCommand;}
			private set
			{
				if (null != value) RegisterCommandDestroyer(new Action<ICommand>(newValue => SelectMachineDefinitionFileCommand = newValue));
				ICommand previous = m_SelectMachineDefinitionFileCommand;
				if (previous != value) { m_SelectMachineDefinitionFileCommand = value; RaisePropertyChanged("SelectMachineDefinitionFileCommand"); IDisposable disposable = previous as IDisposable; if (null != disposable) disposable.Dispose(); }
			}
		}

		[DisplayName("ConfigureMachine")]
		public ICommand ConfigureMachineCommand
		{
			get{return m_ConfigureMachineCommand;}
			private set
			{
				if (null != value) RegisterCommandDestroyer(new Action<ICommand>(newValue => ConfigureMachineCommand = newValue));
				ICommand previous = m_ConfigureMachineCommand;
				if (previous != value) { m_ConfigureMachineCommand = value; RaisePropertyChanged("ConfigureMachineCommand"); IDisposable disposable = previous as IDisposable; if (null != disposable) disposable.Dispose(); }
			}
		}

		[DisplayName("SelectToolLibraryFile")]
		public ICommand SelectToolLibraryFileCommand
		{
			get{return m_SelectToolLibraryFileCommand;}
			private set
			{
				if (null != value) RegisterCommandDestroyer(new Action<ICommand>(newValue => SelectToolLibraryFileCommand = newValue));
				ICommand previous = m_SelectToolLibraryFileCommand;
				if (previous != value) { m_SelectToolLibraryFileCommand = value; RaisePropertyChanged("SelectToolLibraryFileCommand"); IDisposable disposable = previous as IDisposable; if (null != disposable) disposable.Dispose(); }
			}
		}

		[DisplayName("LaunchToolManager")]
		public ICommand LaunchToolManagerCommand
		{
			get{return m_LaunchToolManagerCommand;}
			private set
			{
				if (null != value) RegisterCommandDestroyer(new Action<ICommand>(newValue => LaunchToolManagerCommand = newValue));
				ICommand previous = m_LaunchToolManagerCommand;
				if (previous != value) { m_LaunchToolManagerCommand = value; RaisePropertyChanged("LaunchToolManagerCommand"); IDisposable disposable = previous as IDisposable; if (null != disposable) disposable.Dispose(); }
			}
		}

		[DisplayName("SelectOperationLibraryFile")]
		public ICommand SelectOperationLibraryFileCommand
		{
			get{return m_SelectOperationLibraryFileCommand;}
			private set
			{
				if (null != value) RegisterCommandDestroyer(new Action<ICommand>(newValue => SelectOperationLibraryFileCommand = newValue));
				ICommand previous = m_SelectOperationLibraryFileCommand;
				if (previous != value) { m_SelectOperationLibraryFileCommand = value; RaisePropertyChanged("SelectOperationLibraryFileCommand"); IDisposable disposable = previous as IDisposable; if (null != disposable) disposable.Dispose(); }
			}
		}

		[DisplayName("EditOperationLibrary")]
		public ICommand EditOperationLibraryCommand
		{
			get{return m_EditOperationLibraryCommand;}
			private set
			{
				if (null != value) RegisterCommandDestroyer(new Action<ICommand>(newValue => EditOperationLibraryCommand = newValue));
				ICommand previous = m_EditOperationLibraryCommand;
				if (previous != value) { m_EditOperationLibraryCommand = value; RaisePropertyChanged("EditOperationLibraryCommand"); IDisposable disposable = previous as IDisposable; if (null != disposable) disposable.Dispose(); }
			}
		}

		[DisplayName("SelectOperationDefaultsFile")]
		public ICommand SelectOperationDefaultsFileCommand
		{
			get{return m_SelectOperationDefaultsFileCommand;}
			private set
			{
				if (null != value) RegisterCommandDestroyer(new Action<ICommand>(newValue => SelectOperationDefaultsFileCommand = newValue));
				ICommand previous = m_SelectOperationDefaultsFileCommand;
				if (previous != value) { m_SelectOperationDefaultsFileCommand = value; RaisePropertyChanged("SelectOperationDefaultsFileCommand"); IDisposable disposable = previous as IDisposable; if (null != disposable) disposable.Dispose(); }
			}
		}

		[DisplayName("EditOperationDefaults")]
		public ICommand EditOperationDefaultsCommand
		{
			get{return m_EditOperationDefaultsCommand;}
			private set
			{
				if (null != value) RegisterCommandDestroyer(new Action<ICommand>(newValue => EditOperationDefaultsCommand = newValue));
				ICommand previous = m_EditOperationDefaultsCommand;
				if (previous != value) { m_EditOperationDefaultsCommand = value; RaisePropertyChanged("EditOperationDefaultsCommand"); IDisposable disposable = previous as IDisposable; if (null != disposable) disposable.Dispose(); }
			}
		}

		#region Fields
		/// <summary>
		/// Set by Dispose(true) and never cleared.
		/// </summary>
		private bool m_IsDisposed;

		/// <summary>
		/// Each field below backs the property of the same name and is written only through that
		/// property's setter, so every write comes with the change notification and disposal of the
		/// old value.
		/// </summary>
		private EditableStringViewModel m_GroupName;

		
		private EditableStringViewModel m_NCOutputFolder;

		
		private EditableStringViewModel m_Comment;

		
		private EditableStringViewModel m_Description;

		
		private EditableStringViewModel m_MachineDefinitionFilePath;

		
		private EditableStringViewModel m_ControlDefinitionFilePath;

		
		private EditableStringViewModel m_PostFilePath;

		
		private EditableBoolViewModel m_ShowHousing;

		
		private EditableStringViewModel m_ToolLibraryFilePath;

		
		private EditableStringViewModel m_OperationLibraryFilePath;

		
		private EditableStringViewModel m_OperationDefaultsFilePath;

		
		private EditableBoolViewModel m_DisplayOperationComments;

		
		private EditableBoolViewModel m_DisplayMachineName;

		
		private EditableBoolViewModel m_DisplayGroupName;

		
		private EditableBoolViewModel m_DisplayGroupComments;

		
		private EditableIntViewModel m_ProgramNumberDefault;

		
		private EditableDoubleViewModel m_SequenceNumberStart;

		
		private EditableDoubleViewModel m_SequenceNumberIncrement;

		/// <summary>
		/// Command fields; a setter disposes the replaced command only when it implements
		/// IDisposable.
		/// </summary>
		private ICommand m_SelectNCOutputFolderCommand;

		private ICommand m_SelectMachineDefinitionFileCommand;

		private ICommand m_ConfigureMachineCommand;

		private ICommand m_SelectToolLibraryFileCommand;

		private ICommand m_LaunchToolManagerCommand;

		private ICommand m_SelectOperationLibraryFileCommand;

		private ICommand m_EditOperationLibraryCommand;

		private ICommand m_SelectOperationDefaultsFileCommand;

		private ICommand m_EditOperationDefaultsCommand;
		#endregion
	}
}
