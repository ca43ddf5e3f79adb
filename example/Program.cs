/*
 * Console entry point that resolves the current user's Windows folders and the product paths built
 * from them, prints each one, and then saves the first command-line argument as the
 * installation-info file. IWindowsSystem supplies the base folders, ProductInfo derives the
 * product paths from it, and InstallationInfoManager writes the file.
 */
using System;
using AssistantsProductInstalation;
using AssistantsProductInstalation.InstallationInfo;

namespace Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Without an argument there is nothing to save, so it prints usage to standard error
            // and returns exit code 1. Any arguments after the first are ignored.
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- <installation info text>");
                return 1;
            }

            // The factory reads the real user folders, so the printed paths and the saved file
            // belong to the account running the program.
            IWindowsSystem system = WindowsSystemFactory.Create();
            var info = new ProductInfo(system);

            Console.WriteLine("Start Menu:                  " + system.StartMenuDirectoryPath);
            Console.WriteLine("All-users Start Menu:        " + system.CommonStartMenuDirectoryPath);
            Console.WriteLine("Startup:                     " + system.AutoStartDirectoryPath);
            Console.WriteLine("Temp:                        " + system.UserTempDirectoryPath);
            Console.WriteLine("Roaming app data:            " + system.UserAppDirectoryPath);
            Console.WriteLine("Product folder:              " + info.ProductUserAppDirectoryPath);
            Console.WriteLine("Switch folder:               " + info.SwitchApplicationDirectory);
            Console.WriteLine("Uninstaller:                 " + info.UnInstallerApplicationFilePath);
            Console.WriteLine("Configuration file:          " + info.ProductConfigurationFilePath);
            Console.WriteLine("Product Start Menu folder:   " + info.ProductStartMenuDirectoryPath);
            Console.WriteLine("Uninstall shortcut:          " + info.UninstallationProductStatMenuFilePath);
            Console.WriteLine("Startup ClickOnce reference: " + info.ProductAutoStartFileReferencePath);

            // The product folder is passed along with the file path so Save can create the folder
            // on a first run. Exit code 0 is only reached after Save returns.
            new InstallationInfoManager().Save(info.ProductUserAppDirectoryPath, info.InstallationInfoFullFilePath, args[0]);
            Console.WriteLine("Saved:                       " + info.InstallationInfoFullFilePath);
            return 0;
        }
    }
}
