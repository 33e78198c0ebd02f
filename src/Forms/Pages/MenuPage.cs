/*
 * Shows two linked grids, the menus above and the items of the selected menu below, each with its
 * own toolbar, plus a count of menus at the bottom. Selecting a menu reloads its items. Every
 * change made through a dialog or a delete reloads the affected grid, and LoadMenus tries to keep
 * the same menu selected. Initialize must be called to fill the grids; the constructor only builds
 * columns and layout.
 */
using Minotra.Core.Database.Controllers;
using Minotra.Core.Utility;
using Minotra.Languages;
using Minotra.Properties;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Minotra.Forms.Pages
{
    /// <summary>
    /// The menus, the main menu first, and below them the foods, drinks and ingredients of the
    /// selected menu, which orders offer under their order numbers. The sizes of the items are kept
    /// in a list opened from the toolbar.
    /// </summary>
    public class MenuPage : UserControl
    {
        private readonly DataGridView dataGrid = Dialogs.Dialog.NewGrid();
        private readonly DataGridView itemsGrid = Dialogs.Dialog.NewGrid();
        /// <summary>
        /// Shows the number of menus after each load and starts at 0.
        /// </summary>
        private readonly Label lblMenusCount = new Label { Dock = DockStyle.Left, Width = 300, Text = "0", TextAlign = ContentAlignment.MiddleLeft, Font = Fonts.Sans(12F) };

        public MenuPage()
        {
            dataGrid.Dock = DockStyle.Top;
            dataGrid.Height = 250;
            itemsGrid.Dock = DockStyle.Fill;
            AddColumn(dataGrid, new DataGridViewTextBoxColumn(), "Name", Strings.LBL_NAME);
            AddColumn(dataGrid, new DataGridViewTextBoxColumn(), "OrderNumber", Strings.LBL_ORDER_NUMBER);
            AddColumn(dataGrid, new DataGridViewTextBoxColumn(), "PriceFormated", Strings.LBL_PRICE);
            AddColumn(dataGrid, new DataGridViewCheckBoxColumn(), "IsMain", Strings.LBL_IS_MAIN_MENU);
            AddColumn(dataGrid, new DataGridViewTextBoxColumn(), "StartFormated", Strings.LBL_START);
            AddColumn(dataGrid, new DataGridViewTextBoxColumn(), "EndFormated", Strings.LBL_END);
            // Any change of the current menu row reloads the items grid, including the selection
            // that LoadMenus makes.
            dataGrid.SelectionChanged += async (s, e) => await LoadItems();
            AddColumn(itemsGrid, new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom, FillWeight = 25 }, "TypeIcon", "");
            AddColumn(itemsGrid, new DataGridViewTextBoxColumn(), "TypeFormated", Strings.LBL_TYPE);
            AddColumn(itemsGrid, new DataGridViewTextBoxColumn(), "OrderNumber", Strings.LBL_ORDER_NUMBER);
            AddColumn(itemsGrid, new DataGridViewTextBoxColumn(), "Name", Strings.LBL_NAME);
            AddColumn(itemsGrid, new DataGridViewTextBoxColumn(), "Category", Strings.LBL_CATEGORY);
            AddColumn(itemsGrid, new DataGridViewTextBoxColumn(), "Size", Strings.LBL_SIZE);
            AddColumn(itemsGrid, new DataGridViewTextBoxColumn(), "PriceFormated", Strings.LBL_PRICE);
            // RowIndex is -1 on the header, so double-clicking a column header opens nothing.
            itemsGrid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) EditItem(); };

            // The sizes dialog is opened and disposed; neither grid is reloaded afterwards.
            var top = Toolbar((Strings.BTN_NEW, Resources.add, NewMenu), (Strings.BTN_DELETE, Resources.delete, DeleteMenu), (Strings.LBL_SIZES, Resources.columns, () => { using (var sizes = new Dialogs.Menu.Sizes.List()) sizes.ShowDialog(); }));
            var itemsBar = Toolbar((Strings.LBL_FOOD, Resources.add_food, () => AddItem(Models.MenuItem.Types.FOOD)), (Strings.LBL_DRINK, Resources.add_drink, () => AddItem(Models.MenuItem.Types.DRINK)), (Strings.LBL_INGREDIENT, Resources.add_ingredient, () => AddItem(Models.MenuItem.Types.INGREDIENT)), (Strings.BTN_EDIT, Resources.edit, EditItem), (Strings.BTN_DELETE, Resources.delete, DeleteItem));
            var bottom = new Panel { Dock = DockStyle.Bottom, Height = 40, Padding = new Padding(5) };
            bottom.Controls.Add(lblMenusCount);
            // Docked controls are laid out from the last added to the first, so the Fill grid
            // added first gets only the space the others leave. From top to bottom this gives the
            // toolbar, the menus, the items toolbar, the items and the count.
            Controls.Add(itemsGrid);
            Controls.Add(itemsBar);
            Controls.Add(dataGrid);
            Controls.Add(top);
            Controls.Add(bottom);
        }

        public void Initialize()
        {
            // 0 asks for no particular menu, so the first call selects the first menu.
            LoadMenus(0);
        }

        private Models.Menu SelectedMenu
        {
            // Null when no row is current, as in an empty grid.
            get { return dataGrid.CurrentRow != null ? dataGrid.CurrentRow.DataBoundItem as Models.Menu : null; }
        }

        private Models.MenuItem SelectedItem
        {
            get { return itemsGrid.CurrentRow != null ? itemsGrid.CurrentRow.DataBoundItem as Models.MenuItem : null; }
        }

        /// <summary>
        /// Loads the menus and selects the one with the id, else the one selected before, else the
        /// first.
        /// </summary>
        private async void LoadMenus(int selectId)
        {
            // With 0 the current menu is kept. Example: with menus 3, 5 and 9, deleting 5 calls
            // LoadMenus(0) while 5 is still current, so FindIndex gives -1 and Math.Max picks row
            // 0, menu 3.
            if (selectId == 0 && SelectedMenu != null)
                selectId = SelectedMenu.Id;
            var menus = await new MenuController(Program.Config.DatabasePath).Menus();
            dataGrid.DataSource = menus;
            lblMenusCount.Text = menus.Count.ToString();
            if (menus.Count > 0)
                dataGrid.CurrentCell = dataGrid.Rows[Math.Max(0, menus.FindIndex(m => m.Id == selectId))].Cells[0];
            // Called directly as well, so the items grid also follows when the list is empty and
            // SelectedMenu is null.
            await LoadItems();
        }

        private async Task LoadItems()
        {
            itemsGrid.DataSource = SelectedMenu != null ? await new MenuController(Program.Config.DatabasePath).MenuItems(SelectedMenu.Id) : null;
        }

        private void NewMenu()
        {
            using (var add = new Dialogs.Menu.Add())
            {
                // add.Menu holds the new menu, and its id is selected after the reload.
                if (add.ShowDialog() == DialogResult.OK)
                    LoadMenus(add.Menu.Id);
            }
        }

        private async void DeleteMenu()
        {
            Models.Menu menu = SelectedMenu;
            if (menu == null)
                ShowMessage(Strings.MSG_SELECT_MENU);
            else if (Confirmed(Strings.MSG_SURE_WANT_DELETE_MENU.Replace("{MENU}", menu.Name)))
            {
                await new MenuController(Program.Config.DatabasePath).Delete(menu.Id);
                LoadMenus(0);
            }
        }

        /// <summary>
        /// Puts a food, drink or ingredient on the selected menu.
        /// </summary>
        private async void AddItem(Models.MenuItem.Types type)
        {
            // Items always belong to a menu, so no item dialog opens without a selected one.
            if (SelectedMenu == null)
            {
                ShowMessage(Strings.MSG_SELECT_MENU);
                return;
            }
            // The dialog gets the menu's id and a new item that carries only the chosen type.
            using (var item = new Dialogs.Menu.Item(SelectedMenu.Id, new Models.MenuItem { ItemType = type }))
            {
                if (item.ShowDialog() == DialogResult.OK)
                    await LoadItems();
            }
        }

        /// <summary>
        /// Changes the price of the selected item.
        /// </summary>
        private async void EditItem()
        {
            if (SelectedItem == null)
            {
                ShowMessage(Strings.MSG_SELECT_MENU_ITEM);
                return;
            }
            // The bound item itself is handed to the dialog, and the items grid reloads only on
            // OK.
            using (var item = new Dialogs.Menu.Item(SelectedMenu.Id, SelectedItem))
            {
                if (item.ShowDialog() == DialogResult.OK)
                    await LoadItems();
            }
        }

        private async void DeleteItem()
        {
            Models.MenuItem item = SelectedItem;
            if (item == null)
                ShowMessage(Strings.MSG_SELECT_MENU_ITEM);
            else if (Confirmed(Strings.MSG_SURE_WANT_DELETE_MENU_ITEM.Replace("{ITEM}", item.Name)))
            {
                // DeleteMenuItem takes the whole item, while Delete for a menu takes only its id.
                await new MenuController(Program.Config.DatabasePath).DeleteMenuItem(item);
                await LoadItems();
            }
        }

        private static bool Confirmed(string message)
        {
            // Only a Yes answer counts as confirmed; closing the dialog any other way cancels.
            using (var confirm = new Dialogs.Confirm(Strings.LBL_WARNING, message, Color.Black))
                return confirm.ShowDialog() == DialogResult.Yes;
        }

        private static void ShowMessage(string message)
        {
            using (var box = new Dialogs.MessageBox(Strings.LBL_WARNING, message, Color.Black))
                box.ShowDialog();
        }

        private static void AddColumn(DataGridView grid, DataGridViewColumn column, string property, string header)
        {
            // DataPropertyName binds the column to the property of that name on each bound item,
            // so these strings must match the model properties exactly, spelling included.
            column.DataPropertyName = property;
            column.HeaderText = header;
            grid.Columns.Add(column);
        }

        /// <summary>
        /// A toolbar of buttons with an image above their caption, as the other pages have.
        /// </summary>
        private static FlowLayoutPanel Toolbar(params (string text, Image image, Action action)[] buttons)
        {
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 68 };
            foreach (var (text, image, action) in buttons)
            {
                // The caption is also the button's Name. The image is centred behind the text,
                // which sits at the bottom edge. Click calls the action, and an async void action
                // returns at its first await.
                var button = new Button { Text = text, Name = text, Size = new Size(80, 64), FlatStyle = FlatStyle.Flat, BackgroundImage = image, BackgroundImageLayout = ImageLayout.Center, TextAlign = ContentAlignment.BottomCenter, Cursor = Cursors.Hand, Font = Fonts.Sans(9F) };
                button.FlatAppearance.BorderSize = 0;
                button.Click += (s, e) => action();
                bar.Controls.Add(button);
            }
            return bar;
        }
    }
}
