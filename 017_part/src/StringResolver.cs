using System.Runtime.CompilerServices;
using System.Security.Cryptography;

internal static class StringResolver
{
    #region Internal

    /// <summary>
    /// Forwards the single argument to the shared host, which reads the decoded resource stream.
    /// The host's return value is cast to string.
    /// </summary>
    public static string ResolveString(string str)
    {
        object[] paramArray = new object[] { str };
        // ReSharper disable HeuristicUnreachableCode
        // ReSharper disable RedundantCast

        return (string)ResourceLoader.GetHost().sy(ResourceLoader.OpenResourceStream(), "a.AilS!ob;", paramArray);

        // ReSharper restore RedundantCast
        // ReSharper restore HeuristicUnreachableCode
    }
    #endregion
}
