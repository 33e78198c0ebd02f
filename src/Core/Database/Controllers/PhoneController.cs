/*
 * Manages stored phone numbers: create, list by number, edit, delete and duplicate checks. A new
 * phone is tied to the current user and to Program.Pizzeria's Id, but Phones returns every stored
 * phone with no pizzeria filter. Each change persists with one SaveChangesAsync on the Database
 * context from BaseController.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Data;
using System.Data.Entity;
using Minotra.Models;

namespace Minotra.Core.Database.Controllers
{
    public class PhoneController : BaseController
    {
        public PhoneController(string database) : base(database)
        {

        }
        /// <summary>
        /// Reads Program.User.Id and Program.Pizzeria.Id without a check, so both must be set. An
        /// empty number skips saving.
        /// </summary>
        public async Task<Phone> Create(Phone phone)
        {
            if(phone != null && !string.IsNullOrEmpty(phone.Number))
            {
                phone.Created = DateTime.UtcNow;
                phone.CreatedBy = Program.User.Id;
                phone.PizzeriaId = Program.Pizzeria.Id;
                Database.Phones.Add(phone);
                await Database.SaveChangesAsync();
            }
            return phone;

        }
        public async Task<List<Phone>> Phones()
        {
            return await Database.Phones.OrderBy(m => m.Number).ToListAsync();
        }
        /// <summary>
        /// Copies Number and the IsMain, IsMobile, IsLandline and IsFax flags; PizzeriaId and
        /// Created keep their stored values. Nothing is saved when no row matches.
        /// </summary>
        public async Task<Phone> Save(Phone phone)
        {
            if(phone != null && !string.IsNullOrEmpty(phone.Number) && phone.Id > 0)
            {
                var db_phone = await Database.Phones.FirstOrDefaultAsync(m => m.Id == phone.Id);
                if(db_phone != null)
                {
                    db_phone.Modified = DateTime.UtcNow;
                    db_phone.ModifiedBy = Program.User.Id;
                    db_phone.Number = phone.Number;
                    db_phone.IsMain = phone.IsMain;
                    db_phone.IsMobile = phone.IsMobile;
                    db_phone.IsLandline = phone.IsLandline;
                    db_phone.IsFax = phone.IsFax;
                    await Database.SaveChangesAsync();
                }
            }
            return phone;
        }
        /// <summary>
        /// True only when a matching row was removed.
        /// </summary>
        public async Task<bool> Delete(int phoneId)
        {
            if(phoneId > 0)
            {
                var db_phone = await Database.Phones.FirstOrDefaultAsync(m => m.Id == phoneId);
                if(db_phone != null)
                {
                    Database.Phones.Remove(db_phone);
                    await Database.SaveChangesAsync();
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// An exact match apart from letter case, so "0123 45" and "012345" count as different
        /// numbers.
        /// </summary>
        public async Task<bool> Exists(string number)
        {
            if(!string.IsNullOrEmpty(number))
            {
                return await Database.Phones.FirstOrDefaultAsync(m => m.Number.ToLower() == number.ToLower()) != null;
            }
            return false;
        }
        /// <summary>
        /// Leaves out phone_id, so a phone being edited does not match itself.
        /// </summary>
        public async Task<bool> ExistsExcludedPhoneId(string number, int phone_id)
        {
            if(!string.IsNullOrEmpty(number) && phone_id > 0)
            {
                return await Database.Phones.FirstOrDefaultAsync(m => m.Number.ToLower() == number.ToLower() && m.Id != phone_id) != null;
            }
            return false;
        }
    }
}
