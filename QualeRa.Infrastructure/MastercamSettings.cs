using System;
using System.IO;

namespace QualeRa.Infrastructure
{
    /// <summary>
    /// Settings of the host installation that the editor and tool manager read.
    /// </summary>
    public static partial class MastercamSettings
    {
        private static string runningExtensionsConfigFolder;

        /// <summary>
        /// Folder where the running extensions keep their state files. Unless set by the host it is
        /// "QualeRa/Extensions/Config" under the user's local application data.
        /// </summary>
        public static string RunningExtensionsConfigFolder
        {
            get
            {
                return runningExtensionsConfigFolder ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "QualeRa", "Extensions", "Config");
            }
            set
            {
                runningExtensionsConfigFolder = value;
            }
        }
    }
}
