/*
 * Manages services, which are priced entries with a name, description and order number. Names are
 * kept unique case-insensitively through Exists and ExistsExcludedServiceId. Order numbers are
 * checked across five tables: menu foods, menu drinks, menu ingredients, menus and services.
 * Together these tables share one pool of order numbers. Create and Save read Program.User without
 * a null check, so a user must be set before either is called.
 */
using Minotra.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;

namespace Minotra.Core.Database.Controllers
{
    public class ServiceController : BaseController
    {
        public ServiceController(string database) : base(database)
        {

        }

        public async Task<List<Service>> Services()
        {
            return await this.Database.Services.OrderBy(m => m.Name).ToListAsync();
        }

        /// <summary>
        /// Inserts only when the service is non-null and named. Otherwise the argument comes back
        /// unchanged with nothing written.
        /// </summary>
        public async Task<Service> Create(Service service)
        {
            if (service is object && !string.IsNullOrEmpty(service.Name))
            {
                service.Created = DateTime.UtcNow;
                service.CreatedBy = Program.User.Id;
                this.Database.Services.Add(service);
                await this.Database.SaveChangesAsync();
            }
            return service;
        }

        /// <summary>
        /// Copies Name, Description, Price and OrderNumber onto the row loaded by Id and stamps
        /// Modified and ModifiedBy. A non-positive Id or an empty name skips everything. The
        /// argument is returned rather than the stored entity.
        /// </summary>
        public async Task<Service> Save(Service service)
        {
            if (service is object && service.Id > 0 && !string.IsNullOrEmpty(service.Name))
            {
                var existing_service = await this.Database.Services.Where(m => m.Id == service.Id).FirstOrDefaultAsync();
                if (existing_service is object)
                {
                    existing_service.Name = service.Name;
                    existing_service.Description = service.Description;
                    existing_service.Price = service.Price;
                    existing_service.OrderNumber = service.OrderNumber;
                    existing_service.Modified = DateTime.UtcNow;
                    existing_service.ModifiedBy = Program.User.Id;
                }
                await this.Database.SaveChangesAsync();
            }
            return service;
        }

        public async Task<bool> Delete(int service_id)
        {
            if (service_id > 0)
            {
                var service = await this.Database.Services.Where(m => m.Id == service_id).FirstOrDefaultAsync();
                if (service is object)
                {
                    this.Database.Services.Remove(service);
                }
                await this.Database.SaveChangesAsync();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The name match is case-insensitive because both sides are lowercased. A null or empty
        /// name returns false.
        /// </summary>
        public async Task<bool> Exists(string name)
        {
            if (!string.IsNullOrEmpty(name))
            {
                var service = await this.Database.Services.Where(m => m.Name.ToLower() == name.ToLower()).FirstOrDefaultAsync();
                return service is object;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Ignores the service with service_id, so keeping a service's current name during an edit
        /// is not flagged.
        /// </summary>
        public async Task<bool> ExistsExcludedServiceId(string name, int service_id)
        {
            if (!string.IsNullOrEmpty(name) && service_id>0)
            {
                var service = await this.Database.Services.Where(m => m.Name.ToLower() == name.ToLower() && m.Id != service_id).FirstOrDefaultAsync();
                return service is object;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Runs five lookups one after another and reports true if any table holds the number. For
        /// example, "12" taken by a menu drink blocks a service from using "12". The comparison is
        /// an exact string match, so "12" and "012" do not collide.
        /// </summary>
        public async Task<bool> OrderNumberExists(string order_number)
        {
            var menuFood = await this.Database.MenuFoods.Where(m => m.OrderNumber == order_number).FirstOrDefaultAsync() is object;
            var menuDrink = await this.Database.MenuDrinks.Where(m => m.OrderNumber == order_number).FirstOrDefaultAsync() is object;
            var menuIngredient = await this.Database.MenuIngredients.Where(m => m.OrderNumber == order_number).FirstOrDefaultAsync() is object;
            var menu = await this.Database.Menus.Where(m => m.OrderNumber == order_number).FirstOrDefaultAsync() is object;
            var service = await this.Database.Services.Where(m => m.OrderNumber == order_number).FirstOrDefaultAsync() is object;
            return menuFood || menuDrink || menuIngredient || menu || service;
        }

        /// <summary>
        /// Only the Services lookup leaves out service_id. A match of the number in any of the four
        /// menu tables still returns true.
        /// </summary>
        public async Task<bool> OrderNumberExistsExcludedServiceId(string order_number, int service_id)
        {
            var menuFood = await this.Database.MenuFoods.Where(m => m.OrderNumber == order_number).FirstOrDefaultAsync() is object;
            var menuDrink = await this.Database.MenuDrinks.Where(m => m.OrderNumber == order_number).FirstOrDefaultAsync() is object;
            var menuIngredient = await this.Database.MenuIngredients.Where(m => m.OrderNumber == order_number).FirstOrDefaultAsync() is object;
            var menu = await this.Database.Menus.Where(m => m.OrderNumber == order_number).FirstOrDefaultAsync() is object;
            var service = await this.Database.Services.Where(m => m.OrderNumber == order_number && m.Id != service_id).FirstOrDefaultAsync() is object;
            return menuFood || menuDrink || menuIngredient || menu || service;
        }
    }
}
