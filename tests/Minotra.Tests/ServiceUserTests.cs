/*
 * Tests the service and user dialogs together with their controllers. AddService and AddUser fill
 * an Add dialog's labelled fields, call OnOK without showing the dialog and return it. Each test
 * then reads DialogResult, where None means the entry was refused and OK means it was stored.
 * Stored rows and Login calls show afterwards what was kept. Program.User is the user recorded as
 * creator or modifier, and the assertions expect the name "admin".
 */
using Minotra.Core.Database.Controllers;
using Minotra.Languages;
using Minotra.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Minotra.Tests
{
    public class ServiceUserTests : Fixture
    {
        private static Forms.Dialogs.Service.Add AddService(string name, string orderNumber)
        {
            var dlg = new Forms.Dialogs.Service.Add();
            Field<TextBox>(dlg, Strings.LBL_NAME).Text = name;
            Field<TextBox>(dlg, Strings.LBL_ORDER_NUMBER).Text = orderNumber;
            // Every service added here costs 2.5.
            Field<TextBox>(dlg, Strings.LBL_PRICE).Text = "2.5";
            Run(dlg.OnOK());
            return dlg;
        }

        private static Forms.Dialogs.User.Add AddUser(string username, string password, string email)
        {
            var dlg = new Forms.Dialogs.User.Add();
            Field<TextBox>(dlg, Strings.LBL_USERNAME).Text = username;
            Field<TextBox>(dlg, Strings.LBL_PASSWORD).Text = password;
            // First and last names are fixed, so only the username, password and email differ
            // between calls.
            Field<TextBox>(dlg, Strings.LBL_FIRSTNAME).Text = "Mario";
            Field<TextBox>(dlg, Strings.LBL_LASTNAME).Text = "Bianchi";
            Field<TextBox>(dlg, Strings.LBL_EMAIL).Text = email;
            Run(dlg.OnOK());
            return dlg;
        }

        [Fact]
        public void ServiceAddStoresAndRefusesEmptyOrTakenNameAndOrderNumber()
        {
            var added = AddService("Delivery", "S1");
            Assert.Equal(DialogResult.OK, added.DialogResult);
            var stored = Run(new ServiceController(Db).Services()).Single();
            // The logged-in Program.User is recorded as the creator.
            Assert.Equal(("Delivery", "S1", 2.5, Program.User.Id), (stored.Name, stored.OrderNumber, stored.Price, stored.CreatedBy.Value));

            // A name of only whitespace is refused.
            Assert.Equal(DialogResult.None, AddService(" ", "S2").DialogResult);
            // A name differing only in case is taken, so the name check ignores case.
            Assert.Equal(DialogResult.None, AddService("DELIVERY", "S2").DialogResult);
            // "S1" is already used by Delivery and is refused.
            Assert.Equal(DialogResult.None, AddService("Gift wrap", "S1").DialogResult);
            // An empty order number is accepted and does not count as taken; with it, two services
            // are stored.
            Assert.Equal(DialogResult.OK, AddService("Gift wrap", "").DialogResult);
            Assert.Equal(2, Run(new ServiceController(Db).Services()).Count);
        }

        [Fact]
        public void ServiceEditKeepsOwnNameAndNumberButRefusesThoseOfOthers()
        {
            AddService("Delivery", "S1");
            AddService("Gift wrap", "S2");
            var service = Run(new ServiceController(Db).Services()).Single(s => s.Name == "Delivery");

            var dlg = new Forms.Dialogs.Service.Edit(service);
            // "Gift Wrap" differs only in case from the other service's name, so it is refused.
            Field<TextBox>(dlg, Strings.LBL_NAME).Text = "Gift Wrap";
            Run(dlg.OnOK());
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Field<TextBox>(dlg, Strings.LBL_NAME).Text = "Delivery";
            // "S2" belongs to Gift wrap and is refused.
            Field<TextBox>(dlg, Strings.LBL_ORDER_NUMBER).Text = "S2";
            Run(dlg.OnOK());
            Assert.Equal(DialogResult.None, dlg.DialogResult);

            // The service's own name and order number are accepted, since the check leaves out the
            // service being edited.
            Field<TextBox>(dlg, Strings.LBL_ORDER_NUMBER).Text = "S1";
            Field<TextBox>(dlg, Strings.LBL_PRICE).Text = "4";
            Run(dlg.OnOK());
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            var stored = Run(new ServiceController(Db).Services()).Single(s => s.Id == service.Id);
            // The editing user is recorded as the modifier.
            Assert.Equal(("Delivery", "S1", 4.0, Program.User.Id), (stored.Name, stored.OrderNumber, stored.Price, stored.ModifiedBy.Value));
        }

        [Fact]
        public void PageSearchesOrderNumbersWithLettersWithHash()
        {
            AddService("Delivery", "S1");
            // "S11" starts with "S1", so the search below should find it too.
            AddService("Gift wrap", "S11");
            AddService("Box", "B1");
            var form = new Form();
            var page = new Forms.Pages.ServicePage { Dock = DockStyle.Fill };
            var count = (Label)page.Controls.Find("lblCountServices", true)[0];
            var search = (TextBox)page.Controls.Find("txtSearch", true)[0];
            var grid = (DataGridView)page.Controls.Find("dataGrid", true)[0];
            form.Controls.Add(page);
            form.Show();
            // Initialize runs after the form is shown; a count of "3" means the services have
            // loaded.
            page.Initialize();
            Until(() => count.Text == "3");

            // The leading "#" searches order numbers; "#S1" finds both S1 and S11 but not B1.
            Type(search, "#S1", Keys.D1);
            // A null data source is treated as no matches.
            Assert.Equal("Delivery,Gift wrap", grid.DataSource == null ? "" : string.Join(",", ((List<Service>)grid.DataSource).Select(m => m.Name)));
            form.Close();
        }

        [Fact]
        public void UserAddStoresAUserWhoCanLogInAndRefusesShortOrTakenEntries()
        {
            var added = AddUser("mario", "pizza1", "mario@b.c");
            Assert.Equal(DialogResult.OK, added.DialogResult);
            var mario = Run(new UserController(Db).Login("mario", "pizza1"));
            Assert.NotNull(mario);
            // "admin" is the name of the user who created mario.
            Assert.Equal("admin", mario.CreatedByFormated);

            // A four-letter username is refused, while five letters, "mario", are accepted.
            Assert.Equal(DialogResult.None, AddUser("luig", "pizza1", null).DialogResult);
            // A five-character password is refused, while six, "pizza1", are accepted.
            Assert.Equal(DialogResult.None, AddUser("luigi", "pizza", null).DialogResult);
            // The username check ignores case.
            Assert.Equal(DialogResult.None, AddUser("MARIO", "pizza1", null).DialogResult);
            // The email check also ignores case.
            Assert.Equal(DialogResult.None, AddUser("luigi", "pizza1", "Mario@B.c").DialogResult);
            Assert.Equal(2, Run(new UserController(Db).Users()).Count);
        }

        [Fact]
        public void UserEditKeepsThePasswordWhenLeftEmptyAndChangesItWhenEntered()
        {
            AddUser("mario", "pizza1", "mario@b.c");
            AddUser("luigi", "pizza1", "luigi@b.c");
            var mario = Run(new UserController(Db).Users()).Single(u => u.Username == "mario");

            var dlg = new Forms.Dialogs.User.Edit(mario);
            // This email belongs to luigi, so the edit is refused.
            Field<TextBox>(dlg, Strings.LBL_EMAIL).Text = "luigi@b.c";
            Run(dlg.OnOK());
            Assert.Equal(DialogResult.None, dlg.DialogResult);
            Field<TextBox>(dlg, Strings.LBL_EMAIL).Text = "mario@b.c";
            // "short" has five characters and is too short.
            Field<TextBox>(dlg, Strings.LBL_PASSWORD).Text = "short";
            Run(dlg.OnOK());
            Assert.Equal(DialogResult.None, dlg.DialogResult);

            // An empty password keeps the old one, so logging in with "pizza1" below still works.
            Field<TextBox>(dlg, Strings.LBL_PASSWORD).Text = "";
            Field<TextBox>(dlg, Strings.LBL_PHONE).Text = "0301234";
            Run(dlg.OnOK());
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            var edited = Run(new UserController(Db).Login("mario", "pizza1"));
            Assert.Equal(("0301234", "admin"), (edited.Phone, edited.ModifiedByFormated));

            // Edits the user returned by Login.
            dlg = new Forms.Dialogs.User.Edit(edited);
            Field<TextBox>(dlg, Strings.LBL_PASSWORD).Text = "napoli1";
            Run(dlg.OnOK());
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.Null(Run(new UserController(Db).Login("mario", "pizza1")));
            Assert.NotNull(Run(new UserController(Db).Login("mario", "napoli1")));
        }

        [Fact]
        public void UserRemoveRefusesTheLastUser()
        {
            AddUser("mario", "pizza1", null);
            var users = Run(new UserController(Db).Users());
            // Removing mario is allowed while another user remains.
            Assert.True(Run(new UserController(Db).Remove(users.Single(u => u.Username == "mario").Id)));
            // The remaining admin is the last user, so the removal is refused.
            Assert.False(Run(new UserController(Db).Remove(Program.User.Id)));
            Assert.Equal("admin", Run(new UserController(Db).Users()).Single().Username);
        }
    }
}
