/// <summary>
/// Redeclares GetValue with new so callers get a T instead of object.
/// </summary>
internal interface ITypedValueHolder<T> : IValueHolder, IValueHolderBase
{
    new T GetValue();
}
