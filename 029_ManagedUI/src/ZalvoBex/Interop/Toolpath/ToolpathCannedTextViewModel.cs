/*
 * Exposes canned-text commands, canned-text and option collections, and a collection view for
 * binding on top of ObservableModelAdapter. Each private setter of a command or collection that
 * receives a non-null value registers a destroyer delegate that calls the same setter. When the
 * value changes, the setter stores it, raises PropertyChanged with the property name and then
 * disposes the replaced value. Disposal sets a local flag and hands off to the base class in
 * either case.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Input;
using ManagedUI.Interop;

namespace ZalvoBex.Interop.Toolpath
{
	public partial class ToolpathCannedTextViewModel : ObservableModelAdapter
	{
		private bool m_IsDisposed;

		private ICommand m_AddCannedTextCommand;

		private ICommand m_RemoveCannedTextCommand;

		private CannedTextReferenceViewModelCollection m_CannedText;

		private CannedTextOptionReferenceViewModelCollection m_CannedTextOptions;

		private ICollectionView m_CannedTextCollectionView;

		private IEnumerable<CannedTextReferenceViewModel.NCLocation> m_NCLocations;

		[DisplayName("AddCannedText")]
		public ICommand AddCannedTextCommand
		{
			get
			{
				return m_AddCannedTextCommand;
			}
			private set
			{
				if (value != null)
				{
					// Registration happens on every non-null assignment, even when the value is
					// unchanged. When invoked with null, the delegate runs this setter, which
					// clears the command and disposes the old one.
					RegisterCommandDestroyer(delegate(ICommand command)
					{
						AddCannedTextCommand = command;
					});
				}
				ICommand previous = m_AddCannedTextCommand;
				if (previous != value)
				{
					m_AddCannedTextCommand = value;
					// Listeners are told of the new value before the old command is disposed.
					RaisePropertyChanged("AddCannedTextCommand");
					(previous as IDisposable)?.Dispose();
				}
			}
		}

		[DisplayName("RemoveCannedText")]
		public ICommand RemoveCannedTextCommand
		{
			get
			{
				return m_RemoveCannedTextCommand;
			}
			private set
			{
				if (value != null)
				{
					RegisterCommandDestroyer(delegate(ICommand command)
					{
						RemoveCannedTextCommand = command;
					});
				}
				ICommand previous = m_RemoveCannedTextCommand;
				if (previous != value)
				{
					m_RemoveCannedTextCommand = value;
					RaisePropertyChanged("RemoveCannedTextCommand");
					(previous as IDisposable)?.Dispose();
				}
			}
		}

		public IEnumerable<CannedTextReferenceViewModel.NCLocation> NCLocations => m_NCLocations;

		public CannedTextReferenceViewModelCollection CannedText
		{
			get
			{
				return m_CannedText;
			}
			private set
			{
				if (value != null)
				{
					// Same pattern as the command setters, but the delegate is typed to the
					// collection, so it goes through the property-destroyer registration.
					RegisterPropertyDestroyer(delegate(CannedTextReferenceViewModelCollection collection)
					{
						CannedText = collection;
					});
				}
				CannedTextReferenceViewModelCollection previous = m_CannedText;
				if (previous != value)
				{
					m_CannedText = value;
					RaisePropertyChanged("CannedText");
					((IDisposable)previous)?.Dispose();
				}
			}
		}

		public CannedTextOptionReferenceViewModelCollection CannedTextOptions
		{
			get
			{
				return m_CannedTextOptions;
			}
			private set
			{
				if (value != null)
				{
					RegisterPropertyDestroyer(delegate(CannedTextOptionReferenceViewModelCollection collection)
					{
						CannedTextOptions = collection;
					});
				}
				CannedTextOptionReferenceViewModelCollection previous = m_CannedTextOptions;
				if (previous != value)
				{
					m_CannedTextOptions = value;
					RaisePropertyChanged("CannedTextOptions");
					((IDisposable)previous)?.Dispose();
				}
			}
		}

		public ICollectionView CannedTextCollectionView
		{
			get
			{
				return m_CannedTextCollectionView;
			}
			// Unlike the other properties, this setter only stores the view: it raises no change
			// notification and registers no destroyer.
			set
			{
				m_CannedTextCollectionView = value;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (!m_IsDisposed)
					{
						m_IsDisposed = true;
					}
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
