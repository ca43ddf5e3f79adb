/*
 * Checks that WindowsSystemFactory.Create returns a WindowsSystemTen whose folder properties match
 * what Environment.GetFolderPath and Path.GetTempPath report for the current account.
 */
using System;
using System.IO;
using Xunit;

namespace AssistantsProductInstalation.Tests
{
    public class WindowsSystemFactoryTests
    {
        [Fact]
        public void CreateGivesTheFoldersReadFromTheOs()
        {
            IWindowsSystem system = WindowsSystemFactory.Create();

            Assert.IsType<WindowsSystemTen>(system);
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), system.UserAppDirectoryPath);
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.StartMenu), system.StartMenuDirectoryPath);
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.CommonStartMenu), system.CommonStartMenuDirectoryPath);
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Startup), system.AutoStartDirectoryPath);
            Assert.Equal(Path.GetTempPath(), system.UserTempDirectoryPath);
            // Code that appends file names straight onto the temp path relies on this trailing
            // separator.
            Assert.EndsWith(Path.DirectorySeparatorChar.ToString(), system.UserTempDirectoryPath);
        }
    }
}
