/*
 * Provides licensing checks plus calls that each get a fresh ResourceInvoker from
 * ResourceLoader.GetHost. Each call passes the shared decoded resource stream, a selector string
 * and a boxed argument array, then casts whatever object comes back. IsLicensed decides feature
 * availability from LicenseManager.ProductEdition, and RequireLicense throws NotAvailableException
 * when that check fails.
 */
using System.IO;
using System.Reflection;
using devDept;
using devDept.Eyeshot;

internal static partial class LicenseGuard
{
    #region Internal

    internal static bool IsAlwaysEnabled()
    {
        return alwaysEnabled;
    }

    internal static bool IsNeverEnabled()
    {
        return neverEnabled;
    }

    #endregion

    #region Fast properties

    private static object cachedObject;
    private static MethodInfo cachedMethodA;
    private static MethodInfo cachedMethodB;
    private static MethodInfo cachedMethodC;
    private static MethodInfo cachedMethodD;
    /// <summary>
    /// Both fields are readonly and set only here, so IsAlwaysEnabled always returns true and
    /// IsNeverEnabled always returns false.
    /// </summary>
    private static readonly bool alwaysEnabled = true;
    private static readonly bool neverEnabled = false;
    private static bool? cachedFlagA = default(bool?);
    private static bool? cachedFlagB = default(bool?);

    #endregion

    #region Obfuscated methods

    private static System.Reflection.MethodInfo FindMethod(int intValue)
    {
        object[] paramArray = new object[] { intValue };
        // ReSharper disable HeuristicUnreachableCode
        // ReSharper disable RedundantCast

        return (System.Reflection.MethodInfo)ResourceLoader.GetHost().sy(ResourceLoader.OpenResourceStream(), ")kNUjS!obE", paramArray);

        // ReSharper restore RedundantCast
        // ReSharper restore HeuristicUnreachableCode
    }

    internal static double[] LoadDoubleTable()
    {
        return (double[])ResourceLoader.GetHost().sy(ResourceLoader.OpenResourceStream(), ";4a>KS!obK", null);
    }

    /// <summary>
    /// The argument array doubles as an out slot. Index 1 starts false and is read back in finally,
    /// so penetrate is assigned even when sy throws.
    /// </summary>
    internal static bool ResolveFlag(bool view2D, out bool penetrate)
    {
        object[] paramArray = new object[] { view2D, false };
        ResourceInvoker host = ResourceLoader.GetHost();
        Stream stream = ResourceLoader.OpenResourceStream();
        try
        {
            // ReSharper disable HeuristicUnreachableCode
            // ReSharper disable RedundantCast

            return (bool)host.sy(stream, "M4U9.S!ob*", paramArray);
            
            // ReSharper restore RedundantCast
            // ReSharper restore HeuristicUnreachableCode
        }
        finally
        {
            penetrate = (bool)paramArray[1];
        }
    }

    internal static bool[] LoadBoolTable()
    {
        return (bool[])ResourceLoader.GetHost().sy(ResourceLoader.OpenResourceStream(), "\"eM9TS!ob\"", null);
    }

    /// <summary>
    /// Uses mg rather than sy and returns nothing; the three arguments are boxed into the array in
    /// this order.
    /// </summary>
    internal static void StoreValue(byte fromMode, object toEntityType, bool force)
    {
        object[] paramArray = new object[] { fromMode, toEntityType, force };
        // ReSharper disable HeuristicUnreachableCode
        // ReSharper disable RedundantCast

        ResourceLoader.GetHost().mg(ResourceLoader.OpenResourceStream(), ".\\<3$S!obX", paramArray);

        // ReSharper restore RedundantCast
        // ReSharper restore HeuristicUnreachableCode
    }

    internal static void RegisterHandler(HandlerDelegate handler)
    {
        object[] paramArray = new object[] { handler };
        // ReSharper disable HeuristicUnreachableCode
        // ReSharper disable RedundantCast

        ResourceLoader.GetHost().mg(ResourceLoader.OpenResourceStream(), "gn((,S!obH", paramArray);

        // ReSharper restore RedundantCast
        // ReSharper restore HeuristicUnreachableCode
    }

    internal static bool CheckFlag()
    {
        return (bool)ResourceLoader.GetHost().sy(ResourceLoader.OpenResourceStream(), "#G.KVS!obO", null);
    }

    /// <summary>
    /// When the feature is unavailable the exception is always thrown. The resource call only
    /// decides whether an error naming the message, o's type and the edition is logged first, and
    /// that log line requires o to be non-null.
    /// </summary>
    internal static void RequireLicense(byte feature, object o)
    {
        if (!IsLicensed(feature))
        {
            var na = new NotAvailableException();

            if ((bool)ResourceLoader.GetHost().sy(ResourceLoader.OpenResourceStream(), ">FqCUS!obU", null))
            {
                devDept.Diagnostic.Logger.Instance.Error(string.Format(StringDecoder.GetString(-2034786077), na.Message, o.GetType().Name, LicenseManager.ProductEdition));
            }

            throw na;
        }
    }

    /// <summary>
    /// Returns true for a Trial edition while the logger stack is non-empty, which DiagnosticScope
    /// arranges during its lifetime. Otherwise feature 0 and edition values of 1 or below are
    /// always allowed. A higher edition is refused only when its value is below the feature:
    /// edition 3 with feature 4 gives false, edition 4 with feature 3 gives true.
    /// </summary>
    private static bool IsLicensed(byte feature)
    {
        if (LicenseManager.ProductEdition == licenseType.Trial && !devDept.Diagnostic.Logger.Instance.stack.IsEmpty)
            return true;

        if (feature != 0 && (int)LicenseManager.ProductEdition > 1 && (int)LicenseManager.ProductEdition < feature)
            return false;

        return true;
    }

    internal static bool IsStandardAvailable()
    {
        // Checks feature level 3, while IsAdvancedAvailable checks 4, so an edition value of 3
        // passes this check but fails that one.
        return IsLicensed(3);
    }

    internal static bool IsAdvancedAvailable()
    {
        return IsLicensed(4);
    }

#endregion
}
