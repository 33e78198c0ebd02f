/*
 * Tests the food, drink, ingredient, category and substance dialogs against the database, filled
 * the way a user would. Plain fields are found by label text, and ingredient and substance links
 * go through LinkList controls that take an item, an amount and a unit. The category dialog is
 * partly reached by reflection on its private handlers. Errors are checked through Shows by the
 * label the form displays, and every stored result is read again through the controllers. PickFile
 * answers a file dialog from a timer so the image picker can run without a user.
 */
using Minotra.Core.Database.Contexts;
using Minotra.Core.Database.Controllers;
using Minotra.Forms.Dialogs;
using Minotra.Languages;
using System;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Models = Minotra.Models;

namespace Minotra.Tests
{
    public class FoodTests : Fixture
    {
        /// <summary>
        /// Creates a category through the controller and returns the stored row; Ingredient and
        /// Substance below do the same for their types, an ingredient always in a given category.
        /// </summary>
        private Models.Category Category(string name) => Run(new CategoryController(Db).Create(new Models.Category { Name = name }));
        private Models.Ingredient Ingredient(string name, Models.Category category) => Run(new IngredientController(Db).CreateIngredient(new Models.Ingredient { Name = name, CategoryId = category.Id }));
        private Models.Substance Substance(string name) => Run(new SubstanceController(Db).CreateSubstance(new Models.Substance { Name = name }));

        /// <summary>
        /// Whether a label of the form shows the text, e.g. the status line.
        /// </summary>
        private static bool Shows(Control control, string text) => control.Controls.Cast<Control>().Any(c => (c is Label && c.Text == text) || Shows(c, text));

        /// <summary>
        /// Picks an item in a link list of a dialog, with amount and unit, and adds it.
        /// </summary>
        private static void AddLink<TItem, TLink>(Form dlg, string list, string label, string item, string amount, string unit) where TItem : class where TLink : class
        {
            // The link list is found by its own label, and its item, amount and unit fields by
            // their labels inside it.
            var links = Field<LinkList<TItem, TLink>>(dlg, list);
            var combo = Field<ComboBox>(links, label);
            // FindStringExact needs the full shown text, such as Tomato (Pizza) for an ingredient;
            // a text not in the list gives -1 and clears the selection.
            combo.SelectedIndex = combo.FindStringExact(item);
            Field<TextBox>(links, Strings.LBL_AMOUNT).Text = amount;
            // The unit is typed as free text, so a unit not yet stored can be entered.
            Field<ComboBox>(links, Strings.LBL_UNIT).Text = unit;
            links.AddLink();
        }

        private static void RemoveLink<TItem, TLink>(Form dlg, string list, Func<TLink, bool> which) where TItem : class where TLink : class
        {
            var links = Field<LinkList<TItem, TLink>>(dlg, list);
            // First throws when no link matches, so a wrong predicate fails the test at once.
            links.Remove(links.Links.First(which));
        }

        [Fact]
        public void FoodAddStoresLinksAndRefusesEmptyAndDuplicateName()
        {
            var pizza = Category("Pizza");
            Ingredient("Tomato", pizza);
            Substance("Gluten");

            var dlg = new Forms.Dialogs.Food.Add();
            // OnOK with no name shows the empty-name error.
            Run(dlg.OnOK());
            Assert.True(Shows(dlg, Strings.ERROR_FOOD_NAME_EMPTY));
            Field<TextBox>(dlg, Strings.LBL_NAME).Text = "Margherita";
            // Ingredients are listed with their category in brackets.
            AddLink<Models.Ingredient, Models.FoodIngredient>(dlg, Strings.LBL_INGREDIENTS, Strings.LBL_INGREDIENT, "Tomato (Pizza)", "100", "g");
            AddLink<Models.Substance, Models.FoodSubstance>(dlg, Strings.LBL_SUBSTANCES, Strings.LBL_SUBSTANCE, "Gluten", "2.5", "mg");
            Run(dlg.OnOK());
            Assert.Equal(DialogResult.OK, dlg.DialogResult);

            var food = Run(new FoodController(Db).Foods()).Single();
            Assert.Equal("Margherita", food.Name);
            // No category was picked, yet the food lands in Pizza, the only stored category.
            Assert.Equal(pizza.Id, food.CategoryId);
            var ingredient = Run(new IngredientController(Db).FoodIngredients(food.Id)).Single();
            // Amount and unit are joined with two spaces: 100 and g give 100  g.
            Assert.Equal("100  g", ingredient.AmountFormated);
            Assert.Equal("Gluten", Run(new SubstanceController(Db).FoodSubstances(food.Id)).Single().Name);

            var twice = new Forms.Dialogs.Food.Add();
            // The same name in lower case is refused as a duplicate.
            Field<TextBox>(twice, Strings.LBL_NAME).Text = "margherita";
            Run(twice.OnOK());
            Assert.NotEqual(DialogResult.OK, twice.DialogResult);
            Assert.True(Shows(twice, Strings.ERROR_FOOD_EXISTS));
            Assert.Single(Run(new FoodController(Db).Foods()));
        }

        [Fact]
        public void FoodEditRemovesAndAddsLinksThenFoodIsDeleted()
        {
            var pizza = Category("Pizza");
            Ingredient("Tomato", pizza);
            Ingredient("Cheese", pizza);
            Ingredient("Basil", pizza);
            Substance("Gluten");
            Substance("Lactose");
            var add = new Forms.Dialogs.Food.Add();
            Field<TextBox>(add, Strings.LBL_NAME).Text = "Margherita";
            AddLink<Models.Ingredient, Models.FoodIngredient>(add, Strings.LBL_INGREDIENTS, Strings.LBL_INGREDIENT, "Tomato (Pizza)", "100", "g");
            // Amount and unit may stay empty; Cheese is linked without them.
            AddLink<Models.Ingredient, Models.FoodIngredient>(add, Strings.LBL_INGREDIENTS, Strings.LBL_INGREDIENT, "Cheese (Pizza)", "", "");
            AddLink<Models.Substance, Models.FoodSubstance>(add, Strings.LBL_SUBSTANCES, Strings.LBL_SUBSTANCE, "Gluten", "", "");
            Run(add.OnOK());
            var food = Run(new FoodController(Db).Foods()).Single();

            // One ingredient stays; the only substance goes, so all substance links are deleted.
            var dlg = new Forms.Dialogs.Food.Edit(food);
            // Tomato goes and Basil comes, so the stored list afterwards must be Basil and Cheese.
            RemoveLink<Models.Ingredient, Models.FoodIngredient>(dlg, Strings.LBL_INGREDIENTS, m => m.Name == "Tomato");
            AddLink<Models.Ingredient, Models.FoodIngredient>(dlg, Strings.LBL_INGREDIENTS, Strings.LBL_INGREDIENT, "Basil (Pizza)", "5", "G");
            RemoveLink<Models.Substance, Models.FoodSubstance>(dlg, Strings.LBL_SUBSTANCES, m => m.Name == "Gluten");
            AddLink<Models.Substance, Models.FoodSubstance>(dlg, Strings.LBL_SUBSTANCES, Strings.LBL_SUBSTANCE, "Lactose", "", "");
            Field<TextBox>(dlg, Strings.LBL_NAME).Text = "Margherita classic";
            Run(dlg.OnOK());
            Assert.Equal(DialogResult.OK, dlg.DialogResult);

            Assert.Equal("Margherita classic", Run(new FoodController(Db).Foods()).Single().Name);
            var ingredients = Run(new IngredientController(Db).FoodIngredients(food.Id));
            Assert.Equal(new[] { "Basil", "Cheese" }, ingredients.Select(m => m.Name));
            // The unit typed as "G" is the stored "g".
            Assert.Equal("5  g", ingredients[0].AmountFormated);
            Assert.Single(Run(new UnitController(Db).Units()));
            Assert.Equal("Lactose", Run(new SubstanceController(Db).FoodSubstances(food.Id)).Single().Name);

            // Deleting the food also removes its ingredient and substance links.
            Assert.True(Run(new FoodController(Db).DeleteFood(food.Id)));
            Assert.Empty(Run(new FoodController(Db).Foods()));
            Assert.Empty(Run(new IngredientController(Db).FoodIngredients(food.Id)));
            Assert.Empty(Run(new SubstanceController(Db).FoodSubstances(food.Id)));
        }

        [Fact]
        public void DrinkAddAndEditStoreSubstancesRefuseDuplicateNameAndDeleteFreesSubstance()
        {
            Category("Soft drinks");
            var caffeine = Substance("Caffeine");
            Substance("Sugar");
            var add = new Forms.Dialogs.Drink.Add();
            Field<TextBox>(add, Strings.LBL_NAME).Text = "Cola";
            // A drink holds substance links only, each with an optional amount and unit.
            AddLink<Models.Substance, Models.DrinkSubstance>(add, Strings.LBL_SUBSTANCES, Strings.LBL_SUBSTANCE, "Caffeine", "10", "mg");
            AddLink<Models.Substance, Models.DrinkSubstance>(add, Strings.LBL_SUBSTANCES, Strings.LBL_SUBSTANCE, "Sugar", "", "");
            Run(add.OnOK());
            Assert.Equal(DialogResult.OK, add.DialogResult);
            var drink = Run(new DrinkController(Db).Drinks()).Single();
            // The drink's substance links are read through FoodController.
            Assert.Equal(new[] { "Caffeine", "Sugar" }, Run(new FoodController(Db).DrinkSubstances(drink.Id)).Select(m => m.Name));
            using (var db = new DatabaseContext(Db))
                Assert.Equal(2, db.Drinks.Include(m => m.Substances).Single().Substances.Count);

            var twice = new Forms.Dialogs.Drink.Add();
            // COLA in capitals is refused like the stored Cola.
            Field<TextBox>(twice, Strings.LBL_NAME).Text = "COLA";
            Run(twice.OnOK());
            Assert.True(Shows(twice, Strings.ERROR_DRINK_EXISTS));
            Assert.Single(Run(new DrinkController(Db).Drinks()));

            var edit = new Forms.Dialogs.Drink.Edit(drink);
            // Only Sugar is removed; Caffeine must keep its amount 10 and unit mg through the
            // edit.
            RemoveLink<Models.Substance, Models.DrinkSubstance>(edit, Strings.LBL_SUBSTANCES, m => m.Name == "Sugar");
            Run(edit.OnOK());
            Assert.Equal(DialogResult.OK, edit.DialogResult);
            var left = Run(new FoodController(Db).DrinkSubstances(drink.Id)).Single();
            Assert.Equal("10  mg", left.AmountFormated);

            // The page deletes a drink through the controller; its substance is then no longer used.
            Assert.True(Run(new DrinkController(Db).Delete(drink.Id)));
            Assert.Empty(Run(new FoodController(Db).DrinkSubstances(drink.Id)));
            Assert.False(Run(new SubstanceController(Db).InUse(caffeine.Id)));
        }

        [Fact]
        public void IngredientAddAndEditStoreAndRefuseDuplicateName()
        {
            var pizza = Category("Pizza");
            var add = new Forms.Dialogs.Food.Ingredient.Add();
            Field<TextBox>(add, Strings.LBL_NAME).Text = "Salami";
            // The ingredient dialog stores Salami without a category being picked.
            Run(add.OnOK());
            Assert.Equal(DialogResult.OK, add.DialogResult);
            var onion = Ingredient("Onion", pizza);

            var edit = new Forms.Dialogs.Food.Ingredient.Edit(onion);
            // Renaming Onion to SALAMI collides with Salami regardless of case, so the error label
            // shows; a free name then saves.
            Field<TextBox>(edit, Strings.LBL_NAME).Text = "SALAMI";
            Run(edit.OnOK());
            Assert.True(Shows(edit, Strings.ERROR_INGREDIENT_EXISTS));
            Field<TextBox>(edit, Strings.LBL_NAME).Text = "Red onion";
            Run(edit.OnOK());
            Assert.Equal(DialogResult.OK, edit.DialogResult);
            // The rename took effect in place: Onion is gone and Red onion is stored.
            Assert.Equal(new[] { "Red onion", "Salami" }, Run(new IngredientController(Db).Ingredients()).Select(m => m.Name));
        }

        /// <summary>
        /// The list's New opens Edit for a new category; Edit saves on its own thread.
        /// </summary>
        [Fact]
        public void CategoryNewIsStoredDuplicateRefusedAndUsedOneNotDeleted()
        {
            // Opens Edit with a new Category, fills txtName and calls the private btnOK_Click by
            // reflection, then waits until the dialog reports OK or shows the duplicate error.
            Forms.Dialogs.Food.Category.Edit New(string name)
            {
                var dlg = new Forms.Dialogs.Food.Category.Edit(new Models.Category());
                Field<TextBox>(dlg, "txtName").Text = name;
                typeof(Forms.Dialogs.Food.Category.Edit).GetMethod("btnOK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dlg, new object[] { null, EventArgs.Empty });
                Until(() => dlg.DialogResult == DialogResult.OK || Shows(dlg, Strings.ERROR_CATEGORY_EIXSTS));
                return dlg;
            }

            Assert.Equal(DialogResult.OK, New("Pizza").DialogResult);
            // The lower-case pizza is refused, and only the first category is stored.
            Assert.True(Shows(New("pizza"), Strings.ERROR_CATEGORY_EIXSTS));
            var pizza = Run(new CategoryController(Db).Categories()).Single();
            Assert.Equal("Pizza", pizza.Name);

            Ingredient("Tomato", pizza);
            var list = new Forms.Dialogs.Food.Category.List();
            // The Tomato ingredient now uses Pizza, so the list refuses to delete it and shows a
            // message.
            Run(list.Delete(pizza));
            Assert.True(Shows(list, Strings.MSG_USED_CATEGORY_CAN_NOT_DELETED));
            Assert.Single(Run(new CategoryController(Db).Categories()));
        }

        /// <summary>
        /// Picks the file in the next file dialog, as a user does, while the dialog waits for it.
        /// </summary>
        private static void PickFile(string path)
        {
            // A WinForms Timer ticks on the UI thread, and a file dialog that waits for input
            // keeps that thread's messages flowing, so the ticks still fire while it is open.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Looks for the file dialog's visible form by its type name; until it shows, the
                // tick does nothing and the timer tries again 50 ms later.
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(m => m.Visible && m.GetType().Name == "DialogForm");
                if (form != null)
                {
                    // The timer is disposed at the first find, so the file is picked only once.
                    timer.Dispose();
                    // Reaches the FileDialog through the form's private owner field, types the
                    // path into its private file name combo and clicks its open button, as a user
                    // would.
                    object dialog = form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = path;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Edit without a category creates one. A save that the database refuses keeps the dialog
        /// open for another try, and a picked file that is no image is not stored.
        /// </summary>
        [Fact]
        public void CategoryEditReportsARefusedSaveAndSkipsAFileThatIsNoImage()
        {
            void Save(Forms.Dialogs.Food.Category.Edit dlg)
            {
                // Raises OnClick on the OK button, then waits, since the save ends on another
                // thread with OK or with the unknown-error label.
                Raise(Field<Button>(dlg, "btnOK"), "OnClick", EventArgs.Empty);
                Until(() => dlg.DialogResult == DialogResult.OK || Shows(dlg, Strings.ERROR_UNKNOWN_ERROR_PLEASE_TRY_AGAING));
            }
            void Sql(string sql)
            {
                // Runs raw SQL through a fresh context, here to add and drop a trigger.
                using (var db = new DatabaseContext(Db))
                    db.Database.ExecuteSqlCommand(sql);
            }

            var add = new Forms.Dialogs.Food.Category.Edit();
            Field<TextBox>(add, "txtName").Text = "Pizza";
            Save(add);
            Assert.Equal(DialogResult.OK, add.DialogResult);

            var edit = new Forms.Dialogs.Food.Category.Edit(Run(new CategoryController(Db).Categories()).Single());
            string file = Path.Combine(Path.GetDirectoryName(Db), "damaged.png");
            // The file has a .png name but text content, so it is no image.
            File.WriteAllText(file, "no image");
            // PickFile is armed before the click below, because that click opens the file dialog
            // and the timer must already be running to answer it.
            PickFile(file);
            Raise(Field<PictureBox>(edit, "pbImage"), "OnClick", EventArgs.Empty);
            Field<TextBox>(edit, "txtName").Text = "Pasta";
            // The trigger aborts every UPDATE on Category, so this save fails with the error label
            // and the dialog stays open.
            Sql("CREATE TRIGGER Refuse BEFORE UPDATE ON Category BEGIN SELECT RAISE(ABORT, 'refused'); END");
            Save(edit);
            Assert.NotEqual(DialogResult.OK, edit.DialogResult);
            Sql("DROP TRIGGER Refuse");
            // With the trigger dropped, the same dialog saves on the retry.
            Save(edit);
            Assert.Equal(DialogResult.OK, edit.DialogResult);
            var category = Run(new CategoryController(Db).Categories()).Single();
            // The name change is saved, and the image stays null because the picked file was no
            // image.
            Assert.Equal(("Pasta", (byte[])null), (category.Name, category.Image));
        }

        [Fact]
        public void SubstanceNewIsStoredDuplicateRefusedAndUsedOneNotDeleted()
        {
            var dlg = new Forms.Dialogs.Food.Substance.Edit(new Models.Substance());
            Field<TextBox>(dlg, Strings.LBL_NAME).Text = "Gluten";
            Field<TextBox>(dlg, Strings.LBL_INITIAL).Text = "A";
            // The allergen box maps to IsAlergic, checked below together with the initial A.
            Field<CheckBox>(dlg, Strings.LBL_ALLERGEN).Checked = true;
            Run(dlg.OnOK());
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            var gluten = Run(new SubstanceController(Db).Substances()).Single();
            Assert.True(gluten.IsAlergic);
            Assert.Equal("A", gluten.Initial);

            var twice = new Forms.Dialogs.Food.Substance.Edit(new Models.Substance());
            Field<TextBox>(twice, Strings.LBL_NAME).Text = "GLUTEN";
            Run(twice.OnOK());
            // GLUTEN is refused as a duplicate of Gluten.
            Assert.True(Shows(twice, Strings.ERROR_SUBSTANCE_EXISTS));

            var drink = Run(new DrinkController(Db).Create(new Models.Drink { Name = "Beer", CategoryId = Category("Drinks").Id }));
            // Linking Gluten to a drink puts it in use, so the list below refuses to delete it.
            Run(new DrinkController(Db).CreateDrinkSubstance(new Models.DrinkSubstance { DrinkId = drink.Id, SubstanceId = gluten.Id }));
            var list = new Forms.Dialogs.Food.Substance.List();
            Run(list.Delete(gluten));
            Assert.True(Shows(list, Strings.MSG_USED_SUBSTANCE_CAN_NOT_DELETED));
            Assert.Single(Run(new SubstanceController(Db).Substances()));
        }
    }
}
