using Minotra.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;

namespace Minotra.Core.Database.Controllers
{
    /// <summary>
    /// Data access for employees.
    /// </summary>
    public class EmployeeController : BaseController
    {
        public EmployeeController(string database) : base(database) { }

        /// <summary>
        /// Gender and Position are not lazy-loaded, so they are included here for the list.
        /// </summary>
        public async Task<List<Employee>> Employees()
        {
            return await Database.Employees.Include(m => m.Gender).Include(m => m.Position).OrderBy(m => m.Lastname).ThenBy(m => m.Firstname).ToListAsync();
        }

        /// <summary>
        /// True only when a row was removed.
        /// </summary>
        public async Task<bool> Remove(int employee_id)
        {
            var employee = await Database.Employees.FirstOrDefaultAsync(m => m.Id == employee_id);
            if (employee != null)
            {
                Database.Employees.Remove(employee);
                await Database.SaveChangesAsync();
                return true;
            }
            return false;
        }
    }
}
