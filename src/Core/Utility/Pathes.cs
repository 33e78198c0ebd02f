/*
 * Resolves the application's file locations once and caches them in static fields. Each getter
 * fills its field on first read, and the data and fonts getters also create their directories if
 * they are missing. Config and log files sit in the per-user data folder, while fonts sit beside
 * the executable, where Fonts.Initialize loads its font files.
 */
using System.IO;
using System.Windows.Forms;

namespace Minotra.Core.Utility
{
    public static class Pathes
    {
        private static string mApplicationPath;
        private static string mApplicationDataPath;
        private static string mApplicationConfigPath;
        private static string mApplicationLogfilePath;
        private static string mApplicationFontsDirectory;

        /// <summary>
        /// Reads every getter so both directories exist before anything else runs. The getters
        /// resolve their own dependencies, so the order here does not matter.
        /// </summary>
        public static void Initialize()
        {
            mApplicationPath = ApplicationPath;
            mApplicationDataPath = ApplicationDataPath;
            mApplicationConfigPath = ApplicationConfigPath;
            mApplicationFontsDirectory = ApplicationFontsDirectory;
            mApplicationLogfilePath = ApplicationLogfilePath;
        }

        public static string ApplicationPath
        {
            get
            {
                if (mApplicationPath == null)
                    mApplicationPath = Path.GetDirectoryName(Application.ExecutablePath);

                return mApplicationPath;
            }
        }

        public static string ApplicationDataPath
        {
            get
            {
                if (mApplicationDataPath == null)
                {
                    // Joins the user's ApplicationData folder and Program.Name, so each program
                    // name gets its own subfolder.
                    mApplicationDataPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + Path.DirectorySeparatorChar + Program.Name;

                    if (!Directory.Exists(mApplicationDataPath))
                        Directory.CreateDirectory(mApplicationDataPath);
                }

                return mApplicationDataPath;
            }
        }

        public static string ApplicationConfigPath
        {
            get
            {
                if (mApplicationConfigPath == null)
                    mApplicationConfigPath = $"{ApplicationDataPath}{Path.DirectorySeparatorChar}config.json";

                return mApplicationConfigPath;
            }
        }

        public static string ApplicationLogfilePath
        {
            get
            {
                if (mApplicationLogfilePath == null)
                    mApplicationLogfilePath = $"{ApplicationDataPath}{Path.DirectorySeparatorChar}log.txt";

                return mApplicationLogfilePath;
            }
        }

        public static string ApplicationFontsDirectory
        {
            get
            {
                if (mApplicationFontsDirectory == null)
                {
                    // The fonts folder sits in the executable's directory, not the per-user data
                    // folder.
                    mApplicationFontsDirectory = ApplicationPath + Path.DirectorySeparatorChar + "Fonts";

                    if (!Directory.Exists(mApplicationFontsDirectory))
                        Directory.CreateDirectory(mApplicationFontsDirectory);
                }

                return mApplicationFontsDirectory;
            }
        }
    }
}
