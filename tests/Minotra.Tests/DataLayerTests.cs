/*
 * Tests the database controllers directly, without any form. Each test creates rows through a
 * controller, or through a DatabaseContext for some linking rows. It then checks lookups,
 * formatting, duplicate checks and the InUse checks that guard deletes. Names are often looked up
 * in another case than the stored one, since the controllers match names regardless of case.
 */
using Minotra.Core.Database.Contexts;
using Minotra.Core.Database.Controllers;
using Minotra.Core.Security.MD5;
using Minotra.Models;
using System;
using System.Data.Entity;
using System.IO;
using System.Linq;
using Xunit;

namespace Minotra.Tests
{
    public class DataLayerTests : Fixture
    {
        [Fact]
        public void SchemaHoldsEveryMappedSetAndTheCurrency()
        {
            using (var context = new DatabaseContext(Db))
            {
                // Reflects over every DbSet property and lists each with ToList, so every mapped
                // table is actually queried; a table or column missing from the schema makes the
                // query throw and fails the test.
                foreach (var set in typeof(DatabaseContext).GetProperties().Where(m => m.PropertyType.IsGenericType && m.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>)))
                    ((System.Collections.IEnumerable)set.GetValue(context)).Cast<object>().ToList();
            }
            Assert.Equal("€", Program.Pizzeria.Currency.Symbol);
        }

        [Fact]
        public void UserIsStoredSaltedAndHashedAndLogsIn()
        {
            var users = new UserController(Db);
            var user = Run(users.Create(new User { Username = "Maria", Password = "pass123", Email = "m@x.de" }));
            // The salt is 32 characters, and the stored password is Cipher.Encrypt of the plain
            // password with the salt appended.
            Assert.Equal(32, user.PasswordSalt.Length);
            Assert.Equal(Cipher.Encrypt("pass123" + user.PasswordSalt), user.Password);
            // Pins Cipher.Encrypt to a fixed, known digest, so a change in the hashing fails here
            // as it would fail against passwords already stored.
            Assert.Equal("e10adc3949ba59abbe56e057f20f883e", Cipher.Encrypt("123456"));
            Assert.NotNull(Run(users.Login("Maria", "pass123")));
            Assert.Null(Run(users.Login("Maria", "wrong")));
            // A taken username or email, in any case, stores nothing.
            Assert.Equal(0, Run(users.Create(new User { Username = "maria", Password = "x" })).Id);
            Assert.Equal(0, Run(users.Create(new User { Username = "Other", Password = "x", Email = "M@X.DE" })).Id);
        }

        [Fact]
        public void PizzeriaIsStoredOnlyWithEveryRequiredField()
        {
            var pizzeria = Pizzeria.Default();
            pizzeria.Name = "Second";
            // Default with a new name is refused with Id 0, and the stored pizzeria keeps its name
            // Test.
            Assert.Equal(0, Run(new PizzeriaController(Db).Create(pizzeria)).Id);
            Assert.Equal("Test", Run(new PizzeriaController(Db).Pizzeria()).Name);

            // The report's logo file follows a replaced logo.
            Program.Pizzeria.Logo = new byte[] { 1 };
            // Reading the file after each assignment shows the file is rewritten for every new
            // logo, not only for the first.
            Assert.Equal(new byte[] { 1 }, File.ReadAllBytes(Program.Pizzeria.LogoAsFilePath));
            Program.Pizzeria.Logo = new byte[] { 2 };
            Assert.Equal(new byte[] { 2 }, File.ReadAllBytes(Program.Pizzeria.LogoAsFilePath));
        }

        [Fact]
        public void NamedListsRefuseDuplicatesAndInUseRows()
        {
            var genders = new GenderController(Db);
            var positions = new PositionController(Db);
            var gender = Run(genders.Create(new Gender { Name = "Female" }));
            var position = Run(positions.Create(new Position { Name = "Chef" }));
            // Exists matches in any case; ExistsExcludedGenderId leaves out the given row, so a
            // gender is no duplicate of itself.
            Assert.True(Run(genders.Exists("FEMALE")));
            Assert.False(Run(genders.ExistsExcludedGenderId("female", gender.Id)));
            Assert.True(Run(positions.Exists("chef")));
            Assert.False(Run(positions.InUse(position.Id)));
            var employees = new EmployeeController(Db);
            using (var context = new DatabaseContext(Db))
            {
                // The employee is added through the context; referring to both rows is what puts
                // them in use.
                context.Employees.Add(new Employee { Firstname = "Luigi", Lastname = "Verdi", GenderId = gender.Id, PositionId = position.Id, Created = DateTime.UtcNow, EntryDate = DateTime.Today });
                context.SaveChanges();
            }
            Assert.True(Run(genders.InUse(gender.Id)));
            Assert.True(Run(positions.InUse(position.Id)));
            var employee = Run(employees.Employees()).Single();
            // Name joins first name, last name and the position in brackets.
            Assert.Equal("Luigi Verdi (Chef)", employee.Name);
            Assert.Equal("Female", employee.GenderFormated);
            Assert.True(Run(employees.Remove(employee.Id)));
            // Removing the only employee frees the position again.
            Assert.False(Run(new PositionController(Db).InUse(position.Id)));
        }

        [Fact]
        public void SizeResolvesItsUnitByNameAndIsInUseByAMenu()
        {
            var sizes = new SizeController(Db);
            var size = Run(sizes.Create(new Size { Name = "Large", Value = 32, Unit = new Unit { Name = "cm" } }));
            // The second size names the same unit, and Create reuses the stored cm unit instead of
            // adding one: both sizes share one UnitId and only one unit exists.
            var again = Run(sizes.Create(new Size { Name = "Small", Value = 26, Unit = new Unit { Name = "cm" } }));
            Assert.Equal(size.UnitId, again.UnitId);
            Assert.Single(Run(new UnitController(Db).Units()));
            Assert.True(Run(new UnitController(Db).InUse(size.UnitId.Value)));
            // Formatted as name, value and unit with single spaces: Large 32 cm.
            Assert.Equal("Large 32 cm", Run(new SizeController(Db).Sizes()).First().SizeAndUnitFormated);
        }

        [Fact]
        public void VoucherIsFoundByCodeInAnyCaseAndFreeUntilLinked()
        {
            var vouchers = new VoucherController(Db);
            var voucher = Run(vouchers.Create(new Voucher { Code = "AbC123", Value = 15 }));
            Assert.Equal(voucher.Id, Run(vouchers.GetVoucherByCode("abc123")).Id);
            Assert.True(Run(vouchers.Exists("ABC123")));
            Assert.Single(Run(vouchers.FreeVouchers()));
            var customer = new Customer { Name = "Rossi", Number = 1, Created = DateTime.UtcNow };
            using (var context = new DatabaseContext(Db))
            {
                // The customer is saved first so its generated Id exists before the link refers to
                // it.
                context.Customers.Add(customer);
                context.SaveChanges();
                context.CustomerVouchers.Add(new CustomerVoucher { CustomerId = customer.Id, VoucherId = voucher.Id, Created = DateTime.UtcNow });
                context.SaveChanges();
            }
            Assert.Empty(Run(vouchers.FreeVouchers()));
            Assert.True(Run(vouchers.InUse(voucher.Id)));
            // The value shows two decimals and the currency symbol; commas become points so the
            // check holds under a culture with a decimal comma: 15 gives 15.00 €.
            Assert.Equal("15.00 €", Run(vouchers.GetVoucherByCode("ABC123")).ValueFormated.Replace(',', '.'));
        }

        [Fact]
        public void MenuListsPutTheMainMenuFirstAndMergeItsItems()
        {
            var menus = new MenuController(Db);
            var category = Run(new CategoryController(Db).Create(new Category { Name = "Pizza" }));
            var food = Run(new FoodController(Db).CreateFood(new Food { Name = "Margherita", CategoryId = category.Id }));
            var drink = Run(new DrinkController(Db).Create(new Drink { Name = "Cola", CategoryId = category.Id }));
            Run(menus.Create(new Menu { Name = "Autumn" }));
            var main = Run(menus.Create(new Menu { Name = "Card", IsMain = true }));
            Run(menus.CreateMenuFood(new MenuFood { MenuId = main.Id, FoodId = food.Id, Price = 8.5, OrderNumber = "2" }));
            Run(menus.CreateMenuDrink(new MenuDrink { MenuId = main.Id, DrinkId = drink.Id, Price = 2.5, OrderNumber = "1" }));
            // Card is listed first because it is the main menu, although Autumn was created before
            // it.
            Assert.Equal(new[] { "Card", "Autumn" }, Run(menus.Menus()).Select(m => m.Name));
            Assert.True(Run(menus.MainMenuExists()));
            var items = Run(new MenuController(Db).MenuItems(main.Id));
            // Foods and drinks of the menu come merged into one list, each item carrying its
            // category name.
            Assert.Equal(new[] { "Cola", "Margherita" }, items.Select(m => m.Name));
            Assert.Equal("Pizza", items[1].Category);
            // A food placed on a menu counts as in use.
            Assert.True(Run(new FoodController(Db).InUse(food.Id)));
        }

        [Fact]
        public void FoodIsDeletedWithItsIngredientAndSubstanceLinks()
        {
            var category = Run(new CategoryController(Db).Create(new Category { Name = "Pizza" }));
            var food = Run(new FoodController(Db).CreateFood(new Food { Name = "Salami", CategoryId = category.Id }));
            var ingredient = Run(new IngredientController(Db).CreateIngredient(new Ingredient { Name = "Salami", CategoryId = category.Id }));
            var substance = Run(new SubstanceController(Db).CreateSubstance(new Substance { Name = "Nitrite", Initial = "E250" }));
            Run(new IngredientController(Db).CreateFoodIngredient(new FoodIngredient { FoodId = food.Id, IngredientId = ingredient.Id, Ingredient = ingredient, Amount = 80, Unit = new Unit { Name = "g" } }));
            Run(new SubstanceController(Db).CreateFoodSubstance(new FoodSubstance { FoodId = food.Id, SubstanceId = substance.Id }));
            Assert.True(Run(new CategoryController(Db).InUse(category.Id)));
            // A category still referred to by a food and an ingredient cannot be deleted: Delete
            // returns false.
            Assert.False(Run(new CategoryController(Db).Delete(category.Id)));
            Assert.True(Run(new SubstanceController(Db).InUse(substance.Id)));
            Assert.True(Run(new IngredientController(Db).DeleteFoodIngredients(food.Id)));

            // DeleteFood also removes the substance link, which nothing deleted before it.
            Assert.True(Run(new FoodController(Db).DeleteFood(food.Id)));
            Assert.Empty(Run(new IngredientController(Db).FoodIngredients(food.Id)));
            Assert.Empty(Run(new SubstanceController(Db).FoodSubstances(food.Id)));
            Assert.Empty(Run(new FoodController(Db).Foods()));
        }
    }
}
