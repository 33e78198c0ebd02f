/*
 * Drives the application's start path end to end: a first run that writes the config and creates
 * the database, the setup dialog that validates and stores the profile and first user, login
 * against that user, and the main window's page buttons and print reports. The tests share static
 * state on Program (Name, Config, User, Pizzeria) and on Pathes, so a test that changes it sets or
 * restores it itself. Db, Run and Field come from the Fixture base; Run gives back the results of
 * OnOK and controller calls.
 */
using Minotra.Core.Config;
using Minotra.Core.Database.Contexts;
using Minotra.Core.Database.Controllers;
using Minotra.Core.Utility;
using Minotra.Forms.Dialogs;
using Minotra.Languages;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Minotra.Tests
{
    public class StartTests : Fixture
    {
        [Fact]
        public void FirstStartWritesConfigAndCreatesTheDatabase()
        {
            // The name is saved for the finally block, and the GUID gives this run a name that no
            // earlier run has used.
            string name = Program.Name;
            Program.Name = "Minotra.Tests." + Guid.NewGuid().ToString("N");
            // Pathes keeps its three paths in private static fields, so they are cleared to make
            // them be worked out again from the new name. If a field is renamed, GetField returns
            // null and SetValue throws.
            foreach (string field in new[] { "mApplicationDataPath", "mApplicationConfigPath", "mApplicationLogfilePath" })
                typeof(Pathes).GetField(field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            try
            {
                // Loading with no existing file is expected to write the config, create the
                // invoices folder and put the database under the data folder.
                Program.Config = ConfigFile.Load();
                Assert.True(File.Exists(Pathes.ApplicationConfigPath));
                Assert.StartsWith(Pathes.ApplicationDataPath, Program.Config.DatabasePath);
                Assert.True(Directory.Exists(Program.Config.InvoicesPath));
                DatabaseContext.Create(Program.Config.DatabasePath);
                Program.LoadPizzeria();
                // An empty database gives a pizzeria with Id 0, meaning no profile is stored yet.
                Assert.Equal(0, Program.Pizzeria.Id);
                // A second Load returns the same path, so the written file is read back rather
                // than made again.
                Assert.Equal(Program.Config.DatabasePath, ConfigFile.Load().DatabasePath);
            }
            finally
            {
                // The data folder, with its config, database and invoices, is removed while the
                // cached path still points at it. The fields are then cleared again so later tests
                // work out paths from the restored name.
                Directory.Delete(Pathes.ApplicationDataPath, true);
                Program.Name = name;
                foreach (string field in new[] { "mApplicationDataPath", "mApplicationConfigPath", "mApplicationLogfilePath" })
                    typeof(Pathes).GetField(field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            }
        }

        [Fact]
        public void SetupStoresProfileAndFirstUserAndSeedsTheLists()
        {
            // Setup writes to its own database file next to the fixture's Db.
            Program.Config.DatabasePath = Path.Combine(Path.GetDirectoryName(Db), "setup.db");
            DatabaseContext.Create(Program.Config.DatabasePath);
            Program.User = null;
            Program.LoadPizzeria();
            var setup = new Setup();
            foreach (var field in new[] { Strings.LBL_NAME, Strings.LBL_COMPANY_TYPE, Strings.LBL_CEO_FIRSTNAME, Strings.LBL_CEO_LASTNAME, Strings.LBL_CITY, Strings.LBL_STREET, Strings.LBL_HOUSE_NR, Strings.LBL_EMAIL, Strings.LBL_TAX_ID, Strings.LBL_TAX_NR })
                Field<TextBox>(setup, field).Text = "x";
            Field<TextBox>(setup, Strings.LBL_ZIP).Text = "10115";
            Field<TextBox>(setup, Strings.LBL_TAX_PERCENT).Text = "19";
            Field<TextBox>(setup, Strings.LBL_USERNAME).Text = "admin";
            Field<TextBox>(setup, Strings.LBL_PASSWORD).Text = "123";
            // The first attempt fails with the password "123" while every other field is filled.
            Run(setup.OnOK());
            Assert.NotEqual(DialogResult.OK, setup.DialogResult);
            Field<TextBox>(setup, Strings.LBL_PASSWORD).Text = "secret1";
            Field<TextBox>(setup, Strings.LBL_CITY).Text = "";
            // A valid password with an empty city is still rejected, and the stored pizzeria keeps
            // Id 0, so a failed attempt saves nothing.
            Run(setup.OnOK());
            Assert.NotEqual(DialogResult.OK, setup.DialogResult);
            Assert.Equal(0, Run(new PizzeriaController(Program.Config.DatabasePath).Pizzeria()).Id);

            Field<TextBox>(setup, Strings.LBL_CITY).Text = "Berlin";
            Run(setup.OnOK());
            Assert.Equal(DialogResult.OK, setup.DialogResult);
            Program.LoadPizzeria();
            Assert.Equal("Berlin", Program.Pizzeria.City);
            // No currency is entered, so the € symbol comes from setup itself.
            Assert.Equal("€", Program.Pizzeria.Currency.Symbol);
            // A successful setup also seeds the gender, position, order type and payment lists.
            Assert.NotEmpty(Run(new GenderController(Program.Config.DatabasePath).Genders()));
            Assert.NotEmpty(Run(new PositionController(Program.Config.DatabasePath).Positions()));
            Assert.NotEmpty(Run(new OrderTypeController(Program.Config.DatabasePath).OrderTypes()));
            Assert.NotEmpty(Run(new PaymentController(Program.Config.DatabasePath).Payments()));

            var login = new Login();
            Field<TextBox>(login, Strings.LBL_USERNAME).Text = "admin";
            Field<TextBox>(login, Strings.LBL_PASSWORD).Text = "wrong";
            // Login checks the credentials stored by setup: a wrong password is refused and the
            // right one sets Program.User.
            Run(login.OnOK());
            Assert.NotEqual(DialogResult.OK, login.DialogResult);
            Field<TextBox>(login, Strings.LBL_PASSWORD).Text = "secret1";
            Run(login.OnOK());
            Assert.Equal(DialogResult.OK, login.DialogResult);
            Assert.Equal("admin", Program.User.Username);
        }
    
        [Fact]
        public void MainWindowShowsEachPageFromItsButton()
        {
            var main = new Forms.MainWindow();
            main.Show();
            var pages = new[] { (Strings.LBL_EMPLOYEES, typeof(Forms.Pages.EmployeePage)), (Strings.LBL_CUSOMERS, typeof(Forms.Pages.CustomerPage)), (Strings.LBL_ORDERS, typeof(Forms.Pages.OrderPage)), (Strings.LBL_SERVICES, typeof(Forms.Pages.ServicePage)), (Strings.LBL_USERS, typeof(Forms.Pages.UserPage)) };
            // Buttons are gathered one level deep, from the controls inside the window's direct
            // children.
            var buttons = main.Controls.Cast<Control>().SelectMany(m => m.Controls.OfType<Button>()).ToList();
            foreach (var (label, page) in pages)
            {
                buttons.Single(m => m.Text == label).PerformClick();
                // Exactly one control of the page's type remains after each click, so a page
                // replaces the one before it instead of being added.
                Assert.Single(main.Controls.Cast<Control>().SelectMany(m => m.Controls.Cast<Control>()), m => m.GetType() == page);
            }
            Assert.Contains(Program.Pizzeria.Name, main.Text);
            Assert.Contains(Program.User.FullName, main.Text);
            main.Close();
        }

        [Fact]
        public void EachPagePrintsTheReportItNames()
        {
            var main = new Forms.MainWindow();
            main.Show();
            // Collects viewer titles in the order the reports were opened.
            var shown = new List<string>();
            // Print shows the viewer modally; it is closed as soon as it waits.
            EventHandler close = (s, e) =>
            {
                foreach (var viewer in Application.OpenForms.OfType<Reports.Viewer>().ToList())
                {
                    shown.Add(viewer.Text);
                    viewer.Close();
                }
            };
            // An error in the viewer's Load reaches the thread's exception handler, not Print.
            ThreadExceptionEventHandler fail = (s, e) => throw e.Exception;
            // Both handlers are removed in finally so they do not reach other tests.
            Application.Idle += close;
            Application.ThreadException += fail;
            try
            {
                var buttons = main.Controls.Cast<Control>().SelectMany(m => m.Controls.OfType<Button>()).ToList();
                foreach (var label in new[] { Strings.LBL_EMPLOYEES, Strings.LBL_CUSOMERS, Strings.LBL_FOODS, Strings.LBL_SERVICES, Strings.LBL_USERS })
                {
                    buttons.Single(m => m.Text == label).PerformClick();
                    // Pages with a tab control print once per tab; without tabs, tabs is null and
                    // the loop runs once.
                    var tabs = main.Controls.Find("tabs", true).OfType<TabControl>().SingleOrDefault();
                    for (int i = 0; i < (tabs?.TabCount ?? 1); i++)
                    {
                        if (tabs != null)
                            tabs.SelectedIndex = i;
                        main.Controls.Find("btnPrint", true).OfType<Button>().Single().PerformClick();
                    }
                }
            }
            finally
            {
                Application.Idle -= close;
                Application.ThreadException -= fail;
                main.Close();
            }
            // Five buttons give seven titles because the foods page has three tabs: foods, drinks
            // and ingredients.
            Assert.Equal(new[] { Strings.LBL_EMPLOYEES, Strings.LBL_CUSOMERS, Strings.LBL_FOODS, Strings.LBL_DRINKS, Strings.LBL_INGREDIENTS, Strings.LBL_SERVICES, Strings.LBL_USERS }, shown);
        }
    }
}
