using Minotra.Core.Database.Contexts;
using Minotra.Core.Database.Controllers;
using Minotra.Core.Utility;
using Minotra.Forms.Dialogs;
using Minotra.Models;
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Minotra.Tests
{
    /// <summary>
    /// Each test gets a fresh database made by the program's own schema code, a stored pizzeria
    /// and a logged-in user, as the running program has them after setup and login.
    /// </summary>
    public abstract class Fixture
    {
        protected string Db { get; }

        /// <summary>
        /// The test host is not the program's executable: the program's folder (with Fonts/) is
        /// the test's output folder. Forms get no synchronization context, so a dialog's awaits
        /// continue while the test waits for them.
        /// </summary>
        static Fixture()
        {
            Program.Name = "Minotra.Tests";
            typeof(Pathes).GetField("mApplicationPath", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            Pathes.Initialize();
            Fonts.Initialize();
            WindowsFormsSynchronizationContext.AutoInstall = false;
        }

        protected Fixture()
        {
            string folder = Path.Combine(Path.GetTempPath(), "minotra-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Db = Path.Combine(folder, "minotra.db");
            DatabaseContext.Create(Db);
            Program.Config = new Config { DatabasePath = Db, ImagesPath = folder, AttachmentsPath = folder, InvoicesPath = folder };
            Program.User = null;
            var pizzeria = Pizzeria.Default();
            pizzeria.Name = "Test"; pizzeria.CompanyType = "GmbH"; pizzeria.CeoFirstname = "Anna"; pizzeria.CeoLastname = "Rossi";
            pizzeria.City = "Berlin"; pizzeria.Zip = 10115; pizzeria.Street = "Main"; pizzeria.HouseNr = "1"; pizzeria.Email = "a@b.c";
            pizzeria.TaxId = "DE1"; pizzeria.TaxNr = "1"; pizzeria.TaxPercent = 10; pizzeria.LanguageName = "English"; pizzeria.LanguageLCDI = 1033;
            pizzeria.CurrencyId = 1; pizzeria.VoucherLength = 8;
            Run(new PizzeriaController(Db).Create(pizzeria));
            Run(new UserController(Db).Create(new User { Username = "admin", Password = "secret1" }));
            Program.User = Run(new UserController(Db).Login("admin", "secret1"));
            Program.LoadPizzeria();
        }

        /// <summary>
        /// The input of a dialog field, found by its label.
        /// </summary>
        protected static T Field<T>(Control form, string label) where T : Control => (T)form.Controls.Find(label, true)[0];

        /// <summary>
        /// Pumps the window messages until the condition holds, as the program's message loop does.
        /// </summary>
        protected static void Until(Func<bool> done)
        {
            var watch = System.Diagnostics.Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed.TotalSeconds < 20, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        protected static void Raise(Control control, string method, EventArgs e) =>
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });

        /// <summary>
        /// Types the text into the box as a user does, ending with the key.
        /// </summary>
        protected static void Type(TextBox box, string text, Keys key = Keys.D0)
        {
            box.Text = text;
            Raise(box, "OnKeyUp", new KeyEventArgs(key));
        }

        protected static string Status(Dialog dialog) => ((Label)typeof(Dialog).GetField("lblStatus", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text;

        protected static T Run<T>(System.Threading.Tasks.Task<T> task) => task.GetAwaiter().GetResult();

        protected static void Run(System.Threading.Tasks.Task task) => task.GetAwaiter().GetResult();
    }
}
