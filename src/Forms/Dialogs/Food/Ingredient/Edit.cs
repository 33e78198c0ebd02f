/*
 * Edits an ingredient in place: the constructor reads the categories once and fills the name box
 * and the category list. OnOK checks the input, writes the name and category into the ingredient
 * it was given, then saves or creates it. The same object is exposed as Ingredient, so the caller
 * sees the stored values and the id.
 */
using Minotra.Core.Database.Controllers;
using Minotra.Languages;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Models = Minotra.Models;

namespace Minotra.Forms.Dialogs.Food.Ingredient
{
    /// <summary>
    /// Edits an ingredient's name and category. An ingredient without an id is created (see Add).
    /// On OK Ingredient is the stored ingredient.
    /// </summary>
    public class Edit : Dialog
    {
        private readonly IngredientController mIngredientController = new IngredientController(Program.Config.DatabasePath);
        private readonly Models.Ingredient mIngredient;
        private readonly TextBox txtName;
        private readonly ComboBox cbCategory;

        public Edit(Models.Ingredient ingredient) : this(ingredient, Strings.LBL_EDIT_INGREDIENT) { }

        protected Edit(Models.Ingredient ingredient, string title) : base(title, 640, 210)
        {
            mIngredient = ingredient;
            // Read on the thread pool, so waiting cannot block on the UI thread's context.
            var categories = Task.Run(() => new CategoryController(Program.Config.DatabasePath).Categories()).Result;
            txtName = AddText(Strings.LBL_NAME, ingredient.Name);
            cbCategory = AddCombo(Strings.LBL_CATEGORY, categories, "Name");
            // Only a stored ingredient (Id above 0) preselects its category; FirstOrDefault gives
            // null if that category is not in the list.
            if (ingredient.Id > 0)
                cbCategory.SelectedItem = categories.FirstOrDefault(m => m.Id == ingredient.CategoryId);
        }

        public Models.Ingredient Ingredient
        {
            get { return mIngredient; }
        }

        /// <summary>
        /// Refuses an empty name, a missing category and a name already in the category.
        /// </summary>
        protected internal override async Task OnOK()
        {
            string name = TextOrNull(txtName);
            var category = cbCategory.SelectedItem as Models.Category;
            // The name is checked before the category, so the name error wins when both are
            // missing.
            if (name == null)
            {
                ShowError(Strings.ERROR_INGREDIENT_NAME_EMPTY, txtName);
                return;
            }
            if (category == null)
            {
                ShowError(Strings.MSG_SELECT_CATEGORY, cbCategory);
                return;
            }
            // A stored ingredient is checked with its own id excluded, so it may keep its name in
            // the same category; a new one is checked against all.
            if (mIngredient.Id > 0 ? await mIngredientController.IngredientExistsExcludedIngredient(name, category.Id, mIngredient.Id) : await mIngredientController.IngredientExists(name, category.Id))
            {
                ShowError(Strings.ERROR_INGREDIENT_EXISTS, txtName);
                return;
            }
            // The ingredient is changed only after every check passes, so a refused OK leaves it
            // as it was.
            mIngredient.Name = name;
            mIngredient.CategoryId = category.Id;
            if (mIngredient.Id > 0)
                await mIngredientController.SaveIngredient(mIngredient);
            else
                await mIngredientController.CreateIngredient(mIngredient);
            // The id is checked after storing: if a new ingredient's id is still not above 0, the
            // error shows and DialogResult stays unset.
            if (mIngredient.Id > 0)
                DialogResult = DialogResult.OK;
            else
                ShowError(Strings.ERROR_UNKNOWN_ERROR_PLEASE_TRY_AGAING, null);
        }
    }
}
