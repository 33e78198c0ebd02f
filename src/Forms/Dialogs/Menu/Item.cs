/*
 * Builds a form for one menu entry. A new entry (Id 0) gets a list of foods, drinks or ingredients
 * chosen by its type, a size list and an order number; a stored entry gets only the price. The
 * lists are loaded and waited for in the constructor. OK validates the input, then either saves
 * the new price or creates a MenuFood, MenuDrink or MenuIngredient row for the chosen item.
 */
using Minotra.Core.Database.Controllers;
using Minotra.Languages;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Models = Minotra.Models;

namespace Minotra.Forms.Dialogs.Menu
{
    /// <summary>
    /// Puts a food, drink or ingredient on a menu: the item, an optional size, an optional order
    /// number and the price. A stored item (Id above 0) has only its price changed.
    /// </summary>
    public class Item : Dialog
    {
        private readonly MenuController mMenuController = new MenuController(Program.Config.DatabasePath);
        private readonly int mMenuId;
        private readonly Models.MenuItem mItem;
        private readonly ComboBox cbItem;
        private readonly ComboBox cbSize;
        private readonly TextBox txtOrderNumber;
        private readonly TextBox txtPrice;

        /// <summary>
        /// A stored entry's dialog is shorter (170) because it shows only the price, and its title
        /// is the item's name.
        /// </summary>
        public Item(int menuId, Models.MenuItem item) : base(item.Id > 0 ? item.Name : Strings.LBL_MENU_ITEM, 560, item.Id > 0 ? 170 : 290)
        {
            mMenuId = menuId;
            mItem = item;
            // cbItem, cbSize and txtOrderNumber stay null for a stored entry, so OnOK reads them
            // only when Id is 0.
            if (item.Id == 0)
            {
                // Any type other than FOOD or DRINK is labelled, and listed, as an ingredient.
                string label = item.ItemType == Models.MenuItem.Types.FOOD ? Strings.LBL_FOOD : item.ItemType == Models.MenuItem.Types.DRINK ? Strings.LBL_DRINK : Strings.LBL_INGREDIENT;
                cbItem = AddCombo(label, Items(item.ItemType), "NameWithCategory");
                // The first entry, without a name, stands for no size.
                var sizes = new List<Models.Size> { new Models.Size { Name = "" } };
                // The sizes are loaded on a worker thread and waited for, then appended after the
                // empty no-size entry.
                sizes.AddRange(Task.Run(() => new SizeController(Program.Config.DatabasePath).Sizes()).Result);
                cbSize = AddCombo(Strings.LBL_SIZE, sizes, "SizeAndUnitFormated");
                txtOrderNumber = AddText(Strings.LBL_ORDER_NUMBER);
            }
            // A stored price shows with at least one integer digit and two decimals in the current
            // culture; for example, 4.5 shows as 4.50.
            txtPrice = AddText(Strings.LBL_PRICE, item.Id > 0 ? item.Price.ToString("#0.00") : null);
        }

        /// <summary>
        /// Returns object so that one helper can hand the combo a list of foods, drinks or
        /// ingredients.
        /// </summary>
        private static object Items(Models.MenuItem.Types type)
        {
            string database = Program.Config.DatabasePath;
            switch (type)
            {
                case Models.MenuItem.Types.FOOD: return Task.Run(() => new FoodController(database).Foods()).Result;
                case Models.MenuItem.Types.DRINK: return Task.Run(() => new DrinkController(database).Drinks()).Result;
                default: return Task.Run(() => new IngredientController(database).Ingredients()).Result;
            }
        }

        /// <summary>
        /// Refuses a missing item, a taken order number and an empty price, then stores the item on
        /// the menu, or the new price of a stored item.
        /// </summary>
        protected internal override async Task OnOK()
        {
            // The price is read first, but an empty price is reported only after the item and
            // order number checks.
            double? price = NumberOrNull(txtPrice);
            if (mItem.Id == 0 && cbItem.SelectedItem == null)
            {
                ShowEmpty(cbItem);
                return;
            }
            // A stored entry has no order number box, so the order number check never runs when
            // editing.
            string orderNumber = mItem.Id == 0 ? TextOrNull(txtOrderNumber) : null;
            // Only a non-empty order number is checked against existing ones; an empty one is
            // stored as null.
            if (orderNumber != null && await mMenuController.OrderNumberExists(orderNumber))
            {
                ShowError(Strings.ERROR_ORDER_NUMBER_EXISTS, txtOrderNumber);
                return;
            }
            if (!price.HasValue)
            {
                ShowEmpty(txtPrice);
                return;
            }
            if (mItem.Id > 0)
            {
                mItem.Price = price.Value;
                await mMenuController.SavePrise(mItem);
                DialogResult = DialogResult.OK;
                return;
            }
            // The no-size entry has Id 0 and becomes a null SizeId; a chosen size with Id 3 stores
            // 3.
            var size = (Models.Size)cbSize.SelectedItem;
            int? sizeId = size.Id > 0 ? size.Id : (int?)null;
            int id;
            switch (mItem.ItemType)
            {
                case Models.MenuItem.Types.FOOD:
                    id = (await mMenuController.CreateMenuFood(new Models.MenuFood { MenuId = mMenuId, FoodId = ((Models.Food)cbItem.SelectedItem).Id, SizeId = sizeId, OrderNumber = orderNumber, Price = price.Value })).Id;
                    break;
                case Models.MenuItem.Types.DRINK:
                    id = (await mMenuController.CreateMenuDrink(new Models.MenuDrink { MenuId = mMenuId, DrinkId = ((Models.Drink)cbItem.SelectedItem).Id, SizeId = sizeId, OrderNumber = orderNumber, Price = price.Value })).Id;
                    break;
                default:
                    id = (await mMenuController.CreateMenuIngredient(new Models.MenuIngredient { MenuId = mMenuId, IngredientId = ((Models.Ingredient)cbItem.SelectedItem).Id, SizeId = sizeId, OrderNumber = orderNumber, Price = price.Value })).Id;
                    break;
            }
            // A created row with an Id of 0 or below counts as failure: a generic error is shown
            // and the dialog stays open.
            if (id > 0)
                DialogResult = DialogResult.OK;
            else
                ShowError(Strings.ERROR_UNKNOWN_ERROR_PLEASE_TRY_AGAING, null);
        }
    }
}
