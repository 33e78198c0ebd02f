/*
 * Starts the application: it prepares paths, fonts and config and creates the database file when
 * it is missing. It runs first-time setup while no profile is stored, then requires a login before
 * the main window opens. Closing setup or login without OK ends the program.
 */
using Minotra.Core.Config;
using Minotra.Core.Database.Contexts;
using Minotra.Core.Database.Controllers;
using Minotra.Core.Utility;
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Minotra
{
    public static class Program
    {
        /// <summary>
        /// Name of the folder under the user's application data.
        /// </summary>
        public static string Name { get; set; }
        public static Models.Config Config { get; set; }
        public static Models.User User { get; set; }
        public static Models.Pizzeria Pizzeria { get; set; }

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Name = "Minotra";
            Pathes.Initialize();
            Fonts.Initialize();
            Config = ConfigFile.Load();
            if (!File.Exists(Config.DatabasePath))
                DatabaseContext.Create(Config.DatabasePath);
            LoadPizzeria();
            // Id 0 means the default profile came back. After setup the profile is loaded again,
            // so Pizzeria holds the stored profile with its id.
            if (Pizzeria.Id == 0)
            {
                if (new Forms.Dialogs.Setup().ShowDialog() != DialogResult.OK)
                    return;
                LoadPizzeria();
            }
            if (new Forms.Dialogs.Login().ShowDialog() != DialogResult.OK)
                return;
            Application.Run(new Forms.MainWindow());
        }

        /// <summary>
        /// Loads the stored profile, or the default one when none is stored yet.
        /// </summary>
        public static void LoadPizzeria()
        {
            // Task.Run(...).Result blocks until the profile is loaded.
            Pizzeria = Task.Run(() => new PizzeriaController(Config.DatabasePath).Pizzeria()).Result;
        }
    }
}
