/*
 * Supplies the IWindowsSystem folders from Environment.GetFolderPath and Path.GetTempPath,
 * querying them again on every property read.
 */
using System;

namespace AssistantsProductInstalation
{
    public class WindowsSystemTen : IWindowsSystem
    {
        public string StartMenuDirectoryPath
        {
            get
            {
                // Per-user Start Menu; CommonStartMenu below is the all-users one.
                return System.Environment.GetFolderPath(System.Environment.SpecialFolder.StartMenu);
            }
        }

        public string CommonStartMenuDirectoryPath
        {
            get
            {
                return System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonStartMenu);
            }
        }


        public string AutoStartDirectoryPath
        {
            get
            {
                // Per-user Startup folder, whose entries run at sign-in.
                return System.Environment.GetFolderPath(System.Environment.SpecialFolder.Startup);
            }
        }

        public string UserTempDirectoryPath
        {
            get
            {
                // Path.GetTempPath returns the path with a trailing separator.
                return System.IO.Path.GetTempPath();
            }
        }

        public string UserAppDirectoryPath
        {
            get
            {
                // Roaming per-user application data folder.
                return System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            }
        }
    }
}
