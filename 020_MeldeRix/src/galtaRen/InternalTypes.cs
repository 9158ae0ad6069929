/*
 * Declares fixed-size, opaque value types that stand in for blocks of raw memory: each struct
 * reserves an exact byte count through StructLayout and has one private field that C# code can
 * never read. Code can only allocate, zero, copy or pass these blocks around as whole units, so
 * the byte count in each Size is the whole contract between them and whatever reads or writes
 * their bytes. Nested structs are separate types with their own sizes and are not stored inside
 * their enclosing struct. Every Size given here is a multiple of 8, so an array of any of these
 * types keeps each element aligned to 8 bytes.
 */
using System.Runtime.InteropServices;
namespace galtaRen
{
	/// <summary>
	/// The runtime pads this type to 1576 bytes even though its only field takes 8, and both
	/// Marshal.SizeOf and sizeof report 1576. Copying the value by assignment or by passing it by
	/// value moves all 1576 bytes. If Size were set below the field's own size, the runtime would
	/// ignore it and use the field size instead.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1576)]
	internal struct mwLinkBetweenRegions
	{
		/// <summary>
		/// The private field makes the type 8-byte aligned and keeps C# code from touching the
		/// contents, while the padding up to Size holds the rest of the block. A default instance
		/// is all zero bytes, padding included.
		/// </summary>
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 1576)]
	internal struct mwLinkBetweenSlices
	{
		private long _storage;
	}
	/// <summary>
	/// At 10792 bytes, a local variable of this type takes that much stack space, and every
	/// by-value parameter or return copies it all; passing it by ref avoids the copy.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 10792)]
	internal struct mwLinkParams
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct mwMPlusWriter
	{
		private long _storage;
	}
	/// <summary>
	/// This outer struct is only 8 bytes; the four nested types declared inside it do not add to
	/// that size, because nesting only scopes their names.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct mwMSimCollisionChecker
	{
		private long _storage;
		[StructLayout(LayoutKind.Sequential, Size = 128)]
		public struct DecoratedMatrix
		{
			private long _storage;
		}
		[StructLayout(LayoutKind.Sequential, Size = 56)]
		public struct SpatialInformation
		{
			/// <summary>
			/// A double field gives the same 8-byte alignment as a long, so only the Size value
			/// changes the layout here; 56 bytes is seven 8-byte slots.
			/// </summary>
			private double _storage;
		}
		[StructLayout(LayoutKind.Sequential, Size = 136)]
		public struct CollisionPairInfo
		{
			private long _storage;
		}
		[StructLayout(LayoutKind.Sequential, Size = 32)]
		public struct ToolPartSafetyDistances
		{
			private double _storage;
		}
	}
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct mwMSimCollisionCheckerNotificationHandler
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 304)]
	internal struct mwMSimCollisionEvent
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 264)]
	internal struct mwMSimObjectInterferenceEvent
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct mwMSimObjectInterferenceEventVisitor
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 304)]
	internal struct mwMSimProximityEvent
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 136)]
	internal struct mwMXPInput
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 56)]
	internal struct mwMXPOutput
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 1064)]
	internal struct mwMXPWriterParam
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 752)]
	internal struct mwMachDefReader
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 984)]
	internal struct mwMachSimCADCAMInputOperation
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	internal struct mwMachSimCollisionDetectionParameters
	{
		private long _storage;
		/// <summary>
		/// This nested block is 16 bytes, half of its 32-byte enclosing type, and it is not laid
		/// out inside that type.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 16)]
		public struct InterpolatedCheckingParameters
		{
			private double _storage;
		}
	}
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	internal struct mwMachSimCollisionGroup
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 136)]
	internal struct mwMachSimDependence
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 120)]
	internal struct mwMachSimDeviationRecord
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	internal struct mwMachSimDeviationReport
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 344)]
	internal struct mwMachSimFacade
	{
		private long _storage;
		[StructLayout(LayoutKind.Sequential, Size = 136)]
		public struct ReportCreatorParametrization
		{
			private long _storage;
		}
		[StructLayout(LayoutKind.Sequential, Size = 8)]
		public struct mwMachsimFacadeLoadNotifier
		{
			private long _storage;
		}
	}
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct mwMachSimGui
	{
		private long _storage;
	}
	/// <summary>
	/// Unlike the other top-level types here, this one is public, so other assemblies can see it
	/// and depend on its 2680-byte size.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 2680)]
	public struct mwMachSimIniParams
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	internal struct mwMachSimMDef
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 72)]
	internal struct mwMachSimMultiStreamOperationBuilder
	{
		private long _storage;
		[StructLayout(LayoutKind.Sequential, Size = 24)]
		public struct MultiplexedMoveDescriptor
		{
			private long _storage;
		}
		[StructLayout(LayoutKind.Sequential, Size = 48)]
		public struct ReferenceStreamLocation
		{
			private long _storage;
		}
	}
	/// <summary>
	/// With no StructLayout and no fields, this struct has the minimal size of an empty struct, 1
	/// byte; it only groups the five nested block types under one name.
	/// </summary>
	internal struct mwMachSimOperationDefines
	{
		/// <summary>
		/// Nested types take the StructLayout of their own declaration, so ToolJob is 384 bytes no
		/// matter what its empty enclosing struct looks like.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 384)]
		public struct ToolJob
		{
			private long _storage;
		}
		[StructLayout(LayoutKind.Sequential, Size = 200)]
		public struct Mounting
		{
			private long _storage;
		}
		[StructLayout(LayoutKind.Sequential, Size = 104)]
		public struct SpindleInformation
		{
			private long _storage;
		}
		[StructLayout(LayoutKind.Sequential, Size = 80)]
		public struct WorkCoordinatePoint
		{
			private long _storage;
		}
		[StructLayout(LayoutKind.Sequential, Size = 288)]
		public struct PostConfig
		{
			private long _storage;
		}
	}
	[StructLayout(LayoutKind.Sequential, Size = 152)]
	internal struct mwMachSimOperationsProgramme
	{
		private long _storage;
	}
	/// <summary>
	/// The enclosing block is 64 bytes, and its nested SpindleSyncInfo is 224, larger than the
	/// parent; this holds because nested types are separate and never stored in the outer struct.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 64)]
	internal struct mwMachSimOperationsSynchronizationData
	{
		private long _storage;
		[StructLayout(LayoutKind.Sequential, Size = 24)]
		public struct StreamPositionMarker
		{
			private long _storage;
		}
		[StructLayout(LayoutKind.Sequential, Size = 224)]
		public struct SpindleSyncInfo
		{
			private long _storage;
		}
		[StructLayout(LayoutKind.Sequential, Size = 16)]
		public struct OperationPositionMarker
		{
			private long _storage;
		}
	}
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct mwMachSimPluginNotificationHandler
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	internal struct mwMachSimProximityDetectionParameters
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 240)]
	internal struct mwMachSimSimulation
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 400)]
	internal struct mwMachSimSimulationCollisionEvent
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 96)]
	internal struct mwMachSimSimulationEvent
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct mwMachSimSimulationEventVisitor
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 168)]
	internal struct mwMachSimSimulationOutOfRangeEvent
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 400)]
	internal struct mwMachSimSimulationProximityEvent
	{
		private long _storage;
	}
	/// <summary>
	/// The enclosing report block is 848 bytes; its four nested blocks (248, 200, 80 and 208 bytes)
	/// add up to 736 and are separate types, not parts of this one.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 848)]
	internal struct mwMachSimSimulationReport
	{
		private long _storage;
		[StructLayout(LayoutKind.Sequential, Size = 248)]
		public struct verifierConfigurationParams
		{
			private long _storage;
		}
		[StructLayout(LayoutKind.Sequential, Size = 200)]
		public struct toolInfo
		{
			private long _storage;
		}
		[StructLayout(LayoutKind.Sequential, Size = 80)]
		public struct moveInfo
		{
			private long _storage;
		}
		[StructLayout(LayoutKind.Sequential, Size = 208)]
		public struct operationInfo
		{
			private long _storage;
		}
	}
	[StructLayout(LayoutKind.Sequential, Size = 160)]
	internal struct mwMachSimSimulationVerifierCollision
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 120)]
	internal struct mwMachSimSimulationVerifierExcess
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 120)]
	internal struct mwMachSimSimulationVerifierGouge
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 168)]
	internal struct mwMachSimSimulationWarningEvent
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 1344)]
	internal struct mwMachSimStartUpParams
	{
		private long _storage;
	}
	/// <summary>
	/// An int field lowers the natural alignment to 4 bytes, but the 48-byte Size is still a
	/// multiple of 8, so arrays of this type keep every element on an 8-byte boundary.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 48)]
	internal struct mwMachSimToolParams
	{
		private int _storage;
	}
	/// <summary>
	/// Many of the 8-byte types, such as this one, are exactly as large as their single long field,
	/// so the Size attribute and the natural layout agree and no padding is added.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct mwMachSimVerifier
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct mwMachSimVerifierColorScheme
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct mwMachSimVerifierProgressHandler
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 192)]
	internal struct mwMachineAwarenessTPCalcParams
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	internal struct mwMachiningAreaBackupParams
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 72)]
	internal struct mwMachiningAreaHeightsParams
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	internal struct mwMachiningAreaOverhangParams
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 80)]
	internal struct mwMachiningAreaRestFinishingParams
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 368)]
	internal struct mwMachiningAreaRoughingParams
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 64)]
	internal struct mwMachiningAreaUndercutsParams
	{
		private long _storage;
	}
	/// <summary>
	/// The 24-byte outer block and its 8-byte nested iterator type are sized on their own; changing
	/// one leaves the other alone.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	internal struct mwMeshArray
	{
		private long _storage;
		[StructLayout(LayoutKind.Sequential, Size = 8)]
		public struct mwConstMeshIterator
		{
			private long _storage;
		}
	}
	[StructLayout(LayoutKind.Sequential, Size = 128)]
	internal struct mwMeshGapSlicerByPlaneIf
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 80)]
	internal struct mwMirrorTpRoughParams
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 48)]
	internal struct mwMorphPocketRoughParams
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 760)]
	internal struct mwMoveHandling
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 72)]
	internal struct mwMultiAxisMoldAndDieBasedTpCalcParams
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 64)]
	internal struct mwMultiCutsRoughParams
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 728)]
	internal struct mwMultiaxisRoughingBasedTpCalcParams
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 176)]
	internal struct mwMxpParamContainer
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 840)]
	internal struct mwOnTheFly5axData
	{
		private long _storage;
		[StructLayout(LayoutKind.Sequential, Size = 32)]
		public struct ContourInfo
		{
			private long _storage;
		}
		[StructLayout(LayoutKind.Sequential, Size = 56)]
		public struct DeburringSharpEdgeSample
		{
			private double _storage;
		}
		[StructLayout(LayoutKind.Sequential, Size = 72)]
		public struct PointInfo
		{
			private double _storage;
		}
	}
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct mwOnTheFly5axDataHandler
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct mwOpticGeos
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 336)]
	internal struct mwOpticParams
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 80)]
	internal struct mwOpticToolPathInfo
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 112)]
	internal struct mwOptionsLimiter
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	internal struct mwOrthesisBasedTpCalcParams
	{
		private long _storage;
	}
	/// <summary>
	/// At 15568 bytes this is the largest block here; a default instance zero-fills all of it, and
	/// copying it by value moves all of it, so holding it by ref or in an array avoids repeated
	/// large copies.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 15568)]
	internal struct mwParamHandler
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct mwParamInteractor
	{
		private long _storage;
		[StructLayout(LayoutKind.Sequential, Size = 88)]
		public struct ResearchGeoInfo
		{
			private long _storage;
		}
	}
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct mwParametricSurfaceLib
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	internal struct mwPercentOrValueParameter
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 64)]
	internal struct mwPlungeRoughParams
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 88)]
	internal struct mwPocketBossDriveCurvesGroupParams
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 48)]
	internal struct mwPocketBossDriveCurvesParams
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 248)]
	internal struct mwPortMachiningBasedTpCalcParams
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct mwPostUpdateHandler
	{
		private long _storage;
		/// <summary>
		/// Like mwMachSimToolParams, this nested type uses an int field, which gives it 4-byte
		/// natural alignment inside its 16-byte size.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 16)]
		public struct ProgressDescription
		{
			private int _storage;
		}
	}
	/// <summary>
	/// The three posted creator blocks grow by a fixed step: 2192, 2352 and 2512 bytes, 160 more
	/// each time, so a change to one of these sizes does not carry over to the others.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 2192)]
	internal struct mwPosted3axTPCreator
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 2352)]
	internal struct mwPosted4axTPCreator
	{
		private long _storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 2512)]
	internal struct mwPosted5axTPCreator
	{
		private long _storage;
		/// <summary>
		/// This nested type is declared internal instead of public like the other nested types, so
		/// it cannot be named outside the assembly, even through a public path.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 56)]
		internal struct mw5axSolutions
		{
			/// <summary>
			/// The 56-byte Size is seven times the 8-byte long field; the other 48 bytes are
			/// padding that no C# code can reach by name.
			/// </summary>
			private long _storage;
		}
	}
}
