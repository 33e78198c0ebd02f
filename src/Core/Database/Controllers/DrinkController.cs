/*
 * Reads and writes drink rows and their substance links through the Database context inherited
 * from BaseController. Each write method checks its input first. When a check fails it saves
 * nothing and returns the argument unchanged, so the return value alone does not show whether
 * anything was stored. Creation and edits stamp UTC times and the id of Program.User. Exists and
 * ExistsExcludedDrinkId check for a duplicate name within a category, ignoring case. InUse reports
 * menu links that Delete does not remove.
 */
using Minotra.Models;
using System.Threading.Tasks;
using System.Data.Entity;
using System.Linq;
using System;
using System.Collections.Generic;

namespace Minotra.Core.Database.Controllers
{
    public class DrinkController : BaseController
    {
        public DrinkController(string database) : base(database) { }


        /// <summary>
        /// Returns every drink sorted by name; an empty table gives an empty list.
        /// </summary>
        public async Task<List<Drink>> Drinks()
        {
            return await Database.Drinks.OrderBy(m => m.Name).ToListAsync();
        }

        /// <summary>
        /// Requires a non-empty name and a positive CategoryId; otherwise the drink comes back
        /// unchanged and unsaved.
        /// </summary>
        public async Task<Drink> Create(Drink drink)
        {
            if (drink != null && !string.IsNullOrEmpty(drink.Name) && drink.CategoryId > 0)
            {
                drink.Created = DateTime.UtcNow;
                drink.CreatedBy = Program.User.Id;
                Database.Drinks.Add(drink);
                await Database.SaveChangesAsync();
            }

            return drink;
        }

        /// <summary>
        /// Copies only Name and CategoryId onto the stored row with the same Id, plus the
        /// modification stamp; other fields of the argument are ignored. The argument is returned,
        /// not the stored row, and SaveChangesAsync still runs when no row matches.
        /// </summary>
        public async Task<Drink> Save(Drink drink)
        {
            if (drink != null && !string.IsNullOrEmpty(drink.Name) && drink.CategoryId > 0)
            {
                var dbDrink = await Database.Drinks.FirstOrDefaultAsync(m => m.Id == drink.Id);
                if (dbDrink != null)
                {
                    dbDrink.Name = drink.Name;
                    dbDrink.CategoryId = drink.CategoryId;
                    dbDrink.Modified = DateTime.UtcNow;
                    dbDrink.ModifiedBy = Program.User.Id;
                }
                await Database.SaveChangesAsync();
            }
            return drink;
        }

        /// <summary>
        /// Compares names in lower case, so "Cola" and "cola" in the same category count as a
        /// match. An empty name or a category id of zero or less gives false without a query.
        /// </summary>
        public async Task<bool> Exists(string name, int category_id)
        {
            if (!string.IsNullOrEmpty(name) && category_id > 0)
            {
                var drink = await Database.Drinks.FirstOrDefaultAsync(m => m.Name.ToLower() == name.ToLower() && m.CategoryId == category_id);
                if (drink != null)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same check as Exists but skips the row with drink_id, so a drink that keeps its current
        /// name is not reported as a duplicate of itself.
        /// </summary>
        public async Task<bool> ExistsExcludedDrinkId(string name, int category_id, int drink_id)
        {
            if (!string.IsNullOrEmpty(name) && category_id > 0 && drink_id > 0)
            {
                var drink = await Database.Drinks.FirstOrDefaultAsync(m => m.Name.ToLower() == name.ToLower() && m.CategoryId == category_id && m.Id != drink_id);
                if (drink != null)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Adds one drink-substance link; DrinkId and SubstanceId must both be positive or nothing
        /// is saved.
        /// </summary>
        public async Task<DrinkSubstance> CreateDrinkSubstance(DrinkSubstance drinkSubstance)
        {
            if (drinkSubstance != null && drinkSubstance.DrinkId > 0 && drinkSubstance.SubstanceId > 0)
            {
                // Clearing the Food and Substance navigation objects keeps Entity Framework's Add
                // from also inserting them as new rows; only their ids are stored.
                drinkSubstance.Food = null;
                drinkSubstance.Substance = null;
                drinkSubstance.Created = DateTime.UtcNow;
                drinkSubstance.CreatedBy = Program.User.Id;
                // A unit given only as an object is matched to an existing unit of the same name,
                // or created, and then linked by id. Example: a Unit named "ml" with no UnitId
                // finds or creates "ml", and UnitId becomes that unit's Id.
                if (drinkSubstance.Unit != null && !drinkSubstance.UnitId.HasValue)
                {
                    // Uses its own controller on Program.Config.DatabasePath rather than the
                    // database this controller was built with.
                    var unitController = new UnitController(Program.Config.DatabasePath);
                    var dbUnit = await unitController.Unit(drinkSubstance.Unit.Name);
                    if (dbUnit == null)
                    {
                        dbUnit = await unitController.Create(drinkSubstance.Unit);
                    }
                    if (dbUnit != null && dbUnit.Id > 0)
                    {
                        drinkSubstance.Unit = null;
                        drinkSubstance.UnitId = dbUnit.Id;
                    }
                }
                else
                {
                    // When an id is already set, the Unit object is dropped so Add does not insert
                    // it again.
                    if(drinkSubstance.UnitId.HasValue)
                    {
                        drinkSubstance.Unit = null;
                    }
                }
                Database.DrinkSubstances.Add(drinkSubstance);
                await Database.SaveChangesAsync();
            }
            return drinkSubstance;
        }

        /// <summary>
        /// Returns false for a non-positive id or an unknown drink; the caller should check InUse
        /// first if menu links must be kept. The drink's substance links are removed with it.
        /// </summary>
        public async Task<bool> Delete(int drink_id)
        {
            if (drink_id > 0)
            {
                var drink = await Database.Drinks.FirstOrDefaultAsync(m => m.Id == drink_id);
                if (drink != null)
                {
                    // The links are removed in the same SaveChangesAsync as the drink, so they are
                    // committed together.
                    Database.DrinkSubstances.RemoveRange(await Database.DrinkSubstances.Where(m => m.DrinkId == drink_id).ToListAsync());
                    Database.Drinks.Remove(drink);
                    await Database.SaveChangesAsync();
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Looks only at MenuDrinks: true once any menu link exists, false for an id of zero or
        /// less.
        /// </summary>
        public async Task<bool> InUse(int drink_id)
        {
            if (drink_id > 0)
            {
                var menuDrink = await Database.MenuDrinks.FirstOrDefaultAsync(m => m.DrinkId == drink_id);
                if (menuDrink != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
