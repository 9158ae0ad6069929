// Stand-ins for the obfuscated types of this part that PayloadHolder and CacheEntry name but that
// are not here (Payload, EntryBase, EntryScope); nothing calls a member of them.
internal class Payload
{
}

internal abstract class EntryBase
{
}

internal sealed class EntryScope
{
}
