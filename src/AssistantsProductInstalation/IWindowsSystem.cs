/*
 * Abstracts the Windows folder locations that installer paths are built from, so ProductInfo
 * receives them by injection.
 */
namespace AssistantsProductInstalation
{
    public interface IWindowsSystem
    {
        string StartMenuDirectoryPath { get; }


        string AutoStartDirectoryPath { get; }
        string UserTempDirectoryPath { get; }
        string UserAppDirectoryPath { get; }

        string CommonStartMenuDirectoryPath { get; }


    }
}
