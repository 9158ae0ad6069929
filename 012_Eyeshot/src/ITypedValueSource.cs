/// <summary>
/// Hides the untyped GetValueHolder with new so it returns a holder typed to T.
/// </summary>
internal interface ITypedValueSource<T> : IValueSource
{
    new ITypedValueHolder<T> GetValueHolder();
}
