/*
 * Answers queries over exactly two nodes, First and Second, by passing the caller's predicate to
 * each node's Holds method, First before Second. The non-generic overloads call the generic ones
 * with T set to MachineItemNode. Dispose releases m_native.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using MeldeRix.detail;
namespace MeldeRix.CNCSim
{
	public partial class NodePair : IDisposable
	{
		private protected readonly SolidWrapper m_native;
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Contains(Func<MachineItemNode, bool> predicate)
		{
			return Contains<MachineItemNode>(predicate);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Contains<T>(Func<T, bool> predicate) where T : MachineItemNode
		{
			// Second is tested only when First does not hold, so a predicate with side effects may
			// run once or twice.
			if (!First.Holds(predicate))
			{
				return Second.Holds(predicate);
			}
			return true;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Contains(MachineItemNode node)
		{
			// Uses the != and == operators instead of a predicate, so only these two nodes can
			// match.
			if (First != node)
			{
				return Second == node;
			}
			return true;
		}
		public int Count(Func<MachineItemNode, bool> predicate)
		{
			return Count<MachineItemNode>(predicate);
		}
		public int Count<T>(Func<T, bool> predicate) where T : MachineItemNode
		{
			// The result is 0, 1 or 2. If only Second holds, num stays 0 after the First check and
			// becomes 1.
			int num = 0;
			int num2;
			if (!First.Holds(predicate))
			{
				num2 = num;
			}
			else
			{
				num2 = 1;
			}
			num = num2;
			if (Second.Holds(predicate))
			{
				num++;
			}
			return num;
		}
		public MachineItemNode FindNode(Func<MachineItemNode, bool> predicate)
		{
			return FindNode<MachineItemNode>(predicate);
		}
		public T FindNode<T>(Func<T, bool> predicate) where T : MachineItemNode
		{
			// When both nodes hold, First is returned. When neither holds, the result is null.
			if (First.Holds(predicate))
			{
				return (T)First;
			}
			if (Second.Holds(predicate))
			{
				return (T)Second;
			}
			return null;
		}
		public void Touch()
		{
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				m_native.Dispose();
			}
		}
		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
	}
}
