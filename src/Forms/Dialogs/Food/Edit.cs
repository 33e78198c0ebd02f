using Minotra.Core.Database.Controllers;
using Minotra.Languages;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Models = Minotra.Models;

namespace Minotra.Forms.Dialogs.Food
{
    /// <summary>
    /// Edits a food: its name and category, its ingredients and its substances, each with an
    /// optional amount and unit. A food without an id is created (see Add). On OK the food and its
    /// links are stored and Food is the stored food.
    /// </summary>
    public class Edit : Dialog
    {
        private readonly FoodController mFoodController = new FoodController(Program.Config.DatabasePath);
        private readonly IngredientController mIngredientController = new IngredientController(Program.Config.DatabasePath);
        private readonly SubstanceController mSubstanceController = new SubstanceController(Program.Config.DatabasePath);
        private readonly Models.Food mFood;
        private readonly TextBox txtName;
        private readonly ComboBox cbCategory;
        private readonly LinkList<Models.Ingredient, Models.FoodIngredient> lstIngredients;
        private readonly LinkList<Models.Substance, Models.FoodSubstance> lstSubstances;

        public Edit(Models.Food food) : this(food, Strings.LBL_EDIT_FOOD) { }

        protected Edit(Models.Food food, string title) : base(title, 700, 660)
        {
            mFood = food;
            // The lists are read on the thread pool, so waiting for them cannot block on the UI
            // thread's context.
            var categories = Task.Run(() => new CategoryController(Program.Config.DatabasePath).Categories()).Result;
            var ingredients = Task.Run(() => mIngredientController.Ingredients()).Result;
            var substances = Task.Run(() => mSubstanceController.Substances()).Result;
            var units = Task.Run(() => new UnitController(Program.Config.DatabasePath).Units()).Result;
            var foodIngredients = food.Id > 0 ? Task.Run(() => mIngredientController.FoodIngredients(food.Id)).Result : new List<Models.FoodIngredient>();
            var foodSubstances = food.Id > 0 ? Task.Run(() => mSubstanceController.FoodSubstances(food.Id)).Result : new List<Models.FoodSubstance>();

            txtName = AddText(Strings.LBL_NAME, food.Name);
            cbCategory = AddCombo(Strings.LBL_CATEGORY, categories, "Name");
            if (food.Id > 0)
                cbCategory.SelectedItem = categories.FirstOrDefault(m => m.Id == food.CategoryId);
            lstIngredients = AddWide(new LinkList<Models.Ingredient, Models.FoodIngredient>(Strings.LBL_INGREDIENTS, Strings.LBL_INGREDIENT, ingredients, "NameWithCategory", units, foodIngredients,
                (item, amount, unit) => new Models.FoodIngredient { IngredientId = item.Id, Ingredient = item, Amount = amount, Unit = unit }), 220);
            lstSubstances = AddWide(new LinkList<Models.Substance, Models.FoodSubstance>(Strings.LBL_SUBSTANCES, Strings.LBL_SUBSTANCE, substances, "Name", units.ToList(), foodSubstances,
                (item, amount, unit) => new Models.FoodSubstance { SubstanceId = item.Id, Substance = item, Amount = amount, Unit = unit }), 220);
        }

        public Models.Food Food
        {
            get { return mFood; }
        }

        /// <summary>
        /// Refuses an empty name, a missing category and a name already in the category. Stores the
        /// food, then deletes the links taken out of the lists and creates the added ones.
        /// </summary>
        protected internal override async Task OnOK()
        {
            string name = TextOrNull(txtName);
            var category = cbCategory.SelectedItem as Models.Category;
            if (name == null)
            {
                ShowError(Strings.ERROR_FOOD_NAME_EMPTY, txtName);
                return;
            }
            if (category == null)
            {
                ShowError(Strings.MSG_SELECT_CATEGORY, cbCategory);
                return;
            }
            if (mFood.Id > 0 ? await mFoodController.FoodExistsExcludedFoodId(name, category.Id, mFood.Id) : await mFoodController.FoodExists(name, category.Id))
            {
                ShowError(Strings.ERROR_FOOD_EXISTS, txtName);
                return;
            }
            mFood.Name = name;
            mFood.CategoryId = category.Id;
            if (mFood.Id > 0)
                await mFoodController.SaveFood(mFood);
            else
                await mFoodController.CreateFood(mFood);
            if (mFood.Id <= 0)
            {
                ShowError(Strings.ERROR_UNKNOWN_ERROR_PLEASE_TRY_AGAING, null);
                return;
            }

            // The kept links are named by id; with none kept all links of the food go.
            var kept = lstIngredients.Links.Where(m => m.Id > 0).Select(m => m.Id).ToList();
            if (kept.Count > 0)
                await mIngredientController.DeleteNotExistingFoodIngredients(mFood.Id, kept);
            else
                await mIngredientController.DeleteFoodIngredients(mFood.Id);
            // Copies are stored, as the Create methods clear the navigations of what they store
            // and the list still shows the links.
            foreach (var link in lstIngredients.Links.Where(m => m.Id == 0).ToList())
                await mIngredientController.CreateFoodIngredient(new Models.FoodIngredient { FoodId = mFood.Id, IngredientId = link.IngredientId, Ingredient = link.Ingredient, Amount = link.Amount, Unit = link.Unit });

            kept = lstSubstances.Links.Where(m => m.Id > 0).Select(m => m.Id).ToList();
            if (kept.Count > 0)
                await mSubstanceController.DeleteNotExistingFoodSubstances(mFood.Id, kept);
            else
                await mSubstanceController.DeleteFoodSubstances(mFood.Id);
            foreach (var link in lstSubstances.Links.Where(m => m.Id == 0).ToList())
                await mSubstanceController.CreateFoodSubstance(new Models.FoodSubstance { FoodId = mFood.Id, SubstanceId = link.SubstanceId, Substance = link.Substance, Amount = link.Amount, Unit = link.Unit });

            DialogResult = DialogResult.OK;
        }
    }
}
