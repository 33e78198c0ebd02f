using Minotra.Core.Database.Controllers;
using Minotra.Languages;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Models = Minotra.Models;

namespace Minotra.Forms.Dialogs.Drink
{
    /// <summary>
    /// Edits a drink: its name and category and its substances, each with an optional amount and
    /// unit. A drink without an id is created (see Add). On OK the drink and its substances are
    /// stored and Drink is the stored drink.
    /// </summary>
    public class Edit : Dialog
    {
        private readonly DrinkController mDrinkController = new DrinkController(Program.Config.DatabasePath);
        private readonly FoodController mFoodController = new FoodController(Program.Config.DatabasePath);
        private readonly SubstanceController mSubstanceController = new SubstanceController(Program.Config.DatabasePath);
        private readonly Models.Drink mDrink;
        private readonly TextBox txtName;
        private readonly ComboBox cbCategory;
        private readonly LinkList<Models.Substance, Models.DrinkSubstance> lstSubstances;

        public Edit(Models.Drink drink) : this(drink, Strings.LBL_EDIT_DRINK) { }

        protected Edit(Models.Drink drink, string title) : base(title, 700, 430)
        {
            mDrink = drink;
            // Read on the thread pool, so waiting cannot block on the UI thread's context.
            var categories = Task.Run(() => new CategoryController(Program.Config.DatabasePath).Categories()).Result;
            var substances = Task.Run(() => mSubstanceController.Substances()).Result;
            var units = Task.Run(() => new UnitController(Program.Config.DatabasePath).Units()).Result;
            var drinkSubstances = drink.Id > 0 ? Task.Run(() => mFoodController.DrinkSubstances(drink.Id)).Result : new List<Models.DrinkSubstance>();

            txtName = AddText(Strings.LBL_NAME, drink.Name);
            cbCategory = AddCombo(Strings.LBL_CATEGORY, categories, "Name");
            if (drink.Id > 0)
                cbCategory.SelectedItem = categories.FirstOrDefault(m => m.Id == drink.CategoryId);
            lstSubstances = AddWide(new LinkList<Models.Substance, Models.DrinkSubstance>(Strings.LBL_SUBSTANCES, Strings.LBL_SUBSTANCE, substances, "Name", units, drinkSubstances,
                (item, amount, unit) => new Models.DrinkSubstance { SubstanceId = item.Id, Substance = item, Amount = amount, Unit = unit }), 220);
        }

        public Models.Drink Drink
        {
            get { return mDrink; }
        }

        /// <summary>
        /// Refuses an empty name, a missing category and a name already in the category. Stores the
        /// drink, then deletes the substances taken out of the list and creates the added ones.
        /// </summary>
        protected internal override async Task OnOK()
        {
            string name = TextOrNull(txtName);
            var category = cbCategory.SelectedItem as Models.Category;
            if (name == null)
            {
                ShowError(Strings.ERROR_DRINK_NAME_EMPTY, txtName);
                return;
            }
            if (category == null)
            {
                ShowError(Strings.MSG_SELECT_CATEGORY, cbCategory);
                return;
            }
            if (mDrink.Id > 0 ? await mDrinkController.ExistsExcludedDrinkId(name, category.Id, mDrink.Id) : await mDrinkController.Exists(name, category.Id))
            {
                ShowError(Strings.ERROR_DRINK_EXISTS, txtName);
                return;
            }
            mDrink.Name = name;
            mDrink.CategoryId = category.Id;
            if (mDrink.Id > 0)
                await mDrinkController.Save(mDrink);
            else
                await mDrinkController.Create(mDrink);
            if (mDrink.Id <= 0)
            {
                ShowError(Strings.ERROR_UNKNOWN_ERROR_PLEASE_TRY_AGAING, null);
                return;
            }

            // The kept links are named by id; with none kept all links of the drink go.
            var kept = lstSubstances.Links.Where(m => m.Id > 0).Select(m => m.Id).ToList();
            if (kept.Count > 0)
                await mSubstanceController.DeleteNotExistingDrinkSubstances(mDrink.Id, kept);
            else
                await mSubstanceController.DeleteDrinkSubstances(mDrink.Id);
            // A copy is stored, as CreateDrinkSubstance clears the navigations of what it stores
            // and the list still shows the link.
            foreach (var link in lstSubstances.Links.Where(m => m.Id == 0).ToList())
                await mDrinkController.CreateDrinkSubstance(new Models.DrinkSubstance { DrinkId = mDrink.Id, SubstanceId = link.SubstanceId, Substance = link.Substance, Amount = link.Amount, Unit = link.Unit });

            DialogResult = DialogResult.OK;
        }
    }
}
