/*
 * Stores gender records through the entity context that the base controller exposes as Database
 * and answers name and usage queries about them. Create, Save and Delete do not check for
 * duplicate names or referencing employees, so Exists, ExistsExcludedGenderId and InUse have to be
 * run before them. Audit fields are stamped in UTC from the static Program.User.
 */
using Minotra.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;

namespace Minotra.Core.Database.Controllers
{
    public class GenderController : BaseController
    {
        public GenderController(string database) : base(database)
        {
        }

        /// <summary>
        /// A null gender or an empty name skips the insert and returns the argument unchanged, so
        /// the return value alone does not show whether a row was written. CreatedBy is left at its
        /// default when no user is set.
        /// </summary>
        public async Task<Gender> Create(Gender gender)
        {
            if (gender is object && !string.IsNullOrEmpty(gender.Name))
            {
                gender.Created = DateTime.UtcNow;
                if(Program.User is object)
                {
                    gender.CreatedBy = Program.User.Id;
                }
                Database.Genders.Add(gender);
                await Database.SaveChangesAsync();
            }
            return gender;
        }

        public async Task<List<Gender>> Genders()
        {
            return await Database.Genders.OrderBy(m => m.Name).ToListAsync();
        }

        /// <summary>
        /// Loads the stored row by Id and copies only Name onto it, then stamps Modified and
        /// ModifiedBy. A non-positive Id, an empty name or an Id with no row writes nothing. The
        /// argument is returned, not the loaded entity. Program.User must be set, because it is
        /// read without a null check.
        /// </summary>
        public async Task<Gender> Save(Gender gender)
        {
            if (gender is object && !string.IsNullOrEmpty(gender.Name) && gender.Id > 0)
            {
                var genderExists = await Database.Genders.Where(m => m.Id == gender.Id).FirstOrDefaultAsync();
                if (genderExists is object)
                {
                    genderExists.Modified = DateTime.UtcNow;
                    genderExists.ModifiedBy = Program.User.Id;
                    genderExists.Name = gender.Name;
                    await Database.SaveChangesAsync();
                }
            }
            return gender;
        }

        public async Task<bool> Delete(int genderId)
        {
            if (genderId > 0)
            {
                var gender = await Database.Genders.Where(m => m.Id == genderId).FirstOrDefaultAsync();
                if (gender is object)
                {
                    Database.Genders.Remove(gender);
                    await Database.SaveChangesAsync();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Lowercasing both sides makes the match case-insensitive, so "Male" finds "male". A null
        /// or empty name returns false without a query.
        /// </summary>
        public async Task<bool> Exists(string name)
        {
            if (!string.IsNullOrEmpty(name))
            {
                var gender = await Database.Genders.Where(m => m.Name.ToLower() == name.ToLower()).FirstOrDefaultAsync();
                return gender is object;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Leaves out the row with gender_id, so renaming a gender to its own name in different
        /// casing is not reported as a duplicate.
        /// </summary>
        public async Task<bool> ExistsExcludedGenderId(string name, int gender_id)
        {
            if (!string.IsNullOrEmpty(name) && gender_id>0)
            {
                var gender = await Database.Genders.Where(m => m.Name.ToLower() == name.ToLower() && m.Id != gender_id).FirstOrDefaultAsync();
                return gender is object;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// True once a single employee has this GenderId. Ids of zero or below return false.
        /// </summary>
        public async Task<bool> InUse(int gender_id)
        {
            if (gender_id > 0)
            {
                var employee = await Database.Employees.Where(m => m.GenderId == gender_id).FirstOrDefaultAsync();
                if (employee is object)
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
