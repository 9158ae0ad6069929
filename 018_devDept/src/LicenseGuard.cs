/*
 * Holds edition checks and forwarding helpers that pass arguments in an object array to an
 * InvokeTarget from ResourceStreams, keyed by one string per call. The checks compare the licensed
 * edition with a required tier given as a byte. RequireFeature throws NotAvailableException when
 * IsAvailable refuses, and it logs first if an invoked check returns true. While the edition is
 * Pro and a DiagnosticScope has pushed onto the logger's stack, IsAvailable grants every tier.
 */
using System;
using System.IO;
using System.Reflection;
using devDept;
using devDept.Diagnostic;
using devDept.Eyeshot;

internal static partial class LicenseGuard
{
    #region Fields
    private static Object _cachedObject;
    private static MethodInfo _cachedMethod1;
    private static MethodInfo _cachedMethod2;
    private static MethodInfo _cachedMethod3;
    private static MethodInfo _cachedMethod4;
    private static readonly Boolean _enabled = true;
    private static readonly Boolean _disabled = false;
    private static Nullable<Boolean> _cachedFlag1 = default(Nullable<Boolean>);
    private static Nullable<Boolean> _cachedFlag2 = default(Nullable<Boolean>);
    #endregion

    #region Methods
    internal static Boolean IsEnabled()
    {
        return _enabled;
    }

    internal static Boolean IsDisabled()
    {
        return _disabled;
    }

    private static MethodInfo FindMethod(Int32 parameterCount)
    {
        Object[] args = new Object[1];
        args[0] = parameterCount;
        return (MethodInfo)ResourceStreams.GetProvider().Invoke(ResourceStreams.GetResourceStream(), "`1ENiS!oc3", args);
    }

    internal static Double[] GetDoubleTable()
    {
        return (Double[])ResourceStreams.GetProvider().Invoke(ResourceStreams.GetResourceStream(), "?_3gYS!oc5", null);
    }

    /// <summary>
    /// The out value comes back through slot 1 of the argument array and is read in finally, so
    /// result is set even if the invoke throws.
    /// </summary>
    internal static Boolean ProcessFlag(Boolean flag, out Boolean result)
    {
        Object[] args = new Object[2];
        args[0] = flag;
        args[1] = false;
        InvokeTarget target = ResourceStreams.GetProvider();
        Stream stream = ResourceStreams.GetResourceStream();
        try
        {
            return (Boolean)target.Invoke(stream, "q4=.IS!oc(", args);
        }
        finally
        {
            result = (Boolean)args[1];
        }
    }

    internal static Boolean[] GetBoolTable()
    {
        return (Boolean[])ResourceStreams.GetProvider().Invoke(ResourceStreams.GetResourceStream(), "R\\$(?S!oc+", null);
    }

    internal static void NotifyState(Byte state, Object source, Boolean flag)
    {
        Object[] args = new Object[3];
        args[0] = state;
        args[1] = source;
        args[2] = flag;
        ResourceStreams.GetProvider().Execute(ResourceStreams.GetResourceStream(), ")P3LiS!oc-", args);
    }

    internal static void NotifyFlag(Boolean flag)
    {
        Object[] args = new Object[1];
        args[0] = flag;
        ResourceStreams.GetProvider().Execute(ResourceStreams.GetResourceStream(), "*hJpmS!o`_", args);
    }

    internal static void NotifyRecord(LicenseRecord record)
    {
        Object[] args = new Object[1];
        args[0] = record;
        ResourceStreams.GetProvider().Execute(ResourceStreams.GetResourceStream(), "=.YtQS!o`c", args);
    }

    internal static Boolean CheckFeature()
    {
        return (Boolean)ResourceStreams.GetProvider().Invoke(ResourceStreams.GetResourceStream(), "7%Ts>S!oc0", null);
    }

    /// <summary>
    /// Returns silently when the tier is available; otherwise the exception is created before the
    /// log call so that its message can be included in the log.
    /// </summary>
    internal static void RequireFeature(Byte edition, Object caller)
    {
        if (!IsAvailable(edition))
        {
            NotAvailableException exception = new NotAvailableException();
            if ((Boolean)ResourceStreams.GetProvider().Invoke(ResourceStreams.GetResourceStream(), "\"J20SS!oc9", null))
            {
                // The log line combines the exception message, the caller's runtime type name and
                // the current edition; a null caller would throw NullReferenceException here
                // instead.
                Logger.Instance.Error(String.Format(ResourceLookup.GetString(-1955164816), exception.Message, caller.GetType().Name, LicenseManager.ProductEdition), (Exception)null, Array.Empty<Object>());
            }
            throw exception;
        }
    }

    /// <summary>
    /// A required tier of 0 always passes. Otherwise the check fails only when the edition byte is
    /// above 1 and below the required byte: with a required tier of 3, edition 2 fails while
    /// editions 1 and 3 pass.
    /// </summary>
    private static Boolean IsAvailable(Byte edition)
    {
        // A Pro edition with a non-empty diagnostic stack skips the tier comparison entirely.
        if (LicenseManager.ProductEdition == licenseType.Pro && !Logger.Instance.stack.IsEmpty)
        {
            return true;
        }
        licenseType required = (licenseType)edition;
        if ((Byte)required != 0 && (Byte)LicenseManager.ProductEdition > 1 && (Byte)LicenseManager.ProductEdition < (Byte)required)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Shorthand for requiring tier byte 3, e.g. false only for edition byte 2 unless the Pro
    /// bypass applies.
    /// </summary>
    internal static Boolean IsTierThreeAvailable()
    {
        return IsAvailable((Byte)3);
    }

    /// <summary>
    /// Shorthand for requiring tier byte 4, false for edition bytes 2 and 3 unless the Pro bypass
    /// applies.
    /// </summary>
    internal static Boolean IsTierFourAvailable()
    {
        return IsAvailable((Byte)4);
    }
    #endregion
}
