using Minotra.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;

namespace Minotra.Core.Database.Controllers
{
    /// <summary>
    /// Data access for the categories of foods, drinks and ingredients.
    /// </summary>
    public class CategoryController : BaseController
    {
        public CategoryController(string database) : base(database) { }

        public async Task<List<Category>> Categories()
        {
            return await Database.Categories.OrderBy(m => m.Name).ToListAsync();
        }

        public async Task<Category> Create(Category category)
        {
            if (category != null && !string.IsNullOrEmpty(category.Name))
            {
                category.Created = DateTime.UtcNow;
                category.CreatedBy = Program.User.Id;
                Database.Categories.Add(category);
                await Database.SaveChangesAsync();
            }
            return category;
        }

        /// <summary>
        /// Copies the editable fields onto the stored row; an unknown id writes nothing.
        /// </summary>
        public async Task<Category> Save(Category category)
        {
            if (category != null && category.Id > 0 && !string.IsNullOrEmpty(category.Name))
            {
                var dbCategory = await Database.Categories.FirstOrDefaultAsync(m => m.Id == category.Id);
                if (dbCategory != null)
                {
                    dbCategory.Name = category.Name;
                    dbCategory.Title = category.Title;
                    dbCategory.Description = category.Description;
                    dbCategory.Image = category.Image;
                    dbCategory.Modified = DateTime.UtcNow;
                    dbCategory.ModifiedBy = Program.User.Id;
                    await Database.SaveChangesAsync();
                }
            }
            return category;
        }

        public async Task<bool> Exists(string name)
        {
            if (!string.IsNullOrEmpty(name))
            {
                return await Database.Categories.FirstOrDefaultAsync(m => m.Name.ToLower() == name.ToLower()) != null;
            }
            return false;
        }

        /// <summary>
        /// Duplicate check for renames that skips the category's own row. Comparison ignores case.
        /// </summary>
        public async Task<bool> ExistsExcludedCategoryId(string name, int category_id)
        {
            if (!string.IsNullOrEmpty(name))
            {
                return await Database.Categories.FirstOrDefaultAsync(m => m.Name.ToLower() == name.ToLower() && m.Id != category_id) != null;
            }
            return false;
        }

        /// <summary>
        /// A category counts as used while any food, drink or ingredient is in it.
        /// </summary>
        public async Task<bool> InUse(int category_id)
        {
            if (category_id > 0)
            {
                if (await Database.Foods.FirstOrDefaultAsync(m => m.CategoryId == category_id) != null)
                    return true;
                if (await Database.Drinks.FirstOrDefaultAsync(m => m.CategoryId == category_id) != null)
                    return true;
                if (await Database.Ingredients.FirstOrDefaultAsync(m => m.CategoryId == category_id) != null)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Removes the category unless it is in use; true only when a row was removed.
        /// </summary>
        public async Task<bool> Delete(int category_id)
        {
            if (category_id > 0 && !await InUse(category_id))
            {
                var category = await Database.Categories.FirstOrDefaultAsync(m => m.Id == category_id);
                if (category != null)
                {
                    Database.Categories.Remove(category);
                    await Database.SaveChangesAsync();
                    return true;
                }
            }
            return false;
        }
    }
}
