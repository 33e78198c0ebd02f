/*
 * Keeps per-employee weekly working hours in the WorkingHours table. Every query except Create,
 * Save and Delete is scoped by employee id. Duplicate detection compares the day together with the
 * exact Start and End strings within one employee. Create and Save do not run these checks
 * themselves and read Program.User without a null check.
 */
using Minotra.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;

namespace Minotra.Core.Database.Controllers
{
    public class WorkingHourController : BaseController
    {
        public WorkingHourController(string database) : base(database)
        {
        }

        /// <summary>
        /// Does not set EmployeeId, so the caller must fill it in before the insert. A null
        /// argument is returned without writing anything.
        /// </summary>
        public async Task<WorkingHour> Create(WorkingHour workingHour)
        {
            if (workingHour is object)
            {
                workingHour.Created = DateTime.UtcNow;
                workingHour.CreatedBy = Program.User.Id;
                Database.WorkingHours.Add(workingHour);
                await Database.SaveChangesAsync();
            }
            return workingHour;
        }

        /// <summary>
        /// Returns only this employee's rows, ordered by the DayOfWeek value, which runs from
        /// Sunday (0) to Saturday (6).
        /// </summary>
        public async Task<List<WorkingHour>> WorkingHours(int employeeId)
        {
           return await Database.WorkingHours.Where(m => m.EmployeeId == employeeId).OrderBy(m => m.WeekDay).ToListAsync();
        }

        /// <summary>
        /// Copies Start, End, WeekDay and WorkOnHoliday onto the stored row. EmployeeId is not
        /// copied, so a working hour cannot be moved to another employee here.
        /// </summary>
        public async Task<WorkingHour> Save(WorkingHour workingHour)
        {
            if (workingHour is object && workingHour.Id > 0)
            {
                var workingHourExists = await Database.WorkingHours.Where(m => m.Id == workingHour.Id).FirstOrDefaultAsync();
                if (workingHourExists is object)
                {
                    workingHourExists.Modified = DateTime.UtcNow;
                    workingHourExists.ModifiedBy = Program.User.Id;
                    workingHourExists.Start = workingHour.Start;
                    workingHourExists.End = workingHour.End;
                    workingHourExists.WeekDay = workingHour.WeekDay;
                    workingHourExists.WorkOnHoliday = workingHour.WorkOnHoliday;
                    await Database.SaveChangesAsync();
                }
            }
            return workingHour;
        }

        public async Task<bool> Delete(int workingHourId)
        {
            if (workingHourId > 0)
            {
                var working_hour = await Database.WorkingHours.Where(m => m.Id == workingHourId).FirstOrDefaultAsync();
                if (working_hour is object)
                {
                    Database.WorkingHours.Remove(working_hour);
                    await Database.SaveChangesAsync();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Two employees may hold identical hours because the match includes the employee. Start
        /// and End are compared as exact strings.
        /// </summary>
        public async Task<bool> Exists (DayOfWeek dayOfWeek, string start, string end, int employeId)
        {
            var working_hour = await Database.WorkingHours.Where(m => m.WeekDay == dayOfWeek && m.Start == start && m.End == end && m.EmployeeId == employeId).FirstOrDefaultAsync();
            return working_hour is object;
        }

        /// <summary>
        /// Excludes the row being edited. An id of zero or below returns false without a query.
        /// </summary>
        public async Task<bool> ExistsExcludedWorkingHourId(DayOfWeek dayOfWeek, string start, string end, int employeeId, int working_hour_id)
        {
            if (working_hour_id>0)
            {
                var working_hour = await Database.WorkingHours.Where(m => m.WeekDay == dayOfWeek && m.Start == start && m.End == end && m.EmployeeId == employeeId && m.Id != working_hour_id).FirstOrDefaultAsync();
                return working_hour is object;
            }
            return false;
        }
    }
}
