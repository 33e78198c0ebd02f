/*
 * Keeps the weekly opening hours in the OpeningHours table. Create takes the pizzeria and creator
 * from the static Program.Pizzeria and Program.User, so both must be set before it is called.
 * Duplicate checks compare the day together with the exact Start and End strings. Neither Create
 * nor Save runs these checks itself, so callers run Exists or ExistsExcludedOpeningHourId first.
 */
using Minotra.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;

namespace Minotra.Core.Database.Controllers
{
    public class OpeningHourController : BaseController
    {
        public OpeningHourController(string database) : base(database)
        {
        }

        /// <summary>
        /// Overwrites any PizzeriaId the caller set with the current pizzeria. A null argument
        /// writes nothing and is returned as is.
        /// </summary>
        public async Task<OpeningHour> Create(OpeningHour openingHour)
        {
            if (openingHour is object)
            {
                openingHour.PizzeriaId = Program.Pizzeria.Id;
                openingHour.Created = DateTime.UtcNow;
                openingHour.CreatedBy = Program.User.Id;
                Database.OpeningHours.Add(openingHour);
                await Database.SaveChangesAsync();
            }
            return openingHour;
        }

        public async Task<List<OpeningHour>> OpeningHours()
        {
           // Returns every row without a pizzeria filter, ordered by the DayOfWeek value, which
           // puts Sunday (0) first and Saturday (6) last.
           return await Database.OpeningHours.OrderBy(m => m.WeekDay).ToListAsync();
        }

        /// <summary>
        /// Copies Start, End, WeekDay and OpenOnHoliday onto the stored row. PizzeriaId and the
        /// creation stamps keep their stored values.
        /// </summary>
        public async Task<OpeningHour> Save(OpeningHour openingHour)
        {
            if (openingHour is object && openingHour.Id > 0)
            {
                var openingHourExists = await Database.OpeningHours.Where(m => m.Id == openingHour.Id).FirstOrDefaultAsync();
                if (openingHourExists is object)
                {
                    openingHourExists.Modified = DateTime.UtcNow;
                    openingHourExists.ModifiedBy = Program.User.Id;
                    openingHourExists.Start = openingHour.Start;
                    openingHourExists.End = openingHour.End;
                    openingHourExists.WeekDay = openingHour.WeekDay;
                    openingHourExists.OpenOnHoliday = openingHour.OpenOnHoliday;
                    await Database.SaveChangesAsync();
                }
            }
            return openingHour;
        }

        public async Task<bool> Delete(int openingHourId)
        {
            if (openingHourId > 0)
            {
                var opening_hour = await Database.OpeningHours.Where(m => m.Id == openingHourId).FirstOrDefaultAsync();
                if (opening_hour is object)
                {
                    Database.OpeningHours.Remove(opening_hour);
                    await Database.SaveChangesAsync();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Start and End are compared as plain strings, so "9:00" and "09:00" count as different
        /// and overlapping ranges are not detected.
        /// </summary>
        public async Task<bool> Exists (DayOfWeek dayOfWeek, string start, string end)
        {
            var opening_hour = await Database.OpeningHours.Where(m => m.WeekDay == dayOfWeek && m.Start == start && m.End == end).FirstOrDefaultAsync();
            return opening_hour is object;
        }

        /// <summary>
        /// Same test with the edited row excluded. An id of zero or below returns false.
        /// </summary>
        public async Task<bool> ExistsExcludedOpeningHourId(DayOfWeek dayOfWeek, string start, string end, int opening_hour_id)
        {
            if (opening_hour_id>0)
            {
                var opening_hour = await Database.OpeningHours.Where(m => m.WeekDay == dayOfWeek && m.Start == start && m.End == end && m.Id != opening_hour_id).FirstOrDefaultAsync();
                return opening_hour is object;
            }
            return false;
        }
    }
}
