/*
 * Entity Framework data access for a pizzeria's settings record with its phone numbers, and for
 * positions, sizes, substances and the links between substances and foods or drinks. Each
 * controller passes a database string to BaseController and works through the inherited Database
 * context. Writes follow one pattern: check required fields, stamp Created/CreatedBy or
 * Modified/ModifiedBy from Program.User, add the entity or copy fields onto the tracked row, then
 * call SaveChangesAsync. When input fails a check, nothing is written and the argument is returned
 * unchanged. Sizes and food substances resolve their Unit by name through a separate
 * UnitController, creating it when missing, and then store only its id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Data.Entity;
using System.Linq;
using Minotra.Models;

namespace Minotra.Core.Database.Controllers
{
    /// <summary>
    /// Reads and writes the pizzeria's own settings record together with its list of phone numbers.
    /// </summary>
    public class PizzeriaController : BaseController
    {
        public PizzeriaController(string database) : base(database)
        {
        }
        /// <summary>
        /// Loads the first pizzeria row with its Phones included in the same query. When the table
        /// is empty it returns Models.Pizzeria.Default(), which is not saved here, so repeated
        /// calls on an empty database each build a fresh default.
        /// </summary>
        public async Task<Pizzeria> Pizzeria()
        {
            var ret = await Database.Pizzerias.Include("Phones").FirstOrDefaultAsync();
            if (ret == null)
                ret = Models.Pizzeria.Default();
            return ret;
        }
        public async Task<Pizzeria> Create(Pizzeria pizzeria)
        {
            // Every required text field must be non-empty, and Zip, TaxPercent, LanguageLCDI, both
            // minimum lengths and CurrencyId must be above zero. For example, Zip 0 skips the
            // insert. Homepage, bank fields, logo and call-monitoring fields are optional.
            if (pizzeria != null &&
                !string.IsNullOrEmpty(pizzeria.Name) &&
                !string.IsNullOrEmpty(pizzeria.CeoFirstname) &&
                !string.IsNullOrEmpty(pizzeria.CeoLastname) &&
                !string.IsNullOrEmpty(pizzeria.City) &&
                pizzeria.Zip > 0 &&
                !string.IsNullOrEmpty(pizzeria.Street) &&
                !string.IsNullOrEmpty(pizzeria.HouseNr) &&
                !string.IsNullOrEmpty(pizzeria.Email) &&
                !string.IsNullOrEmpty(pizzeria.TaxId) &&
                !string.IsNullOrEmpty(pizzeria.TaxNr) &&
                pizzeria.TaxPercent > 0 &&
                !string.IsNullOrEmpty(pizzeria.LanguageName) &&
                pizzeria.LanguageLCDI > 0 &&
                pizzeria.MinUsernameLength > 0 &&
                pizzeria.MinPasswordLength > 0 &&
                pizzeria.CurrencyId > 0)
            {
                pizzeria.Created = System.DateTime.UtcNow;
                // CreatedBy is set only when a user is logged in; otherwise it keeps whatever
                // value the caller supplied.
                if (Program.User != null)
                    pizzeria.CreatedBy = Program.User.Id;
                Database.Pizzerias.Add(pizzeria);
                await Database.SaveChangesAsync();
            }
            return pizzeria;
        }
        public async Task<Pizzeria> Save(Pizzeria pizzeria)
        {
            // Same field checks as Create; keep the two lists identical, or a record that can be
            // created may become unsaveable.
            if (pizzeria != null &&
                !string.IsNullOrEmpty(pizzeria.Name) &&
                !string.IsNullOrEmpty(pizzeria.CeoFirstname) &&
                !string.IsNullOrEmpty(pizzeria.CeoLastname) &&
                !string.IsNullOrEmpty(pizzeria.City) &&
                pizzeria.Zip > 0 &&
                !string.IsNullOrEmpty(pizzeria.Street) &&
                !string.IsNullOrEmpty(pizzeria.HouseNr) &&
                !string.IsNullOrEmpty(pizzeria.Email) &&
                !string.IsNullOrEmpty(pizzeria.TaxId) &&
                !string.IsNullOrEmpty(pizzeria.TaxNr) &&
                pizzeria.TaxPercent > 0 &&
                !string.IsNullOrEmpty(pizzeria.LanguageName) &&
                pizzeria.LanguageLCDI > 0 &&
                pizzeria.MinUsernameLength > 0 &&
                pizzeria.MinPasswordLength > 0 &&
                pizzeria.CurrencyId > 0)
            {
                // Works on the tracked database row, not on the argument. An unknown Id saves
                // nothing but still returns the argument, so the return value does not show
                // whether a row was updated.
                var dbPizzeria = await Database.Pizzerias.FirstOrDefaultAsync(m => m.Id == pizzeria.Id);
                if (dbPizzeria != null)
                {
                    // Fields are copied one by one, so a new Pizzeria property is silently dropped
                    // on save unless it is added to this list. Phones are handled separately
                    // below.
                    dbPizzeria.Modified = System.DateTime.UtcNow;
                    dbPizzeria.ModifiedBy = Program.User.Id;
                    dbPizzeria.MinUsernameLength = pizzeria.MinUsernameLength;
                    dbPizzeria.MinPasswordLength = pizzeria.MinPasswordLength;
                    dbPizzeria.Name = pizzeria.Name;
                    dbPizzeria.CeoFirstname = pizzeria.CeoFirstname;
                    dbPizzeria.CeoLastname = pizzeria.CeoLastname;
                    dbPizzeria.City = pizzeria.City;
                    dbPizzeria.Street = pizzeria.Street;
                    dbPizzeria.Zip = pizzeria.Zip;
                    dbPizzeria.HouseNr = pizzeria.HouseNr;
                    dbPizzeria.Email = pizzeria.Email;
                    dbPizzeria.Homepage = pizzeria.Homepage;
                    dbPizzeria.TaxId = pizzeria.TaxId;
                    dbPizzeria.TaxNr = pizzeria.TaxNr;
                    dbPizzeria.TaxPercent = pizzeria.TaxPercent;
                    dbPizzeria.CurrencyId = pizzeria.CurrencyId;
                    dbPizzeria.LanguageLCDI = pizzeria.LanguageLCDI;
                    dbPizzeria.LanguageName = pizzeria.LanguageName;
                    dbPizzeria.CompanyType = pizzeria.CompanyType;
                    dbPizzeria.Logo = pizzeria.Logo;
                    dbPizzeria.InvoiceNumberMode = pizzeria.InvoiceNumberMode;
                    dbPizzeria.InvoiceNrStart = pizzeria.InvoiceNrStart;
                    dbPizzeria.BankName = pizzeria.BankName;
                    dbPizzeria.BankBIC = pizzeria.BankBIC;
                    dbPizzeria.BankIBAN = pizzeria.BankIBAN;
                    dbPizzeria.CallMonitoringDevice = pizzeria.CallMonitoringDevice;
                    dbPizzeria.FritzboxIp = pizzeria.FritzboxIp;
                    dbPizzeria.FritzboxPort = pizzeria.FritzboxPort;
                    // Phones are replaced wholesale: every stored phone of this pizzeria is
                    // removed, then each incoming phone is added as a new row. A null or empty
                    // Phones list therefore deletes all numbers.
                    var delPhones = await Database.Phones.Where(m => m.PizzeriaId == pizzeria.Id).ToListAsync();
                    if (delPhones != null && delPhones.Count > 0)
                    {
                        Database.Phones.RemoveRange(delPhones);
                    }
                    if (pizzeria.Phones != null && pizzeria.Phones.Count > 0)
                    {
                        foreach (var p in pizzeria.Phones)
                        {
                            // Only the listed properties carry over; incoming Ids and Created
                            // values are discarded, and every phone gets a fresh Created stamp.
                            Database.Phones.Add(new Phone()
                            {
                                Created = System.DateTime.UtcNow,
                                CreatedBy = Program.User.Id,
                                Number = p.Number,
                                IsFax = p.IsFax,
                                IsMain = p.IsMain,
                                IsMobile = p.IsMobile,
                                IsLandline = p.IsLandline,
                                PizzeriaId = pizzeria.Id
                            });
                        }
                    }
                    // A single save covers the copied fields, the phone removals and the phone
                    // inserts, so they are committed together.
                    await Database.SaveChangesAsync();
                }
            }
            return pizzeria;
        }
    }
    /// <summary>
    /// Manages employee positions, which are identified by a name that must not be empty.
    /// </summary>
    public class PositionController : BaseController
    {
        public PositionController(string database) : base(database)
        {
        }
        /// <summary>
        /// Only a non-empty Name is required. Uniqueness is not checked here; Exists and
        /// ExistsExcludedPositionId provide that check separately.
        /// </summary>
        public async Task<Position> Create(Position position)
        {
            if (position != null &&
                !string.IsNullOrEmpty(position.Name))
            {
                position.Created = System.DateTime.UtcNow;
                if (Program.User != null)
                    position.CreatedBy = Program.User.Id;
                Database.Positions.Add(position);
                await Database.SaveChangesAsync();
            }
            return position;
        }
        public async Task<List<Position>> Positions()
        {
            // Returns all positions, sorted by Name.
            return await Database.Positions.OrderBy(m => m.Name).ToListAsync();
        }
        public async Task<Position> Save(Position position)
        {
            // Requires an existing Id above zero. Only Name and the modification stamp are copied
            // onto the stored row.
            if (position != null &&
                !string.IsNullOrEmpty(position.Name) &&
                position.Id > 0)
            {
                var dbPosition = await Database.Positions.FirstOrDefaultAsync(m => m.Id == position.Id);
                if (dbPosition != null)
                {
                    dbPosition.Modified = System.DateTime.UtcNow;
                    dbPosition.ModifiedBy = Program.User.Id;
                    dbPosition.Name = position.Name;
                    await Database.SaveChangesAsync();
                }
            }
            return position;
        }
        /// <summary>
        /// Returns true only when a row was found and removed. It does not consult InUse, so
        /// referencing employees are not checked here.
        /// </summary>
        public async Task<bool> Delete(int positionId)
        {
            if (positionId > 0)
            {
                var pos = await Database.Positions.FirstOrDefaultAsync(m => m.Id == positionId);
                if (pos != null)
                {
                    Database.Positions.Remove(pos);
                    await Database.SaveChangesAsync();
                    return true;
                }
            }
            return false;
        }
        public async Task<bool> Exists(string name)
        {
            if (!string.IsNullOrEmpty(name))
            {
                // Case-insensitive match, done by lowering both sides inside the query, so "Chef"
                // finds "chef". A null or empty name returns false without querying.
                return await Database.Positions.FirstOrDefaultAsync(m => m.Name.ToLower() == name.ToLower()) != null;
            }
            return false;
        }
        public async Task<bool> ExistsExcludedPositionId(string name, int position_id)
        {
            if (!string.IsNullOrEmpty(name) && position_id > 0)
            {
                // Ignores the row being edited. For example, renaming position 3 from "Driver" to
                // "driver" matches only row 3, which is excluded, so the result is false and the
                // rename is not flagged as a duplicate.
                return await Database.Positions.FirstOrDefaultAsync(m => m.Name.ToLower() == name.ToLower() && m.Id != position_id) != null;
            }
            return false;
        }
        public async Task<bool> InUse(int position_id)
        {
            if (position_id > 0)
            {
                // A position counts as in use as soon as any employee references it.
                if (await Database.Employees.FirstOrDefaultAsync(m => m.PositionId == position_id) != null)
                    return true;
                return false;
            }
            return false;
        }
    }
    /// <summary>
    /// Manages sizes (name, value and optional unit) and reports whether menu entries use them.
    /// </summary>
    public class SizeController : BaseController
    {
        public SizeController(string database) : base(database)
        {
        }
        public async Task<List<Size>> Sizes()
        {
            return await Database.Sizes.OrderBy(m => m.Name).ToListAsync();
        }
        public async Task<Size> Create(Size size)
        {
            if (size != null &&
                !string.IsNullOrEmpty(size.Name))
            {
                size.Created = System.DateTime.UtcNow;
                if (Program.User != null)
                    size.CreatedBy = Program.User.Id;
                // Three cases. A Unit object without UnitId is looked up by name and created when
                // missing, then replaced by its id. A UnitId alone causes the navigation object to
                // be dropped, so Add does not insert that Unit again as part of the graph. With
                // neither, the size is stored without a unit.
                if (size.Unit != null && !size.UnitId.HasValue)
                {
                    // UnitController opens its own context on Program.Config.DatabasePath rather
                    // than this controller's database string, so a newly created unit is saved
                    // before the size.
                    UnitController unitController = new UnitController(Program.Config.DatabasePath);
                    var unit = await unitController.Unit(size.Unit.Name);
                    if (unit == null)
                        unit = await unitController.Create(size.Unit);
                    // The navigation object is swapped for the foreign key only when the resolved
                    // unit has a positive Id.
                    if (unit != null && unit.Id > 0)
                    {
                        size.Unit = null;
                        size.UnitId = unit.Id;
                    }
                }
                else if (size.UnitId.HasValue)
                {
                    size.Unit = null;
                }
                Database.Sizes.Add(size);
                await Database.SaveChangesAsync();
            }
            return size;
        }
        public async Task<Size> Save(Size size)
        {
            if (size != null &&
                !string.IsNullOrEmpty(size.Name) &&
                size.Id > 0)
            {
                // Requires an existing Id above zero. Name, Value and the unit are copied onto the
                // tracked row.
                var dbSize = await Database.Sizes.FirstOrDefaultAsync(m => m.Id == size.Id);
                if (dbSize != null)
                {
                    dbSize.Modified = System.DateTime.UtcNow;
                    dbSize.ModifiedBy = Program.User.Id;

                    dbSize.Name = size.Name;
                    dbSize.Value = size.Value;
                    // A unit found or created by name sets dbSize.UnitId, while the argument's own
                    // Unit is left as it is. When neither Unit nor UnitId is given, the stored
                    // UnitId is kept, so this method cannot clear a size's unit.
                    if (size.Unit != null && !size.UnitId.HasValue)
                    {
                        UnitController unitController = new UnitController(Program.Config.DatabasePath);
                        var unit = await unitController.Unit(size.Unit.Name);
                        if (unit == null)
                            unit = await unitController.Create(size.Unit);
                        if (unit != null && unit.Id > 0)
                        {
                            dbSize.UnitId = unit.Id;
                        }
                    }
                    else if (size.UnitId.HasValue)
                    {
                        size.Unit = null;
                        dbSize.UnitId = size.UnitId;
                    }
                    await Database.SaveChangesAsync();
                }
            }
            return size;
        }
        /// <summary>
        /// Returns true only when the size existed and was removed. InUse is not consulted.
        /// </summary>
        public async Task<bool> Delete(int sizeId)
        {
            if (sizeId > 0)
            {
                var size = await Database.Sizes.FirstOrDefaultAsync(m => m.Id == sizeId);
                if (size != null)
                {
                    Database.Sizes.Remove(size);
                    await Database.SaveChangesAsync();
                    return true;
                }
            }
            return false;
        }
        public async Task<bool> SizeExists(string name)
        {
            if (!string.IsNullOrEmpty(name))
            {
                // Same case-insensitive name match as the position checks; an empty name gives
                // false.
                return await Database.Sizes.FirstOrDefaultAsync(m => m.Name.ToLower() == name.ToLower()) != null;
            }
            return false;
        }
        public async Task<bool> SizeExistsExcludedSizeId(string name, int size_id)
        {
            if (!string.IsNullOrEmpty(name) && size_id > 0)
            {
                // Excludes the size being edited, so changing only the casing of its own name is
                // not reported as a clash.
                return await Database.Sizes.FirstOrDefaultAsync(m => m.Name.ToLower() == name.ToLower() && m.Id != size_id) != null;
            }
            return false;
        }
        public async Task<bool> InUse(int size_id)
        {
            if (size_id > 0)
            {
                // Checks menu foods, then menu ingredients, then menu drinks, stopping at the
                // first match. This costs at most three queries.
                if (await Database.MenuFoods.FirstOrDefaultAsync(m => m.SizeId != null && m.SizeId == size_id) != null)
                    return true;
                if (await Database.MenuIngredients.FirstOrDefaultAsync(m => m.SizeId != null && m.SizeId == size_id) != null)
                    return true;
                if (await Database.MenuDrinks.FirstOrDefaultAsync(m => m.SizeId != null && m.SizeId == size_id) != null)
                    return true;
                return false;
            }
            return false;
        }
    }
    /// <summary>
    /// Manages substances and their links to foods and drinks, including bulk removal of links.
    /// </summary>
    public class SubstanceController : BaseController
    {
        public SubstanceController(string database) : base(database)
        {
        }
        public async Task<List<Substance>> Substances()
        {
            return await Database.Substances.OrderBy(m => m.Name).ToListAsync();
        }
        /// <summary>
        /// Reads Program.User.Id without a null check, so a logged-in user is required. Duplicate
        /// names are not checked here.
        /// </summary>
        public async Task<Substance> CreateSubstance(Substance substance)
        {
            if (substance != null && !string.IsNullOrEmpty(substance.Name))
            {
                substance.Created = System.DateTime.UtcNow;
                substance.CreatedBy = Program.User.Id;
                Database.Substances.Add(substance);
                await Database.SaveChangesAsync();
            }
            return substance;
        }
        public async Task<Substance> SaveSubstance(Substance substance)
        {
            if (substance != null && !string.IsNullOrEmpty(substance.Name))
            {
                // There is no Id guard; an Id that matches no row leaves the database unchanged
                // and still returns the argument.
                var save = await Database.Substances.FirstOrDefaultAsync(m => m.Id == substance.Id);
                if (save != null)
                {
                    // Only Name, Initial, Description and IsAlergic are copied, plus the
                    // modification stamp.
                    save.Name = substance.Name;
                    save.Initial = substance.Initial;
                    save.Description = substance.Description;
                    save.IsAlergic = substance.IsAlergic;
                    save.Modified = System.DateTime.UtcNow;
                    save.ModifiedBy = Program.User.Id;
                    await Database.SaveChangesAsync();
                }
            }
            return substance;
        }
        public async Task<bool> Delete(int substance_id)
        {
            // Any Id is accepted; false means no row had that Id.
            var delete = await Database.Substances.FirstOrDefaultAsync(m => m.Id == substance_id);
            if (delete != null)
            {
                Database.Substances.Remove(delete);
                await Database.SaveChangesAsync();
                return true;
            }
            return false;
        }
        public async Task<bool> SubstanceExists(string name)
        {
            if (!string.IsNullOrEmpty(name))
            {
                return await Database.Substances.FirstOrDefaultAsync(m => m.Name.ToLower() == name.ToLower()) != null;
            }
            return false;
        }

        public async Task<bool> FoodSubstanceExists(int food_id, int substance_id)
        {
            if (food_id > 0 && substance_id > 0)
            {
                // True when this food already has a link to this substance; ids of zero or below
                // give false.
                return await Database.FoodSubstances.FirstOrDefaultAsync(m => m.FoodId == food_id && m.SubstanceId == substance_id) != null;
            }
            return false;
        }
        public async Task<bool> SubstanceExistsExcludedSubstanceId(string name, int substance_id)
        {
            if (!string.IsNullOrEmpty(name) && substance_id > 0)
            {
                return await Database.Substances.FirstOrDefaultAsync(m => m.Name.ToLower() == name.ToLower() && m.Id != substance_id) != null;
            }
            return false;
        }
        public async Task<List<FoodSubstance>> FoodSubstances(int foodId)
        {
            // Returns the links of one food, sorted by the linked substance's name, which is
            // resolved inside the query.
            return await Database.FoodSubstances.Where(m => m.FoodId == foodId).OrderBy(m => m.Substance.Name).ToListAsync();
        }
        public async Task<FoodSubstance> CreateFoodSubstance(FoodSubstance foodSubstance)
        {
            if (foodSubstance != null && foodSubstance.FoodId > 0 && foodSubstance.SubstanceId > 0)
            {
                // Clearing both navigation properties makes Add store only the foreign keys,
                // instead of inserting the food and substance again as new rows.
                foodSubstance.Food = null;
                foodSubstance.Substance = null;
                foodSubstance.Created = System.DateTime.UtcNow;
                foodSubstance.CreatedBy = Program.User.Id;
                // Unit resolution works as in SizeController.Create: look up by name, create if
                // missing, then store only the id.
                if (foodSubstance.Unit != null && !foodSubstance.UnitId.HasValue)
                {
                    UnitController unitController = new UnitController(Program.Config.DatabasePath);
                    var unit = await unitController.Unit(foodSubstance.Unit.Name);
                    if (unit == null)
                        unit = await unitController.Create(foodSubstance.Unit);
                    if (unit != null && unit.Id > 0)
                    {
                        foodSubstance.Unit = null;
                        foodSubstance.UnitId = unit.Id;
                    }
                }
                else if (foodSubstance.UnitId.HasValue)
                {
                    foodSubstance.Unit = null;
                }
                Database.FoodSubstances.Add(foodSubstance);
                await Database.SaveChangesAsync();
            }
            return foodSubstance;
        }
        public async Task<bool> DeleteNotExistingFoodSubstances(int food_id, List<int> foodSubstance_ids)
        {
            // Keeps the links whose Id is in the list and removes the food's other links. For
            // example, food 5 with links 10, 11 and 12 and a list of [10, 12] loses link 11 and
            // returns true. A null or empty list removes nothing and returns false; use
            // DeleteFoodSubstances to clear all links.
            if (food_id > 0 && foodSubstance_ids != null && foodSubstance_ids.Count > 0)
            {
                var foodSubstances = await Database.FoodSubstances.Where(m => m.FoodId == food_id).ToListAsync();
                if (foodSubstances != null)
                {
                    var delSubstances = new List<FoodSubstance>();
                    foreach (var foodSubstance in foodSubstances)
                    {
                        if (!foodSubstance_ids.Contains(foodSubstance.Id))
                            delSubstances.Add(foodSubstance);
                    }
                    // Returns false when every stored link is still listed, because nothing was
                    // removed.
                    if (delSubstances.Count > 0)
                    {
                        foreach (var del in delSubstances)
                        {
                            Database.FoodSubstances.Remove(del);
                        }
                        await Database.SaveChangesAsync();
                        return true;
                    }
                }
            }
            return false;
        }
        public async Task<bool> DeleteNotExistingDrinkSubstances(int drink_id, List<int> drinkSubstance_ids)
        {
            // Drink counterpart of DeleteNotExistingFoodSubstances, with the same rules about
            // keeping listed ids and about empty lists.
            if (drink_id > 0 && drinkSubstance_ids != null && drinkSubstance_ids.Count > 0)
            {
                var drinkSubstances = await Database.DrinkSubstances.Where(m => m.DrinkId == drink_id).ToListAsync();
                if (drinkSubstances != null)
                {
                    var delSubstances = new List<DrinkSubstance>();
                    foreach (var drinkSubstance in drinkSubstances)
                    {
                        if (!drinkSubstance_ids.Contains(drinkSubstance.Id))
                            delSubstances.Add(drinkSubstance);
                    }
                    if (delSubstances.Count > 0)
                    {
                        foreach (var del in delSubstances)
                        {
                            Database.DrinkSubstances.Remove(del);
                        }
                        await Database.SaveChangesAsync();
                        return true;
                    }
                }
            }
            return false;
        }
        public async Task<bool> DeleteFoodSubstances(int food_id)
        {
            if (food_id > 0)
            {
                // Removes every link of the food. ToListAsync yields an empty list rather than
                // null, so this returns true even when there was nothing to delete.
                var del = await Database.FoodSubstances.Where(m => m.FoodId == food_id).ToListAsync();
                if (del != null)
                {
                    Database.FoodSubstances.RemoveRange(del);
                    await Database.SaveChangesAsync();
                    return true;
                }
            }
            return false;
        }
        public async Task<bool> DeleteDrinkSubstances(int drink_id)
        {
            if (drink_id > 0)
            {
                // Removes every link of the drink. As with foods, this returns true even when the
                // drink had no links.
                var del = await Database.DrinkSubstances.Where(m => m.DrinkId == drink_id).ToListAsync();
                if (del != null)
                {
                    Database.DrinkSubstances.RemoveRange(del);
                    await Database.SaveChangesAsync();
                    return true;
                }
            }
            return false;
        }
        public async Task<bool> InUse(int substance_id)
        {
            if (substance_id > 0)
            {
                // A substance counts as in use if any food link or drink link references it; food
                // links are checked first.
                if (await Database.FoodSubstances.FirstOrDefaultAsync(m => m.SubstanceId == substance_id) != null)
                    return true;
                if (await Database.DrinkSubstances.FirstOrDefaultAsync(m => m.SubstanceId == substance_id) != null)
                    return true;
                return false;
            }
            return false;
        }
    }
}
