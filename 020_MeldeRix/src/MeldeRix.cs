using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix
{
#if MELDERIX_LEFT_OUT // Frame left out: The type or namespace name 'ou' could not be found
	public class Frame : ou
	{
		public Frame(TransformationMatrix matrix) : base(matrix)
		{
		}

		public Frame(Vectorf position, Quaternion orientation) : base(position, orientation)
		{
		}

		public Frame(ou other) : base(other)
		{
		}

		public Frame()
		{
		}


	}
#endif

#if MELDERIX_LEFT_OUT // Framed left out: The type or namespace name 'ow' could not be found
	public class Framed : ow
	{
		public Framed(TransformationMatrixd matrix) : base(matrix)
		{
		}

		public Framed(Vectord position, Quaterniond orientation) : base(position, orientation)
		{
		}

		public Framed(ow other) : base(other)
		{
		}

		public Framed()
		{
		}


	}
#endif

	/// <summary>
	/// Owns a native workpiece parameter object. Callers must Dispose it, since only the disposing
	/// path releases the native object.
	/// </summary>
#if MELDERIX_REPEAT // repeat of StockManagerWorkpieceParams: the build takes it from StockManagerWorkpieceParams.cs
	public class StockManagerWorkpieceParams : IDisposable
	{
		public enum AccuracyLevel
		{
			AccuracyCustm,
			AccuracyLow,
			AccuracyMedium,
			AccuracyHigh
		}

		public enum DataModel
		{
			DatamodelAuto,
			Datamodel3x,
			Datamodel5x
		}

		#region private
		/// <summary>
		/// Runs the release in a finally block, which on .NET Framework a thread abort cannot
		/// interrupt halfway. The native handle is therefore either released or not touched at all.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Native resources are released only on the explicit Dispose path. No finalizer in
			// this class calls this with false.
			if (disposing)
			{
				try
				{
				}
				finally
				{
					m_native.Dispose();
				}
			}
		}

		/// <summary>
		/// Standard dispose pattern. SuppressFinalize comes after Dispose(true), so finalization is
		/// only suppressed once the release call has returned without throwing.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Readonly, so the wrapper is bound to one native object for its whole lifetime.
		/// </summary>
		private protected readonly detail.ox m_native;

		public void Reserved()
		{
		}
		#endregion
	}
#endif

#if MELDERIX_LEFT_OUT // CNCMove left out: The type or namespace name 'oy' does not exist in the namespace 'MeldeRix.detail'
	public class CNCMove : IDisposable
	{
		/// <summary>
		/// A plain managed back-reference. The setter stores any value, including null, and does
		/// not check that this move really belongs to that fit.
		/// </summary>
		[Obsolete("Deprecated since Release 2017.08.")]
		public TPSectionFit ParentFit
		{
			get
			{
				return parentFit;
			}
			set
			{
				parentFit = value;
			}
		}

		#region private
		/// <summary>
		/// Same release pattern as the other wrappers: the native object is disposed inside
		/// finally, and only when disposing is true.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					m_native.Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private protected readonly detail.oy m_native;
		TPSectionFit parentFit;

		public void Reserved()
		{
		}
		#endregion
	}
#endif

	public class MoveReport : IDisposable
	{
		#region private
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					m_native.Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private protected readonly detail.oz m_native;

		public void Reserved()
		{
		}
		#endregion
	}

	public class MoveSwarfReport : IDisposable
	{
		#region private
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					m_native.Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private protected readonly detail.pa m_native;

		public void Reserved()
		{
		}
		#endregion
	}

#if MELDERIX_REPEAT // repeat of MoveGeodesicReport: the build takes it from MoveGeodesicReport.cs
	public class MoveGeodesicReport : IDisposable
	{
		#region private
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					m_native.Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private protected readonly detail.pb m_native;

		public void Reserved()
		{
		}
		#endregion
	}
#endif

#if MELDERIX_REPEAT // repeat of MoveAdaptiveRoughReport: the build takes it from MoveAdaptiveRoughReport.cs
	public class MoveAdaptiveRoughReport : IDisposable
	{
		public enum DirectionType
		{
			Climb,
			Conventional
		}

		#region private
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					m_native.Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private protected readonly detail.pc m_native;

		public void Reserved()
		{
		}
		#endregion
	}
#endif

#if MELDERIX_REPEAT // repeat of MoveEngagementReport: the build takes it from MoveEngagementReport.cs
	public class MoveEngagementReport : IDisposable
	{
		#region private
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					m_native.Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private protected readonly detail.pd m_native;

		public void Reserved()
		{
		}
		#endregion
	}
#endif

#if MELDERIX_REPEAT // repeat of MoveLayerTimeReport: the build takes it from MoveLayerTimeReport.cs
	public class MoveLayerTimeReport : IDisposable
	{
		#region private
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					m_native.Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private protected readonly detail.pe m_native;

		public void Reserved()
		{
		}
		#endregion
	}
#endif

#if MELDERIX_REPEAT // repeat of MoveDrillingReport: the build takes it from MoveDrillingReport.cs
	public class MoveDrillingReport : IDisposable
	{
		#region private
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					m_native.Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private protected readonly detail.pf m_native;

		public void Reserved()
		{
		}
		#endregion
	}
#endif

#if MELDERIX_REPEAT // repeat of MoveWeldingReport: the build takes it from MoveWeldingReport.cs
	public class MoveWeldingReport : IDisposable
	{
		#region private
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					m_native.Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private protected readonly detail.pg m_native;

		public void Reserved()
		{
		}
		#endregion
	}
#endif

#if MELDERIX_REPEAT // repeat of MoveExtrusionReport: the build takes it from MoveExtrusionReport.cs
	public class MoveExtrusionReport : IDisposable
	{
		#region private
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					m_native.Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private protected readonly detail.ph m_native;

		public void Reserved()
		{
		}
		#endregion
	}
#endif

#if MELDERIX_REPEAT // repeat of MoveAdditiveFdmReport: the build takes it from MoveAdditiveFdmReport.cs
	public class MoveAdditiveFdmReport : IDisposable
	{
		#region private
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					m_native.Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private protected readonly detail.pi m_native;

		public void Reserved()
		{
		}
		#endregion
	}
#endif

#if MELDERIX_REPEAT // repeat of MoveHoleMakingReport: the build takes it from MoveHoleMakingReport.cs
	public class MoveHoleMakingReport : IDisposable
	{
		#region private
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					m_native.Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private protected readonly detail.pj m_native;

		public void Reserved()
		{
		}
		#endregion
	}
#endif

#if MELDERIX_LEFT_OUT // TPPass left out: The type or namespace name 'pk' does not exist in the namespace 'MeldeRix.detail'
	public partial class TPPass : IDisposable
	{
		/// <summary>
		/// A back-reference held only on the managed side. Setting it changes nothing in the native
		/// pass.
		/// </summary>
		[Obsolete("Deprecated since Release 2017.08.")]
		public ToolPath ParentToolPath
		{
			get
			{
				return parentToolPath;
			}
			set
			{
				parentToolPath = value;
			}
		}

		/// <summary>
		/// Builds a snapshot of Slices in enumeration order. Later changes to the pass are not
		/// reflected in the returned list, and a pass with no slices gives an empty list.
		/// </summary>
		[Obsolete("Deprecated since Release 2018.04. Please use property \"Slices\" instead!")]
		public List<TPSlice> GetSlices()
		{
			// Capacity is preset from the native count so the list does not regrow while filling.
			// It is only a hint; the enumeration decides the actual contents.
			List<TPSlice> list = new List<TPSlice>((int)GetSlicesCount());
			using (IEnumerator<TPSlice> enumerator = Slices.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					TPSlice item = enumerator.Current;
					list.Add(item);
				}
			}
			return list;
		}

		#region private
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					m_native.Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private protected readonly detail.pk m_native;
		ToolPath parentToolPath;

		public void Reserved()
		{
		}
		#endregion
	}
#endif

	public class TPAttributes : IDisposable
	{
		#region private
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					m_native.Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private protected readonly detail.pl m_native;

		public void Reserved()
		{
		}
		#endregion
	}

#if MELDERIX_LEFT_OUT // TPSection left out: The type or namespace name 'TPSlice' could not be found
	public partial class TPSection : TPAttributes
	{
		/// <summary>
		/// A managed-only parent link, settable to any slice or to null without validation.
		/// </summary>
		[Obsolete("Deprecated since Release 2017.08.")]
		public TPSlice ParentSlice
		{
			get
			{
				return parentSlice;
			}
			set
			{
				parentSlice = value;
			}
		}

		/// <summary>
		/// Copies SectionFits into a new list in enumeration order. The list is independent of
		/// later changes, and it is empty when there are no fits.
		/// </summary>
		public List<TPSectionFit> GetSectionFits()
		{
			// The count only sizes the list up front; the items come from the enumerator.
			List<TPSectionFit> list = new List<TPSectionFit>((int)GetSectionsFitCount());
			using (IEnumerator<TPSectionFit> enumerator = SectionFits.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					TPSectionFit item = enumerator.Current;
					list.Add(item);
				}
			}
			return list;
		}

		TPSlice parentSlice;
	}
#endif

#if MELDERIX_LEFT_OUT // CNCMoveCollection left out: 'CNCMoveCollection' does not implement interface member 'IEnumerable<CNCMove>.GetEnumerator()'
	[Obsolete("Deprecated since Release 2017.08.")]
	public partial class CNCMoveCollection : IEnumerable<CNCMove>
	{
		/// <summary>
		/// Virtual, so a derived collection can change what non-generic enumeration returns. The
		/// explicit interface member below always routes through here.
		/// </summary>
		public virtual IEnumerator GetEnumerator2()
		{
			return GetEnumerator();
		}

		/// <summary>
		/// Non-generic IEnumerable forwards to GetEnumerator2, not directly to the generic
		/// enumerator.
		/// </summary>
		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator2();
		}

		/// <summary>
		/// Internal, so only code in this assembly can bind a collection to a section fit.
		/// </summary>
		internal CNCMoveCollection(TPSectionFit sectionFit)
		{
			this.sectionFit = sectionFit;
		}

		TPSectionFit sectionFit;
	}
#endif

#if MELDERIX_LEFT_OUT // TPSectionFit left out: The name 'GetMovesCount' does not exist in the current context
	public partial class TPSectionFit : IDisposable
	{
		/// <summary>
		/// A managed back-reference, not kept in sync with native ownership.
		/// </summary>
		[Obsolete("Deprecated since Release 2017.08.")]
		public TPSection ParentSection
		{
			get
			{
				return parentSection;
			}
			set
			{
				parentSection = value;
			}
		}

		/// <summary>
		/// Snapshot of Moves. Each item is the same object the enumerator yields, so disposing an
		/// item from the list affects that object as well.
		/// </summary>
		[Obsolete("Deprecated since Release 2017.08. Please use Moves instead.")]
		public List<CNCMove> GetMoves()
		{
			// Preallocates from the native move count; zero moves gives an empty list.
			List<CNCMove> list = new List<CNCMove>((int)GetMovesCount());
			using (IEnumerator<CNCMove> enumerator = Moves.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					CNCMove item = enumerator.Current;
					list.Add(item);
				}
			}
			return list;
		}

		#region private
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					m_native.Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private protected readonly detail.pm m_native;
		TPSection parentSection;

		public void Reserved()
		{
		}
		#endregion
	}
#endif

#if MELDERIX_LEFT_OUT // TPSlice left out: The name 'GetSectionsCount' does not exist in the current context
	public partial class TPSlice : IDisposable
	{
		/// <summary>
		/// Stores the parent pass on the managed side only, without any check.
		/// </summary>
		[Obsolete("Deprecated since Release 2017.08.")]
		public TPPass ParentPass
		{
			get
			{
				return parentPass;
			}
			set
			{
				parentPass = value;
			}
		}

		/// <summary>
		/// Returns the sections in enumeration order as a new list, or an empty list when the slice
		/// has none.
		/// </summary>
		[Obsolete("Deprecated since Release 2017.08. Please use Sections instead.")]
		public List<TPSection> GetSections()
		{
			// The native count is used only as the initial capacity.
			List<TPSection> list = new List<TPSection>((int)GetSectionsCount());
			using (IEnumerator<TPSection> enumerator = Sections.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					TPSection item = enumerator.Current;
					list.Add(item);
				}
			}
			return list;
		}

		#region private
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					m_native.Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private protected readonly detail.pn m_native;
		TPPass parentPass;

		public void Reserved()
		{
		}
		#endregion
	}
#endif

#if MELDERIX_REPEAT // repeat of GenericTool: the build takes it from GenericTool.cs
	public class GenericTool : Tool {
		/// <summary>
		/// Always reports the generic kind, whatever parts the tool contains.
		/// </summary>
		public override ToolType Type => ToolType.Generic;
		/// <summary>
		/// Wraps a native positioned holder part. Dispose it explicitly to free native memory,
		/// because there is no finalizer here.
		/// </summary>
		public class HolderPositionedPart : IDisposable
		{
			#region private
			[HandleProcessCorruptedStateExceptions]
			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				if (disposing)
				{
					try
					{
					}
					finally
					{
						m_native.Dispose();
					}
				}
			}

			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
			}

			private protected readonly detail.pq m_native;

			public void Reserved()
			{
			}
			#endregion
		}

		/// <summary>
		/// Positioned arbor part, with the same explicit-dispose rule as the holder part.
		/// </summary>
		public class ArborPositionedPart : IDisposable
		{
			#region private
			[HandleProcessCorruptedStateExceptions]
			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				if (disposing)
				{
					try
					{
					}
					finally
					{
						m_native.Dispose();
					}
				}
			}

			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
			}

			private protected readonly detail.pr m_native;

			public void Reserved()
			{
			}
			#endregion
		}

		/// <summary>
		/// Positioned non-cutting part. Native resources are released only through Dispose.
		/// </summary>
		public class NonCuttingPositionedPart : IDisposable
		{
			#region private
			[HandleProcessCorruptedStateExceptions]
			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				if (disposing)
				{
					try
					{
					}
					finally
					{
						m_native.Dispose();
					}
				}
			}

			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
			}

			private protected readonly detail.ps m_native;

			public void Reserved()
			{
			}
			#endregion
		}

		/// <summary>
		/// Positioned cutting part. Native resources are released only through Dispose.
		/// </summary>
		public class CuttingPositionedPart : IDisposable
		{
			#region private
			[HandleProcessCorruptedStateExceptions]
			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				if (disposing)
				{
					try
					{
					}
					finally
					{
						m_native.Dispose();
					}
				}
			}

			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
			}

			private protected readonly detail.pt m_native;

			public void Reserved()
			{
			}
			#endregion
		}

	}
#endif

#if MELDERIX_REPEAT // repeat of CachedOperationInfo: the build takes it from CachedOperationInfo.cs
	public class CachedOperationInfo : IDisposable
	{
		#region private
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					m_native.Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private protected readonly detail.pu m_native;

		public void Reserved()
		{
		}
		#endregion
	}
#endif

	/// <summary>
	/// Holds native five-axis data. Release it with Dispose, because it is not released on
	/// collection.
	/// </summary>
#if MELDERIX_REPEAT // repeat of OnTheFly5AxData: the build takes it from OnTheFly5AxData.cs
	public class OnTheFly5AxData : IDisposable
	{
		#region private
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					m_native.Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private protected readonly detail.pv m_native;

		public void Reserved()
		{
		}
		#endregion
	}
#endif

	/// <summary>
	/// Implementers supply the two exchange methods. The private On… methods adapt native pointer
	/// callbacks to them.
	/// </summary>
#if MELDERIX_LEFT_OUT // OnTheFly5AxDataHandler left out: The type or namespace name 'ImpellerRoughingTiltPositions' could not be found (are you missing a using directive or an assembly reference?)
	public abstract class OnTheFly5AxDataHandler : IDisposable
	{
		/// <summary>
		/// Overrides receive managed copies built from native tilt data. The return value is
		/// marshalled as a one-byte bool, matching a native bool rather than the four-byte Win32
		/// BOOL.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public abstract bool ExchangeImpellerRoughingTiltData(ImpellerRoughingTiltPositions tiltPositions, ImpellerRoughingTiltLines tiltLines);

		/// <summary>
		/// Same contract as the roughing exchange, for finishing tilt data.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public abstract bool ExchangeImpellerFinishingTiltData(ImpellerFinishingTiltPositions tiltPositions, ImpellerFinishingTiltLines tiltLines);

		/// <summary>
		/// Native callback entry for roughing tilt data. Both native pointers are first turned into
		/// managed wrappers, then the abstract handler runs. Its bool goes back to native code as a
		/// single byte, because of the U1 marshalling.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		private unsafe bool OnExchangeImpellerRoughingTiltData(global::mwImpellerRoughingTiltPositions* tiltPositions,
		global::mwImpellerRoughingTiltLines* tiltLines)
		{
			// Both wrappers start as null and are only filled through the by-ref conversion calls
			// below. The handler therefore sees whatever those calls leave in them.
			ImpellerRoughingTiltPositions impellerRoughingTiltPositions = null;
			ImpellerRoughingTiltLines impellerRoughingTiltLines = null;
			// The lines are converted before the positions. Keep this order if the conversions
			// depend on shared native state.
			global::Module1.brte(ref impellerRoughingTiltLines, tiltLines);
			impellerRoughingTiltPositions = null;
			global::Module1.brtd(ref impellerRoughingTiltPositions, tiltPositions);
			// Only the overriding handler decides the result. This method adds no check of its own
			// on the converted arguments.
			return ExchangeImpellerRoughingTiltData(impellerRoughingTiltPositions, impellerRoughingTiltLines);
		}

		/// <summary>
		/// Finishing counterpart of the roughing callback, with the same steps in the same order:
		/// lines are converted first, then positions, then the abstract handler is called.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		private unsafe bool OnExchangeImpellerFinishingTiltData(global::mwImpellerFinishingTiltPositions* tiltPositions,
		global::mwImpellerFinishingTiltLines* tiltLines)
		{
			ImpellerFinishingTiltPositions impellerFinishingTiltPositions = null;
			ImpellerFinishingTiltLines impellerFinishingTiltLines = null;
			global::Module1.brtg(ref impellerFinishingTiltLines, tiltLines);
			impellerFinishingTiltPositions = null;
			global::Module1.brtf(ref impellerFinishingTiltPositions, tiltPositions);
			return ExchangeImpellerFinishingTiltData(impellerFinishingTiltPositions, impellerFinishingTiltLines);
		}	

		#region private
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					m_native.Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private protected readonly detail.pw m_native;

		public void Reserved()
		{
		}
		#endregion
	}
#endif

#if MELDERIX_REPEAT // repeat of OpticToolPathInfo: the build takes it from OpticToolPathInfo.cs
	public class OpticToolPathInfo : IDisposable
	{
		#region private
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					m_native.Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private protected readonly detail.px m_native;

		public void Reserved()
		{
		}
		#endregion
	}
#endif

	public class AdditiveOnTheFlyData : IDisposable
	{
		#region private
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					m_native.Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private protected readonly detail.py m_native;

		public void Reserved()
		{
		}
		#endregion
	}

#if MELDERIX_REPEAT // repeat of TrimmedMoveInfo: the build takes it from TrimmedMoveInfo.cs
	public class TrimmedMoveInfo : IDisposable
	{
		#region private
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					m_native.Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private protected readonly detail.pz m_native;

		public void Reserved()
		{
		}
		#endregion
	}
#endif

	public class CalculatedToolpathHostInfo : IDisposable
	{
		#region private
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					m_native.Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private protected readonly detail.qa m_native;

		public void Reserved()
		{
		}
		#endregion
	}

	public class MeshGapSlicerByPlane : IDisposable
	{
		#region private
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					m_native.Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private protected readonly detail.qb m_native;

		public void Reserved()
		{
		}
		#endregion
	}

	/// <summary>
	/// Owns native serialization settings, which are freed only by Dispose.
	/// </summary>
	public class SerializationSettings : IDisposable
	{
		#region private
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					m_native.Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private protected readonly detail.qc m_native;

		public void Reserved()
		{
		}
		#endregion
	}

#if MELDERIX_LEFT_OUT // Quaternion left out: The type or namespace name 'qe' could not be found
	public class Quaternion : qe
	{
		/// <summary>
		/// The angle is given in degrees, not radians.
		/// </summary>
		public Quaternion(float angleDegrees, Vectorf rotationAxis) : base(angleDegrees, rotationAxis)
		{
		}

		public Quaternion(float x, float y, float z, float w) : base(x, y, z, w)
		{
		}

		public Quaternion(qe other) : base(other)
		{
		}

		public Quaternion()
		{
		}

		#region public
		/// <summary>
		/// Hides the base member with new, so callers using this type reach it directly. The three
		/// inputs are taken as the basis vectors of an SO(3) rotation.
		/// </summary>
		public new static Quaternion SO3ToQuaternion(Vectorf B0, Vectorf B1, Vectorf B2)
		{
			return qe.SO3ToQuaternion(B0, B1, B2);
		}

		/// <summary>
		/// Inverse direction: writes the three basis vectors of the rotation that the quaternion
		/// represents.
		/// </summary>
		public new static void QuaternionToSO3(qe quaternion, out Vectorf A0, out Vectorf A1, out Vectorf A2)
		{
			qe.QuaternionToSO3(quaternion, out A0, out A1, out A2);
		}
		#endregion
	}
#endif

#if MELDERIX_LEFT_OUT // Quaterniond left out: The type or namespace name 'qg' could not be found
	public class Quaterniond : qg
	{
		/// <summary>
		/// The angle is given in degrees, not radians.
		/// </summary>
		public Quaterniond(double angleDegrees, Vectord rotationAxis) : base(angleDegrees, rotationAxis)
		{
		}

		public Quaterniond(double x, double y, double z, double w) : base(x, y, z, w)
		{
		}

		public Quaterniond(qg other) : base(other)
		{
		}

		public Quaterniond()
		{
		}

		#region public
		/// <summary>
		/// Double-precision counterpart. It hides the base member and forwards the three SO(3)
		/// basis vectors unchanged.
		/// </summary>
		public new static Quaterniond SO3ToQuaternion(Vectord B0, Vectord B1, Vectord B2)
		{
			return qg.SO3ToQuaternion(B0, B1, B2);
		}

		/// <summary>
		/// Fills the three out vectors from the quaternion's rotation in double precision.
		/// </summary>
		public new static void QuaternionToSO3(qg quaternion, out Vectord A0, out Vectord A1, out Vectord A2)
		{
			qg.QuaternionToSO3(quaternion, out A0, out A1, out A2);
		}
		#endregion
	}
#endif

	public class EngagementTransformations : IDisposable
	{
		#region private
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					m_native.Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private protected readonly detail.qh m_native;

		public void Reserved()
		{
		}
		#endregion
	}

	public class EngagementOptions : IDisposable
	{
		#region private
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					m_native.Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private protected readonly detail.qi m_native;

		public void Reserved()
		{
		}
		#endregion
	}
}
