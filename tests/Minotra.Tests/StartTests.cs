using Minotra.Core.Config;
using Minotra.Core.Database.Contexts;
using Minotra.Core.Database.Controllers;
using Minotra.Core.Utility;
using Minotra.Forms.Dialogs;
using Minotra.Languages;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Minotra.Tests
{
    public class StartTests : Fixture
    {
        [Fact]
        public void FirstStartWritesConfigAndCreatesTheDatabase()
        {
            string name = Program.Name;
            Program.Name = "Minotra.Tests." + Guid.NewGuid().ToString("N");
            foreach (string field in new[] { "mApplicationTempPath", "mApplicationConfigPath", "mApplicationLogfilePath" })
                typeof(Pathes).GetField(field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            try
            {
                Program.Config = ConfigFile.Load();
                Assert.True(File.Exists(Pathes.ApplicationConfigPath));
                Assert.StartsWith(Pathes.ApplicationTempPath, Program.Config.DatabasePath);
                Assert.True(Directory.Exists(Program.Config.InvoicesPath));
                DatabaseContext.Create(Program.Config.DatabasePath);
                Program.LoadPizzeria();
                Assert.Equal(0, Program.Pizzeria.Id);
                Assert.Equal(Program.Config.DatabasePath, ConfigFile.Load().DatabasePath);
            }
            finally
            {
                Directory.Delete(Pathes.ApplicationTempPath, true);
                Program.Name = name;
                foreach (string field in new[] { "mApplicationTempPath", "mApplicationConfigPath", "mApplicationLogfilePath" })
                    typeof(Pathes).GetField(field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            }
        }

        [Fact]
        public void SetupStoresProfileAndFirstUserAndSeedsTheLists()
        {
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
            Run(setup.OnOK());
            Assert.NotEqual(DialogResult.OK, setup.DialogResult);
            Field<TextBox>(setup, Strings.LBL_PASSWORD).Text = "secret1";
            Field<TextBox>(setup, Strings.LBL_CITY).Text = "";
            Run(setup.OnOK());
            Assert.NotEqual(DialogResult.OK, setup.DialogResult);
            Assert.Equal(0, Run(new PizzeriaController(Program.Config.DatabasePath).Pizzeria()).Id);

            Field<TextBox>(setup, Strings.LBL_CITY).Text = "Berlin";
            Run(setup.OnOK());
            Assert.Equal(DialogResult.OK, setup.DialogResult);
            Program.LoadPizzeria();
            Assert.Equal("Berlin", Program.Pizzeria.City);
            Assert.Equal("€", Program.Pizzeria.Currency.Symbol);
            Assert.NotEmpty(Run(new GenderController(Program.Config.DatabasePath).Genders()));
            Assert.NotEmpty(Run(new PositionController(Program.Config.DatabasePath).Positions()));
            Assert.NotEmpty(Run(new OrderTypeController(Program.Config.DatabasePath).OrderTypes()));
            Assert.NotEmpty(Run(new PaymentController(Program.Config.DatabasePath).Payments()));

            var login = new Login();
            Field<TextBox>(login, Strings.LBL_USERNAME).Text = "admin";
            Field<TextBox>(login, Strings.LBL_PASSWORD).Text = "wrong";
            Run(login.OnOK());
            Assert.NotEqual(DialogResult.OK, login.DialogResult);
            Field<TextBox>(login, Strings.LBL_PASSWORD).Text = "secret1";
            Run(login.OnOK());
            Assert.Equal(DialogResult.OK, login.DialogResult);
            Assert.Equal("admin", Program.User.Username);
        }
    }
}
