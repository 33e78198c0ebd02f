/*
 * Reads and writes menus and the food, drink and ingredient rows linked to them, through the
 * Database context that BaseController supplies. Menus lists the main menu first. MenuItems merges
 * the three link tables into one MenuItem list tagged by ItemType, and DeleteMenuItem and
 * SavePrise use that tag and the link row's Id to find the right table again. Writes stamp Created
 * or Modified in UTC with Program.User.Id and persist with one SaveChangesAsync per call. The
 * existence checks compare names without regard to letter case, and check order numbers across
 * menus, the three link tables and services.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Minotra.Models;
using System.Data.Entity;
using System.Threading.Tasks;

namespace Minotra.Core.Database.Controllers
{
    public class MenuController : BaseController
    {
        /// <summary>
        /// Database, used by every method below, is not declared here, so it comes from
        /// BaseController, which receives the database name.
        /// </summary>
        public MenuController(string database) : base(database)
        {

        }
        /// <summary>
        /// Builds the list with two queries so the main menu leads whatever its name, and the rest
        /// follow alphabetically. With no main menu the list holds only the others, and with no
        /// rows it is empty, never null. If more than one menu is flagged main, only the one the
        /// first query returns appears, because the second query takes only non-main menus.
        /// </summary>
        public async Task<List<Menu>> Menus()
        {
            var results = new List<Menu>();
            var mainMenu = await Database.Menus.FirstOrDefaultAsync(m => m.IsMain);
            if(mainMenu != null)
            {
                results.Add(mainMenu);
            }
            var otherMenus = await Database.Menus.Where(m => !m.IsMain).OrderBy(m => m.Name).ToListAsync();
            if(otherMenus != null && otherMenus.Count > 0)
            {
                results.AddRange(otherMenus);
            }
            return results;
        }
        /// <summary>
        /// Each of these three returns every link row of one kind for the menu; an unknown id gives
        /// an empty list.
        /// </summary>
        public async Task<List<MenuFood>> MenuFoods(int menu_id)
        {
            return await Database.MenuFoods.Where(m => m.MenuId == menu_id).ToListAsync();
        }
        public async Task<List<MenuDrink>> MenuDrinks(int menu_id)
        {
            return await Database.MenuDrinks.Where(m => m.MenuId == menu_id).ToListAsync();
        }
        public async Task<List<MenuIngredient>> MenuIngredients(int menu_id)
        {
            return await Database.MenuIngredients.Where(m => m.MenuId == menu_id).ToListAsync();
        }
        /// <summary>
        /// Flattens the three link tables into one list of MenuItem. Id is the link row's own key,
        /// not the food, drink or ingredient key, and DeleteMenuItem and SavePrise rely on that key
        /// together with ItemType.
        /// </summary>
        public async Task<List<MenuItem>> MenuItems(int menu_id)
        {
            List<MenuItem> result = null; 
            var menuFoods = await this.MenuFoods(menu_id);
            var menuDrinks = await this.MenuDrinks(menu_id);
            var menuIngredient = await this.MenuIngredients(menu_id);
            if(menuFoods != null || menuDrinks != null || menuIngredient != null)
            {
                result = new List<MenuItem>();
                // Name and Category come from the linked Food; Size becomes the formatted size
                // text, or null when the row has no size.
                foreach(var o in menuFoods)
                {
                    var item = new MenuItem()
                    {
                        ItemType = MenuItem.Types.FOOD,
                        Id = o.Id,
                        Name = o.Food.Name,
                        Category = o.Food.CategoryName,
                        Price = o.Price,
                        OrderNumber = o.OrderNumber,
                        Size = o.Size != null ? o.Size.SizeAndUnitFormated : null
                    };
                    result.Add(item);
                }
                foreach(var o in menuDrinks)
                {
                    var item = new MenuItem()
                    {
                        ItemType = MenuItem.Types.DRINK,
                        Id = o.Id,
                        Name = o.Drink.Name,
                        Category = o.Drink.CategoryName,
                        Price = o.Price,
                        OrderNumber = o.OrderNumber,
                        Size = o.Size != null ? o.Size.SizeAndUnitFormated : null
                    };
                    result.Add(item);
                }
                // Ingredient rows test SizeId, not the Size reference, before reading the
                // formatted size.
                foreach(var o in menuIngredient)
                {
                    var item = new MenuItem()
                    {
                        ItemType = MenuItem.Types.INGREDIENT,
                        Id = o.Id,
                        Name = o.Ingredient.Name,
                        Category = o.Ingredient.CategoryName,
                        Price = o.Price,
                        OrderNumber = o.OrderNumber,
                        Size = o.SizeId != null ? o.Size.SizeAndUnitFormated : null
                    };
                    result.Add(item);
                }
                // Sorts all three kinds together by OrderNumber, which is text (OrderNumberExists
                // compares it with a string), so "10" sorts before "9".
                result = result.OrderBy(m => m.OrderNumber).ToList();
            }
            return result;
        }
        /// <summary>
        /// Stores a menu only if it has a name; a null or unnamed menu comes back as given and the
        /// database is not touched. Program.User.Id is read without a check, so a user must be set.
        /// </summary>
        public async Task<Menu> Create(Menu menu)
        {
            if(menu != null && !string.IsNullOrEmpty(menu.Name))
            {
                menu.Created = DateTime.UtcNow;
                menu.CreatedBy = Program.User.Id;
                Database.Menus.Add(menu);
                await Database.SaveChangesAsync();
            }
            return menu;
        }
        /// <summary>
        /// Requires a positive MenuId and FoodId; otherwise nothing is saved and the argument comes
        /// back unchanged. The drink and ingredient variants below follow the same pattern with
        /// DrinkId and IngredientId.
        /// </summary>
        public async Task<MenuFood> CreateMenuFood(MenuFood menuFood)
        {
            if(menuFood != null && menuFood.MenuId > 0 && menuFood.FoodId > 0)
            {
                menuFood.Created = DateTime.UtcNow;
                menuFood.CreatedBy = Program.User.Id;
                Database.MenuFoods.Add(menuFood);
                await Database.SaveChangesAsync();
            }
            return menuFood;
        }
        public async Task<MenuDrink> CreateMenuDrink(MenuDrink menuDrink)
        {
            if(menuDrink != null && menuDrink.MenuId > 0 && menuDrink.DrinkId > 0)
            {
                menuDrink.Created = DateTime.UtcNow;
                menuDrink.CreatedBy = Program.User.Id;
                Database.MenuDrinks.Add(menuDrink);
                await Database.SaveChangesAsync();
            }
            return menuDrink;
        }
        public async Task<MenuIngredient> CreateMenuIngredient(MenuIngredient menuIngredient)
        {
            if(menuIngredient != null && menuIngredient.MenuId > 0 && menuIngredient.IngredientId > 0)
            {
                menuIngredient.Created = DateTime.UtcNow;
                menuIngredient.CreatedBy = Program.User.Id;
                Database.MenuIngredients.Add(menuIngredient);
                await Database.SaveChangesAsync();
            }
            return menuIngredient;
        }
        /// <summary>
        /// Copies the editable fields onto the tracked row, so Created and CreatedBy keep their
        /// stored values. It returns the argument, not the stored row, so the new Modified and
        /// ModifiedBy values are not in the result. When no row has the id, SaveChangesAsync still
        /// runs, with no change from this call.
        /// </summary>
        public async Task<Menu> Save(Menu menu)
        {
            if(menu != null && menu.Id > 0 && !string.IsNullOrEmpty(menu.Name))
            {
                var db_menu = await Database.Menus.FirstOrDefaultAsync(m => m.Id == menu.Id);
                if(db_menu != null)
                {
                    db_menu.Name = menu.Name;
                    db_menu.Description = menu.Description;
                    db_menu.Price = menu.Price;
                    db_menu.OrderNumber = menu.OrderNumber;
                    db_menu.Start = menu.Start;
                    db_menu.End = menu.End;
                    // This method does not clear IsMain on any other menu.
                    db_menu.IsMain = menu.IsMain;
                    db_menu.Modified = DateTime.UtcNow;
                    db_menu.ModifiedBy = Program.User.Id;
                }
                await Database.SaveChangesAsync();
            }
            return menu;

        }
        /// <summary>
        /// Marks the menu and all its food, drink and ingredient link rows for removal, then
        /// removes them in one SaveChangesAsync. It returns true for any positive id, even when no
        /// menu matched, and false only for zero or negative ids.
        /// </summary>
        public async Task<bool> Delete(int menu_id)
        {
            if(menu_id > 0)
            {
                var db_menu = await Database.Menus.FirstOrDefaultAsync(m => m.Id == menu_id);
                if(db_menu != null)
                {
                    var menuFoods = await Database.MenuFoods.Where(m => m.MenuId == menu_id).ToListAsync();
                    var menuDrinks = await Database.MenuDrinks.Where(m => m.MenuId == menu_id).ToListAsync();
                    var menuIngredient = await Database.MenuIngredients.Where(m => m.MenuId == menu_id).ToListAsync();
                    if(menuFoods != null && menuFoods.Count > 0)
                    {
                        Database.MenuFoods.RemoveRange(menuFoods);
                    }
                    if(menuDrinks != null && menuDrinks.Count > 0)
                    {
                        Database.MenuDrinks.RemoveRange(menuDrinks);
                    }
                    if(menuIngredient != null && menuIngredient.Count > 0)
                    {
                        Database.MenuIngredients.RemoveRange(menuIngredient);
                    }
                    Database.Menus.Remove(db_menu);
                }
                await Database.SaveChangesAsync();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Looks the row up by link Id in the table that ItemType selects; an unmatched id or any
        /// other type removes nothing. Any positive Id gives true, whether or not a row was
        /// removed.
        /// </summary>
        public async Task<bool> DeleteMenuItem(MenuItem menu_item)
        {
            if(menu_item != null && menu_item.Id > 0)
            {
                if(menu_item.ItemType == MenuItem.Types.FOOD)
                {
                    var menuFood = await Database.MenuFoods.FirstOrDefaultAsync(m => m.Id == menu_item.Id);
                    if(menuFood != null)
                    {
                        Database.MenuFoods.Remove(menuFood);
                    }
                }
                else if(menu_item.ItemType == MenuItem.Types.DRINK)
                {
                    var menuDrink = await Database.MenuDrinks.FirstOrDefaultAsync(m => m.Id == menu_item.Id);
                    if(menuDrink != null)
                    {
                        Database.MenuDrinks.Remove(menuDrink);
                    }
                }
                else if(menu_item.ItemType == MenuItem.Types.INGREDIENT)
                {
                    var menuIngredient = await Database.MenuIngredients.FirstOrDefaultAsync(m => m.Id == menu_item.Id);
                    if(menuIngredient != null)
                    {
                        Database.MenuIngredients.Remove(menuIngredient);
                    }
                }
                await Database.SaveChangesAsync();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Updates only the Price of the link row that ItemType and Id select; Name, Size and the
        /// other MenuItem fields are ignored. The same object is returned whether or not anything
        /// was saved.
        /// </summary>
        public async Task<MenuItem> SavePrise(MenuItem menu_item)
        {
            if(menu_item != null && menu_item.Id > 0)
            {
                if(menu_item.ItemType == MenuItem.Types.FOOD)
                {
                    var menuFood = await Database.MenuFoods.FirstOrDefaultAsync(m => m.Id == menu_item.Id);
                    if(menuFood != null)
                    {
                        menuFood.Price = menu_item.Price;
                    }
                }
                else if(menu_item.ItemType == MenuItem.Types.DRINK)
                {
                    var menuDrink = await Database.MenuDrinks.FirstOrDefaultAsync(m => m.Id == menu_item.Id);
                    if(menuDrink != null)
                    {
                       menuDrink.Price = menu_item.Price;
                    }
                }
                else if(menu_item.ItemType == MenuItem.Types.INGREDIENT)
                {
                    var menuIngredient = await Database.MenuIngredients.FirstOrDefaultAsync(m => m.Id == menu_item.Id);
                    if(menuIngredient != null)
                    {
                        menuIngredient.Price = menu_item.Price;
                    }
                }
                await Database.SaveChangesAsync();
                return menu_item;
            }
            return menu_item;
        }
        /// <summary>
        /// True if any menu is flagged IsMain.
        /// </summary>
        public async Task<bool> MainMenuExists()
        {
            return await Database.Menus.FirstOrDefaultAsync(m => m.IsMain) != null;
        }
        /// <summary>
        /// The same check with the given menu left out: for menu 5, itself the main menu, this is
        /// false unless another menu is also flagged main.
        /// </summary>
        public async Task<bool> MainMenuExistsExcludedMenuId(int menu_id)
        {
            return await Database.Menus.FirstOrDefaultAsync(m => m.IsMain && m.Id != menu_id) != null;
        }
        /// <summary>
        /// Compares lower-cased names, so "Lunch" matches a stored "LUNCH". Null or empty input
        /// gives false without a query.
        /// </summary>
        public async Task<bool> Exists(string name)
        {
            if(!string.IsNullOrEmpty(name))
            {
                return await Database.Menus.FirstOrDefaultAsync(m => m.Name.ToLower() == name.ToLower()) != null;
            }
            return false;
        }
        /// <summary>
        /// Leaves out the menu with menu_id, so a menu being edited does not match its own name. A
        /// zero or negative id gives false.
        /// </summary>
        public async Task<bool> ExistsExcludedMenuId(string name, int menu_id)
        {
            if(!string.IsNullOrEmpty(name) && menu_id > 0)
            {
                return await Database.Menus.FirstOrDefaultAsync(m => m.Name.ToLower() == name.ToLower() && m.Id != menu_id) != null;
            }
            return false;
        }
        /// <summary>
        /// Treats order numbers as one shared set across menus, the three link tables and services,
        /// so a hit in any of the five tables gives true. All five queries run one after another
        /// every time, and the match is exact, letter case included.
        /// </summary>
        public async Task<bool> OrderNumberExists(string order_number)
        {
            var menuFood = (await Database.MenuFoods.FirstOrDefaultAsync(m => m.OrderNumber == order_number)) != null;
            var menuDrink = (await Database.MenuDrinks.FirstOrDefaultAsync(m => m.OrderNumber == order_number)) != null;
            var menuIngredient = (await Database.MenuIngredients.FirstOrDefaultAsync(m => m.OrderNumber == order_number)) != null;
            var menu = (await Database.Menus.FirstOrDefaultAsync(m => m.OrderNumber == order_number)) != null;
            var service = (await Database.Services.FirstOrDefaultAsync(m => m.OrderNumber == order_number)) != null;
            return menuFood || menuDrink || menuIngredient || menu || service;
        }
        /// <summary>
        /// Only the Menus query leaves out menu_id. Link rows and services are checked in full, so
        /// an item with this order number still counts even if it belongs to that menu.
        /// </summary>
        public async Task<bool> OrderNumberExistsExcludedMenu(string order_number, int menu_id)
        {
            var menuFood = (await Database.MenuFoods.FirstOrDefaultAsync(m => m.OrderNumber == order_number)) != null;
            var menuDrink = (await Database.MenuDrinks.FirstOrDefaultAsync(m => m.OrderNumber == order_number)) != null;
            var menuIngredient = (await Database.MenuIngredients.FirstOrDefaultAsync(m => m.OrderNumber == order_number)) != null;
            var menu = (await Database.Menus.FirstOrDefaultAsync(m => m.OrderNumber == order_number && m.Id != menu_id)) != null;
            var service = (await Database.Services.FirstOrDefaultAsync(m => m.OrderNumber == order_number)) != null;
            return menuFood || menuDrink || menuIngredient || menu || service;
        }
    }
}
