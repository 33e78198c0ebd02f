/*
 * Tests the menu part of the program from end to end. Menus, foods and sizes are first stored
 * through the controllers against the fixture's database. The pages and dialogs are then driven as
 * a user would drive them, and the stored rows or the shown status text are checked. Food and Menu
 * write their setup rows straight to the database. WhenShown must be armed before the click that
 * opens a modal dialog, because that click does not return until the dialog is closed. The first
 * test reuses OpenAdd and Enter from OrderTests to see a new menu item offered in a new order.
 */
using Minotra.Core.Database.Controllers;
using Minotra.Languages;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Models = Minotra.Models;

namespace Minotra.Tests
{
    public class MenuTests : Fixture
    {
        /// <summary>
        /// Each call also creates a new "Pizza" category, so two calls leave two categories with
        /// the same name.
        /// </summary>
        private Models.Food Food(string name) => Run(new FoodController(Db).CreateFood(new Models.Food { Name = name, CategoryId = Run(new CategoryController(Db).Create(new Models.Category { Name = "Pizza" })).Id }));

        /// <summary>
        /// Only the name is set, so the order number and price keep their model defaults.
        /// </summary>
        private Models.Menu Menu(string name) => Run(new MenuController(Db).Create(new Models.Menu { Name = name }));

        /// <summary>
        /// Answers the next dialog of the type that the page shows, as a user would, while the page
        /// waits for it.
        /// </summary>
        private static void WhenShown<T>(Action<T> answer) where T : Form
        {
            // This is the Windows Forms timer, so Tick runs on the UI thread, also inside the
            // message loop of a modal dialog; it checks every 50 ms until the dialog is visible.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only a visible form counts, so a dialog of type T that is created but not yet
                // shown is passed over until a later tick.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(m => m.Visible);
                if (form != null)
                {
                    // The timer is disposed before answering, so no later tick can answer the same
                    // dialog again while answer is still running.
                    timer.Dispose();
                    answer(form);
                }
            };
            timer.Start();
        }

        [Fact]
        public void FoodPutOnAMenuByTheItemDialogIsOfferedByANewOrder()
        {
            Food("Margherita");
            Run(new SizeController(Db).Create(new Models.Size { Name = "Large" }));
            Menu("Lunch");
            var main = new Forms.MainWindow();
            main.Show();
            // Finds the menus button among the main window's grandchildren by its localized text;
            // clicking it places the MenuPage inside one of main's child containers, where the
            // next line finds it.
            main.Controls.Cast<Control>().SelectMany(m => m.Controls.OfType<Button>()).Single(m => m.Text == Strings.LBL_MENUS).PerformClick();
            var page = (Forms.Pages.MenuPage)main.Controls.Cast<Control>().SelectMany(m => m.Controls.Cast<Control>()).Single(m => m is Forms.Pages.MenuPage);

            // Armed before the food button click below, because that click shows the Item dialog
            // modally and only returns once this answer has closed it.
            WhenShown<Forms.Dialogs.Menu.Item>(item =>
            {
                // Index 1 is taken because the assertion below expects "Large", the only stored
                // size.
                Field<ComboBox>(item, Strings.LBL_SIZE).SelectedIndex = 1;
                Field<TextBox>(item, Strings.LBL_ORDER_NUMBER).Text = "P1";
                Field<TextBox>(item, Strings.LBL_PRICE).Text = "8.5";
                Run(item.OnOK());
            });
            Field<Button>(page, Strings.LBL_FOOD).PerformClick();
            // The page's fill-docked grid is bound to the list of items of the selected menu.
            var items = (List<Models.MenuItem>)page.Controls.OfType<DataGridView>().Single(m => m.Dock == DockStyle.Fill).DataSource;
            // One stored item carries the typed order number and price, together with the food's
            // name and the size's name.
            Assert.Equal(("P1", "Margherita", "Large", 8.5), items.Select(m => (m.OrderNumber, m.Name, m.Size, m.Price)).Single());
            main.Close();

            // A null customer opens the order dialog with no customer chosen; looking up the order
            // number needs none.
            using (var add = OrderTests.OpenAdd(null))
            {
                OrderTests.Enter(add, 0, "P1", 1);
                var offered = ((Forms.Controls.Orders)add.Controls.Find("Orders", true)[0]).GetOrderItems().Single();
                // The offered title is the food name followed by the size in parentheses.
                Assert.Equal(("Margherita (Large)", 8.5), (offered.Title, offered.Price));
            }
        }

        [Fact]
        public void ItemWithTakenOrderNumberOrEmptyPriceIsRefusedAndNotStored()
        {
            Food("Margherita");
            Models.Menu menu = Menu("Lunch");
            Run(new ServiceController(Db).Create(new Models.Service { Name = "Delivery fee", OrderNumber = "S1", Price = 2 }));
            // The dialog is built for the menu without being shown, with an empty food item.
            var item = new Forms.Dialogs.Menu.Item(menu.Id, new Models.MenuItem { ItemType = Models.MenuItem.Types.FOOD });
            // "S1" already belongs to a service, so the check for a taken order number covers
            // services as well as menu items.
            Field<TextBox>(item, Strings.LBL_ORDER_NUMBER).Text = "S1";
            Field<TextBox>(item, Strings.LBL_PRICE).Text = "8.5";
            Run(item.OnOK());
            Assert.Equal(Strings.ERROR_ORDER_NUMBER_EXISTS, Status(item));

            Field<TextBox>(item, Strings.LBL_ORDER_NUMBER).Text = "P1";
            Field<TextBox>(item, Strings.LBL_PRICE).Text = "";
            Run(item.OnOK());
            // The empty-field message has a {FIELD} placeholder, which is filled with the price
            // label.
            Assert.Equal(Strings.ERROR_FIELD_EMPTY.Replace("{FIELD}", Strings.LBL_PRICE), Status(item));
            Assert.NotEqual(DialogResult.OK, item.DialogResult);
            // Neither refused attempt stored an item on the menu.
            Assert.Empty(Run(new MenuController(Db).MenuItems(menu.Id)));
        }

        /// <summary>
        /// The price takes a comma as its decimal separator, and a click while the save waits for
        /// the window changes nothing.
        /// </summary>
        [Fact]
        public void MenuAddStoresACommaPriceAndIgnoresAClickDuringTheSave()
        {
            using (var add = new Forms.Dialogs.Menu.Add())
            {
                add.Show();
                Field<TextBox>(add, "txtName").Text = "Lunch";
                Field<TextBox>(add, "txtPrice").Text = "9,50";
                // Clicks OK through the button's OnClick handler, which starts the save.
                Raise(Field<Button>(add, "btnOK"), "OnClick", EventArgs.Empty);
                // The menu is stored and the save's finish waits for the message loop.
                System.Threading.SpinWait.SpinUntil(() => add.Menu?.Id > 0, 20000);
                // The short pause puts the second click after the menu is stored but before the
                // save has finished, which is the case this test checks.
                System.Threading.Thread.Sleep(200);
                Raise(Field<Button>(add, "btnOK"), "OnClick", EventArgs.Empty);
                // Waits for either outcome, a close with OK or a status message, so a refusal
                // fails the assertion below.
                Until(() => add.DialogResult == DialogResult.OK || Field<Label>(add, "lblStatus").Text != "");
                Assert.Equal(DialogResult.OK, add.DialogResult);
                // "9,50" was read as 9.5.
                Assert.Equal(9.5, add.Menu.Price);
            }
            // Only one menu is stored, so the second click did not store it again.
            Assert.Equal(9.5, Run(new MenuController(Db).Menus()).Single().Price);
        }

        [Fact]
        public void SizeOnAMenuItemIsNotDeleted()
        {
            Models.Size size = Run(new SizeController(Db).Create(new Models.Size { Name = "Large" }));
            // The menu food links the size to a menu, so the size is in use.
            Run(new MenuController(Db).CreateMenuFood(new Models.MenuFood { MenuId = Menu("Lunch").Id, FoodId = Food("Margherita").Id, SizeId = size.Id, Price = 8.5 }));
            var list = new Forms.Dialogs.Menu.Sizes.List();
            // Delete is called on the list dialog directly, without showing it.
            Run(list.Delete(size));
            Assert.Equal(Strings.MSG_USED_SIZE_CAN_NOT_DELETED, Status(list));
            // The size is still stored after the refusal.
            Assert.Single(Run(new SizeController(Db).Sizes()));
        }
    }
}
