/*
 * Gathers the names, file paths and remote addresses used to install and remove the product. Paths
 * are built with Path.Combine from the folders an injected IWindowsSystem reports, so per-user,
 * all-users and startup roots come from one source. Most paths are recomputed on every read from
 * public mutable name fields, so assigning a name re-targets each path built from it.
 * SwitchApplicationDirectory and ProductUserDirectory are the exception: they are fixed once in
 * the constructor. Start Menu folders come in three spellings, each under both the per-user and
 * all-users roots.
 */
using System.IO;

namespace AssistantsProductInstalation
{
    public class ProductInfo
    {
        private readonly IWindowsSystem WindowSystem;
        public ProductInfo(IWindowsSystem windowsSystem)
        {
            WindowSystem = windowsSystem;
            // The trailing backslash marks a directory, e.g.
            // "...\AppData\Roaming\TalratorToolbar\Switch\".
            SwitchApplicationDirectory = Path.Combine(WindowSystem.UserAppDirectoryPath, ProductUserDirectoryName, @"Switch\");
            // Field initializers run before this constructor body, so ProductUserDirectoryName
            // already holds its default when these two are built.
            ProductUserDirectory = Path.Combine(WindowSystem.UserAppDirectoryPath, ProductUserDirectoryName + @"\");

        }

        /// <summary>
        /// Bare file names; InstallationInfoFullFilePath and InstallationInfoRawFullFilePath place
        /// them in the product user folder.
        /// </summary>
        public string InstallationInfo = "InstallationInfo.json";
        public string InstallationInfoRaw = "InstallationInfo.txt";
        

        /// <summary>
        /// Same folder as ProductUserDirectory but without the trailing separator, and recomputed
        /// on each read.
        /// </summary>
        public string ProductUserAppDirectoryPath
        {
            get
            {
                return Path.Combine(WindowSystem.UserAppDirectoryPath, ProductUserDirectoryName);
            }
        }
        /// <summary>
        /// Per-user Start Menu Programs subfolder named after ProductName; the next two properties
        /// give the same folder under the other two spellings.
        /// </summary>
        public string ProductStartMenuDirectoryPath
        {
            get
            {
                return Path.Combine(WindowSystem.StartMenuDirectoryPath, "Programs", ProductName);
            }
        }

        public string AlternativeProductStartMenuDirectoryPath
        {
            get
            {
                return Path.Combine(WindowSystem.StartMenuDirectoryPath, "Programs", AlternativeProductName);
            }
        }
        
        public string OriginProductStartMenuDirectoryPath
        {
            get
            {
                return Path.Combine(WindowSystem.StartMenuDirectoryPath, "Programs", OriginProductName);
            }
        }

        /// <summary>
        /// All-users counterparts of the three folders above, rooted at
        /// CommonStartMenuDirectoryPath.
        /// </summary>
        public string ProductCommonStartMenuDirectoryPath
        {
            get
            {
                return Path.Combine(WindowSystem.CommonStartMenuDirectoryPath, "Programs", ProductName);
            }
        }
        
         public string AlternativeProductCommonStartMenuDirectoryPath
        {
            get
            {
                return Path.Combine(WindowSystem.CommonStartMenuDirectoryPath, "Programs", AlternativeProductName);
            }
        }

         public string OriginProductCommonStartMenuDirectoryPath
        {
            get
            {
                return Path.Combine(WindowSystem.CommonStartMenuDirectoryPath, "Programs", OriginProductName);
            }
        }

        /// <summary>
        /// Shortcut inside the ProductName folder, e.g.
        /// &lt;StartMenu&gt;\Programs\&lt;ProductName&gt;\&lt;UninstallationProductName&gt;.lnk.
        /// </summary>
        public string UninstallationProductStatMenuFilePath
        {
            get
            {
                return Path.Combine(WindowSystem.StartMenuDirectoryPath,"Programs", ProductName, UninstallationProductName + ".lnk");
            }
        }

        /// <summary>
        /// Pairs the OriginProductName folder with the alternative uninstall shortcut name, not the
        /// AlternativeProductName folder.
        /// </summary>
        public string UninstallationAlternativeProductStartMenuFilePath
        {
            get
            {
                return Path.Combine(WindowSystem.StartMenuDirectoryPath, "Programs", OriginProductName, UninstallationAlternativeProductName + ".lnk");
            }
        }


        /// <summary>
        /// Builds on ProductStartMenuDirectoryPath, giving
        /// &lt;StartMenu&gt;\Programs\&lt;ProductName&gt;\&lt;ProductName&gt;.appref-ms.
        /// </summary>
        public string ProductStartMenuReferenceFilePath
        {
            get
            {
                return Path.Combine(ProductStartMenuDirectoryPath, ProductName + "." + ClickOnceProductReferenceExtension);
            }
        }


        /// <summary>
        /// Status, ID and configuration files sit directly in the product user folder; the
        /// extension is added here, not stored in the name fields.
        /// </summary>
        public string ProductConfigurationStatusFilePath
        {
            get
            {
                return Path.Combine(WindowSystem.UserAppDirectoryPath, ProductUserDirectoryName, ProductConfigurationStatusFileName + ".txt");
            }
        }

        public string ProductConfigurationIdFilePath
        {
            get
            {
                return Path.Combine(WindowSystem.UserAppDirectoryPath, ProductUserDirectoryName, ProductConfigurationIdFileName + ".txt");
            }
        }

        public string ProductConfigurationFilePath
        {
            get
            {
                return Path.Combine(WindowSystem.UserAppDirectoryPath, ProductUserDirectoryName, ProductConfigurationFileName + ".json");
            }
        }

        /// <summary>
        /// UninstallerApplicationDirectory already ends with a separator, so Path.Combine adds none
        /// and the result is &lt;user folder&gt;\UnInstaller\&lt;name&gt;.exe.
        /// </summary>
        public string UnInstallerApplicationFilePath
        {
            get
            {
                return Path.Combine(UninstallerApplicationDirectory, UnInstallerApplicationName + ".exe");
            }
        }

        public string ProductAutoStartFileReferencePath
        {
            get
            {
                return Path.Combine(WindowSystem.AutoStartDirectoryPath, ProductName + "." + ClickOnceProductReferenceExtension);
            }
        }

        public string UninstallerApplicationDirectory
        {
            get
            {
                return Path.Combine(WindowSystem.UserAppDirectoryPath, ProductUserDirectoryName, "UnInstaller\\");
            }
        }
        /// <summary>
        /// Stored once at construction, so later edits to ProductUserDirectoryName leave these two
        /// unchanged while the computed properties follow them.
        /// </summary>
        public string SwitchApplicationDirectory;
        public string ProductUserDirectory;

        /// <summary>
        /// This path lies inside ProductUserAppDirectoryPath, matching the directory-then-file
        /// arguments of InstallationInfoManager.Save.
        /// </summary>
        public string InstallationInfoFullFilePath
        {
            get
            {
                return Path.Combine(WindowSystem.UserAppDirectoryPath, ProductUserDirectoryName, this.InstallationInfo);
            }
        }

        public string InstallationInfoRawFullFilePath
        {
            get
            {
                return Path.Combine(WindowSystem.UserAppDirectoryPath, ProductUserDirectoryName, InstallationInfoRaw);
            }
        }

        /// <summary>
        /// Three process-name spellings, one per entry.
        /// </summary>
        public string[] ProductProcessNames = { "TwojAsystent", "AsystentDyrektora", "Twój Asystent" };
        public string ProductName = "Twój Asystent";
        public string AlternativeProductName = "Twoj Asystent";
        public string OriginProductName = "Asystent Dyrektora";
        

        /// <summary>
        /// Stored without the dot; the properties insert it themselves.
        /// </summary>
        public string ClickOnceProductReferenceExtension = "appref-ms";
        public string UnInstallerApplicationName = "AssistantsUninstaller";
        public string ProdutMenuStartDirectoryName = "Twój Asystent";

        public string ProductUserDirectoryName = "TalratorToolbar";
        public string ProductConfigurationStatusFileName = "status";
        public string ProductConfigurationFileName = "Configuration";
        public string ProductConfigurationIdFileName = "ID";


        public string UninstallationProductName = "Odinstaluj Twojego Asystenta";
        public string UninstallationAlternativeProductName = "Odinstaluj Asystenta Dyrektora";

        /// <summary>
        /// Remote addresses held as plain strings; nothing in this class requests them.
        /// </summary>
        public string UnsinstaationReasonSurvey = "https://product.example/ankieta";
        public string ProductDeployedUrl = "https://product.example/download/TwojAsystent.exe";
        public string ProductDefaultPortalApiUrl = "https://www.portal.example/api/v1/";

        public string AssistantsSwitchUrl = "https://deploy.example/Switch/AssistantsSwitch.zip";

        /// <summary>
        /// Fixed absolute path to a shortcut in the all-users Start Menu, not derived from
        /// IWindowsSystem, so it does not follow a relocated common Start Menu.
        /// </summary>
        public string ProductGlobalAutoStartFullFilePath = @"C:\ProgramData\Microsoft\Windows\Start Menu\Programs\Twój Asystent\Odinstaluj Twojego Asystenta.lnk";

        public string ApiUrlCidInformation = "https://product.example/api/cid";
        public string ClickOnceProductUrl = "https://deploy.example/App/Twój Asystent.application";
        public string ClickOnceInitUrl = "https://deploy.example/ClickOnceInit/ApplicationSwitchClickOnceInstallation.zip";

        public string LogErrorUrl = "https://product.example/api/logs/error";
        public string ProductFileArchchiveFilesUrl = "https://product.example/download/asystent.zip";

        public string ProductMasterApiUrl = "https://product.example/api/portals";
        public string ProductReleaseVersion = "https://product.example/download/TwojAsystent-version.txt";
        public string ProductEventUrl = "https://product.example/api/logs/event";
    }
}
