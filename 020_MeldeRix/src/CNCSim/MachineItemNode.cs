using System;
using System.Runtime.ExceptionServices;
using System.Security;
using MeldeRix.detail;

namespace MeldeRix.CNCSim
{
  /// <summary>
  /// Machine Item Node, used for machine state definition
  /// </summary>
  public partial class MachineItemNode : IDisposable
  {
    private protected readonly MachineItemNodeNative m_native;

    /// <summary>
    /// Equality comparation
    /// </summary>
    /// <param name="other">The other one
    /// </param>
    public Boolean Equals(MachineItemNode other)
    {
      // The result is whatever the == operator for MachineItemNode decides. Both Equals overloads
      // and != go through it.
      return other == this;
    }

    /// <summary>
    /// Determines whether the specified <see cref="T:System.Object" /> is equal to this instance.
    /// </summary>
    /// <param name="other">The <see cref="T:System.Object" /> to compare with this instance.</param>
    /// <returns>
    /// <c>true</c> if the specified <see cref="T:System.Object" /> is equal to this instance; otherwise, <c>false</c>.
    /// </returns>
    public override Boolean Equals(Object other)
    {
      // The as cast yields null for any object that is not a MachineItemNode, so such arguments
      // are compared as null.
      return other as MachineItemNode == this;
    }

    /// <summary>
    /// Inequality operator
    /// </summary>
    /// <param name="left" />
    /// <param name="right" />
    public static Boolean operator !=(MachineItemNode left, MachineItemNode right)
    {
      // Defined as the negation of == so the two operators can never disagree.
      return !(left == right);
    }

    /// <summary>
    /// Predicate that accepts every node
    /// </summary>
    internal static Boolean AlwaysTrue<T>(T obj) where T : MachineItemNode
    {
      // Ignores its argument, so it works as a filter that keeps every node of type T.
      return true;
    }

    public void Validate()
    {
    }

    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(Boolean disposing)
    {
      if (disposing)
      {
        ((IDisposable) this.m_native).Dispose();
      }
    }
  }
}
