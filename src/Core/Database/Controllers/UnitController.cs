/*
 * Reads and writes Unit rows through the Database context inherited from BaseController. Names are
 * compared case-insensitively by lowering both sides. Create and Save do not check name uniqueness
 * themselves; Exists and ExistsExcludedUnitId provide that check, and InUse reports references
 * that would be orphaned by Delete. When validation fails, Create and Save return the argument
 * untouched, without an error or any database write.
 */
using Minotra.Core.Database.Contexts;
using Minotra.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Minotra.Core.Database.Controllers
{
    public class UnitController : BaseController
    {
        public UnitController(string database) : base(database)
        {
        }

        public async Task<List<Unit>> Units()
        {
            // Sorted alphabetically by Name.
            return await Database.Units.OrderBy(m => m.Name).ToListAsync();
        }

        public async Task<Unit> Create(Unit unit)
        {
            if(unit != null && !string.IsNullOrEmpty(unit.Name))
            {
                // Timestamps are stored in UTC; the creator id comes from Program.User.
                unit.Created = DateTime.UtcNow;
                unit.CreatedBy = Program.User.Id;

                Database.Units.Add(unit);
                await Database.SaveChangesAsync();
            }

            return unit;
        }

        public async Task<Unit> Save(Unit unit)
        {
            // Needs a name and a positive Id; a missing row is silently skipped.
            if(unit != null && !string.IsNullOrEmpty(unit.Name) && unit.Id > 0)
            {
                var dbUnit = await Database.Units.FirstOrDefaultAsync(m => m.Id == unit.Id);

                if(dbUnit != null)
                {
                    dbUnit.Modified = DateTime.UtcNow;
                    dbUnit.ModifiedBy = Program.User.Id;
                    // Only Name and the modification stamps are updated; other fields on the
                    // argument are ignored.
                    dbUnit.Name = unit.Name;

                    await Database.SaveChangesAsync();
                }
            }

            // Returns the argument, not dbUnit, so the returned object does not carry the new
            // Modified values.
            return unit;
        }

        public async Task<bool> Delete(int unitId)
        {
            if(unitId > 0)
            {
                var dbUnit = await Database.Units.FirstOrDefaultAsync(m => m.Id == unitId);

                if(dbUnit != null)
                {
                    Database.Units.Remove(dbUnit);
                    await Database.SaveChangesAsync();

                    return true;
                }
            }
            // False both for a non-positive id and for an id with no row.
            return false;
        }

        public async Task<bool> Exists(string name)
        {
            bool result = false;

            if(!string.IsNullOrEmpty(name))
            {
                // Lowering both sides gives a case-insensitive match, so "KG" counts as existing
                // when "kg" is stored.
                var unit = await Database.Units.FirstOrDefaultAsync(m => m.Name.ToLower() == name.ToLower());
                if(unit != null)
                {
                    result = true;
                }
            }

            return result;
        }

        public async Task<bool> ExistsExcludedUnitId(string name, int unit_id)
        {
            bool result = false;

            if(!string.IsNullOrEmpty(name) && unit_id > 0)
            {
                // Example: when renaming unit 5 to "kg", this is true only if a unit other than 5
                // already has that name, so keeping a unit's own name passes.
                var unit = await Database.Units.FirstOrDefaultAsync(m => m.Name.ToLower() == name.ToLower() && m.Id != unit_id);
                if(unit != null)
                {
                    result = true;
                }
            }

            return result;
        }

        public async Task<bool> InUse(int unit_id)
        {
            if(unit_id > 0)
            {
                // Checks four tables in turn and returns at the first reference found: Sizes,
                // DrinkSubstances, FoodIngredients, FoodSubstances.
                var size = await Database.Sizes.FirstOrDefaultAsync(m => m.UnitId != null && m.UnitId == unit_id);
                if(size != null)
                {
                    return true;
                }

                var drinkSubstance = await Database.DrinkSubstances.FirstOrDefaultAsync(m => m.UnitId != null && m.UnitId == unit_id);
                if(drinkSubstance != null)
                {
                    return true;
                }

                var foodIngredient = await Database.FoodIngredients.FirstOrDefaultAsync(m => m.UnitId != null && m.UnitId == unit_id);
                if(foodIngredient != null)
                {
                    return true;
                }

                var foodSubstance = await Database.FoodSubstances.FirstOrDefaultAsync(m => m.UnitId != null && m.UnitId == unit_id);
                if(foodSubstance != null)
                {
                    return true;
                }

                return false;
            }

            return false;
        }

        public async Task<Unit> Unit(string name)
        {
            if(!string.IsNullOrEmpty(name))
            {
                // Case-insensitive lookup; null for an empty name or no match.
                return await Database.Units.FirstOrDefaultAsync(m => m.Name.ToLower() == name.ToLower());
            }

            return null;
        }
    }
}
