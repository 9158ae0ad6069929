/*
 * Publishes a set of notification events on PluginNotificationHandler, plus two enums of numeric
 * codes and a readonly native reference. Every event follows one pattern: a private delegate field
 * holds the subscribers, custom add/remove accessors combine into or remove from that field while
 * holding the instance lock, and a protected raise_ method takes a snapshot of the field and
 * invokes it on the caller's thread. Subscribing and raising are separate paths: accessors are
 * serialized, but raise_ methods read the field without locking. Dispose forwards to the bool
 * overload and then suppresses finalization.
 */
using System;
using System.Collections.Generic;
using MeldeRix.detail;

namespace MeldeRix.MachSim
{
	public partial class PluginNotificationHandler : System.IDisposable
	{

		/// <summary>
		/// Explicit values fix the integer behind each member, so converting an int gives a stable
		/// member: (OutOfRangeType)1 is Overflow. An int outside 0..2, such as 5, still converts
		/// without error but matches no named member, so a switch over this enum should keep a
		/// default branch.
		/// </summary>
		public
		enum OutOfRangeType
		{
			/// <summary>
			/// Underflow is 0, which is also default(OutOfRangeType), so an unset field of this
			/// type reads as Underflow.
			/// </summary>
			Underflow		= 0,
			Overflow		= 1,
			Mismatch		= 2
		}

		/// <summary>
		/// Codes are explicit and not contiguous: 0, 1 and 2, then 1000 to 1600 in steps of 100.
		/// Converting an int picks a member only on an exact match: (WarningType)1200 is
		/// CLAMPING_WARNING, while (WarningType)1250 converts without error but has no name and
		/// prints as "1250".
		/// </summary>
		public
		enum WarningType
		{
			/// <summary>
			/// Zero is the default value of the enum, so an uninitialized WarningType field reads
			/// as UNKNOWN_WARNING.
			/// </summary>
			UNKNOWN_WARNING								= 0,
			INPUT_OPERATION_WARNING						= 1,
			INPUT_PROGRAM_WARNING						= 2,
			/// <summary>
			/// The jump from 2 to 1000 means a range check such as value &lt;=
			/// INPUT_PROGRAM_WARNING covers only the first three members; members added later must
			/// keep unique values, because two names with one value become indistinguishable once
			/// converted from an int.
			/// </summary>
			RTCP_WARNING								= 1000,
			CONTINUOUS_COLLISION_DETECTION_ON_LARGE_ANGLES_WARNING	= 1100,
			CLAMPING_WARNING							= 1200,
			COLLISION_CHEKING_WAS_NOT_PERFORMED_DURING_MANUAL_POSITION_CHANGES = 1300,
			POSSIBLE_COLLISION_BETWEEN_TAILSTOCK_AND_WORKPIECE		= 1400,
			AQI_DETECTED_A_CHUNK_THAT_WAS_ACTUALLY_ATTACHED			= 1500,
			COLLISION_TOLERANCE_BIGGER_THAN_TOOL_RADIUS				= 1600
		}

		/// <summary>
		/// readonly means the reference can be set only by a field initializer or a constructor, so
		/// it cannot be replaced after construction; private protected exposes it to derived
		/// classes only inside the same assembly.
		/// </summary>
		private protected readonly NativeWrapper	m_native;

#region 'Collision' event

		/// <summary>
		/// Custom accessors replace the compiler-generated ones, so the subscriber list lives in
		/// Collision_TracedDelegate, which raise_Collision reads. Handlers receive
		/// CollisionEventArgs.
		/// </summary>
		public event System.EventHandler< MeldeRix.MachSim.CollisionEventArgs > Collision
		{
			// Synchronized on an instance accessor locks the instance itself, so every add and
			// remove in this class takes the same lock. Two threads subscribing to different
			// events still wait for each other, and any other code that locks this object contends
			// with them.
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				// Delegate.Combine returns a new delegate and leaves the old one untouched. With a
				// null field it returns value itself; with a null value it returns the field
				// unchanged, so adding null does nothing. Adding the same handler twice puts it in
				// the list twice, and it then runs twice per raise. The cast is needed because
				// Combine is typed as Delegate.
				Collision_TracedDelegate = ((System.EventHandler< MeldeRix.MachSim.CollisionEventArgs >)( System.Delegate.Combine( Collision_TracedDelegate, value)));
				// Keeps this instance reachable until after the assignment, so the collector
				// cannot treat it as unreachable while the accessor runs.
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				// Delegate.Remove takes out the last matching occurrence only: after adding h
				// twice, one removal leaves h in the list once. A handler that was never added, or
				// that is not equal (same method and target), leaves the list unchanged. Removing
				// the only handler sets the field back to null.
				Collision_TracedDelegate = ((System.EventHandler< MeldeRix.MachSim.CollisionEventArgs >)( System.Delegate.Remove( Collision_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		/// <summary>
		/// Backing list for Collision; null means no subscribers. It is written only under the
		/// instance lock but read without it in raise_Collision.
		/// </summary>
		System.EventHandler< MeldeRix.MachSim.CollisionEventArgs >	Collision_TracedDelegate;

		/// <summary>
		/// Passes value0 through as the sender without checking it, so handlers see whatever the
		/// caller gives, not necessarily this instance. Handlers run synchronously in subscription
		/// order; if one throws, the rest are skipped and the exception leaves this method. Being
		/// protected, it can be called only from this class or a derived one.
		/// </summary>
		protected void
		raise_Collision( object value0, MeldeRix.MachSim.CollisionEventArgs value1 )
		{
			// Copying the field into a local first means a remove on another thread that sets the
			// field to null between the check and the call cannot cause a NullReferenceException;
			// the call uses the list as it was when read.
			System.EventHandler< MeldeRix.MachSim.CollisionEventArgs > handler = ( Collision_TracedDelegate);
			// With no subscribers the method returns without doing anything, so raising an event
			// nobody listens to is not an error.
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'Proximity' event

		/// <summary>
		/// Has its own list, so a handler attached to Collision is not called when Proximity is
		/// raised, even if both take similar arguments. Handlers receive ProximityEventArgs.
		/// </summary>
		public event System.EventHandler< MeldeRix.MachSim.ProximityEventArgs > Proximity
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				Proximity_TracedDelegate = ((System.EventHandler< MeldeRix.MachSim.ProximityEventArgs >)( System.Delegate.Combine( Proximity_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				// Since delegates are immutable, this assignment does not affect a raise already
				// running: a handler removed here while raise_Proximity is in progress may still
				// be called once from that raise's snapshot.
				Proximity_TracedDelegate = ((System.EventHandler< MeldeRix.MachSim.ProximityEventArgs >)( System.Delegate.Remove( Proximity_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler< MeldeRix.MachSim.ProximityEventArgs >	Proximity_TracedDelegate;

		protected void
		raise_Proximity( object value0, MeldeRix.MachSim.ProximityEventArgs value1 )
		{
			// The snapshot also means a handler added during the invocation is not called until
			// the next raise_Proximity.
			System.EventHandler< MeldeRix.MachSim.ProximityEventArgs > handler = ( Proximity_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'OutOfRange' event

		/// <summary>
		/// Handlers receive OutOfRangeEventArgs. The OutOfRangeType enum declared above is a
		/// separate nested type; the event and the enum share a name prefix, but no code shown here
		/// links them.
		/// </summary>
		public event System.EventHandler< MeldeRix.MachSim.OutOfRangeEventArgs > OutOfRange
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				// Combine throws ArgumentException when its two operands are of different delegate
				// types; here both are EventHandler<OutOfRangeEventArgs>, so the cast back to that
				// type always succeeds.
				OutOfRange_TracedDelegate = ((System.EventHandler< MeldeRix.MachSim.OutOfRangeEventArgs >)( System.Delegate.Combine( OutOfRange_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				OutOfRange_TracedDelegate = ((System.EventHandler< MeldeRix.MachSim.OutOfRangeEventArgs >)( System.Delegate.Remove( OutOfRange_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler< MeldeRix.MachSim.OutOfRangeEventArgs >	OutOfRange_TracedDelegate;

		protected void
		raise_OutOfRange( object value0, MeldeRix.MachSim.OutOfRangeEventArgs value1 )
		{
			System.EventHandler< MeldeRix.MachSim.OutOfRangeEventArgs > handler = ( OutOfRange_TracedDelegate);
			// A raise made on one thread while another thread adds a handler may see the list from
			// before or after that add, because this read takes no lock.
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'SimulationError' event

		/// <summary>
		/// Subscribers receive SimulationErrorEventArgs; raise_SimulationError does not catch
		/// handler exceptions, so a failing handler surfaces in the code that raised the error.
		/// </summary>
		public event System.EventHandler< MeldeRix.MachSim.SimulationErrorEventArgs > SimulationError
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				SimulationError_TracedDelegate = ((System.EventHandler< MeldeRix.MachSim.SimulationErrorEventArgs >)( System.Delegate.Combine( SimulationError_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				SimulationError_TracedDelegate = ((System.EventHandler< MeldeRix.MachSim.SimulationErrorEventArgs >)( System.Delegate.Remove( SimulationError_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler< MeldeRix.MachSim.SimulationErrorEventArgs >	SimulationError_TracedDelegate;

		protected void
		raise_SimulationError( object value0, MeldeRix.MachSim.SimulationErrorEventArgs value1 )
		{
			// Snapshot taken without locking, as in every raise_ method here; the null check that
			// follows guards only against an empty list, not against a null value1.
			System.EventHandler< MeldeRix.MachSim.SimulationErrorEventArgs > handler = ( SimulationError_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'SimulationStateChanged' event

		/// <summary>
		/// The argument type is SimulationStatusEventArgs, not a type named after the event, so
		/// handlers must be declared for that type; a method written for
		/// EventHandler&lt;EventArgs&gt; cannot be added directly.
		/// </summary>
		public event System.EventHandler< MeldeRix.MachSim.SimulationStatusEventArgs > SimulationStateChanged
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				SimulationStateChanged_TracedDelegate = ((System.EventHandler< MeldeRix.MachSim.SimulationStatusEventArgs >)( System.Delegate.Combine( SimulationStateChanged_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				SimulationStateChanged_TracedDelegate = ((System.EventHandler< MeldeRix.MachSim.SimulationStatusEventArgs >)( System.Delegate.Remove( SimulationStateChanged_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler< MeldeRix.MachSim.SimulationStatusEventArgs >	SimulationStateChanged_TracedDelegate;

		protected void
		raise_SimulationStateChanged( object value0, MeldeRix.MachSim.SimulationStatusEventArgs value1 )
		{
			// Every handler in the list receives the same value1 instance, so a change one handler
			// makes to a mutable argument is seen by the handlers after it.
			System.EventHandler< MeldeRix.MachSim.SimulationStatusEventArgs > handler = ( SimulationStateChanged_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'SimulationSpeedChanged' event

		/// <summary>
		/// Handlers receive IntEventArgs; the integer is passed through exactly as the caller
		/// created it, with no range check on this path.
		/// </summary>
		public event System.EventHandler< MeldeRix.MachSim.IntEventArgs > SimulationSpeedChanged
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				SimulationSpeedChanged_TracedDelegate = ((System.EventHandler< MeldeRix.MachSim.IntEventArgs >)( System.Delegate.Combine( SimulationSpeedChanged_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				SimulationSpeedChanged_TracedDelegate = ((System.EventHandler< MeldeRix.MachSim.IntEventArgs >)( System.Delegate.Remove( SimulationSpeedChanged_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler< MeldeRix.MachSim.IntEventArgs >	SimulationSpeedChanged_TracedDelegate;

		protected void
		raise_SimulationSpeedChanged( object value0, MeldeRix.MachSim.IntEventArgs value1 )
		{
			// If value1 is null, it is handed to each handler as null; handlers that read its
			// value would then throw, ending the raise at that handler.
			System.EventHandler< MeldeRix.MachSim.IntEventArgs > handler = ( SimulationSpeedChanged_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'LastSimulationStepCompleted' event

		/// <summary>
		/// Uses the non-generic System.EventHandler, so handlers take (object, EventArgs) and get
		/// no event-specific data.
		/// </summary>
		public event System.EventHandler LastSimulationStepCompleted
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				LastSimulationStepCompleted_TracedDelegate = ((System.EventHandler)( System.Delegate.Combine( LastSimulationStepCompleted_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				LastSimulationStepCompleted_TracedDelegate = ((System.EventHandler)( System.Delegate.Remove( LastSimulationStepCompleted_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler	LastSimulationStepCompleted_TracedDelegate;

		/// <summary>
		/// value1 is forwarded unchanged, including null; the method does not substitute
		/// EventArgs.Empty, so callers that want handlers to see a non-null argument must pass it
		/// themselves.
		/// </summary>
		protected void
		raise_LastSimulationStepCompleted( object value0, System.EventArgs value1 )
		{
			System.EventHandler handler = ( LastSimulationStepCompleted_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'ToolPathPositionChanged' event

		/// <summary>
		/// Non-generic event; all information a handler gets is the sender passed to
		/// raise_ToolPathPositionChanged and whatever value1 the caller supplies.
		/// </summary>
		public event System.EventHandler ToolPathPositionChanged
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				ToolPathPositionChanged_TracedDelegate = ((System.EventHandler)( System.Delegate.Combine( ToolPathPositionChanged_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				ToolPathPositionChanged_TracedDelegate = ((System.EventHandler)( System.Delegate.Remove( ToolPathPositionChanged_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler	ToolPathPositionChanged_TracedDelegate;

		protected void
		raise_ToolPathPositionChanged( object value0, System.EventArgs value1 )
		{
			// Reads ToolPathPositionChanged_TracedDelegate once; calling the field directly twice
			// (check, then invoke) would reopen the gap in which a concurrent remove could null
			// it.
			System.EventHandler handler = ( ToolPathPositionChanged_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'BeforeOperationChanged' event

		/// <summary>
		/// Kept in a separate list from OperationChanged. Each raise_ method fires only its own
		/// list, so any ordering between the Before and the plain notification is decided entirely
		/// by the code that calls the two methods.
		/// </summary>
		public event System.EventHandler BeforeOperationChanged
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				BeforeOperationChanged_TracedDelegate = ((System.EventHandler)( System.Delegate.Combine( BeforeOperationChanged_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				BeforeOperationChanged_TracedDelegate = ((System.EventHandler)( System.Delegate.Remove( BeforeOperationChanged_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler	BeforeOperationChanged_TracedDelegate;

		protected void
		raise_BeforeOperationChanged( object value0, System.EventArgs value1 )
		{
			// Handlers run before control returns to the caller, so anything they do finishes
			// before whatever the caller does next.
			System.EventHandler handler = ( BeforeOperationChanged_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'OperationChanged' event

		/// <summary>
		/// Independent of BeforeOperationChanged: subscribing to one does not subscribe to the
		/// other, and raising this one does not raise the other.
		/// </summary>
		public event System.EventHandler OperationChanged
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				OperationChanged_TracedDelegate = ((System.EventHandler)( System.Delegate.Combine( OperationChanged_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				OperationChanged_TracedDelegate = ((System.EventHandler)( System.Delegate.Remove( OperationChanged_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler	OperationChanged_TracedDelegate;

		protected void
		raise_OperationChanged( object value0, System.EventArgs value1 )
		{
			// An exception from a handler here propagates to the caller of raise_OperationChanged,
			// so handlers later in the list do not see this change.
			System.EventHandler handler = ( OperationChanged_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'ToolsChanged' event

		/// <summary>
		/// Separate subscriber list; a handler that should react to both ToolsChanged and
		/// HeadsChanged must be added to each event.
		/// </summary>
		public event System.EventHandler ToolsChanged
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				ToolsChanged_TracedDelegate = ((System.EventHandler)( System.Delegate.Combine( ToolsChanged_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				ToolsChanged_TracedDelegate = ((System.EventHandler)( System.Delegate.Remove( ToolsChanged_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler	ToolsChanged_TracedDelegate;

		protected void
		raise_ToolsChanged( object value0, System.EventArgs value1 )
		{
			// Empty list means a silent return, as for all events in this class.
			System.EventHandler handler = ( ToolsChanged_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'HeadsChanged' event

		/// <summary>
		/// Non-generic event with its own list and the same shared instance lock for add and
		/// remove.
		/// </summary>
		public event System.EventHandler HeadsChanged
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				HeadsChanged_TracedDelegate = ((System.EventHandler)( System.Delegate.Combine( HeadsChanged_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				HeadsChanged_TracedDelegate = ((System.EventHandler)( System.Delegate.Remove( HeadsChanged_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler	HeadsChanged_TracedDelegate;

		protected void
		raise_HeadsChanged( object value0, System.EventArgs value1 )
		{
			// The sender handlers receive is value0 as passed, which can differ from this instance
			// if a caller passes another object.
			System.EventHandler handler = ( HeadsChanged_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'ToolPathInvalidated' event

		/// <summary>
		/// Has its own list apart from NewToolPathLoaded; raising one does not raise the other, and
		/// nothing here orders them.
		/// </summary>
		public event System.EventHandler ToolPathInvalidated
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				ToolPathInvalidated_TracedDelegate = ((System.EventHandler)( System.Delegate.Combine( ToolPathInvalidated_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				ToolPathInvalidated_TracedDelegate = ((System.EventHandler)( System.Delegate.Remove( ToolPathInvalidated_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler	ToolPathInvalidated_TracedDelegate;

		protected void
		raise_ToolPathInvalidated( object value0, System.EventArgs value1 )
		{
			// Snapshot semantics: removing a handler inside another handler of this event does not
			// stop it from running during the current raise if it comes later in the snapshot.
			System.EventHandler handler = ( ToolPathInvalidated_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'NewToolPathLoaded' event

		/// <summary>
		/// Handlers attached here are kept until removed; the class does not clear the list on its
		/// own in any code shown.
		/// </summary>
		public event System.EventHandler NewToolPathLoaded
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				NewToolPathLoaded_TracedDelegate = ((System.EventHandler)( System.Delegate.Combine( NewToolPathLoaded_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				NewToolPathLoaded_TracedDelegate = ((System.EventHandler)( System.Delegate.Remove( NewToolPathLoaded_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler	NewToolPathLoaded_TracedDelegate;

		protected void
		raise_NewToolPathLoaded( object value0, System.EventArgs value1 )
		{
			// A handler that subscribes itself again from inside this raise is added to the field
			// for later raises but not to the snapshot being invoked.
			System.EventHandler handler = ( NewToolPathLoaded_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'MachineDefinitionAxesChanged' event

		/// <summary>
		/// Non-generic notification carrying no data; handlers must query state elsewhere to learn
		/// what changed.
		/// </summary>
		public event System.EventHandler MachineDefinitionAxesChanged
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				MachineDefinitionAxesChanged_TracedDelegate = ((System.EventHandler)( System.Delegate.Combine( MachineDefinitionAxesChanged_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				MachineDefinitionAxesChanged_TracedDelegate = ((System.EventHandler)( System.Delegate.Remove( MachineDefinitionAxesChanged_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler	MachineDefinitionAxesChanged_TracedDelegate;

		protected void
		raise_MachineDefinitionAxesChanged( object value0, System.EventArgs value1 )
		{
			// Invocation is on the raising thread, so handlers that touch thread-bound objects
			// must marshal themselves.
			System.EventHandler handler = ( MachineDefinitionAxesChanged_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'MachineDefinitionInvalidated' event

		/// <summary>
		/// Separate list from MachineDefinitionAxesChanged and NewMachineDefinitionLoaded; each of
		/// the three is raised only by its own raise_ method.
		/// </summary>
		public event System.EventHandler MachineDefinitionInvalidated
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				MachineDefinitionInvalidated_TracedDelegate = ((System.EventHandler)( System.Delegate.Combine( MachineDefinitionInvalidated_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				// If the field is already null, Remove returns null and the field stays null, so
				// unsubscribing from an event with no handlers is harmless.
				MachineDefinitionInvalidated_TracedDelegate = ((System.EventHandler)( System.Delegate.Remove( MachineDefinitionInvalidated_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler	MachineDefinitionInvalidated_TracedDelegate;

		protected void
		raise_MachineDefinitionInvalidated( object value0, System.EventArgs value1 )
		{
			System.EventHandler handler = ( MachineDefinitionInvalidated_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'NewMachineDefinitionLoaded' event

		/// <summary>
		/// Non-generic; adding the same handler twice means it runs twice per
		/// raise_NewMachineDefinitionLoaded until removed twice.
		/// </summary>
		public event System.EventHandler NewMachineDefinitionLoaded
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				NewMachineDefinitionLoaded_TracedDelegate = ((System.EventHandler)( System.Delegate.Combine( NewMachineDefinitionLoaded_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				NewMachineDefinitionLoaded_TracedDelegate = ((System.EventHandler)( System.Delegate.Remove( NewMachineDefinitionLoaded_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler	NewMachineDefinitionLoaded_TracedDelegate;

		protected void
		raise_NewMachineDefinitionLoaded( object value0, System.EventArgs value1 )
		{
			// Read without the lock, so the list a raise sees depends on which concurrent add or
			// remove finished first.
			System.EventHandler handler = ( NewMachineDefinitionLoaded_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'PresentationCreating' event

		/// <summary>
		/// Handlers receive PresentationCreatingEventArgs. Because one args instance is passed to
		/// every handler in turn, values a handler writes into it are visible to later handlers and
		/// to the caller after the method returns.
		/// </summary>
		public event System.EventHandler< MeldeRix.MachSim.PresentationCreatingEventArgs > PresentationCreating
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				PresentationCreating_TracedDelegate = ((System.EventHandler< MeldeRix.MachSim.PresentationCreatingEventArgs >)( System.Delegate.Combine( PresentationCreating_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				PresentationCreating_TracedDelegate = ((System.EventHandler< MeldeRix.MachSim.PresentationCreatingEventArgs >)( System.Delegate.Remove( PresentationCreating_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler< MeldeRix.MachSim.PresentationCreatingEventArgs >	PresentationCreating_TracedDelegate;

		protected void
		raise_PresentationCreating( object value0, MeldeRix.MachSim.PresentationCreatingEventArgs value1 )
		{
			// Handlers run strictly in the order they were added, so the last subscriber sees the
			// args after every earlier one has acted on them.
			System.EventHandler< MeldeRix.MachSim.PresentationCreatingEventArgs > handler = ( PresentationCreating_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'GougeReport' event

		/// <summary>
		/// Shares DeviationReportEventArgs with ExcessReport, so one method can be attached to
		/// both; the argument type alone does not tell that method which event fired.
		/// </summary>
		public event System.EventHandler< MeldeRix.MachSim.DeviationReportEventArgs > GougeReport
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				GougeReport_TracedDelegate = ((System.EventHandler< MeldeRix.MachSim.DeviationReportEventArgs >)( System.Delegate.Combine( GougeReport_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				GougeReport_TracedDelegate = ((System.EventHandler< MeldeRix.MachSim.DeviationReportEventArgs >)( System.Delegate.Remove( GougeReport_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler< MeldeRix.MachSim.DeviationReportEventArgs >	GougeReport_TracedDelegate;

		protected void
		raise_GougeReport( object value0, MeldeRix.MachSim.DeviationReportEventArgs value1 )
		{
			// Snapshot of the gouge list only; excess subscribers are not invoked here.
			System.EventHandler< MeldeRix.MachSim.DeviationReportEventArgs > handler = ( GougeReport_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'ExcessReport' event

		/// <summary>
		/// Own list, separate from GougeReport even though the argument type is the same.
		/// </summary>
		public event System.EventHandler< MeldeRix.MachSim.DeviationReportEventArgs > ExcessReport
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				ExcessReport_TracedDelegate = ((System.EventHandler< MeldeRix.MachSim.DeviationReportEventArgs >)( System.Delegate.Combine( ExcessReport_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				ExcessReport_TracedDelegate = ((System.EventHandler< MeldeRix.MachSim.DeviationReportEventArgs >)( System.Delegate.Remove( ExcessReport_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler< MeldeRix.MachSim.DeviationReportEventArgs >	ExcessReport_TracedDelegate;

		protected void
		raise_ExcessReport( object value0, MeldeRix.MachSim.DeviationReportEventArgs value1 )
		{
			// An exception from one excess handler skips the remaining ones and reaches the caller
			// of raise_ExcessReport.
			System.EventHandler< MeldeRix.MachSim.DeviationReportEventArgs > handler = ( ExcessReport_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'GougeExcessReportInvalidated' event

		/// <summary>
		/// Non-generic event with no payload and its own list.
		/// </summary>
		public event System.EventHandler GougeExcessReportInvalidated
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				GougeExcessReportInvalidated_TracedDelegate = ((System.EventHandler)( System.Delegate.Combine( GougeExcessReportInvalidated_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				GougeExcessReportInvalidated_TracedDelegate = ((System.EventHandler)( System.Delegate.Remove( GougeExcessReportInvalidated_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler	GougeExcessReportInvalidated_TracedDelegate;

		protected void
		raise_GougeExcessReportInvalidated( object value0, System.EventArgs value1 )
		{
			// With no handlers the method returns immediately.
			System.EventHandler handler = ( GougeExcessReportInvalidated_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'ToolColorSchemeChanged' event

		/// <summary>
		/// Separate from OperationColorSchemeChanged; a handler for both color schemes must be
		/// added to each event.
		/// </summary>
		public event System.EventHandler ToolColorSchemeChanged
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				ToolColorSchemeChanged_TracedDelegate = ((System.EventHandler)( System.Delegate.Combine( ToolColorSchemeChanged_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				ToolColorSchemeChanged_TracedDelegate = ((System.EventHandler)( System.Delegate.Remove( ToolColorSchemeChanged_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler	ToolColorSchemeChanged_TracedDelegate;

		protected void
		raise_ToolColorSchemeChanged( object value0, System.EventArgs value1 )
		{
			// Handlers run synchronously, so the caller of raise_ToolColorSchemeChanged waits for
			// all of them.
			System.EventHandler handler = ( ToolColorSchemeChanged_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'OperationColorSchemeChanged' event

		/// <summary>
		/// Own list and the shared instance lock for subscription.
		/// </summary>
		public event System.EventHandler OperationColorSchemeChanged
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				OperationColorSchemeChanged_TracedDelegate = ((System.EventHandler)( System.Delegate.Combine( OperationColorSchemeChanged_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				OperationColorSchemeChanged_TracedDelegate = ((System.EventHandler)( System.Delegate.Remove( OperationColorSchemeChanged_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler	OperationColorSchemeChanged_TracedDelegate;

		protected void
		raise_OperationColorSchemeChanged( object value0, System.EventArgs value1 )
		{
			// value1 reaches handlers as given, including null.
			System.EventHandler handler = ( OperationColorSchemeChanged_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'ToolpathGraphicChanged' event

		/// <summary>
		/// Note the lower-case p in Toolpath; this is a different event from
		/// ToolPathPositionChanged and ToolPathInvalidated, each with its own list.
		/// </summary>
		public event System.EventHandler ToolpathGraphicChanged
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				ToolpathGraphicChanged_TracedDelegate = ((System.EventHandler)( System.Delegate.Combine( ToolpathGraphicChanged_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				ToolpathGraphicChanged_TracedDelegate = ((System.EventHandler)( System.Delegate.Remove( ToolpathGraphicChanged_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler	ToolpathGraphicChanged_TracedDelegate;

		protected void
		raise_ToolpathGraphicChanged( object value0, System.EventArgs value1 )
		{
			// Snapshot read; concurrent subscribers may or may not be included in this raise.
			System.EventHandler handler = ( ToolpathGraphicChanged_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'BeginRestart' event

		/// <summary>
		/// Independent of Restart: raising BeginRestart does not raise Restart, and the order
		/// between them is up to the caller of the two raise_ methods.
		/// </summary>
		public event System.EventHandler BeginRestart
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				BeginRestart_TracedDelegate = ((System.EventHandler)( System.Delegate.Combine( BeginRestart_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				BeginRestart_TracedDelegate = ((System.EventHandler)( System.Delegate.Remove( BeginRestart_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler	BeginRestart_TracedDelegate;

		protected void
		raise_BeginRestart( object value0, System.EventArgs value1 )
		{
			// A throwing handler here stops the remaining handlers and propagates to the caller,
			// which then does not reach any code after this call.
			System.EventHandler handler = ( BeginRestart_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'Restart' event

		/// <summary>
		/// Has its own list; a handler added only to BeginRestart is not called here.
		/// </summary>
		public event System.EventHandler Restart
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				Restart_TracedDelegate = ((System.EventHandler)( System.Delegate.Combine( Restart_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				Restart_TracedDelegate = ((System.EventHandler)( System.Delegate.Remove( Restart_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler	Restart_TracedDelegate;

		protected void
		raise_Restart( object value0, System.EventArgs value1 )
		{
			// No subscribers means a silent return.
			System.EventHandler handler = ( Restart_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'VerificationInitialized' event

		/// <summary>
		/// Non-generic event carrying no data beyond the sender.
		/// </summary>
		public event System.EventHandler VerificationInitialized
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				VerificationInitialized_TracedDelegate = ((System.EventHandler)( System.Delegate.Combine( VerificationInitialized_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				VerificationInitialized_TracedDelegate = ((System.EventHandler)( System.Delegate.Remove( VerificationInitialized_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler	VerificationInitialized_TracedDelegate;

		protected void
		raise_VerificationInitialized( object value0, System.EventArgs value1 )
		{
			// Handlers run on the raising thread, in subscription order.
			System.EventHandler handler = ( VerificationInitialized_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'StockPointPicked' event

		/// <summary>
		/// Handlers receive StockPointEventArgs, passed through as the caller built it.
		/// </summary>
		public event System.EventHandler< MeldeRix.MachSim.StockPointEventArgs > StockPointPicked
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				StockPointPicked_TracedDelegate = ((System.EventHandler< MeldeRix.MachSim.StockPointEventArgs >)( System.Delegate.Combine( StockPointPicked_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				StockPointPicked_TracedDelegate = ((System.EventHandler< MeldeRix.MachSim.StockPointEventArgs >)( System.Delegate.Remove( StockPointPicked_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler< MeldeRix.MachSim.StockPointEventArgs >	StockPointPicked_TracedDelegate;

		protected void
		raise_StockPointPicked( object value0, MeldeRix.MachSim.StockPointEventArgs value1 )
		{
			// Each handler gets the same StockPointEventArgs instance.
			System.EventHandler< MeldeRix.MachSim.StockPointEventArgs > handler = ( StockPointPicked_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'OperationVerified' event

		/// <summary>
		/// Separate list from VerificationInitialized; each is raised only by its own method.
		/// </summary>
		public event System.EventHandler OperationVerified
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				OperationVerified_TracedDelegate = ((System.EventHandler)( System.Delegate.Combine( OperationVerified_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				OperationVerified_TracedDelegate = ((System.EventHandler)( System.Delegate.Remove( OperationVerified_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler	OperationVerified_TracedDelegate;

		protected void
		raise_OperationVerified( object value0, System.EventArgs value1 )
		{
			// Snapshot read without the lock, like the other raise_ methods.
			System.EventHandler handler = ( OperationVerified_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'GraphicSceneContextMenuShown' event

		/// <summary>
		/// Handlers receive Point2dEventArgs; the event name and argument type differ, so handlers
		/// are typed for Point2dEventArgs.
		/// </summary>
		public event System.EventHandler< MeldeRix.MachSim.Point2dEventArgs > GraphicSceneContextMenuShown
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				GraphicSceneContextMenuShown_TracedDelegate = ((System.EventHandler< MeldeRix.MachSim.Point2dEventArgs >)( System.Delegate.Combine( GraphicSceneContextMenuShown_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				GraphicSceneContextMenuShown_TracedDelegate = ((System.EventHandler< MeldeRix.MachSim.Point2dEventArgs >)( System.Delegate.Remove( GraphicSceneContextMenuShown_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler< MeldeRix.MachSim.Point2dEventArgs >	GraphicSceneContextMenuShown_TracedDelegate;

		protected void
		raise_GraphicSceneContextMenuShown( object value0, MeldeRix.MachSim.Point2dEventArgs value1 )
		{
			// value1 is forwarded unchanged to every handler.
			System.EventHandler< MeldeRix.MachSim.Point2dEventArgs > handler = ( GraphicSceneContextMenuShown_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'ObjectHighlighted' event

		/// <summary>
		/// Non-generic; handlers learn only that the event fired, not which object it concerns,
		/// unless the sender carries it.
		/// </summary>
		public event System.EventHandler ObjectHighlighted
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				ObjectHighlighted_TracedDelegate = ((System.EventHandler)( System.Delegate.Combine( ObjectHighlighted_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				ObjectHighlighted_TracedDelegate = ((System.EventHandler)( System.Delegate.Remove( ObjectHighlighted_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler	ObjectHighlighted_TracedDelegate;

		protected void
		raise_ObjectHighlighted( object value0, System.EventArgs value1 )
		{
			// Returns without action when no handler is attached.
			System.EventHandler handler = ( ObjectHighlighted_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'ToolpathPointPicked' event

		/// <summary>
		/// Handlers receive PointsEventArgs; its contents are passed through without inspection.
		/// </summary>
		public event System.EventHandler< MeldeRix.MachSim.PointsEventArgs > ToolpathPointPicked
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				ToolpathPointPicked_TracedDelegate = ((System.EventHandler< MeldeRix.MachSim.PointsEventArgs >)( System.Delegate.Combine( ToolpathPointPicked_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				ToolpathPointPicked_TracedDelegate = ((System.EventHandler< MeldeRix.MachSim.PointsEventArgs >)( System.Delegate.Remove( ToolpathPointPicked_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler< MeldeRix.MachSim.PointsEventArgs >	ToolpathPointPicked_TracedDelegate;

		protected void
		raise_ToolpathPointPicked( object value0, MeldeRix.MachSim.PointsEventArgs value1 )
		{
			// Later handlers see any changes earlier handlers made to the shared args instance.
			System.EventHandler< MeldeRix.MachSim.PointsEventArgs > handler = ( ToolpathPointPicked_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'VisibilityChanged' event

		/// <summary>
		/// Non-generic event with its own list.
		/// </summary>
		public event System.EventHandler VisibilityChanged
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				VisibilityChanged_TracedDelegate = ((System.EventHandler)( System.Delegate.Combine( VisibilityChanged_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				VisibilityChanged_TracedDelegate = ((System.EventHandler)( System.Delegate.Remove( VisibilityChanged_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler	VisibilityChanged_TracedDelegate;

		protected void
		raise_VisibilityChanged( object value0, System.EventArgs value1 )
		{
			// Invocation stops at the first handler that throws.
			System.EventHandler handler = ( VisibilityChanged_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'VerifierSettingsChanged' event

		/// <summary>
		/// Separate list; the shared instance lock still serializes its add and remove with every
		/// other event's accessors.
		/// </summary>
		public event System.EventHandler VerifierSettingsChanged
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				VerifierSettingsChanged_TracedDelegate = ((System.EventHandler)( System.Delegate.Combine( VerifierSettingsChanged_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				VerifierSettingsChanged_TracedDelegate = ((System.EventHandler)( System.Delegate.Remove( VerifierSettingsChanged_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler	VerifierSettingsChanged_TracedDelegate;

		protected void
		raise_VerifierSettingsChanged( object value0, System.EventArgs value1 )
		{
			// Snapshot semantics as elsewhere: mid-raise subscription changes take effect on the
			// next raise.
			System.EventHandler handler = ( VerifierSettingsChanged_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'Render' event

		/// <summary>
		/// Handlers run synchronously inside raise_Render, so the total time of all handlers is
		/// added to the caller's time for that call.
		/// </summary>
		public event System.EventHandler Render
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				Render_TracedDelegate = ((System.EventHandler)( System.Delegate.Combine( Render_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				Render_TracedDelegate = ((System.EventHandler)( System.Delegate.Remove( Render_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler	Render_TracedDelegate;

		protected void
		raise_Render( object value0, System.EventArgs value1 )
		{
			// No handlers means raise_Render returns immediately.
			System.EventHandler handler = ( Render_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'ObjectRender' event

		/// <summary>
		/// Shares StringEventArgs with Log; one method can serve both events, but the argument type
		/// alone does not distinguish them.
		/// </summary>
		public event System.EventHandler< MeldeRix.MachSim.StringEventArgs > ObjectRender
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				ObjectRender_TracedDelegate = ((System.EventHandler< MeldeRix.MachSim.StringEventArgs >)( System.Delegate.Combine( ObjectRender_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				ObjectRender_TracedDelegate = ((System.EventHandler< MeldeRix.MachSim.StringEventArgs >)( System.Delegate.Remove( ObjectRender_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler< MeldeRix.MachSim.StringEventArgs >	ObjectRender_TracedDelegate;

		protected void
		raise_ObjectRender( object value0, MeldeRix.MachSim.StringEventArgs value1 )
		{
			// The string payload is whatever value1 holds; the method does not check for null or
			// empty text.
			System.EventHandler< MeldeRix.MachSim.StringEventArgs > handler = ( ObjectRender_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'Shutdown' event

		/// <summary>
		/// Own list; handlers stay attached after raise_Shutdown runs unless they remove
		/// themselves, and then are skipped only from the next raise on.
		/// </summary>
		public event System.EventHandler Shutdown
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				Shutdown_TracedDelegate = ((System.EventHandler)( System.Delegate.Combine( Shutdown_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				Shutdown_TracedDelegate = ((System.EventHandler)( System.Delegate.Remove( Shutdown_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler	Shutdown_TracedDelegate;

		protected void
		raise_Shutdown( object value0, System.EventArgs value1 )
		{
			// Every handler in the snapshot is called, including ones removed during this raise,
			// unless an earlier one throws.
			System.EventHandler handler = ( Shutdown_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'SimulationMetricsChanged' event

		/// <summary>
		/// Non-generic notification without a payload.
		/// </summary>
		public event System.EventHandler SimulationMetricsChanged
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				SimulationMetricsChanged_TracedDelegate = ((System.EventHandler)( System.Delegate.Combine( SimulationMetricsChanged_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				SimulationMetricsChanged_TracedDelegate = ((System.EventHandler)( System.Delegate.Remove( SimulationMetricsChanged_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler	SimulationMetricsChanged_TracedDelegate;

		protected void
		raise_SimulationMetricsChanged( object value0, System.EventArgs value1 )
		{
			// Handlers execute on the thread that calls raise_SimulationMetricsChanged.
			System.EventHandler handler = ( SimulationMetricsChanged_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'Log' event

		/// <summary>
		/// Handlers receive StringEventArgs; list is separate from ObjectRender.
		/// </summary>
		public event System.EventHandler< MeldeRix.MachSim.StringEventArgs > Log
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				Log_TracedDelegate = ((System.EventHandler< MeldeRix.MachSim.StringEventArgs >)( System.Delegate.Combine( Log_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				Log_TracedDelegate = ((System.EventHandler< MeldeRix.MachSim.StringEventArgs >)( System.Delegate.Remove( Log_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler< MeldeRix.MachSim.StringEventArgs >	Log_TracedDelegate;

		protected void
		raise_Log( object value0, MeldeRix.MachSim.StringEventArgs value1 )
		{
			// An exception thrown by a log handler leaves raise_Log and reaches the code that was
			// logging.
			System.EventHandler< MeldeRix.MachSim.StringEventArgs > handler = ( Log_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'WarningMessage' event

		/// <summary>
		/// Handlers receive WarningMessageEventArgs. The WarningType enum declared above is a
		/// separate nested type; no code shown here sets or reads it on this path.
		/// </summary>
		public event System.EventHandler< MeldeRix.MachSim.WarningMessageEventArgs > WarningMessage
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				WarningMessage_TracedDelegate = ((System.EventHandler< MeldeRix.MachSim.WarningMessageEventArgs >)( System.Delegate.Combine( WarningMessage_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				WarningMessage_TracedDelegate = ((System.EventHandler< MeldeRix.MachSim.WarningMessageEventArgs >)( System.Delegate.Remove( WarningMessage_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler< MeldeRix.MachSim.WarningMessageEventArgs >	WarningMessage_TracedDelegate;

		protected void
		raise_WarningMessage( object value0, MeldeRix.MachSim.WarningMessageEventArgs value1 )
		{
			// Same args instance for all handlers, in subscription order.
			System.EventHandler< MeldeRix.MachSim.WarningMessageEventArgs > handler = ( WarningMessage_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'InternalProcessStarted' event

		/// <summary>
		/// Independent of InternalProcessEnded; nothing here pairs or counts starts against ends.
		/// </summary>
		public event System.EventHandler InternalProcessStarted
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				InternalProcessStarted_TracedDelegate = ((System.EventHandler)( System.Delegate.Combine( InternalProcessStarted_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				InternalProcessStarted_TracedDelegate = ((System.EventHandler)( System.Delegate.Remove( InternalProcessStarted_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler	InternalProcessStarted_TracedDelegate;

		protected void
		raise_InternalProcessStarted( object value0, System.EventArgs value1 )
		{
			// Returns silently without subscribers.
			System.EventHandler handler = ( InternalProcessStarted_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'InternalProcessEnded' event

		/// <summary>
		/// Own list; raising it does not check that InternalProcessStarted was raised before.
		/// </summary>
		public event System.EventHandler InternalProcessEnded
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				InternalProcessEnded_TracedDelegate = ((System.EventHandler)( System.Delegate.Combine( InternalProcessEnded_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				InternalProcessEnded_TracedDelegate = ((System.EventHandler)( System.Delegate.Remove( InternalProcessEnded_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler	InternalProcessEnded_TracedDelegate;

		protected void
		raise_InternalProcessEnded( object value0, System.EventArgs value1 )
		{
			// Snapshot read without locking.
			System.EventHandler handler = ( InternalProcessEnded_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'ReportCreated' event

		/// <summary>
		/// Non-generic and separate from SimulationReportCreated, which carries
		/// SimulationReportEventArgs.
		/// </summary>
		public event System.EventHandler ReportCreated
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				ReportCreated_TracedDelegate = ((System.EventHandler)( System.Delegate.Combine( ReportCreated_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				ReportCreated_TracedDelegate = ((System.EventHandler)( System.Delegate.Remove( ReportCreated_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler	ReportCreated_TracedDelegate;

		protected void
		raise_ReportCreated( object value0, System.EventArgs value1 )
		{
			// Handlers run synchronously before the caller continues.
			System.EventHandler handler = ( ReportCreated_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'SimulationReportCreated' event

		/// <summary>
		/// Handlers receive SimulationReportEventArgs passed through unchanged.
		/// </summary>
		public event System.EventHandler< MeldeRix.MachSim.SimulationReportEventArgs > SimulationReportCreated
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				SimulationReportCreated_TracedDelegate = ((System.EventHandler< MeldeRix.MachSim.SimulationReportEventArgs >)( System.Delegate.Combine( SimulationReportCreated_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				SimulationReportCreated_TracedDelegate = ((System.EventHandler< MeldeRix.MachSim.SimulationReportEventArgs >)( System.Delegate.Remove( SimulationReportCreated_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler< MeldeRix.MachSim.SimulationReportEventArgs >	SimulationReportCreated_TracedDelegate;

		protected void
		raise_SimulationReportCreated( object value0, MeldeRix.MachSim.SimulationReportEventArgs value1 )
		{
			// A throwing handler ends the raise and propagates to the caller.
			System.EventHandler< MeldeRix.MachSim.SimulationReportEventArgs > handler = ( SimulationReportCreated_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'ProgramStop' event

		/// <summary>
		/// Non-generic event with its own list.
		/// </summary>
		public event System.EventHandler ProgramStop
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				ProgramStop_TracedDelegate = ((System.EventHandler)( System.Delegate.Combine( ProgramStop_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				ProgramStop_TracedDelegate = ((System.EventHandler)( System.Delegate.Remove( ProgramStop_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler	ProgramStop_TracedDelegate;

		protected void
		raise_ProgramStop( object value0, System.EventArgs value1 )
		{
			// No handlers means nothing happens.
			System.EventHandler handler = ( ProgramStop_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'BeforeSelectedViewChanged' event

		/// <summary>
		/// Separate from SelectedViewChanged; the order of the two notifications is set only by the
		/// calls to their raise_ methods.
		/// </summary>
		public event System.EventHandler BeforeSelectedViewChanged
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				BeforeSelectedViewChanged_TracedDelegate = ((System.EventHandler)( System.Delegate.Combine( BeforeSelectedViewChanged_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				BeforeSelectedViewChanged_TracedDelegate = ((System.EventHandler)( System.Delegate.Remove( BeforeSelectedViewChanged_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler	BeforeSelectedViewChanged_TracedDelegate;

		protected void
		raise_BeforeSelectedViewChanged( object value0, System.EventArgs value1 )
		{
			// Every handler completes before the caller goes on, so the caller can rely on them
			// having run before its next step.
			System.EventHandler handler = ( BeforeSelectedViewChanged_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'SelectedViewChanged' event

		/// <summary>
		/// Own list and the shared instance lock for add and remove.
		/// </summary>
		public event System.EventHandler SelectedViewChanged
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				SelectedViewChanged_TracedDelegate = ((System.EventHandler)( System.Delegate.Combine( SelectedViewChanged_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				SelectedViewChanged_TracedDelegate = ((System.EventHandler)( System.Delegate.Remove( SelectedViewChanged_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler	SelectedViewChanged_TracedDelegate;

		protected void
		raise_SelectedViewChanged( object value0, System.EventArgs value1 )
		{
			// value0 and value1 are forwarded as given.
			System.EventHandler handler = ( SelectedViewChanged_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

#region 'MoveCycleCompleted' event

		/// <summary>
		/// Non-generic event with its own list, like the others in this class.
		/// </summary>
		public event System.EventHandler MoveCycleCompleted
		{
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			add {
				MoveCycleCompleted_TracedDelegate = ((System.EventHandler)( System.Delegate.Combine( MoveCycleCompleted_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
			[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.Synchronized )]
			remove {
				MoveCycleCompleted_TracedDelegate = ((System.EventHandler)( System.Delegate.Remove( MoveCycleCompleted_TracedDelegate, value)));
				GC.KeepAlive( this );
			}
		}

		System.EventHandler	MoveCycleCompleted_TracedDelegate;

		protected void
		raise_MoveCycleCompleted( object value0, System.EventArgs value1 )
		{
			// Snapshot then null check, so an empty list returns without error.
			System.EventHandler handler = ( MoveCycleCompleted_TracedDelegate);
			if (handler != null)
				handler(value0, value1);
		}

#endregion

	}
	public partial class PluginNotificationHandler : System.IDisposable
	{
		/// <summary>
		/// Calls the bool overload with true first; if that call throws, the two calls after it are
		/// not reached, so finalization is not suppressed.
		/// </summary>
		public void	Dispose()
		{
			this.Dispose(true);
			// Tells the runtime not to run a finalizer for this object, if the class has one; it
			// is reached only after Dispose(true) returned normally.
			GC.SuppressFinalize( this);
			// Keeps the instance reachable until after SuppressFinalize, so the collector cannot
			// treat it as unreachable before that call completes.
			GC.KeepAlive( this);
		}

	}
}
