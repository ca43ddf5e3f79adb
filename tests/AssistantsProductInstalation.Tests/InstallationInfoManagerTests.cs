/*
 * xUnit tests for InstallationInfoManager.Save, run against a TempWindowsSystem so every file
 * lands under a throwaway root. They check that a missing product folder is created, and that a
 * second save replaces the file's contents instead of appending to them.
 */
using System.IO;
using AssistantsProductInstalation.InstallationInfo;
using Xunit;

namespace AssistantsProductInstalation.Tests
{
    public class InstallationInfoManagerTests
    {
        [Fact]
        public void SaveCreatesTheMissingProductFolderAndWritesTheData()
        {
            // Nothing exists under the temp root yet, so the product folder is missing and Save
            // has to create it for the assertions to pass.
            using (var system = new TempWindowsSystem())
            {
                var info = new ProductInfo(system);

                new InstallationInfoManager().Save(info.ProductUserAppDirectoryPath, info.InstallationInfoFullFilePath, "{\"version\":\"1.0\"}");

                Assert.True(Directory.Exists(info.ProductUserAppDirectoryPath));
                Assert.Equal("{\"version\":\"1.0\"}", File.ReadAllText(info.InstallationInfoFullFilePath));
            }
        }

        [Fact]
        public void SaveIntoTheExistingFolderReplacesTheWholeFile()
        {
            using (var system = new TempWindowsSystem())
            {
                var info = new ProductInfo(system);
                var manager = new InstallationInfoManager();
                manager.Save(info.ProductUserAppDirectoryPath, info.InstallationInfoFullFilePath, "{\"version\":\"10.0.1234\"}");

                // A second save with shorter text has to leave exactly "{}" in the file. Leftover
                // characters from the longer first payload would fail the check.
                manager.Save(info.ProductUserAppDirectoryPath, info.InstallationInfoFullFilePath, "{}");

                Assert.Equal("{}", File.ReadAllText(info.InstallationInfoFullFilePath));
            }
        }
    }
}
