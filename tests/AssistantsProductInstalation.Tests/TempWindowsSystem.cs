/*
 * Gives tests a fake set of Windows folders under a unique temp root. Each property only builds a
 * path string, so no folder exists until the code under test creates it.
 */
using System;
using System.IO;

namespace AssistantsProductInstalation.Tests
{
    /// <summary>
    /// Test helper: an IWindowsSystem whose folders lie under a temp root of its own, removed on Dispose.
    /// </summary>
    public class TempWindowsSystem : IWindowsSystem, IDisposable
    {
        /// <summary>
        /// "N" formats the Guid as 32 hex digits without hyphens, so each instance and parallel
        /// test gets its own root.
        /// </summary>
        public readonly string Root = Path.Combine(Path.GetTempPath(), "AssistantsProductInstalation.Tests." + Guid.NewGuid().ToString("N"));

        public string StartMenuDirectoryPath { get { return Path.Combine(Root, "StartMenu"); } }
        public string AutoStartDirectoryPath { get { return Path.Combine(Root, "Startup"); } }
        /// <summary>
        /// Ends with a separator, the same as Path.GetTempPath, which the real implementation
        /// returns.
        /// </summary>
        public string UserTempDirectoryPath { get { return Path.Combine(Root, "Temp") + Path.DirectorySeparatorChar; } }
        public string UserAppDirectoryPath { get { return Path.Combine(Root, "Roaming"); } }
        public string CommonStartMenuDirectoryPath { get { return Path.Combine(Root, "CommonStartMenu"); } }

        public void Dispose()
        {
            // If nothing was ever created under the root, there is nothing to delete, and the
            // check avoids an exception from Directory.Delete.
            if (Directory.Exists(Root))
            {
                Directory.Delete(Root, true);
            }
        }
    }
}
