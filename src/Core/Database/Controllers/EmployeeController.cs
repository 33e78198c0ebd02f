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
        /// Stores a new employee; first and last name are required. Only GenderId and PositionId
        /// are read for gender and position.
        /// </summary>
        public async Task<Employee> Create(Employee employee)
        {
            if (employee != null && !string.IsNullOrEmpty(employee.Firstname) && !string.IsNullOrEmpty(employee.Lastname))
            {
                employee.Created = DateTime.UtcNow;
                employee.CreatedBy = Program.User.Id;
                Database.Employees.Add(employee);
                await Database.SaveChangesAsync();
            }
            return employee;
        }

        /// <summary>
        /// Copies the editable fields onto the stored row; an unknown id writes nothing.
        /// </summary>
        public async Task<Employee> Save(Employee employee)
        {
            if (employee != null && employee.Id > 0 && !string.IsNullOrEmpty(employee.Firstname) && !string.IsNullOrEmpty(employee.Lastname))
            {
                var dbEmployee = await Database.Employees.FirstOrDefaultAsync(m => m.Id == employee.Id);
                if (dbEmployee != null)
                {
                    dbEmployee.Firstname = employee.Firstname;
                    dbEmployee.Lastname = employee.Lastname;
                    dbEmployee.Email = employee.Email;
                    dbEmployee.Landline = employee.Landline;
                    dbEmployee.Mobile = employee.Mobile;
                    dbEmployee.City = employee.City;
                    dbEmployee.Zip = employee.Zip;
                    dbEmployee.Street = employee.Street;
                    dbEmployee.HouseNr = employee.HouseNr;
                    dbEmployee.Birthday = employee.Birthday;
                    dbEmployee.GenderId = employee.GenderId;
                    dbEmployee.PositionId = employee.PositionId;
                    dbEmployee.EntryDate = employee.EntryDate;
                    dbEmployee.LeavingDate = employee.LeavingDate;
                    dbEmployee.Salary = employee.Salary;
                    dbEmployee.Info = employee.Info;
                    dbEmployee.Modified = DateTime.UtcNow;
                    dbEmployee.ModifiedBy = Program.User.Id;
                    await Database.SaveChangesAsync();
                }
            }
            return employee;
        }

        /// <summary>
        /// Removes the employee with the working hours; true only when a row was removed.
        /// </summary>
        public async Task<bool> Remove(int employee_id)
        {
            var employee = await Database.Employees.FirstOrDefaultAsync(m => m.Id == employee_id);
            if (employee != null)
            {
                Database.WorkingHours.RemoveRange(await Database.WorkingHours.Where(m => m.EmployeeId == employee_id).ToListAsync());
                Database.Employees.Remove(employee);
                await Database.SaveChangesAsync();
                return true;
            }
            return false;
        }
    }
}
