namespace MeldeRix
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.ExceptionServices;
	using System.Diagnostics.CodeAnalysis;
	using System.Reflection;
	using System.Collections;
	using System.Collections.Generic;
	using NativeLayouts;

	public abstract class NativeHandleBase2 : System.IDisposable
	{
		private protected readonly MeldeRix.detail.NativeResource m_native;

		public void ReservedHook()
		{
		}

		/// <summary>
		/// This lets a catch block in this method or its overrides see corrupted-state exceptions,
		/// such as access violations from native code. The runtime would otherwise not deliver them
		/// to a catch.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			// When A_0 is false, nothing is released here. m_native is only disposed through an
			// explicit Dispose call.
			if (A_0)
			{
				m_native.Dispose();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	public abstract class PostedMove : System.IDisposable
	{
		private PostType type;

		private protected readonly MeldeRix.detail.NativeHandle m_native;

		public virtual PostType Type
		{
			get
			{
				return type;
			}
		}

		/// <summary>
		/// This always throws here. Only move types that override it supply rotation axis values.
		/// </summary>
		public virtual double[] RotationAxisValues
		{
			get
			{
				throw new InteropException("No rotation axis values available!");
			}
		}

		public void ReservedHook()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				m_native.Dispose();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

#if MELDERIX_LEFT_OUT // PostedMoveList left out: 'PostedMoveList' does not implement interface member 'IEnumerable<PostedMove>.GetEnumerator()'
	public partial class PostedMoveList : IEnumerable<PostedMove>, System.IDisposable
	{
		readonly MeldeRix.detail.NativeBuffer m_memoryMultiAllocator;

		private unsafe NativeBlock076* m_List3Ax;

		private unsafe NativeBlock077* m_List4Ax;

		private unsafe NativeBlock5Ax* m_List5Ax;

		private unsafe NativeBlock078* m_List6Ax;

		private unsafe NativeBlock079* m_ListNAx;

		private PostType type;

		private void Destroy()
		{
			ReleaseNativeLists();
		}

		/// <summary>
		/// This is the fallback for lists that were never disposed. It frees only the native lists.
		/// </summary>
		~PostedMoveList()
		{
			Dispose(false);
		}

		public virtual bool IsReadOnly
		{
			// The bool is marshalled as a single byte.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return false;
			}
		}

		public PostType Type
		{
			get
			{
				return type;
			}
		}

		/// <summary>
		/// This is virtual, so a subclass that overrides it changes what non-generic IEnumerable
		/// enumeration returns.
		/// </summary>
		public virtual IEnumerator GetEnumerator2()
		{
			return GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator2();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				// The finally makes sure the allocator is disposed even if releasing the lists
				// throws. The lists are released first, before the allocator they came from goes
				// away.
				try
				{
					Destroy();
				}
				finally
				{
					m_memoryMultiAllocator.Dispose();
				}
			}
			else
			{
				ReleaseNativeLists();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// Once Dispose has run, this stops the finalizer from releasing the native lists a
			// second time.
			GC.SuppressFinalize(this);
		}
	}
#endif

	public partial class TransformationMatrixBase : System.IDisposable
	{
		private protected readonly MeldeRix.detail.NativeObject m_native;

		public void ReservedHook()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				m_native.Dispose();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// This names Item as the default member for the indexer.
	/// </summary>
#if MELDERIX_REPEAT // repeat of TransformationMatrix: the build takes it from TransformationMatrix.cs
	[DefaultMember("Item")]
	public class TransformationMatrix : TransformationMatrixBase
	{
		public TransformationMatrix(TransformationMatrixManaged transformationMatrixManaged) : base(transformationMatrixManaged)
		{
		}

		public TransformationMatrix(TransformationMatrixBase toCopy) : base(toCopy)
		{
		}

		public TransformationMatrix()
		{
		}

		/// <summary>
		/// Every implicit conversion creates a new native-backed matrix, and the receiver must
		/// dispose it.
		/// </summary>
		public static implicit operator TransformationMatrix(TransformationMatrixManaged transformationMatrixManaged)
		{
			return new TransformationMatrix(transformationMatrixManaged);
		}

		/// <summary>
		/// This copies out through ToManagedMatrix. The matrix stays alive and still has to be
		/// disposed.
		/// </summary>
		public static implicit operator TransformationMatrixManaged(TransformationMatrix transformationMatrix)
		{
			return transformationMatrix.ToManagedMatrix();
		}

		/// <summary>
		/// This, like the other static factories here, forwards to the base implementation and
		/// returns a new matrix that the caller owns and must dispose.
		/// </summary>
		public static TransformationMatrix CombineMatrices(TransformationMatrixBase m1, TransformationMatrixBase m2)
		{
			return TransformationMatrixBase.CombineMatrices(m1, m2);
		}

		public static TransformationMatrix Create3dRotation(Vectorf startOrientation, Vectorf endOrientation, Point3d<float> translationVector)
		{
			return TransformationMatrixBase.Create3dRotation(startOrientation, endOrientation, translationVector);
		}

		public static TransformationMatrix Create3dRotation(Vectorf axis, Point3d<float> axisBasePoint, float angle)
		{
			return TransformationMatrixBase.Create3dRotation(axis, axisBasePoint, angle);
		}

		public static TransformationMatrix Create3dRotation(Vectorf axis, float angle)
		{
			return TransformationMatrixBase.Create3dRotation(axis, angle);
		}

		public static TransformationMatrix Create3dTranslation(Point3d<float> translationVector)
		{
			return TransformationMatrixBase.Create3dTranslation(translationVector);
		}

		public static List<TransformationMatrix> CreateIntermediaryTransforms(TransformationMatrixBase start, TransformationMatrixBase end, int steps)
		{
			return TransformationMatrixBase.CreateIntermediaryTransforms(start, end, steps);
		}

		/// <summary>
		/// This is kept for existing callers. It forwards to Create3dTranslation.
		/// </summary>
		[Obsolete("Deprecated since Release 2017.04. Please use Create3dTranslation instead.")]
		public static TransformationMatrix CreateTransformation(Vectorf origin)
		{
			return TransformationMatrixBase.Create3dTranslation(origin);
		}
	}
#endif

	public partial class TransformationMatrixdBase : System.IDisposable
	{
		private protected readonly MeldeRix.detail.NativeSession m_native;

		public void ReservedHook()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				m_native.Dispose();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

#if MELDERIX_REPEAT // repeat of TransformationMatrixd: the build takes it from TransformationMatrixd.cs
	[DefaultMember("Item")]
	public class TransformationMatrixd : TransformationMatrixdBase
	{
		public TransformationMatrixd(TransformationMatrixManagedD transformationMatrixManaged) : base(transformationMatrixManaged)
		{
		}

		public TransformationMatrixd(TransformationMatrixdBase toCopy) : base(toCopy)
		{
		}

		public TransformationMatrixd()
		{
		}

		/// <summary>
		/// Every implicit conversion creates a new native-backed matrix, and the receiver must
		/// dispose it.
		/// </summary>
		public static implicit operator TransformationMatrixd(TransformationMatrixManagedD transformationMatrixManaged)
		{
			return new TransformationMatrixd(transformationMatrixManaged);
		}

		public static implicit operator TransformationMatrixManagedD(TransformationMatrixd transformationMatrix)
		{
			return transformationMatrix.ToManagedMatrix();
		}

		public static TransformationMatrixd CombineMatrices(TransformationMatrixdBase m1, TransformationMatrixdBase m2)
		{
			return TransformationMatrixdBase.CombineMatrices(m1, m2);
		}

		public static TransformationMatrixd Create3dRotation(Vectord startOrientation, Vectord endOrientation, Point3d<double> translationVector)
		{
			return TransformationMatrixdBase.Create3dRotation(startOrientation, endOrientation, translationVector);
		}

		public static TransformationMatrixd Create3dRotation(Vectord axis, Point3d<double> axisBasePoint, double angle)
		{
			return TransformationMatrixdBase.Create3dRotation(axis, axisBasePoint, angle);
		}

		public static TransformationMatrixd Create3dRotation(Vectord axis, double angle)
		{
			return TransformationMatrixdBase.Create3dRotation(axis, angle);
		}

		public static TransformationMatrixd Create3dTranslation(Point3d<double> translationVector)
		{
			return TransformationMatrixdBase.Create3dTranslation(translationVector);
		}

		public static List<TransformationMatrixd> CreateIntermediaryTransforms(TransformationMatrixdBase start, TransformationMatrixdBase end, int steps)
		{
			return TransformationMatrixdBase.CreateIntermediaryTransforms(start, end, steps);
		}

		[Obsolete("Deprecated since Release 2017.04. Please use Create3dTranslation instead.")]
		public static TransformationMatrixd CreateTransformation(Vectord origin)
		{
			return TransformationMatrixdBase.Create3dTranslation(origin);
		}
	}
#endif

	public class DynParamSelector : System.IDisposable
	{
		private protected readonly MeldeRix.detail.NativeContext m_native;

		public void ReservedHook()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				m_native.Dispose();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
