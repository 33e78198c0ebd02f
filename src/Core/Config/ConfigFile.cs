/*
 * Loads the settings from the config file when it exists. Otherwise it builds defaults under the
 * application data folder, creates the images, attachments and invoices folders, writes the
 * defaults as JSON and returns them. A later start then reads that file instead.
 */
using Minotra.Core.Utility;
using System.IO;

namespace Minotra.Core.Config
{
    /// <summary>
    /// Reads the program's settings from config.json and writes a default one on the first start.
    /// </summary>
    public static class ConfigFile
    {
        public static Models.Config Load()
        {
            if (File.Exists(Pathes.ApplicationConfigPath))
                return (Models.Config)Utility.Convert.JsonToObject(File.ReadAllText(Pathes.ApplicationConfigPath), typeof(Models.Config));

            // The separator is appended once here, so each default path is this folder followed by
            // a plain name.
            string folder = Pathes.ApplicationDataPath + Path.DirectorySeparatorChar;
            var config = new Models.Config()
            {
                DatabasePath = folder + "minotra.db",
                ImagesPath = folder + "Images",
                AttachmentsPath = folder + "Attachments",
                InvoicesPath = folder + "Invoices"
            };
            Directory.CreateDirectory(config.ImagesPath);
            Directory.CreateDirectory(config.AttachmentsPath);
            Directory.CreateDirectory(config.InvoicesPath);
            File.WriteAllText(Pathes.ApplicationConfigPath, Utility.Convert.ObjectToJson(config));
            return config;
        }
    }
}
