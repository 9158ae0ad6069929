/*
 * Declares interfaces for sources handing out resettable value holders; generic variants
 * re-declare members to return typed results.
 */
using devDept.Eyeshot;
using System.Runtime.CompilerServices;

internal interface IPlanSource2
{
    IValueHolder GetValueHolder();
}

internal interface IPlanSource<T0> : IPlanSource2
{
    /// <summary>
    /// Hides the untyped member, so generic callers get a typed holder.
    /// </summary>
    new ITypedHolder<T0> GetValueHolder();
}

internal interface IValueHolder
{
    object GetValue();
    void Reset();
}

internal interface ITypedHolder<T0> : IValueHolder, IHolder
{
    [SpecialName]
    new T0 GetValue();
}

internal interface IMessageWriter
{
    void WriteMessage(string p0);
}

namespace devDept.Eyeshot
{
    public interface IDataEx
    {
        string XRefName { get; }
    }
}
