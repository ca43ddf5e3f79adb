/*
 * xUnit tests for how ProductInfo builds its paths from an IWindowsSystem. One test uses the real
 * OS folders, one uses a TempWindowsSystem and pins every derived path, and one shows which values
 * are fixed in the constructor and which are recomputed from ProductUserDirectoryName.
 */
using System;
using System.IO;
using Xunit;

namespace AssistantsProductInstalation.Tests
{
    public class ProductInfoTests
    {
        [Fact]
        public void ProductFolderLiesInTheRoamingAppDataOfTheOs()
        {
            // Uses the real factory, so the expected values come from Environment.GetFolderPath.
            // Only paths are compared and nothing is written.
            var info = new ProductInfo(WindowsSystemFactory.Create());
            string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            Assert.Equal(Path.Combine(appData, "TalratorToolbar"), info.ProductUserAppDirectoryPath);
            Assert.Equal(Path.Combine(appData, "TalratorToolbar", "InstallationInfo.json"), info.InstallationInfoFullFilePath);
        }

        [Fact]
        public void PathsAreDerivedFromTheWindowsSystemFolders()
        {
            using (var system = new TempWindowsSystem())
            {
                var info = new ProductInfo(system);
                string product = Path.Combine(system.UserAppDirectoryPath, "TalratorToolbar");
                string programs = Path.Combine(system.StartMenuDirectoryPath, "Programs");
                string commonPrograms = Path.Combine(system.CommonStartMenuDirectoryPath, "Programs");

                // ProductUserDirectory is the product folder with a literal backslash appended,
                // for example Root\Roaming\<name>\, rather than with Path.DirectorySeparatorChar.
                // This expectation therefore matches only on Windows.
                Assert.Equal(product + @"\", info.ProductUserDirectory);
                // The "Switch\" and "UnInstaller\" segments carry their own trailing backslash, so
                // both directory paths end with a separator. The uninstaller executable is
                // combined onto that.
                Assert.Equal(Path.Combine(product, @"Switch\"), info.SwitchApplicationDirectory);
                Assert.Equal(Path.Combine(product, @"UnInstaller\"), info.UninstallerApplicationDirectory);
                Assert.Equal(Path.Combine(product, @"UnInstaller\", "AssistantsUninstaller.exe"), info.UnInstallerApplicationFilePath);
                Assert.Equal(Path.Combine(product, "InstallationInfo.txt"), info.InstallationInfoRawFullFilePath);
                Assert.Equal(Path.Combine(product, "Configuration.json"), info.ProductConfigurationFilePath);
                Assert.Equal(Path.Combine(product, "status.txt"), info.ProductConfigurationStatusFilePath);
                Assert.Equal(Path.Combine(product, "ID.txt"), info.ProductConfigurationIdFilePath);

                // Start Menu entries sit under a "Programs" subfolder of both the per-user and the
                // all-users Start Menu, each in three name variants. The uninstall shortcut and
                // the start-menu reference file go only into the per-user primary variant.
                Assert.Equal(Path.Combine(programs, "Twój Asystent"), info.ProductStartMenuDirectoryPath);
                Assert.Equal(Path.Combine(programs, "Twoj Asystent"), info.AlternativeProductStartMenuDirectoryPath);
                Assert.Equal(Path.Combine(programs, "Asystent Dyrektora"), info.OriginProductStartMenuDirectoryPath);
                Assert.Equal(Path.Combine(commonPrograms, "Twój Asystent"), info.ProductCommonStartMenuDirectoryPath);
                Assert.Equal(Path.Combine(commonPrograms, "Twoj Asystent"), info.AlternativeProductCommonStartMenuDirectoryPath);
                Assert.Equal(Path.Combine(commonPrograms, "Asystent Dyrektora"), info.OriginProductCommonStartMenuDirectoryPath);
                Assert.Equal(Path.Combine(programs, "Twój Asystent", "Odinstaluj Twojego Asystenta.lnk"), info.UninstallationProductStatMenuFilePath);
                Assert.Equal(Path.Combine(programs, "Twój Asystent", "Twój Asystent.appref-ms"), info.ProductStartMenuReferenceFilePath);

                // The autostart reference goes straight into the Startup folder, without any
                // product subfolder.
                Assert.Equal(Path.Combine(system.AutoStartDirectoryPath, "Twój Asystent.appref-ms"), info.ProductAutoStartFileReferencePath);
            }
        }

        [Fact]
        public void ConstructorFixesTwoFoldersWhilePathPropertiesFollowTheDirectoryName()
        {
            using (var system = new TempWindowsSystem())
            {
                var info = new ProductInfo(system);
                // These two values are captured before the rename so they can be compared with the
                // values read afterwards.
                string switchDirectory = info.SwitchApplicationDirectory;
                string userDirectory = info.ProductUserDirectory;

                info.ProductUserDirectoryName = "Other";

                // SwitchApplicationDirectory and ProductUserDirectory keep the values computed in
                // the constructor after ProductUserDirectoryName changes. The folder, the JSON
                // file and the uninstaller directory are rebuilt from the new name, so they now
                // point under "Other".
                Assert.Equal(switchDirectory, info.SwitchApplicationDirectory);
                Assert.Equal(userDirectory, info.ProductUserDirectory);
                Assert.Equal(Path.Combine(system.UserAppDirectoryPath, "Other"), info.ProductUserAppDirectoryPath);
                Assert.Equal(Path.Combine(system.UserAppDirectoryPath, "Other", "InstallationInfo.json"), info.InstallationInfoFullFilePath);
                Assert.Equal(Path.Combine(system.UserAppDirectoryPath, "Other", @"UnInstaller\"), info.UninstallerApplicationDirectory);
            }
        }
    }
}
