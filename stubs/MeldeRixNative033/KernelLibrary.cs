// Stand-in for the move and operation collections of the kernel's .NET libraries that 033 names (the
// libraries are not here): an operation is a list of moves, an operation list a list of operations.
// The members 033 calls on the concrete moves and operations are in GeneratedManaged.cs.
using System.Collections;
using System.Collections.Generic;

namespace MeldeRix
{
	public interface IOperation<TMove> : IEnumerable<TMove>
	{
		int Count { get; }

		TMove this[int index] { get; }

		/// <summary>False while moves may still be appended.</summary>
		bool IsComplete { get; }

		MeldeRix.Util.Optional<ToolWithMetaData> Tool { get; }

		OperationInfo OperationInfo { get; }
	}

	public interface IOperationList<TOperation, TMove> : IEnumerable<TOperation>
	{
		int Count { get; }

		TOperation this[int index] { get; }

		/// <summary>False while operations may still be appended.</summary>
		bool IsComplete { get; }

		/// <summary>Colour index of each tool id.</summary>
		IReadOnlyDictionary<int, int> ToolColorIndex { get; }

		/// <summary>Raised when the list is opened again for appending.</summary>
		event System.EventHandler SetToIncomplete;
	}

	public class Operation<TMove> : IOperation<TMove>
	{
		readonly List<TMove> moves = new List<TMove>();

		public int Count
		{
			get { return moves.Count; }
		}

		public TMove this[int index]
		{
			get { return moves[index]; }
		}

		public void Add(TMove move)
		{
			moves.Add(move);
		}

		public bool IsComplete { get; set; }

		public MeldeRix.Util.Optional<ToolWithMetaData> Tool { get; set; }

		public OperationInfo OperationInfo { get; set; }

		public IEnumerator<TMove> GetEnumerator()
		{
			return moves.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	public class OperationList<TOperation, TMove> : IOperationList<TOperation, TMove>
	{
		readonly List<TOperation> operations = new List<TOperation>();

		public int Count
		{
			get { return operations.Count; }
		}

		public TOperation this[int index]
		{
			get { return operations[index]; }
		}

		public void Add(TOperation operation)
		{
			operations.Add(operation);
		}

		readonly Dictionary<int, int> toolColorIndex = new Dictionary<int, int>();
		bool isComplete;

		public bool IsComplete
		{
			get { return isComplete; }
			set
			{
				bool reopened = isComplete && !value;
				isComplete = value;
				if (reopened && SetToIncomplete != null)
					SetToIncomplete(this, System.EventArgs.Empty);
			}
		}

		public IReadOnlyDictionary<int, int> ToolColorIndex
		{
			get { return toolColorIndex; }
		}

		public event System.EventHandler SetToIncomplete;

		public IEnumerator<TOperation> GetEnumerator()
		{
			return operations.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	public partial class VerifyMove : IMove
	{
	}

	public partial class MachineMove : IMove
	{
	}

	public partial class VerifyOperation : Operation<VerifyMove>
	{
	}

	public partial class MachineOperation : Operation<MachineMove>
	{
	}
}

namespace MeldeRix
{
	/// <summary>Sends each triple as a vertex to the current OpenGL immediate-mode primitive.</summary>
	public partial class RenderDataHandlerToGLVertex : IRenderDataHandler
	{
		public void HandleRenderData(float x, float y, float z)
		{
			OpenTK.Graphics.OpenGL.GL.Vertex3(x, y, z);
		}
	}

	/// <summary>Sends each triple as the current OpenGL colour.</summary>
	public partial class RenderDataHandlerToGLColor : IRenderDataHandler
	{
		public void HandleRenderData(float x, float y, float z)
		{
			OpenTK.Graphics.OpenGL.GL.Color3(x, y, z);
		}
	}

	/// <summary>Collects the triples in a float buffer (for a vertex buffer object).</summary>
	public partial class RenderDataHandlerToBuffer : IRenderDataHandler, System.IDisposable
	{
		public RenderDataHandlerToBuffer(int capacity)
		{
			Buffer = new List<float>(System.Math.Max(0, capacity) * 3);
		}

		public List<float> Buffer { get; private set; }

		public void HandleRenderData(float x, float y, float z)
		{
			Buffer.Add(x);
			Buffer.Add(y);
			Buffer.Add(z);
		}

		public void Dispose()
		{
			Buffer = null;
		}
	}

	/// <summary>Creates the polylines of a range of moves in the background.</summary>
	public interface IToolpathLineCreator
	{
		System.Threading.Tasks.Task<IReadOnlyList<MeldeRix.Util.Optional<IEnumerable<Vectorf>>>> GetPolylinesAsync(int operationIndex, int firstIndex, int lastIndex);
	}

	/// <summary>Creates the points of a range of moves in the background.</summary>
	public interface IToolpathPointCreator
	{
		System.Threading.Tasks.Task<IReadOnlyList<MeldeRix.Util.Optional<Vectorf>>> GetPointsAsync(int operationIndex, int firstIndex, int lastIndex);
	}

	/// <summary>Creates the tool vectors (points and orientations) of a range of moves in the background.</summary>
	public interface IToolpathVectorCreator
	{
		System.Threading.Tasks.Task<IReadOnlyList<MeldeRix.Util.Optional<Vectorf>>> GetPointsAsync(int operationIndex, int firstIndex, int lastIndex);

		System.Threading.Tasks.Task<IReadOnlyList<MeldeRix.Util.Optional<Vectorf>>> GetOrientationsAsync(int operationIndex, int firstIndex, int lastIndex);
	}

	public partial class BookmarkRegister : IBookmarkRegister
	{
	}

	public partial class RenderableKinematicNode : RenderableNode
	{
		public RenderableKinematicNode(DataProvider dataProvider, IRendering rendering, KinematicNode node) : base(dataProvider, rendering)
		{
			Node = node;
		}

		public KinematicNode Node { get; }
	}

	/// <summary>Bounding box of the points and boxes added to it.</summary>
	public class BoundingBoxCalculator
	{
		readonly BoundingBoxf box = new BoundingBoxf();

		public void Add(Vectorf point)
		{
			box.Add(point);
		}

		public void Add(BoundingBoxf other)
		{
			if (other != null)
				box.Add(other);
		}

		public BoundingBoxf BoundingBox
		{
			get { return box; }
		}
	}

	/// <summary>A mesh that carries its bounding box.</summary>
	public partial class MeshWithBoundingBox : Meshf
	{
		public MeshWithBoundingBox(Unit unit) : base(unit)
		{
		}
	}

	/// <summary>Orders keys ascending and never reports two keys equal, so a sorted list takes duplicates.</summary>
	public class DuplicateKeyComparer<TKey> : IComparer<TKey> where TKey : System.IComparable<TKey>
	{
		public int Compare(TKey x, TKey y)
		{
			int result = x.CompareTo(y);
			return result == 0 ? 1 : result;
		}
	}

	/// <summary>What a toolpath section renderer offers the back plotter.</summary>
	public interface IToolpathRenderer
	{
		bool AreResourcesFreed { get; }

		bool RenderIfPreprocessed();

		void FreeResources();

		void PreprocessObject(bool force);

		BoundingBoxf GetBoundingBox(bool visibleOnly);

		RenderingOptions Options { get; set; }

		int PositionToStartFrom { get; set; }

		int PositionToStopAfter { get; set; }

		void GetToolpathSection(ICollection<Geometry3dView> polylines);
	}
}

namespace MeldeRix.Util
{
	/// <summary>Read-only views of a dictionary under other key/value types.</summary>
	public static class DictionaryUtils
	{
		public static IReadOnlyDictionary<TKeyOut, TValueOut> Upcast<TKeyOut, TValueOut, TKeyIn, TValueIn>(IReadOnlyDictionary<TKeyIn, TValueIn> source)
			where TKeyIn : TKeyOut where TValueIn : TValueOut
		{
			var result = new Dictionary<TKeyOut, TValueOut>();
			foreach (var pair in source)
				result.Add(pair.Key, pair.Value);
			return result;
		}

		public static IReadOnlyDictionary<TKeyOut, TValueOut> Downcast<TKeyOut, TValueOut, TKeyIn, TValueIn>(IReadOnlyDictionary<TKeyIn, TValueIn> source)
		{
			var result = new Dictionary<TKeyOut, TValueOut>();
			foreach (var pair in source)
				result.Add((TKeyOut)(object)pair.Key, (TValueOut)(object)pair.Value);
			return result;
		}
	}

	/// <summary>List helpers imported with `using static`.</summary>
	public static class ListUtils
	{
	}

	/// <summary>Pairs two lists element by element.</summary>
	public static class ReadOnlyList
	{
		public static IReadOnlyList<TResult> Zip<TFirst, TSecond, TResult>(IReadOnlyList<TFirst> first, IReadOnlyList<TSecond> second, System.Func<int, TFirst, TSecond, TResult> combine)
		{
			int count = System.Math.Min(first.Count, second.Count);
			var result = new List<TResult>(count);
			for (int i = 0; i < count; i++)
				result.Add(combine(i, first[i], second[i]));
			return result;
		}
	}

	/// <summary>Binds arguments to an action now, for a continuation that runs later.</summary>
	public static class VariableCapture
	{
		public static System.Action Capture<T1, T2, T3>(System.Action<T1, T2, T3> action, T1 a1, T2 a2, T3 a3)
		{
			return () => action(a1, a2, a3);
		}

		public static System.Action Capture<T1, T2, T3, T4>(System.Action<T1, T2, T3, T4> action, T1 a1, T2 a2, T3 a3, T4 a4)
		{
			return () => action(a1, a2, a3, a4);
		}
	}
}

namespace MeldeRix.SimulationSettings
{
	public partial class VerifySettingsType
	{
		[System.Flags]
		public enum SettingsCategoryFlags
		{
			None = 0
		}

		public class HardunessOverrideParameters
		{
		}
	}
}
