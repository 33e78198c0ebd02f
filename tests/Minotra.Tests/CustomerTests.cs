/*
 * Tests the customer dialogs and page by setting their fields directly and calling their OK and
 * voucher methods. Fields are found by their label text and controls by name or type, so only the
 * search test needs a shown form. Every result is read back through new CustomerController and
 * VoucherController instances, so each check proves what was saved, not just what the dialog
 * holds.
 */
using Minotra.Core.Database.Controllers;
using Minotra.Forms.Dialogs.Customer;
using Minotra.Forms.Pages;
using Minotra.Languages;
using Minotra.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Minotra.Tests
{
    public class CustomerTests : Fixture
    {
        private Customer Store(string name, int number, int zip = 0, string city = null)
        {
            return Run(new CustomerController(Db).Create(new Customer { Name = name, Number = number, Zip = zip, City = city }));
        }

        /// <summary>
        /// Depth-first search of the control tree: each child is tested and then searched before
        /// the next child, and the first T found is returned, or null when the tree has none.
        /// </summary>
        private static T Find<T>(Control parent) where T : Control
        {
            foreach (Control control in parent.Controls)
            {
                if (control is T found)
                    return found;
                T inner = Find<T>(control);
                if (inner != null)
                    return inner;
            }
            return null;
        }

        [Fact]
        public void AddProposesNextNumberRefusesEmptyNameAndStores()
        {
            // The dialog proposes the number after the one it is given: 4 shows 5.
            var add = new Add(4);
            Assert.Equal("5", Field<TextBox>(add, Strings.LBL_NUMBER).Text);

            // A name of only spaces counts as empty: the dialog stays open with DialogResult None
            // and nothing is stored.
            Field<TextBox>(add, Strings.LBL_NAME).Text = "  ";
            Run(add.OnOK());
            Assert.Equal(DialogResult.None, add.DialogResult);
            Assert.Empty(Run(new CustomerController(Db).Customers()));

            Field<TextBox>(add, Strings.LBL_NAME).Text = "Pizza Co";
            // Index 1 of this combo makes the customer a company, as the stored IsCompany true
            // below shows.
            Field<ComboBox>(add, Strings.LBL_CUSOMER).SelectedIndex = 1;
            Field<TextBox>(add, Strings.LBL_ZIP).Text = "10115";
            Field<TextBox>(add, Strings.LBL_DISCOUNT).Text = "5";
            Run(add.OnOK());
            Assert.Equal(DialogResult.OK, add.DialogResult);
            Assert.True(add.Customer.Id > 0);
            var stored = Assert.Single(Run(new CustomerController(Db).Customers()));
            // The text fields arrive converted: number 5, zip 10115, discount 5.0, and the
            // logged-in user as creator.
            Assert.Equal(("Pizza Co", 5, true, 10115, 5.0, Program.User.Id), (stored.Name, stored.Number, stored.IsCompany, stored.Zip, stored.Discount, stored.CreatedBy));
        }

        [Fact]
        public void EditRefusesEmptyNameAndSaves()
        {
            var customer = Store("Anna", 1);
            var edit = new Edit(Run(new CustomerController(Db).GetCustomer(customer.Id)));
            Assert.Equal("Anna", Field<TextBox>(edit, Strings.LBL_NAME).Text);

            // Clearing the name is refused, and the stored row keeps its old name Anna.
            Field<TextBox>(edit, Strings.LBL_NAME).Text = "";
            Run(edit.OnOK());
            Assert.Equal(DialogResult.None, edit.DialogResult);
            Assert.Equal("Anna", Run(new CustomerController(Db).GetCustomer(customer.Id)).Name);

            Field<TextBox>(edit, Strings.LBL_NAME).Text = "Anna Rossi";
            Field<TextBox>(edit, Strings.LBL_CITY).Text = "Roma";
            Run(edit.OnOK());
            Assert.Equal(DialogResult.OK, edit.DialogResult);
            var saved = Run(new CustomerController(Db).GetCustomer(customer.Id));
            Assert.Equal(("Anna Rossi", "Roma", Program.User.Id), (saved.Name, saved.City, saved.ModifiedBy));
        }

        [Fact]
        public void VouchersCreateAssignAndRemove()
        {
            var customer = Store("Anna", 1);
            var free = Run(new VoucherController(Db).Create(new Voucher { Code = "FREE", Value = 3 }));
            var list = new Forms.Dialogs.Customer.Vouchers.List(customer.Id);
            Run(list.LoadVouchers());

            // An amount that is not a number creates no voucher.
            Field<TextBox>(list, Strings.LBL_AMOUNT).Text = "ten";
            Run(list.CreateVoucher());
            Assert.Empty(Run(new CustomerController(Db).Vouchers(customer.Id)));

            Field<TextBox>(list, Strings.LBL_AMOUNT).Text = "10";
            // Checking only the end picker gives the voucher an end date and leaves its start
            // null.
            Field<DateTimePicker>(list, Strings.LBL_END).Checked = true;
            Run(list.CreateVoucher());
            var created = Assert.Single(Run(new CustomerController(Db).Vouchers(customer.Id))).Voucher;
            Assert.Matches("^[0-9]{8}$", created.Code);
            Assert.Equal(10, created.Value);
            Assert.Null(created.Start);
            Assert.NotNull(created.End);

            // Picks the FREE voucher by Id out of the combo's own data source, so the selected
            // item is the very object the combo is bound to.
            Field<ComboBox>(list, Strings.LBL_VOUCHER).SelectedItem = ((List<Voucher>)Field<ComboBox>(list, Strings.LBL_VOUCHER).DataSource).Single(m => m.Id == free.Id);
            Run(list.AddVoucher());
            Assert.Equal(2, Run(new CustomerController(Db).Vouchers(customer.Id)).Count);
            // Once linked to the customer, FREE no longer counts as free.
            Assert.Empty(Run(new VoucherController(Db).FreeVouchers()));

            var grid = Find<DataGridView>(list);
            // Makes the generated voucher's row current, which is the row RemoveVoucher acts on.
            int row = ((List<CustomerVoucher>)grid.DataSource).FindIndex(m => m.VoucherId == created.Id);
            grid.CurrentCell = grid.Rows[row].Cells[0];
            Run(list.RemoveVoucher());
            Assert.Equal(free.Id, Assert.Single(Run(new CustomerController(Db).Vouchers(customer.Id))).VoucherId);
            // Removing the generated voucher deletes the voucher itself, while FREE stays linked.
            Assert.False(Run(new VoucherController(Db).Exists(created.Code)));
        }

        [Fact]
        public void RemoveDeletesCustomerWithVoucherLinks()
        {
            var customer = Store("Anna", 1);
            var other = Store("Bruno", 2);
            var voucher = Run(new VoucherController(Db).Create(new Voucher { Code = "X1", Value = 5 }));
            Run(new CustomerController(Db).AddVoucher(customer.Id, voucher.Id));

            // Remove succeeds although a voucher link exists, deletes that link and leaves Bruno
            // alone; a second Remove for the same Id returns false.
            Assert.True(Run(new CustomerController(Db).Remove(customer.Id)));
            Assert.Equal(other.Id, Assert.Single(Run(new CustomerController(Db).Customers())).Id);
            Assert.Empty(Run(new CustomerController(Db).Vouchers(customer.Id)));
            Assert.False(Run(new CustomerController(Db).Remove(customer.Id)));
        }

        [Fact]
        public void PageTranslatesTheHeadersOfColumnsHiddenAtFirst()
        {
            var grid = (DataGridView)new CustomerPage().Controls.Find("dataGrid", true)[0];
            var columns = new[] { "clmId", "clmShortInfo", "clmCreatedByFormated", "clmModifiedByFormated", "clmCreatedFormated", "clmModifiedFormated" };
            // These columns start hidden, yet their headers must already carry the translated
            // texts.
            Assert.Equal(new[] { Strings.LBL_ID, Strings.LBL_INFO, Strings.LBL_CREATED_BY, Strings.LBL_MODIFIED_BY, Strings.LBL_CREATED, Strings.LBL_MODIFIED }, columns.Select(m => grid.Columns[m].HeaderText));
        }

        [Fact]
        public void PageSearchesAllFieldsOrOnlyNumberWithHashAndSortsByZip()
        {
            Store("Anna", 12, 80331);
            Store("Bruno", 112, 10115, "Roma");
            Store("Carla", 3, 51234);
            // Showing the form creates the page's control handles before Initialize loads the
            // customers.
            var form = new Form();
            var page = new CustomerPage { Dock = DockStyle.Fill };
            var count = (Label)page.Controls.Find("lblCustomerCount", true)[0];
            var search = (TextBox)page.Controls.Find("txtSearch", true)[0];
            var grid = (DataGridView)page.Controls.Find("dataGrid", true)[0];
            form.Controls.Add(page);
            form.Show();
            page.Initialize();
            // Waits for the count label to read 3, one per stored customer, before searching.
            Until(() => count.Text == "3");
            Func<string, string> shown = text =>
            {
                Type(search, text, Keys.A);
                return grid.DataSource == null ? "" : string.Join(",", ((List<Customer>)grid.DataSource).Select(m => m.Name));
            };

            // With # only the number is searched, as a part: 12 and 112 match, Carla's 3 does not.
            // Without #, Carla's zip 51234 also contains 12, ROMA finds Bruno's city Roma in any
            // case, and an empty search shows everyone.
            Assert.Equal("Anna,Bruno", shown("#12"));
            Assert.Equal("Anna,Bruno,Carla", shown("12"));
            Assert.Equal("Bruno", shown("ROMA"));
            Assert.Equal("", shown("#99"));
            Assert.Equal("Anna,Bruno,Carla", shown(""));

            int zip = grid.Columns["clmZip"].Index;
            Func<string> sortByZip = () =>
            {
                // OnColumnHeaderMouseClick is protected, so it is invoked by reflection with row
                // -1, a header click on the zip column. The first click sorts ascending: 10115
                // Bruno, 51234 Carla, 80331 Anna; the second reverses it.
                typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(zip, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
                return string.Join(",", ((List<Customer>)grid.DataSource).Select(m => m.Name));
            };
            Assert.Equal("Bruno,Carla,Anna", sortByZip());
            Assert.Equal("Anna,Carla,Bruno", sortByZip());
            form.Close();
        }
    }
}
