using System;

namespace AssistantsProductInstalation
{
    public static class WindowsSystemFactory
    {
        public static IWindowsSystem Create()
        {
            var SystemVersion = Environment.OSVersion.Version.Major;

            // Every Windows version gets the same implementation; the major version read above
            // does not affect the choice.
            return new WindowsSystemTen();

        }
    }
    public interface IWindowsSystem
    {
        string StartMenuDirectoryPath { get; }
        string AutoStartDirectoryPath { get; }
        string UserTempDirectoryPath { get; }

        string UserAppDirectoryPath { get; }

        string CommonStartMenuDirectoryPath { get; }

    }

    public class WindowsSystemTen : IWindowsSystem
    {

        /// <summary>
        /// Each property queries the OS on every access, so a redirected folder is seen without
        /// recreating the object.
        /// </summary>
        public string StartMenuDirectoryPath => Environment.GetFolderPath(Environment.SpecialFolder.StartMenu);

        public string CommonStartMenuDirectoryPath => Environment.GetFolderPath(Environment.SpecialFolder.CommonStartMenu);

        public string AutoStartDirectoryPath => Environment.GetFolderPath(Environment.SpecialFolder.Startup);

        /// <summary>
        /// GetTempPath returns a path ending with a directory separator.
        /// </summary>
        public string UserTempDirectoryPath => System.IO.Path.GetTempPath();
        public string UserAppDirectoryPath => Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);


    }

}
