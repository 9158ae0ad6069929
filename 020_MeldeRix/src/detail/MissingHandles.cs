// The native handle classes that some wrappers keep in m_native but whose files are not in the tree:
// written from the pattern of the handle classes that are there (NodeNative, FeedControlZoneHandle...).
// Each owns one native block; a null pointer means disposed, and Get then throws.

namespace MeldeRix
{
	/// <summary>
	/// Every class below has this same shape: one pointer field, an internal constructor, Get,
	/// IsDisposed and Dispose, so a change to one of them leaves the others as they were.
	/// </summary>
	public unsafe class BothSidesTiltLinesNative : global::System.IDisposable
	{
		private void* m_ppNative;

		internal BothSidesTiltLinesNative(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	public unsafe class ItemNative : global::System.IDisposable
	{
		/// <summary>
		/// The only state: not readonly, because Dispose writes null into it, and typed void* so
		/// the handle knows nothing of the block's layout.
		/// </summary>
		private void* m_ppNative;

		internal ItemNative(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	public unsafe class NativeBinaryHandle : global::System.IDisposable
	{
		private void* m_ppNative;

		/// <summary>
		/// Internal, so only code in the same assembly can wrap a pointer; it is stored without a
		/// null check, so a null argument makes a handle that is disposed from the start.
		/// </summary>
		internal NativeBinaryHandle(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	public unsafe class NativeLicenseHandle : global::System.IDisposable
	{
		private void* m_ppNative;

		internal NativeLicenseHandle(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			// The field is read once into a local, so the null test and the returned value come
			// from the same read even if Dispose runs on another thread in between.
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	public unsafe class NativeStreamHandle3 : global::System.IDisposable
	{
		private void* m_ppNative;

		internal NativeStreamHandle3(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				// The single string argument of ObjectDisposedException is its object name, not
				// its message, so this text appears as ObjectName inside the runtime's standard
				// disposed-object message.
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	public unsafe class ncAggregateMaterial : global::System.IDisposable
	{
		private void* m_ppNative;

		internal ncAggregateMaterial(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		/// <summary>
		/// Lets callers test the state without catching the exception Get throws; it is true both
		/// after Dispose and when the constructor was given null.
		/// </summary>
		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

}

namespace MeldeRix.CNCSim
{
	public unsafe class MachineItemNodeNative : global::System.IDisposable
	{
		private void* m_ppNative;

		internal MachineItemNodeNative(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		/// <summary>
		/// A second call just writes null again and raises nothing; after the first call Get keeps
		/// throwing, since no code here sets the field back.
		/// </summary>
		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	public unsafe class NativeHandle6 : global::System.IDisposable
	{
		private void* m_ppNative;

		internal NativeHandle6(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			// Only the stored address is forgotten; no code in this class reads or frees the
			// memory it pointed to.
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	public unsafe class RefineBoxNative : global::System.IDisposable
	{
		private void* m_ppNative;

		internal RefineBoxNative(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			// SuppressFinalize tells the runtime not to run a finalizer for this object; the class
			// declares none, so it matters only for a derived class that adds one, since the class
			// is not sealed.
			global::System.GC.SuppressFinalize(this);
		}
	}

}

namespace MeldeRix.CNCSimVisualization
{
	/// <summary>
	/// Marked unsafe because its members use void*; code that calls Get needs an unsafe context as
	/// well to hold the returned pointer.
	/// </summary>
	public unsafe class BackplotManagerNative : global::System.IDisposable
	{
		private void* m_ppNative;

		internal BackplotManagerNative(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

}

namespace MeldeRix.NGSP
{
	/// <summary>
	/// As an IDisposable it can sit in a using statement; once the block ends Dispose has run and
	/// Get throws.
	/// </summary>
	public unsafe class fpx : global::System.IDisposable
	{
		private void* m_ppNative;

		internal fpx(void* native)
		{
			m_ppNative = native;
		}

		/// <summary>
		/// The pointer comes back untyped; the caller casts it to the layout it expects, and
		/// nothing here checks that the cast matches.
		/// </summary>
		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	public unsafe class fvs : global::System.IDisposable
	{
		private void* m_ppNative;

		internal fvs(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// global:: makes System resolve from the root namespace, so a namespace or type named System
	/// inside MeldeRix.NGSP or its parent namespaces cannot capture the name.
	/// </summary>
	public unsafe class fvt : global::System.IDisposable
	{
		private void* m_ppNative;

		internal fvt(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

}

namespace MeldeRix.detail
{
	public unsafe class CurveNative : global::System.IDisposable
	{
		private void* m_ppNative;

		/// <summary>
		/// Taking the pointer copies no block and pins nothing; only the address is kept, so the
		/// block has to outlive every pointer Get hands out.
		/// </summary>
		internal CurveNative(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	public unsafe class DynParamStoreNative : global::System.IDisposable
	{
		private void* m_ppNative;

		internal DynParamStoreNative(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		/// <summary>
		/// A null test only: a handle built with a non-null pointer reports false until Dispose,
		/// whatever has become of the block behind it.
		/// </summary>
		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	public unsafe class EnrichedPostedMoveIterator : global::System.IDisposable
	{
		private void* m_ppNative;

		internal EnrichedPostedMoveIterator(void* native)
		{
			m_ppNative = native;
		}

		/// <summary>
		/// No locking: when Get and Dispose run on different threads, Get either returns the
		/// pointer or throws, depending on which reaches the field first.
		/// </summary>
		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	public unsafe class NativeHandle4 : global::System.IDisposable
	{
		private void* m_ppNative;

		internal NativeHandle4(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		/// <summary>
		/// Later calls to Get on this handle throw, but a pointer a caller already obtained from
		/// Get stays in that caller's hands.
		/// </summary>
		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	public unsafe class NativeHandle7 : global::System.IDisposable
	{
		/// <summary>
		/// Written only by the constructor and by Dispose; Get and IsDisposed just read it.
		/// </summary>
		private void* m_ppNative;

		internal NativeHandle7(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	public unsafe class NativeParamInteractor : global::System.IDisposable
	{
		private void* m_ppNative;

		/// <summary>
		/// Two handles built from the same address are independent: disposing one leaves the
		/// other's Get still returning that address.
		/// </summary>
		internal NativeParamInteractor(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	public unsafe class NativeResourceManagerHandle : global::System.IDisposable
	{
		private void* m_ppNative;

		internal NativeResourceManagerHandle(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				// The text is the same in every handle class here, so the stack trace, not the
				// message, shows which handle was used after disposal.
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Holds nothing but the pointer, so disposing it costs one field write and the
	/// SuppressFinalize call.
	/// </summary>
	public unsafe class NativeSpindle : global::System.IDisposable
	{
		private void* m_ppNative;

		internal NativeSpindle(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	public unsafe class NativeThreadHandle : global::System.IDisposable
	{
		private void* m_ppNative;

		internal NativeThreadHandle(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			// A null field is the only case Get rejects; any other address is returned as it is.
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	public unsafe class NativeUpdateHandler : global::System.IDisposable
	{
		private void* m_ppNative;

		internal NativeUpdateHandler(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		/// <summary>
		/// IsDisposed reading false means the next Get on the same thread returns rather than
		/// throws, unless Dispose runs between the two calls.
		/// </summary>
		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	public unsafe class NativeValidatorHandle : global::System.IDisposable
	{
		private void* m_ppNative;

		internal NativeValidatorHandle(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			// Clearing this one field is what makes Get throw and IsDisposed report true; both
			// look only at it.
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	public unsafe class bdc : global::System.IDisposable
	{
		private void* m_ppNative;

		/// <summary>
		/// The handle records neither the size nor the type of the block, so it cannot check what
		/// the address refers to.
		/// </summary>
		internal bdc(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	public unsafe class egu : global::System.IDisposable
	{
		private void* m_ppNative;

		internal egu(void* native)
		{
			m_ppNative = native;
		}

		/// <summary>
		/// Returns the address itself, not a copy of the block, so writes through it change the
		/// native memory directly.
		/// </summary>
		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Equals and == are not overridden here, so two handles wrapping the same pointer still
	/// compare as different objects.
	/// </summary>
	public unsafe class exv : global::System.IDisposable
	{
		private void* m_ppNative;

		internal exv(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	public unsafe class exw : global::System.IDisposable
	{
		/// <summary>
		/// A raw void* field, so the garbage collector neither tracks nor moves what it points to.
		/// </summary>
		private void* m_ppNative;

		internal exw(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	public unsafe class exx : global::System.IDisposable
	{
		private void* m_ppNative;

		internal exx(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		/// <summary>
		/// Has no setter; after construction the only way to make it true is Dispose.
		/// </summary>
		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	public unsafe class fgp : global::System.IDisposable
	{
		private void* m_ppNative;

		internal fgp(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		/// <summary>
		/// Dispose does not check IsDisposed first, and nothing in it depends on the field's
		/// current value.
		/// </summary>
		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	public unsafe class fub : global::System.IDisposable
	{
		private void* m_ppNative;

		internal fub(void* native)
		{
			m_ppNative = native;
		}

		/// <summary>
		/// IsDisposed only reports the state, while Get enforces it by throwing.
		/// </summary>
		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	public unsafe class hnq : global::System.IDisposable
	{
		private void* m_ppNative;

		/// <summary>
		/// Construction always succeeds; whether the handle is usable first shows at the first Get.
		/// </summary>
		internal hnq(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// A reference type: copying a variable shares one handle, so disposing through any reference
	/// disposes it for all of them.
	/// </summary>
	public unsafe class oz : global::System.IDisposable
	{
		private void* m_ppNative;

		internal oz(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	public unsafe class pa : global::System.IDisposable
	{
		private void* m_ppNative;

		internal pa(void* native)
		{
			m_ppNative = native;
		}

		/// <summary>
		/// Public while the constructor is internal, so outside code can read the pointer from a
		/// handle it was given but cannot create one.
		/// </summary>
		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// No finalizer is declared, so a handle that is never disposed keeps its pointer until it is
	/// collected, and nothing runs then.
	/// </summary>
	public unsafe class pl : global::System.IDisposable
	{
		private void* m_ppNative;

		internal pl(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		/// <summary>
		/// Public and matching IDisposable.Dispose, so it is callable both directly and through the
		/// interface.
		/// </summary>
		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	public unsafe class pm : global::System.IDisposable
	{
		private void* m_ppNative;

		internal pm(void* native)
		{
			m_ppNative = native;
		}

		/// <summary>
		/// Get has no side effects: repeated calls before Dispose return the same address.
		/// </summary>
		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	public unsafe class pn : global::System.IDisposable
	{
		/// <summary>
		/// Nothing after the constructor can store a different address; the field only ever goes
		/// from its initial value to null.
		/// </summary>
		private void* m_ppNative;

		internal pn(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		/// <summary>
		/// Reading this property never throws, unlike Get.
		/// </summary>
		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	public unsafe class po : global::System.IDisposable
	{
		/// <summary>
		/// Because null marks the disposed state, a block at address zero cannot be held by this
		/// handle.
		/// </summary>
		private void* m_ppNative;

		internal po(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	public unsafe class pw : global::System.IDisposable
	{
		private void* m_ppNative;

		internal pw(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				// ObjectDisposedException derives from InvalidOperationException, so a catch for
				// that base type also catches this.
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	public unsafe class py : global::System.IDisposable
	{
		private void* m_ppNative;

		internal py(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		/// <summary>
		/// Repeated Dispose calls also repeat SuppressFinalize, which has no further effect on the
		/// object.
		/// </summary>
		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	public unsafe class qa : global::System.IDisposable
	{
		private void* m_ppNative;

		internal qa(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			// The local copy is what is both tested and returned, so a null can never come back
			// from Get.
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// No separate disposed flag exists; the null pointer itself records the state.
	/// </summary>
	public unsafe class qb : global::System.IDisposable
	{
		private void* m_ppNative;

		internal qb(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	public unsafe class qc : global::System.IDisposable
	{
		private void* m_ppNative;

		internal qc(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		/// <summary>
		/// Derives its answer from the field alone; it cannot tell a null passed to the constructor
		/// from one written by Dispose.
		/// </summary>
		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	public unsafe class qh : global::System.IDisposable
	{
		private void* m_ppNative;

		internal qh(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			// The same single read as in every Get here; the field is not read a second time
			// before returning.
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

	public unsafe class qi : global::System.IDisposable
	{
		private void* m_ppNative;

		internal qi(void* native)
		{
			m_ppNative = native;
		}

		public void* Get()
		{
			void* ptr = this.m_ppNative;
			if (ptr == null)
			{
				throw new global::System.ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}

		public bool IsDisposed => m_ppNative == null;

		/// <summary>
		/// Once this has run, IsDisposed is true and every later Get throws
		/// ObjectDisposedException.
		/// </summary>
		public void Dispose()
		{
			m_ppNative = null;
			global::System.GC.SuppressFinalize(this);
		}
	}

}
