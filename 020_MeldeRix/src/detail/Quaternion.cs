#pragma warning disable 1591, CS1570, CS1571, CS1572, CS1573, CS1574, CS1584, CS1587
namespace MeldeRix.detail
{
	/// <summary>
	/// Owns a 16-byte native block that wraps a NativeRecord014. It may also own an 8-byte message
	/// block; while that is set, finalizing the object throws instead of releasing quietly, so an
	/// undisposed wrapper gets reported.
	/// </summary>
	public class NativeHandle3 : System.IDisposable
	{
		/// <summary>
		/// Null after disposal or after a failed allocation. Get and AssertNotDisposed treat null
		/// as disposed.
		/// </summary>
		private unsafe global::NativeLayouts.NativeRecord014* m_ppNative;
		/// <summary>
		/// Null for objects created without a type name; such objects are never reported.
		/// </summary>
		private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;

		public unsafe NativeHandle3(global::NativeLayouts.NativeRecord014* native_, string managedTypeName_)
		{
			// If the allocation returns null, m_ppNative stays null. Every later Get then throws
			// ObjectDisposedException, as if the object were already disposed.
			var p_ = (global::NativeLayouts.NativeRecord014*)global::Module1.@new(16);
			m_ppNative = p_ != null ? global::Module1.cgil(p_, native_) : null;
			m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName_);
		}

		/// <summary>
		/// Same as the two-argument constructor, except that the block is initialized by a
		/// different native routine.
		/// </summary>
		public unsafe NativeHandle3(global::NativeLayouts.NativeRecord014* native_, string managedTypeName_, bool move_)
		{
			var p_ = (global::NativeLayouts.NativeRecord014*)global::Module1.@new(16);
			m_ppNative = p_ != null ? global::Module1.ehgy(p_, native_) : null;
			m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName_);
		}

		private unsafe void OnDispose()
		{
			// The message is released and the field cleared before OnFinalize runs. An explicit
			// Dispose therefore releases the native block without throwing the not-disposed error.
			// A second Dispose finds both fields null and does nothing.
			var msg_ = m_notDisposedErrorMessage;
			if (msg_ != null)
			{
				global::Module1.bjju(msg_);
				global::Module1.delete((void*)msg_, 8);
			}
			m_notDisposedErrorMessage = null;
			OnFinalize();
		}

		private unsafe void OnFinalize()
		{
			// The message is still set here only when the call comes from the finalizer, that is,
			// when Dispose was never called.
			var msg_ = m_notDisposedErrorMessage;
			if (msg_ != null)
			{
				var error_ = new System.ApplicationException(global::Module1.bjjw(msg_));
				global::Module1.bjjv(msg_, 1u);
				// The field is cleared before throwing, so a repeated call does not build a second
				// exception from a message already released.
				m_notDisposedErrorMessage = null;
				throw error_;
			}
			var native_ = m_ppNative;
			if (native_ != null)
			{
				global::Module1.cxfe(native_);
				global::Module1.delete((void*)native_, 16);
			}
			// Nulling the field makes later Get calls throw ObjectDisposedException and keeps a
			// repeated release from freeing the block twice.
			m_ppNative = null;
		}

		/// <summary>
		/// Throws after disposal, or when the allocation in the constructor failed. Callers must
		/// not keep the returned pointer past Dispose.
		/// </summary>
		public unsafe global::NativeLayouts.NativeRecord014* Get()
		{
			var v_ = m_ppNative;
			if (v_ == default(global::NativeLayouts.NativeRecord014*)) throw new System.ObjectDisposedException("Cannot access disposed object.");
			return v_;
		}

		private unsafe void AssertNotDisposed()
		{
			if (m_ppNative == default(global::NativeLayouts.NativeRecord014*)) throw new System.ObjectDisposedException("Cannot access disposed object.");
		}

		private unsafe static global::NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName_)
		{
			// A null type name yields no message, so the object is never reported. The
			// one-argument constructor gets the same effect by setting the field to null directly.
			if (managedTypeName_ == default(string)) { return default(global::NativeErrorMessage*); }
			// The 8-byte block holds a GCHandle to the managed text. This keeps the string
			// reachable while only native memory refers to it.
			var msg_ = (global::NativeErrorMessage*)global::Module1.@new(8);
			bool delete_on_fail_ = false;
			try
			{
				if (msg_ != default(global::NativeErrorMessage*))
				{
					// For the type name "Quaternion" the stored text is "Quaternion was not
					// disposed."
					var handle_ = System.Runtime.InteropServices.GCHandle.Alloc(managedTypeName_ + " was not disposed.");
					*(void**)msg_ = (void*)(System.IntPtr)handle_;
					var v_ = msg_;
					// This is set only after the handle is written, so the finally block frees
					// msg_ whenever Alloc or the write throws.
					delete_on_fail_ = true;
					return v_;
				}
				else { return default(global::NativeErrorMessage*); }
			}
			finally { if (!delete_on_fail_) { global::Module1.delete((void*)msg_, 8); } }
		}

		/// <summary>
		/// disposing is true when called from Dispose and false when called from the finalizer.
		/// Only the false path can throw the not-disposed error.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if (disposing) { OnDispose(); }
			else { OnFinalize(); }
		}

		public void Dispose()
		{
			Dispose(true);
			// Dispose(true) has already released everything, so the finalizer is suppressed to
			// keep it from running on the emptied object.
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Any exception thrown here escapes on the finalizer thread. Under the .NET Framework
		/// default policy, an unhandled exception there ends the process.
		/// </summary>
		~NativeHandle3()
		{
			Dispose(false);
		}

		/// <summary>
		/// The message stays null, so an object made this way is released by its finalizer without
		/// any report.
		/// </summary>
		public unsafe NativeHandle3(global::NativeLayouts.NativeRecord014* native_)
		{
			var p_ = (global::NativeLayouts.NativeRecord014*)global::Module1.@new(16);
			m_ppNative = p_ != null ? global::Module1.cgil(p_, native_) : null;
			m_notDisposedErrorMessage = null;
		}
	}

	/// <summary>
	/// Same ownership and not-disposed reporting scheme as NativeHandle3, for a NativeHandleV block
	/// that cjxw releases.
	/// </summary>
	public class NativeBuffer2 : System.IDisposable
	{
		private unsafe global::NativeLayouts.NativeHandleV* m_ppNative;
		private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;

		public unsafe NativeBuffer2(global::NativeLayouts.NativeHandleV* native_, string managedTypeName_)
		{
			var p_ = (global::NativeLayouts.NativeHandleV*)global::Module1.@new(16);
			m_ppNative = p_ != null ? global::Module1.egmh(p_, native_) : null;
			m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName_);
		}

		private unsafe void OnDispose()
		{
			var msg_ = m_notDisposedErrorMessage;
			if (msg_ != null)
			{
				global::Module1.bjju(msg_);
				global::Module1.delete((void*)msg_, 8);
			}
			m_notDisposedErrorMessage = null;
			OnFinalize();
		}

		private unsafe void OnFinalize()
		{
			var msg_ = m_notDisposedErrorMessage;
			if (msg_ != null)
			{
				var error_ = new System.ApplicationException(global::Module1.bjjw(msg_));
				global::Module1.bjjv(msg_, 1u);
				m_notDisposedErrorMessage = null;
				throw error_;
			}
			var native_ = m_ppNative;
			if (native_ != null)
			{
				global::Module1.cjxw(native_);
				global::Module1.delete((void*)native_, 16);
			}
			m_ppNative = null;
		}

		private unsafe static global::NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName_)
		{
			if (managedTypeName_ == default(string)) { return default(global::NativeErrorMessage*); }
			var msg_ = (global::NativeErrorMessage*)global::Module1.@new(8);
			bool delete_on_fail_ = false;
			try
			{
				if (msg_ != default(global::NativeErrorMessage*))
				{
					var handle_ = System.Runtime.InteropServices.GCHandle.Alloc(managedTypeName_ + " was not disposed.");
					*(void**)msg_ = (void*)(System.IntPtr)handle_;
					var v_ = msg_;
					delete_on_fail_ = true;
					return v_;
				}
				else { return default(global::NativeErrorMessage*); }
			}
			finally { if (!delete_on_fail_) { global::Module1.delete((void*)msg_, 8); } }
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if (disposing) { OnDispose(); }
			else { OnFinalize(); }
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		~NativeBuffer2()
		{
			Dispose(false);
		}

		public unsafe global::NativeLayouts.NativeHandleV* Get()
		{
			var v_ = m_ppNative;
			if (v_ == default(global::NativeLayouts.NativeHandleV*)) throw new System.ObjectDisposedException("Cannot access disposed object.");
			return v_;
		}

		private unsafe void AssertNotDisposed()
		{
			if (m_ppNative == default(global::NativeLayouts.NativeHandleV*)) throw new System.ObjectDisposedException("Cannot access disposed object.");
		}

		/// <summary>
		/// Initializes the block with a different native routine than the two-argument constructor.
		/// </summary>
		public unsafe NativeBuffer2(global::NativeLayouts.NativeHandleV* native_, string managedTypeName_, bool move_)
		{
			var p_ = (global::NativeLayouts.NativeHandleV*)global::Module1.@new(16);
			m_ppNative = p_ != null ? global::Module1.blqu(p_, native_) : null;
			m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName_);
		}

		/// <summary>
		/// The message stays null, so this object is released by its finalizer without any report.
		/// </summary>
		public unsafe NativeBuffer2(global::NativeLayouts.NativeHandleV* native_)
		{
			var p_ = (global::NativeLayouts.NativeHandleV*)global::Module1.@new(16);
			m_ppNative = p_ != null ? global::Module1.egmh(p_, native_) : null;
			m_notDisposedErrorMessage = null;
		}
	}
}
namespace MeldeRix
{
	/// @brief Base type of MeldeRix::Quaternion, using float
#if MELDERIX_LEFT_OUT // QuaternionBase left out: The name 'X' does not exist in the current context
	public partial class QuaternionBase : System.IDisposable
	{
		private protected readonly MeldeRix.detail.NativeBuffer2 m_native;

		/// <summary>
		/// Objects of any other type, and null, compare unequal. Otherwise the comparison uses the
		/// same 1e-06 tolerance as Equals(QuaternionBase).
		/// </summary>
		public override bool Equals(object obj) { if (!(obj is global::MeldeRix.QuaternionBase cast_)) { return false; } return Equals(cast_, 1e-06f); }

		public override string ToString()
		{
			// Invariant culture keeps the decimal separator a '.' whatever the thread culture.
			// "0.###" shows at most three decimals, so 0.70710677 prints as "0.707" and 1 prints
			// as "1".
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "X: {0:0.###}, Y: {1:0.###}, Z: {2:0.###}, W: {3:0.###}", X, Y, Z, W);
		}

		public void Release()
		{
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			// On the finalizer path nothing is done here. m_native has its own finalizer, which
			// releases its block or reports it as not disposed.
			if (disposing)
			{
				m_native.Dispose();
			}
		}

		public void Dispose()
		{
			// Disposing the quaternion disposes m_native. If m_native was created with a type
			// name, this is the only way its block is released without a not-disposed report.
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		/// @brief Returns a normalized copy of the quaternion
		///
		/// A normalized quaternion has a length of 1.
		public MeldeRix.Quaternion Normalized()
		{
			// Normalize runs on the copy, not on this instance. The caller owns the returned copy
			// and must dispose it.
			var copy = new Quaternion(this);
			copy.Normalize();
			return copy;
		}

		public bool Equals(global::MeldeRix.QuaternionBase other)
		{
			// Keep this tolerance equal to the one in Equals(object) so both overloads agree.
			return Equals(other, 1e-06f);
		}
	}
#endif

	/// @brief A quaternion is a 4-dimensional vector that can encode a rotation around an arbitrary axis in 3D space
#if MELDERIX_LEFT_OUT // Quaternion left out: 'QuaternionBase' does not contain a constructor that takes 2 arguments
	public class Quaternion : global::MeldeRix.QuaternionBase
	{
		/// @brief Creates a quaternion out of angle and vector
		///
		/// @param angleDegrees The angle, in degrees
		/// @param rotationAxis The rotation axis
		public Quaternion(float angleDegrees, global::MeldeRix.Vectorf rotationAxis) : base (angleDegrees, rotationAxis) {}
		/// @brief Creates a quaternion out of its components
		///
		/// @param x The first component of the quaternion
		/// @param y The second component of the quaternion
		/// @param z The third component of the quaternion
		/// @param w The fourth component of the quaternion
		public Quaternion(float x, float y, float z, float w) : base (x, y, z, w) {}

		public Quaternion(global::MeldeRix.QuaternionBase other) : base (other) {}

		public Quaternion() {}

		/// @brief Converts from special orthogonal group to quaternion
		///
		/// @param B0 First axis
		/// @param B1 Second axis
		/// @param B2 Third axis
		///
		/// @return A quaternion identifying the same rotation as the input special orthogonal group
		public static new global::MeldeRix.Quaternion SO3ToQuaternion(global::MeldeRix.Vectorf B0, global::MeldeRix.Vectorf B1, global::MeldeRix.Vectorf B2)
		{
			// The base static is hidden with new so it can be called through Quaternion; the base
			// method does the work.
			return global::MeldeRix.QuaternionBase.SO3ToQuaternion(B0, B1, B2);
		}

		/// @brief Convert to an orthogonal 3x3 matrix from a quaternion
		///
		/// @param quaternion The quaternion
		///
		/// @param[out] A0 First axis of the special orthogonal group
		/// @param[out] A1 Second axis of the special orthogonal group
		/// @param[out] A2 Third axis of the special orthogonal group
		public static new void QuaternionToSO3(global::MeldeRix.QuaternionBase quaternion, out global::MeldeRix.Vectorf A0, out global::MeldeRix.Vectorf A1, out global::MeldeRix.Vectorf A2)
		{
			// Hidden with new like SO3ToQuaternion; the three axes come back from the base method.
			global::MeldeRix.QuaternionBase.QuaternionToSO3(quaternion, out A0, out A1, out A2);
		}
	}
#endif
}
namespace MeldeRix.detail
{
	/// <summary>
	/// Same scheme as NativeHandle3, for a NativeHandleX block that cocs releases.
	/// </summary>
	public class NativeCursor : System.IDisposable
	{
		private unsafe global::NativeLayouts.NativeHandleX* m_ppNative;
		private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;

		public unsafe NativeCursor(global::NativeLayouts.NativeHandleX* native_, string managedTypeName_)
		{
			var p_ = (global::NativeLayouts.NativeHandleX*)global::Module1.@new(16);
			m_ppNative = p_ != null ? global::Module1.egtu(p_, native_) : null;
			m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName_);
		}

		private unsafe void OnDispose()
		{
			var msg_ = m_notDisposedErrorMessage;
			if (msg_ != null)
			{
				global::Module1.bjju(msg_);
				global::Module1.delete((void*)msg_, 8);
			}
			m_notDisposedErrorMessage = null;
			OnFinalize();
		}

		private unsafe void OnFinalize()
		{
			var msg_ = m_notDisposedErrorMessage;
			if (msg_ != null)
			{
				var error_ = new System.ApplicationException(global::Module1.bjjw(msg_));
				global::Module1.bjjv(msg_, 1u);
				m_notDisposedErrorMessage = null;
				throw error_;
			}
			var native_ = m_ppNative;
			if (native_ != null)
			{
				global::Module1.cocs(native_);
				global::Module1.delete((void*)native_, 16);
			}
			m_ppNative = null;
		}

		private unsafe static global::NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName_)
		{
			if (managedTypeName_ == default(string)) { return default(global::NativeErrorMessage*); }
			var msg_ = (global::NativeErrorMessage*)global::Module1.@new(8);
			bool delete_on_fail_ = false;
			try
			{
				if (msg_ != default(global::NativeErrorMessage*))
				{
					var handle_ = System.Runtime.InteropServices.GCHandle.Alloc(managedTypeName_ + " was not disposed.");
					*(void**)msg_ = (void*)(System.IntPtr)handle_;
					var v_ = msg_;
					delete_on_fail_ = true;
					return v_;
				}
				else { return default(global::NativeErrorMessage*); }
			}
			finally { if (!delete_on_fail_) { global::Module1.delete((void*)msg_, 8); } }
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if (disposing) { OnDispose(); }
			else { OnFinalize(); }
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		~NativeCursor()
		{
			Dispose(false);
		}

		public unsafe global::NativeLayouts.NativeHandleX* Get()
		{
			var v_ = m_ppNative;
			if (v_ == default(global::NativeLayouts.NativeHandleX*)) throw new System.ObjectDisposedException("Cannot access disposed object.");
			return v_;
		}

		private unsafe void AssertNotDisposed()
		{
			if (m_ppNative == default(global::NativeLayouts.NativeHandleX*)) throw new System.ObjectDisposedException("Cannot access disposed object.");
		}

		/// <summary>
		/// Initializes the block with a different native routine than the two-argument constructor.
		/// </summary>
		public unsafe NativeCursor(global::NativeLayouts.NativeHandleX* native_, string managedTypeName_, bool move_)
		{
			var p_ = (global::NativeLayouts.NativeHandleX*)global::Module1.@new(16);
			m_ppNative = p_ != null ? global::Module1.bqnb(p_, native_) : null;
			m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName_);
		}

		/// <summary>
		/// The message stays null, so this object is released by its finalizer without any report.
		/// </summary>
		public unsafe NativeCursor(global::NativeLayouts.NativeHandleX* native_)
		{
			var p_ = (global::NativeLayouts.NativeHandleX*)global::Module1.@new(16);
			m_ppNative = p_ != null ? global::Module1.egtu(p_, native_) : null;
			m_notDisposedErrorMessage = null;
		}
	}
}
namespace MeldeRix
{
	/// @brief Base type of MeldeRix::Quaterniond, using double precision
#if MELDERIX_LEFT_OUT // QuaterniondBase left out: The name 'X' does not exist in the current context
	public partial class QuaterniondBase : System.IDisposable
	{
		private protected readonly MeldeRix.detail.NativeCursor m_native;

		/// <summary>
		/// Same rule as QuaternionBase.Equals(object), with the tolerance as a double.
		/// </summary>
		public override bool Equals(object obj) { if (!(obj is global::MeldeRix.QuaterniondBase cast_)) { return false; } return Equals(cast_, 1e-06); }

		public override string ToString()
		{
			// Same format as QuaternionBase.ToString, so both precisions print alike.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "X: {0:0.###}, Y: {1:0.###}, Z: {2:0.###}, W: {3:0.###}", X, Y, Z, W);
		}

		public void Release()
		{
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			// As in QuaternionBase, only the explicit path disposes m_native; its own finalizer
			// covers the other path.
			if (disposing)
			{
				m_native.Dispose();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		/// @brief Returns a normalized copy of the quaternion
		///
		/// A normalized quaternion has a length of 1.
		public MeldeRix.Quaterniond Normalized()
		{
			// Normalize runs on the copy. The caller owns the returned Quaterniond and must
			// dispose it.
			var copy = new Quaterniond(this);
			copy.Normalize();
			return copy;
		}

		public bool Equals(global::MeldeRix.QuaterniondBase other)
		{
			// Must match the tolerance in Equals(object) so both overloads agree.
			return Equals(other, 1e-06);
		}
	}
#endif

	/// @brief A quaternion is a 4-dimensional vector that can encode a rotation around an arbitrary axis in 3D space
#if MELDERIX_LEFT_OUT // Quaterniond left out: 'QuaterniondBase' does not contain a constructor that takes 2 arguments
	public class Quaterniond : global::MeldeRix.QuaterniondBase
	{
		/// @brief Creates a quaternion out of angle and vector
		///
		/// @param angleDegrees The angle, in degrees
		/// @param rotationAxis The rotation axis
		public Quaterniond(double angleDegrees, global::MeldeRix.Vectord rotationAxis) : base (angleDegrees, rotationAxis) {}
		/// @brief Creates a quaternion out of its components
		///
		/// @param x The first component of the quaternion
		/// @param y The second component of the quaternion
		/// @param z The third component of the quaternion
		/// @param w The fourth component of the quaternion
		public Quaterniond(double x, double y, double z, double w) : base (x, y, z, w) {}

		public Quaterniond(global::MeldeRix.QuaterniondBase other) : base (other) {}

		public Quaterniond() {}

		/// @brief Converts from special orthogonal group to quaternion
		///
		/// @param B0 First axis
		/// @param B1 Second axis
		/// @param B2 Third axis
		///
		/// @return A quaternion identifying the same rotation as the input special orthogonal group
		public static new global::MeldeRix.Quaterniond SO3ToQuaternion(global::MeldeRix.Vectord B0, global::MeldeRix.Vectord B1, global::MeldeRix.Vectord B2)
		{
			// Hidden with new so it can be called through Quaterniond; the base method does the
			// work.
			return global::MeldeRix.QuaterniondBase.SO3ToQuaternion(B0, B1, B2);
		}

		/// @brief Convert to an orthogonal 3x3 matrix from a quaternion
		///
		/// @param quaternion The quaternion
		///
		/// @param[out] A0 First axis of the special orthogonal group
		/// @param[out] A1 Second axis of the special orthogonal group
		/// @param[out] A2 Third axis of the special orthogonal group
		public static new void QuaternionToSO3(global::MeldeRix.QuaterniondBase quaternion, out global::MeldeRix.Vectord A0, out global::MeldeRix.Vectord A1, out global::MeldeRix.Vectord A2)
		{
			global::MeldeRix.QuaterniondBase.QuaternionToSO3(quaternion, out A0, out A1, out A2);
		}
	}
#endif
}
namespace MeldeRix.detail
{
	/// <summary>
	/// Same scheme as NativeHandle3, for a CellZinc block that cnas releases.
	/// </summary>
	public class NativeStream : System.IDisposable
	{
		private unsafe global::NativeLayouts.CellZinc* m_ppNative;
		private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;

		public unsafe NativeStream(global::NativeLayouts.CellZinc* native_, string managedTypeName_)
		{
			var p_ = (global::NativeLayouts.CellZinc*)global::Module1.@new(16);
			m_ppNative = p_ != null ? global::Module1.egrv(p_, native_) : null;
			m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName_);
		}

		/// <summary>
		/// Initializes the block with a different native routine than the two-argument constructor.
		/// </summary>
		public unsafe NativeStream(global::NativeLayouts.CellZinc* native_, string managedTypeName_, bool move_)
		{
			var p_ = (global::NativeLayouts.CellZinc*)global::Module1.@new(16);
			m_ppNative = p_ != null ? global::Module1.bpgo(p_, native_) : null;
			m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName_);
		}

		private unsafe void OnDispose()
		{
			var msg_ = m_notDisposedErrorMessage;
			if (msg_ != null)
			{
				global::Module1.bjju(msg_);
				global::Module1.delete((void*)msg_, 8);
			}
			m_notDisposedErrorMessage = null;
			OnFinalize();
		}

		private unsafe void OnFinalize()
		{
			var msg_ = m_notDisposedErrorMessage;
			if (msg_ != null)
			{
				var error_ = new System.ApplicationException(global::Module1.bjjw(msg_));
				global::Module1.bjjv(msg_, 1u);
				m_notDisposedErrorMessage = null;
				throw error_;
			}
			var native_ = m_ppNative;
			if (native_ != null)
			{
				global::Module1.cnas(native_);
				global::Module1.delete((void*)native_, 16);
			}
			m_ppNative = null;
		}

		public unsafe global::NativeLayouts.CellZinc* Get()
		{
			var v_ = m_ppNative;
			if (v_ == default(global::NativeLayouts.CellZinc*)) throw new System.ObjectDisposedException("Cannot access disposed object.");
			return v_;
		}

		private unsafe void AssertNotDisposed()
		{
			if (m_ppNative == default(global::NativeLayouts.CellZinc*)) throw new System.ObjectDisposedException("Cannot access disposed object.");
		}

		private unsafe static global::NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName_)
		{
			if (managedTypeName_ == default(string)) { return default(global::NativeErrorMessage*); }
			var msg_ = (global::NativeErrorMessage*)global::Module1.@new(8);
			bool delete_on_fail_ = false;
			try
			{
				if (msg_ != default(global::NativeErrorMessage*))
				{
					var handle_ = System.Runtime.InteropServices.GCHandle.Alloc(managedTypeName_ + " was not disposed.");
					*(void**)msg_ = (void*)(System.IntPtr)handle_;
					var v_ = msg_;
					delete_on_fail_ = true;
					return v_;
				}
				else { return default(global::NativeErrorMessage*); }
			}
			finally { if (!delete_on_fail_) { global::Module1.delete((void*)msg_, 8); } }
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if (disposing) { OnDispose(); }
			else { OnFinalize(); }
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		~NativeStream()
		{
			Dispose(false);
		}

		/// <summary>
		/// The message stays null, so this object is released by its finalizer without any report.
		/// </summary>
		public unsafe NativeStream(global::NativeLayouts.CellZinc* native_)
		{
			var p_ = (global::NativeLayouts.CellZinc*)global::Module1.@new(16);
			m_ppNative = p_ != null ? global::Module1.egrv(p_, native_) : null;
			m_notDisposedErrorMessage = null;
		}
	}

	/// <summary>
	/// Same scheme as NativeHandle3, for a CellYew block that cnal releases.
	/// </summary>
	public class NativeArray : System.IDisposable
	{
		private unsafe global::NativeLayouts.CellYew* m_ppNative;
		private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;

		public unsafe NativeArray(global::NativeLayouts.CellYew* native_, string managedTypeName_)
		{
			var p_ = (global::NativeLayouts.CellYew*)global::Module1.@new(16);
			m_ppNative = p_ != null ? global::Module1.egru(p_, native_) : null;
			m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName_);
		}

		/// <summary>
		/// Initializes the block with a different native routine than the two-argument constructor.
		/// </summary>
		public unsafe NativeArray(global::NativeLayouts.CellYew* native_, string managedTypeName_, bool move_)
		{
			var p_ = (global::NativeLayouts.CellYew*)global::Module1.@new(16);
			m_ppNative = p_ != null ? global::Module1.bpgi(p_, native_) : null;
			m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName_);
		}

		private unsafe void OnDispose()
		{
			var msg_ = m_notDisposedErrorMessage;
			if (msg_ != null)
			{
				global::Module1.bjju(msg_);
				global::Module1.delete((void*)msg_, 8);
			}
			m_notDisposedErrorMessage = null;
			OnFinalize();
		}

		private unsafe void OnFinalize()
		{
			var msg_ = m_notDisposedErrorMessage;
			if (msg_ != null)
			{
				var error_ = new System.ApplicationException(global::Module1.bjjw(msg_));
				global::Module1.bjjv(msg_, 1u);
				m_notDisposedErrorMessage = null;
				throw error_;
			}
			var native_ = m_ppNative;
			if (native_ != null)
			{
				global::Module1.cnal(native_);
				global::Module1.delete((void*)native_, 16);
			}
			m_ppNative = null;
		}

		public unsafe global::NativeLayouts.CellYew* Get()
		{
			var v_ = m_ppNative;
			if (v_ == default(global::NativeLayouts.CellYew*)) throw new System.ObjectDisposedException("Cannot access disposed object.");
			return v_;
		}

		private unsafe void AssertNotDisposed()
		{
			if (m_ppNative == default(global::NativeLayouts.CellYew*)) throw new System.ObjectDisposedException("Cannot access disposed object.");
		}

		private unsafe static global::NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName_)
		{
			if (managedTypeName_ == default(string)) { return default(global::NativeErrorMessage*); }
			var msg_ = (global::NativeErrorMessage*)global::Module1.@new(8);
			bool delete_on_fail_ = false;
			try
			{
				if (msg_ != default(global::NativeErrorMessage*))
				{
					var handle_ = System.Runtime.InteropServices.GCHandle.Alloc(managedTypeName_ + " was not disposed.");
					*(void**)msg_ = (void*)(System.IntPtr)handle_;
					var v_ = msg_;
					delete_on_fail_ = true;
					return v_;
				}
				else { return default(global::NativeErrorMessage*); }
			}
			finally { if (!delete_on_fail_) { global::Module1.delete((void*)msg_, 8); } }
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if (disposing) { OnDispose(); }
			else { OnFinalize(); }
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		~NativeArray()
		{
			Dispose(false);
		}

		/// <summary>
		/// The message stays null, so this object is released by its finalizer without any report.
		/// </summary>
		public unsafe NativeArray(global::NativeLayouts.CellYew* native_)
		{
			var p_ = (global::NativeLayouts.CellYew*)global::Module1.@new(16);
			m_ppNative = p_ != null ? global::Module1.egru(p_, native_) : null;
			m_notDisposedErrorMessage = null;
		}
	}

	/// <summary>
	/// Same scheme as NativeHandle3, for a BlockMoss block that cnnw releases. Every constructor
	/// here takes a type name.
	/// </summary>
	public class NativeReader : System.IDisposable
	{
		private unsafe global::NativeLayouts.BlockMoss* m_ppNative;
		private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;

		public unsafe NativeReader(global::NativeLayouts.BlockMoss* native_, string managedTypeName_)
		{
			var p_ = (global::NativeLayouts.BlockMoss*)global::Module1.@new(16);
			m_ppNative = p_ != null ? global::Module1.egsx(p_, native_) : null;
			m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName_);
		}

		/// <summary>
		/// Initializes the block with a different native routine than the two-argument constructor.
		/// </summary>
		public unsafe NativeReader(global::NativeLayouts.BlockMoss* native_, string managedTypeName_, bool move_)
		{
			var p_ = (global::NativeLayouts.BlockMoss*)global::Module1.@new(16);
			m_ppNative = p_ != null ? global::Module1.chaf(p_, native_) : null;
			m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName_);
		}

		private unsafe void OnDispose()
		{
			var msg_ = m_notDisposedErrorMessage;
			if (msg_ != null)
			{
				global::Module1.bjju(msg_);
				global::Module1.delete((void*)msg_, 8);
			}
			m_notDisposedErrorMessage = null;
			OnFinalize();
		}

		private unsafe void OnFinalize()
		{
			var msg_ = m_notDisposedErrorMessage;
			if (msg_ != null)
			{
				var error_ = new System.ApplicationException(global::Module1.bjjw(msg_));
				global::Module1.bjjv(msg_, 1u);
				m_notDisposedErrorMessage = null;
				throw error_;
			}
			var native_ = m_ppNative;
			if (native_ != null)
			{
				global::Module1.cnnw(native_);
				global::Module1.delete((void*)native_, 16);
			}
			m_ppNative = null;
		}

		public unsafe global::NativeLayouts.BlockMoss* Get()
		{
			var v_ = m_ppNative;
			if (v_ == default(global::NativeLayouts.BlockMoss*)) throw new System.ObjectDisposedException("Cannot access disposed object.");
			return v_;
		}

		private unsafe void AssertNotDisposed()
		{
			if (m_ppNative == default(global::NativeLayouts.BlockMoss*)) throw new System.ObjectDisposedException("Cannot access disposed object.");
		}

		private unsafe static global::NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName_)
		{
			if (managedTypeName_ == default(string)) { return default(global::NativeErrorMessage*); }
			var msg_ = (global::NativeErrorMessage*)global::Module1.@new(8);
			bool delete_on_fail_ = false;
			try
			{
				if (msg_ != default(global::NativeErrorMessage*))
				{
					var handle_ = System.Runtime.InteropServices.GCHandle.Alloc(managedTypeName_ + " was not disposed.");
					*(void**)msg_ = (void*)(System.IntPtr)handle_;
					var v_ = msg_;
					delete_on_fail_ = true;
					return v_;
				}
				else { return default(global::NativeErrorMessage*); }
			}
			finally { if (!delete_on_fail_) { global::Module1.delete((void*)msg_, 8); } }
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if (disposing) { OnDispose(); }
			else { OnFinalize(); }
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		~NativeReader()
		{
			Dispose(false);
		}
	}
}
#pragma warning restore 1591, CS1570, CS1571, CS1572, CS1573, CS1574, CS1584, CS1587
