// Stands in for the obfuscated base interface IValueHolderBase that ITypedValueHolder names but
// that is not in this part; nothing calls a member of it.
internal interface IValueHolderBase
{
}
