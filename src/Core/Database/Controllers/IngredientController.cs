/*
 * Reads and writes ingredient records and their food and menu links through the Database context
 * inherited from BaseController. Each write method checks its input first and, when the input is
 * invalid, returns the input unchanged or false without saving. Create and save methods stamp UTC
 * times and Program.User.Id, so a user must be set before they run. The Exists and InUse queries
 * only read; the write methods themselves perform no duplicate or usage checks.
 * CreateFoodIngredient may use a UnitController to find or create a unit by name before adding the
 * link.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;

using Minotra.Models;

namespace Minotra.Core.Database.Controllers
{
    public class IngredientController : BaseController
    {
        /// <summary>
        /// Hands the database argument to BaseController; the Database used below comes from that
        /// base class.
        /// </summary>
        public IngredientController(String database) : base(database) { }

        public async Task<List<Ingredient>> Ingredients()
        {
            // Returns all ingredients sorted by name; an empty table gives an empty list.
            return await Database.Ingredients.OrderBy(m => m.Name).ToListAsync();
        }

        public async Task<Ingredient> CreateIngredient(Ingredient ingredient)
        {
            // An ingredient with no name or with a category id of zero or less is returned
            // unchanged and unsaved.
            if (ingredient != null && !String.IsNullOrEmpty(ingredient.Name) && ingredient.CategoryId > 0)
            {
                ingredient.Created = DateTime.UtcNow;
                ingredient.CreatedBy = Program.User.Id;

                Database.Ingredients.Add(ingredient);
                await Database.SaveChangesAsync();
            }

            return ingredient;
        }
        
        public async Task<Ingredient> SaveIngredient(Ingredient ingredient)
        {
            if (ingredient != null && !String.IsNullOrEmpty(ingredient.Name) && ingredient.CategoryId > 0)
            {
                // Only Name and CategoryId are copied onto the loaded row, so other fields on the
                // passed object are ignored and the stored Created values stay as they are.
                var dbIngredient = await Database.Ingredients.FirstOrDefaultAsync(m => m.Id == ingredient.Id);
                if (dbIngredient != null)
                {
                    dbIngredient.Name = ingredient.Name;
                    dbIngredient.CategoryId = ingredient.CategoryId;
                    dbIngredient.Modified = DateTime.UtcNow;
                    dbIngredient.ModifiedBy = Program.User.Id;
                }

                // If no row matches the id, no fields are updated here; either way the passed
                // object, not the stored row, is returned.
                await Database.SaveChangesAsync();
            }

            return ingredient;
        }

        public async Task<bool> IngredientExists(String name, int category_id)
        {
            if (String.IsNullOrEmpty(name) || category_id <= 0)
                return false;

            // Both sides are lowercased, so "Salt" and "salt" in the same category match, while
            // the same name in another category does not.
            var ingredient = await Database.Ingredients.FirstOrDefaultAsync(m => m.Name.ToLower() == name.ToLower() && m.CategoryId == category_id);

            return ingredient != null;
        }

        public async Task<bool> IngredientExistsExcludedIngredient(String name, int category_id, int ingredient_id)
        {
            if (String.IsNullOrEmpty(name) || category_id <= 0 || ingredient_id <= 0)
                return false;

            // Same as IngredientExists but skips the row with ingredient_id, so a renamed
            // ingredient never matches itself: ingredient 7 named Salt in category 2 checked with
            // ("salt", 2, 7) gives false.
            var ingredient = await Database.Ingredients.FirstOrDefaultAsync(m => m.Name.ToLower() == name.ToLower() && m.CategoryId == category_id && m.Id != ingredient_id);

            return ingredient != null;
        }

        public async Task<bool> FoodIngredientExists(int food_id, int ingredient_id)
        {
            if (food_id <= 0 || ingredient_id <= 0)
                return false;

            // True only when food_id already links to ingredient_id; ids of zero or less give
            // false without a query.
            var foodIngredient = await Database.FoodIngredients.FirstOrDefaultAsync(m => m.FoodId == food_id && m.IngredientId == ingredient_id);

            return foodIngredient != null;
        }

        public async Task<bool> DeleteIngredient(int ingredient_id)
        {
            if (ingredient_id > 0)
            {
                var dbIngredient = await Database.Ingredients.FirstOrDefaultAsync(m => m.Id == ingredient_id);
                if (dbIngredient != null)
                {
                    // Menu links that reference the ingredient are marked for removal alongside
                    // it, and the single SaveChanges call below writes both; a missing ingredient
                    // or an id of zero or less returns false.
                    var dbMenuIngredients = await Database.MenuIngredients.Where(m => m.IngredientId == ingredient_id).ToListAsync();
                    if (dbMenuIngredients != null && dbMenuIngredients.Count > 0)
                    {
                        foreach (var dbMenuIngredient in dbMenuIngredients)
                        {
                            Database.MenuIngredients.Remove(dbMenuIngredient);
                        }
                    }

                    Database.Ingredients.Remove(dbIngredient);
                    await Database.SaveChangesAsync();

                    return true;
                }
            }

            return false;
        }

        public async Task<bool> DeleteNotExistingFoodIngredients(int food_id, List<int> foodIngredient_ids)
        {
            // Deletes the links of food_id whose own Id, not IngredientId, is absent from the
            // list: stored ids 3, 4 and 5 with [3, 5] remove 4 and return true. A null or empty
            // list deletes nothing and returns false, as does a call that finds nothing to remove.
            if (food_id > 0 && foodIngredient_ids != null && foodIngredient_ids.Count > 0)
            {
                var dbFoodIngredients = await Database.FoodIngredients.Where(m => m.FoodId == food_id).ToListAsync();
                if (dbFoodIngredients != null)
                {
                    var dbFoodIngredientsToRemove = new List<FoodIngredient>();

                    foreach (var dbFoodIngredient in dbFoodIngredients)
                    {
                        if (!foodIngredient_ids.Contains(dbFoodIngredient.Id))
                        {
                            dbFoodIngredientsToRemove.Add(dbFoodIngredient);
                        }
                    }

                    if (dbFoodIngredientsToRemove.Count > 0)
                    {
                        foreach (var dbFoodIngredient in dbFoodIngredientsToRemove)
                        {
                            Database.FoodIngredients.Remove(dbFoodIngredient);
                        }
                        await Database.SaveChangesAsync();
                        return true;
                    }
                }
            }

            return false;
        }

        public async Task<bool> DeleteFoodIngredients(int food_id)
        {
            if (food_id > 0)
            {
                // Removes every link of food_id and returns true even when there were none,
                // because ToListAsync yields an empty list rather than null.
                var dbFoodIngredients = await Database.FoodIngredients.Where(m => m.FoodId == food_id).ToListAsync();
                if (dbFoodIngredients != null)
                {
                    foreach (var dbFoodIngredient in dbFoodIngredients)
                    {
                        Database.FoodIngredients.Remove(dbFoodIngredient);
                    }
                    await Database.SaveChangesAsync();
                    return true;
                }
            }

            return false;
        }

        public async Task<FoodIngredient> CreateFoodIngredient(FoodIngredient foodIngredient)
        {
            if (foodIngredient != null && !String.IsNullOrEmpty(foodIngredient.Name) && foodIngredient.FoodId > 0 && foodIngredient.IngredientId > 0)
            {
                // Clearing the navigation objects leaves FoodId and IngredientId alone to set the
                // relations, so Add does not also insert the Food or Ingredient objects.
                foodIngredient.Food = null;
                foodIngredient.Ingredient = null;
                foodIngredient.Created = DateTime.UtcNow;
                foodIngredient.CreatedBy = Program.User.Id;

                // A Unit object without a UnitId is looked up by name through a separate
                // UnitController, created when absent, and replaced by its id; if no positive id
                // results, the Unit object stays attached and is added with the link.
                if (foodIngredient.Unit != null && !foodIngredient.UnitId.HasValue)
                {
                    UnitController unitController = new UnitController(Program.Config.DatabasePath);
                    Unit unit = await unitController.Unit(foodIngredient.Unit.Name);
                    if (unit == null)
                    {
                        unit = await unitController.Create(foodIngredient.Unit);
                    }
                    if (unit != null && unit.Id > 0)
                    {
                        foodIngredient.Unit = null;
                        foodIngredient.UnitId = unit.Id;
                    }
                }
                else
                {
                    if (foodIngredient.UnitId.HasValue)
                    {
                        // With a UnitId already set, the Unit object is dropped so the id alone
                        // decides the unit.
                        foodIngredient.Unit = null;
                    }
                }

                Database.FoodIngredients.Add(foodIngredient);
                await Database.SaveChangesAsync();
            }

            return foodIngredient;
        }

        public async Task<List<FoodIngredient>> FoodIngredients(int foodId)
        {
            // Sorted by the linked ingredient's name; a food with no links gives an empty list.
            return await Database.FoodIngredients.Where(m => m.FoodId == foodId).OrderBy(m => m.Ingredient.Name).ToListAsync();
        }

        public async Task<bool> InUse(int ingredient_id)
        {
            if (ingredient_id > 0)
            {
                // Food links are checked first and a hit returns true without querying menu links;
                // an id of zero or less is never in use.
                var dbFoodIngredient = await Database.FoodIngredients.FirstOrDefaultAsync(m => m.IngredientId == ingredient_id);
                if (dbFoodIngredient != null)
                {
                    return true;
                }
                var dbMenuIngredient = await Database.MenuIngredients.FirstOrDefaultAsync(m => m.IngredientId == ingredient_id);
                if (dbMenuIngredient != null)
                {
                    return true;
                }

                return false;
            }

            return false;
        }
    }
}
