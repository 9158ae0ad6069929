/// <summary>
/// Single-method contract returning an untyped value holder; the generic source interface narrows
/// that return type.
/// </summary>
internal interface IValueSource
{
    IValueHolder GetValueHolder();
}
