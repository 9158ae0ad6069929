// Stands in for the native functions of the host image that 008's CoroPlusConnectSession calls.
internal static class Module1
{
    /// <summary>
    /// CSimpleStringT::GetString: the string's character buffer, read from its first field.
    /// </summary>
    internal static unsafe char* vf(ATL.y* str)
    {
        return *(char**) str;
    }
}
