/*
 * Writes text to a file after creating the given directory if it is absent; File.WriteAllText
 * overwrites any existing file.
 */
using System.IO;

namespace AssistantsProductInstalation.InstallationInfo
{
    public class InstallationInfoManager
    {
        public void Save(string directoryPath,string fullFilePath, string data)
        {
            if (!Directory.Exists(directoryPath))
            {
                Directory.CreateDirectory(directoryPath);
            }
            File.WriteAllText(fullFilePath, data);
        }
    }
}
