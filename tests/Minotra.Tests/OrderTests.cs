/*
 * Tests the order dialogs and the order controller. Customers, menus, services, foods and vouchers
 * are stored first. The new-order and edit dialogs are then filled row by row through named child
 * controls, and the stored order's totals, tax, invoice number, copied customer fields and items
 * are asserted. OpenAdd and Enter are internal so that MenuTests can reuse them. OpenAdd waits
 * until the Orders control has built its first row, and Enter only fills rows that already exist,
 * so AddRow must come before a second row is filled. Program.Pizzeria's invoice settings are
 * shared state, and each test sets them before a number is drawn.
 */
using Minotra.Core.Database.Contexts;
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
    public class OrderTests : Fixture
    {
        /// <summary>
        /// Stored through its own DatabaseContext rather than a controller; after SaveChanges the
        /// returned customer carries its generated Id, which the tests compare with the order.
        /// </summary>
        private Customer NewCustomer(double? discount)
        {
            // A null discount means the customer gets no discount; Created is in UTC.
            var customer = new Customer { Name = "Luigi", Number = 7, City = "Berlin", Zip = 10115, Street = "Via", HouseNr = "3", Mobile = "0170", Discount = discount, Created = DateTime.UtcNow };
            using (var db = new DatabaseContext(Db))
            {
                db.Customers.Add(customer);
                db.SaveChanges();
            }
            return customer;
        }

        private Models.Menu NewMenu(string name, string orderNumber, double price) =>
            Run(new MenuController(Db).Create(new Models.Menu { Name = name, OrderNumber = orderNumber, Price = price }));

        /// <summary>
        /// Find with searchAllChildren true returns every control of that name at any depth; each
        /// order row has its own "orderNumber", "amount", "title" and so on, so the index picks the
        /// row.
        /// </summary>
        private static T[] All<T>(Control form, string name) where T : Control => form.Controls.Find(name, true).Cast<T>().ToArray();

        /// <summary>
        /// Takes the first match only and throws when no control has that name.
        /// </summary>
        private static T Named<T>(Control form, string name) where T : Control => All<T>(form, name)[0];

        /// <summary>
        /// A shown new-order dialog whose Orders control has loaded its catalogue.
        /// </summary>
        internal static Forms.Dialogs.Order.Add OpenAdd(Customer customer)
        {
            var add = new Forms.Dialogs.Order.Add(customer);
            add.Show();
            // The first row's order number box only exists once the Orders control has loaded.
            Until(() => add.Controls.Find("orderNumber", true).Length > 0);
            return add;
        }

        /// <summary>
        /// Fills the row: its order number and its amount.
        /// </summary>
        internal static void Enter(Control form, int row, string orderNumber, int amount)
        {
            Type(All<TextBox>(form, "orderNumber")[row], orderNumber);
            // The amount is set directly on the row's NumericUpDown.
            All<NumericUpDown>(form, "amount")[row].Value = amount;
        }

        [Fact]
        public void NewOrderFromTheRowsIsCreatedWithTotalsTaxAndInvoiceNumber()
        {
            Customer customer = NewCustomer(10);
            var orderType = Run(new OrderTypeController(Db).Create(new OrderType { Name = "Delivery" }));
            Models.Menu menu = NewMenu("Family", "M1", 12.5);
            var service = Run(new ServiceController(Db).Create(new Service { Name = "Delivery fee", OrderNumber = "S1", Price = 2 }));
            // With this mode the next invoice number is the start plus one when no order is
            // stored.
            Program.Pizzeria.InvoiceNumberMode = InvoiceNumberMode.AUTO_INCRIMENT;
            // With no order stored, start 1000 gives 1001, as asserted below.
            Program.Pizzeria.InvoiceNrStart = 1000;

            using (var add = OpenAdd(customer))
            {
                // The combo box holds OrderType objects, so the stored one is selected by matching
                // its id.
                Field<ComboBox>(add, Strings.LBL_ORDER_TYPE).SelectedItem = Field<ComboBox>(add, Strings.LBL_ORDER_TYPE).Items.Cast<OrderType>().Single(m => m.Id == orderType.Id);
                Enter(add, 0, "M1", 2);
                // Row 1 has to exist before Enter can fill it.
                Named<Forms.Controls.Orders>(add, "Orders").AddRow();
                Enter(add, 1, "S1", 1);
                Type(All<TextBox>(add, "info")[1], "ring twice");
                // The customer's discount is shown on the sum of 27.00.
                Assert.Contains("2.70", Named<Label>(add, "lblDiscountValue").Text);
                // Saves through OK without a click; the customer is already set by the
                // constructor.
                Run(add.OnOK());
                Assert.Equal(DialogResult.OK, add.DialogResult);
            }

            Models.Order order = Run(new OrderController(Db).Orders()).Single();
            Assert.Equal("1001", order.InvoiceNumber);
            // The stored total is the sum of the rows, 2 × 12.5 + 1 × 2 = 27, without the 2.70
            // discount taken off.
            Assert.Equal(27, order.TotalPrice, 2);
            Assert.Equal(10, order.TaxPercent);
            // Tax is the share of 10 % contained in the gross total: 27 × 10 / 110 ≈ 2.4545, which
            // rounds to 2.45.
            Assert.Equal(2.45, order.Tax, 2);
            // The customer's data is copied into the order's own fields.
            Assert.Equal((customer.Id, "Luigi", 7, "Berlin", 10115, "0170", 10.0), (order.CustomerId.Value, order.CustomerName, order.CustomerNumber, order.CustomerCity, order.CustomerZip, order.CustomerMobile, order.CustomerDiscount.Value));
            Assert.Equal((orderType.Id, "Delivery"), (order.OrderTypeId.Value, order.OrderType));
            Models.OrderItem menuItem = order.Items.Single(m => m.ItemType == Models.OrderItem.ItemTypes.MENU);
            // The menu row was given no info, so its Info is null; its total is 2 × 12.5 = 25.
            Assert.Equal((menu.Id, "M1", "Family", 2, 12.5, 25.0, (string)null), (menuItem.MenuId.Value, menuItem.MenuOrderNumber, menuItem.Menu, menuItem.Count, menuItem.Price, menuItem.TotalPrice, menuItem.Info));
            Models.OrderItem serviceItem = order.Items.Single(m => m.ItemType == Models.OrderItem.ItemTypes.SERVICE);
            // The info typed into row 1 belongs to the service item.
            Assert.Equal((service.Id, "S1", "Delivery fee", 1, 2.0, "ring twice"), (serviceItem.ServiceId.Value, serviceItem.ServiceOrderNumber, serviceItem.Service, serviceItem.Count, serviceItem.TotalPrice, serviceItem.Info));
        }

        [Fact]
        public void SameItemInTwoRowsKeepsTheAmountOfEachRow()
        {
            Customer customer = NewCustomer(null);
            NewMenu("Family", "M1", 10);
            using (var add = OpenAdd(customer))
            {
                Enter(add, 0, "M1", 2);
                Named<Forms.Controls.Orders>(add, "Orders").AddRow();
                Enter(add, 1, "M1", 3);
                Run(add.OnOK());
            }
            Models.Order order = Run(new OrderController(Db).Orders()).Single();
            Assert.Equal(50, order.TotalPrice, 2);
            // The two rows are kept as separate items: 2 × 10 + 3 × 10 = 50.
            Assert.Equal(new[] { 2, 3 }, order.Items.Select(m => m.Count).OrderBy(m => m));
        }

        [Fact]
        public void NewOrderWithoutCustomerOrItemIsRefusedAndNothingStored()
        {
            Customer customer = NewCustomer(null);
            NewMenu("Family", "M1", 12.5);

            using (var add = OpenAdd(null))
            {
                Enter(add, 0, "M1", 1);
                Run(add.OnOK());
                // The first refusal is for the missing customer, and the row stays as it was.
                Assert.Equal(Strings.MSG_SELECT_CUSTOMER, Status(add));

                // Index 0 is the only stored customer.
                Field<ComboBox>(add, Strings.LBL_CUSOMER).SelectedIndex = 0;
                // After this the row's order number no longer matches "M1" or any other entry.
                Type(All<TextBox>(add, "orderNumber")[0], "M");
                // The row no longer bound counts in no sum either.
                Assert.StartsWith("0.00", Named<Label>(add, "lblSumValue").Text);
                Run(add.OnOK());
                // With a customer chosen, the refusal is now for an order with no items.
                Assert.Equal(Strings.ERROR_ORDER_ITEMS_EMPTY, Status(add));
                Assert.NotEqual(DialogResult.OK, add.DialogResult);
            }
            Assert.Empty(Run(new OrderController(Db).Orders()));
        }

        [Fact]
        public void NextOrderNumberFollowsTheInvoiceNumberMode()
        {
            Program.Pizzeria.InvoiceNrStart = 500;
            Program.Pizzeria.InvoiceNumberMode = InvoiceNumberMode.YEAR_MONTH_AUTO_INCRIMENT;
            // This mode puts the UTC year and month in invariant format, each followed by "/",
            // before the counter; with start 500 and no order, the counter is 501.
            Assert.Equal(DateTime.UtcNow.ToString("yyyy/MM/", System.Globalization.CultureInfo.InvariantCulture) + "501", Run(new OrderController(Db).NextOrderNumber()));

            Program.Pizzeria.InvoiceNumberMode = InvoiceNumberMode.AUTO_INCRIMENT;
            // Stores an order that draws 501 in plain mode, so the next number is 502.
            Run(new OrderController(Db).Create(NewOrder(10)));
            Assert.Equal("502", Run(new OrderController(Db).NextOrderNumber()));
        }

        /// <summary>
        /// The invoice number is drawn when the order is built, before Create stores it; each call
        /// also stores a new customer.
        /// </summary>
        private Models.Order NewOrder(double price)
        {
            Customer customer = NewCustomer(null);
            return new Models.Order
            {
                InvoiceNumber = Run(new OrderController(Db).NextOrderNumber()),
                CustomerId = customer.Id,
                CustomerName = customer.Name,
                CustomerNumber = customer.Number,
                Items = new List<Models.OrderItem> { new Models.OrderItem { ItemType = Models.OrderItem.ItemTypes.MENU, MenuOrderNumber = "M1", Menu = "Family", Count = 1, Price = price, TotalPrice = price } }
            };
        }

        /// <summary>
        /// Opens the order from the order list in Order/Edit, as the order page does, checks the
        /// voucher code with Enter and saves with OK.
        /// </summary>
        private void SaveWithVoucher(int orderId, string code)
        {
            Models.Order order = Run(new OrderController(Db).Orders()).Single(m => m.Id == orderId);
            using (var edit = new Forms.Dialogs.Order.Edit(order))
            {
                edit.Show();
                Until(() => edit.Controls.Find("orderNumber", true).Length > 0);
                // A null code saves without entering a voucher.
                if (code != null)
                {
                    // Return checks the code; a voucher that is accepted shows its value as a
                    // negative amount.
                    Type(Named<TextBox>(edit, "txtVoucherCode"), code, Keys.Return);
                    Until(() => Named<Label>(edit, "lblVoucherValue").Text.StartsWith("-"));
                }
                Raise(Named<Button>(edit, "btnOK"), "OnClick", EventArgs.Empty);
                // Waits for the save to finish and close the dialog with OK.
                Until(() => edit.DialogResult == DialogResult.OK);
            }
        }

        [Fact]
        public void EditSaveWithVoucherLowersItToWhatIsLeftAndMarksPaidWhenItCovers()
        {
            var vouchers = new VoucherController(Db);
            Voucher big = Run(vouchers.Create(new Voucher { Code = "BIG25", Value = 25 }));
            Voucher small = Run(vouchers.Create(new Voucher { Code = "SMALL5", Value = 5 }));
            NewMenu("Family", "M1", 20);
            Models.Order covered = Run(new OrderController(Db).Create(NewOrder(20)));
            Models.Order partly = Run(new OrderController(Db).Create(NewOrder(20)));

            // Lower-case "big25" finds "BIG25", so looking up a voucher code ignores case.
            SaveWithVoucher(covered.Id, "big25");
            SaveWithVoucher(partly.Id, "SMALL5");

            List<Models.Order> orders = Run(new OrderController(Db).Orders());
            Models.Order a = orders.Single(m => m.Id == covered.Id);
            // BIG25 had 25 and covers the 20 of the order: 25 before, 5 left, and the order is
            // marked paid.
            Assert.Equal(("BIG25", big.Id, 25.0, 5.0, true), (a.VoucherCode, a.VoucherId.Value, a.VoucherBeforeValue.Value, a.VoucherAfterValue.Value, a.Payed));
            // The voucher leaves the total at 20 and the tax at 20 × 10 / 110 ≈ 1.82, with no item
            // added for the voucher.
            Assert.Equal((20.0, 1.82, 1), (a.TotalPrice, Math.Round(a.Tax, 2), a.Items.Count));
            Models.Order b = orders.Single(m => m.Id == partly.Id);
            // SMALL5 gives all of its 5 toward 20, leaving 0, and the order stays unpaid.
            Assert.Equal((5.0, 0.0, false), (b.VoucherBeforeValue.Value, b.VoucherAfterValue.Value, b.Payed));
            Assert.Equal(5, Run(new VoucherController(Db).GetVoucherByCode("BIG25")).Value);
            Assert.Equal(0, Run(new VoucherController(Db).GetVoucherByCode("SMALL5")).Value);

            // Saving the order again does not take from its voucher a second time.
            SaveWithVoucher(covered.Id, null);
            Assert.Equal(5, Run(new VoucherController(Db).GetVoucherByCode("BIG25")).Value);
        }

        [Fact]
        public void SaveTaxesTheItemsTotalAndLeavesAnOrderNoLongerStoredAlone()
        {
            NewMenu("Family", "M1", 20);
            int id = Run(new OrderController(Db).Create(NewOrder(20))).Id;
            Models.Order order = Run(new OrderController(Db).Orders()).Single();
            // Only the item's total is changed; the order's own total still says 20.
            order.Items.Single().TotalPrice = 33;
            Run(new OrderController(Db).Save(order));
            // Save computes the order total from its items, 33, and the tax from that: 33 × 10 /
            // 110 = 3.
            Assert.Equal((33.0, 3.0), Run(new OrderController(Db).Orders()).Select(m => (m.TotalPrice, m.Tax)).Single());

            // No stored order has this id.
            order.Id = id + 1;
            Run(new OrderController(Db).Save(order));
            // Saving under the unknown id left the stored order with its single item.
            Assert.Single(Run(new OrderController(Db).Orders()).Single().Items);
        }

        [Fact]
        public void MenuAddedThroughMenuAddIsOrderable()
        {
            using (var menuAdd = new Forms.Dialogs.Menu.Add())
            {
                Named<TextBox>(menuAdd, "txtName").Text = "Lunch";
                Named<TextBox>(menuAdd, "txtOrderNumber").Text = "L1";
                // The price is written with a point here.
                Named<TextBox>(menuAdd, "txtPrice").Text = "9.90";
                Raise(Named<Button>(menuAdd, "btnOK"), "OnClick", EventArgs.Empty);
                Until(() => menuAdd.DialogResult == DialogResult.OK);
            }

            using (var add = OpenAdd(null))
            {
                // Lower-case "l1" binds the menu stored as "L1", so the order number search
                // ignores case.
                Type(All<TextBox>(add, "orderNumber")[0], "l1");
                Assert.Equal("Lunch", All<TextBox>(add, "title")[0].Text);
                Assert.StartsWith("9.90", All<Label>(add, "price")[0].Text);
            }
        }

        [Fact]
        public void EntriesWithoutOrderNumberAreSkippedByTheNumberSearchAndBoundByTitle()
        {
            Customer customer = NewCustomer(null);
            // This service has no order number, so it can only be bound by its title.
            var service = Run(new ServiceController(Db).Create(new Service { Name = "Delivery fee", Price = 2 }));
            var category = Run(new CategoryController(Db).Create(new Category { Name = "Pizza" }));
            var food = Run(new FoodController(Db).CreateFood(new Food { Name = "Salami", CategoryId = category.Id }));
            Models.Menu menu = Run(new MenuController(Db).Create(new Models.Menu { Name = "Card", IsMain = true }));
            // On the main menu, the food is offered under order number "1" at 7.
            var salami = Run(new MenuController(Db).CreateMenuFood(new MenuFood { MenuId = menu.Id, FoodId = food.Id, Price = 7, OrderNumber = "1" }));

            using (var add = OpenAdd(customer))
            {
                Enter(add, 0, "1", 1);
                Assert.Equal("Salami", All<TextBox>(add, "title")[0].Text);
                Named<Forms.Controls.Orders>(add, "Orders").AddRow();
                // Typing part of a title fills this row's suggestion list, and its first entry is
                // then picked.
                Type(All<TextBox>(add, "title")[1], "Deliv");
                All<ListBox>(add, "titleSuggests")[1].SelectedIndex = 0;
                // Binding by title leaves the order number empty, because the service has none.
                Assert.Equal("", All<TextBox>(add, "orderNumber")[1].Text);
                Run(add.OnOK());
            }

            Models.Order order = Run(new OrderController(Db).Orders()).Single();
            // The order total is the salami plus the service fee: 7 + 2 = 9.
            Assert.Equal(9, order.TotalPrice, 2);
            Assert.Equal((salami.Id, "1"), order.Items.Where(m => m.ItemType == Models.OrderItem.ItemTypes.FOOD).Select(m => (m.MenuFoodId.Value, m.MenuFoodOrderNumber)).Single());
            // The service item stores a null order number, not an empty string.
            Assert.Equal((service.Id, (string)null), order.Items.Where(m => m.ItemType == Models.OrderItem.ItemTypes.SERVICE).Select(m => (m.ServiceId.Value, m.ServiceOrderNumber)).Single());
        }
    }
}
