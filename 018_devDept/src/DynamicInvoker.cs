/*
 * Two helpers forward calls by string key to an InvokeTarget from ResourceStreams, passing their
 * arguments in an object array; TryGetLoadError reads its out value back from slot 1.
 */
using System;
using System.IO;

internal static class DynamicInvoker
{
    #region Methods
    public static String ResolveName(String name)
    {
        Object[] args = new Object[1];
        args[0] = name;
        return (String)ResourceStreams.GetProvider().Invoke(ResourceStreams.GetResourceStream(), "+J,-oS!ob!", args);
    }

    public static Boolean TryGetLoadError(Type type, out Exception error)
    {
        Object[] args = new Object[2];
        args[0] = type;
        args[1] = null;
        InvokeTarget target = ResourceStreams.GetProvider();
        Stream stream = ResourceStreams.GetResourceStream();
        try
        {
            return (Boolean)target.Invoke(stream, "f:JP'S!obU", args);
        }
        finally
        {
            // This assignment runs in finally, so error is assigned even when the invoke throws.
            error = (Exception)args[1];
        }
    }
    #endregion
}
