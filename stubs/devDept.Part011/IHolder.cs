// Stands in for the obfuscated base interface IHolder that ITypedHolder names but that is not in
// this part; nothing calls a member of it.
internal interface IHolder
{
}
