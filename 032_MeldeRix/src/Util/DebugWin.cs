namespace MeldeRix.Util
{
    /// <summary>
    /// Used to write debug information to the Output tab in Visual Studio.
    /// </summary>
    public static class DebugWin
    {
        /// <summary>
        /// This method is used to write debug information to the Output tab in Visual Studio.
        /// </summary>
        /// <value>
        /// The method invoked from the .NET <b>System.Diagnostics.Debug</b> class. The DEBUG precompiler variable is defined and true in the debug configuration of the application. To compile for release the check box must be cleared in the Properties tab under Build.
        /// </value>
        public static void WriteLine(string message)
        {
            // Output goes only to attached debug listeners. The call is compiled away unless DEBUG
            // is defined, so release builds write nothing here.
            System.Diagnostics.Debug.WriteLine(message);
        }
    }
}
