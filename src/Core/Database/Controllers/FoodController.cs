/*
 * Manages food rows and also reads a drink's substance links. Create and save require a non-empty
 * name and a positive category, and they stamp UTC times with Program.User's id. The two name
 * checks compare in lower case within one category. DeleteFood first marks every row that points
 * at a food for removal: its ingredient, substance and menu links. It then removes the food
 * itself. InUse lets callers learn about menu links beforehand.
 */
using Minotra.Models;
using System.Threading.Tasks;
using System.Data.Entity;
using System.Linq;
using System;
using System.Collections.Generic;


namespace Minotra.Core.Database.Controllers
{
    public class FoodController : BaseController
    {
        public FoodController(string database) : base(database) { }

        /// <summary>
        /// Returns every food sorted by name.
        /// </summary>
        public async Task<List<Food>> Foods()
        {
            return await Database.Foods.OrderBy(m=>m.Name).ToListAsync();
        }
        /// <summary>
        /// Returns the substance links of one drink, ordered by the linked substance's name; an
        /// unknown id gives an empty list.
        /// </summary>
        public async Task<List<DrinkSubstance>> DrinkSubstances(int drinkId)
        {
            return await Database.DrinkSubstances.Where(m => m.DrinkId == drinkId).OrderBy(m=>m.Substance.Name).ToListAsync();
        }
        /// <summary>
        /// Returns true only when the food row existed and was removed; ids of zero or less, or
        /// unknown ids, give false.
        /// </summary>
        public async Task<bool> DeleteFood(int food_id)
        {
            if (food_id > 0)
            {
                var dbFood = await Database.Foods.FirstOrDefaultAsync(m => m.Id == food_id);
                if (dbFood != null)
                {
                    // All three dependent sets are loaded before any removal so that every child
                    // row is marked for deletion ahead of the parent.
                    var foodIngredients = await Database.FoodIngredients.Where(m => m.FoodId == food_id).ToListAsync();
                    var foodSubstances = await Database.FoodSubstances.Where(m => m.FoodId == food_id).ToListAsync();
                    var menuFoods = await Database.MenuFoods.Where(m => m.FoodId == food_id).ToListAsync();

                    if (foodIngredients != null && foodIngredients.Count > 0)
                    {
                        foreach (var founFoodIngredient in foodIngredients)
                        {
                            Database.FoodIngredients.Remove(founFoodIngredient);
                        }
                    }
                    if (foodSubstances != null && foodSubstances.Count > 0)
                    {
                        foreach (var foodSubstance in foodSubstances)
                        {
                            Database.FoodSubstances.Remove(foodSubstance);
                        }
                    }
                    if (menuFoods != null && menuFoods.Count > 0)
                    {
                        foreach (var foodMenuFood in menuFoods)
                        {
                            Database.MenuFoods.Remove(foodMenuFood);
                        }
                    }
                    // One SaveChangesAsync commits the child removals and the food together.
                    // Without the child removals, link rows would still refer to this food id.
                    Database.Foods.Remove(dbFood);
                    await Database.SaveChangesAsync();

                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the argument whether or not it was stored; input with no name or a category of
        /// zero or less is not saved.
        /// </summary>
        public async Task<Food> CreateFood(Food food)
        {
            if (food != null && !string.IsNullOrEmpty(food.Name) && food.CategoryId > 0)
            {
                food.Created = DateTime.UtcNow;
                food.CreatedBy = Program.User.Id;
                Database.Foods.Add(food);
                await Database.SaveChangesAsync();
            }

            return food;
        }

        /// <summary>
        /// Overwrites only Name and CategoryId on the row matching food.Id and returns the
        /// argument, not the stored row; the save still runs when no row matches.
        /// </summary>
        public async Task<Food> SaveFood(Food food)
        {
            if (food != null && !string.IsNullOrEmpty(food.Name) && food.CategoryId > 0)
            {
                var dbFood = await Database.Foods.FirstOrDefaultAsync(m => m.Id == food.Id);
                if (dbFood != null)
                {
                    dbFood.Name = food.Name;
                    dbFood.CategoryId = food.CategoryId;
                    dbFood.Modified = DateTime.UtcNow;
                    dbFood.ModifiedBy = Program.User.Id;
                }
                await Database.SaveChangesAsync();
            }
            return food;
        }

        /// <summary>
        /// Name match ignoring case within one category; an empty name or a category id of zero or
        /// less gives false without a query.
        /// </summary>
        public async Task<bool> FoodExists(string name, int category_id)
        {
            if (!string.IsNullOrEmpty(name) && category_id > 0)
            {
                var food = await Database.Foods.FirstOrDefaultAsync(m => m.Name.ToLower() == name.ToLower() && m.CategoryId == category_id);
                if (food != null)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Like FoodExists but ignores the row with food_id, so an edit that keeps its own name
        /// passes the check.
        /// </summary>
        public async Task<bool> FoodExistsExcludedFoodId(string name, int category_id, int food_id)
        {
            if (!string.IsNullOrEmpty(name) && category_id > 0 && food_id > 0)
            {
                var food = await Database.Foods.FirstOrDefaultAsync(m => m.Name.ToLower() == name.ToLower() && m.CategoryId == category_id && m.Id != food_id);
                if (food != null)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// True when any menu links this food. DeleteFood removes those links itself, so this is
        /// the way to see them before deleting.
        /// </summary>
        public async Task<bool> InUse(int food_id)
        {
            if (food_id > 0)
            {
                var menuFood = await Database.MenuFoods.FirstOrDefaultAsync(m => m.FoodId == food_id);
                if (menuFood != null)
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
