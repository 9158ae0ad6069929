using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

/// <summary>
/// Lazily builds one shared ProxyFactory and one decoded resource stream per thread.
/// </summary>
internal static class ResourceLoader
{
    /// <summary>
    /// Unique instance of the <see cref="ProxyFactory"/>.
    /// </summary>
    private static ProxyFactory factory;

    /// <summary>
    /// Decoded resource stream.
    /// </summary>
    /// <remarks>
    /// Declared as a field so that the same instance of the stream is reused between different calls
    /// to <see cref="OpenResourceStream"/>.
    /// </remarks>
    [ThreadStatic]
    private static Stream resourceStream;

    /// <summary>
    /// Obfuscated key string used to decode the embedded resource.
    /// </summary>
    public static string GetKeyString()
    {
        return StringDecoder.GetString(-2034793949);
    }

    /// <summary>
    /// Decoded embedded resource.
    /// </summary>
    public static Stream OpenResourceStream()
    {
        // The first call on a thread decodes the manifest resource into a new stream using a
        // 128-byte buffer and the key string.
        if (resourceStream == null)
            resourceStream = StreamDecoder.id(typeof(ResourceLoader).Assembly.GetManifestResourceStream("52a65da78ed94c8ed0f2c1daea09fb57"), new byte[128], GetKeyString());

        return resourceStream;
    }

    /// <summary>
    /// Initializes the given <see cref="ResourceInvoker"/>.
    /// </summary>
    internal static void InitializeSession(ResourceInvoker helper)
    {
        object[] paramArray = new object[] { helper };
        // ReSharper disable HeuristicUnreachableCode
        // ReSharper disable RedundantCast
        
        GetHost().mg(OpenResourceStream(), "0:n`)S!ob5", paramArray);
        
        // ReSharper restore RedundantCast
        // ReSharper restore HeuristicUnreachableCode
    }

    /// <returns>
    /// A new <see cref="ResourceInvoker"/> bound to the shared factory.
    /// </returns>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public static ResourceInvoker GetHost()
    {
        var preInit = default(bool);

        if (factory == null)
        {
            factory = new ProxyFactory();
            preInit = true;
        }

        var helper = new ResourceInvoker(factory);

        // Only the call that created the factory initializes the session, and it does so before
        // the helper is returned.
        if (preInit)
            InitializeSession(helper);

        return helper;
    }

}
