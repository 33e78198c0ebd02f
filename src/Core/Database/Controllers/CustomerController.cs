/*
 * Reads and writes customers and their voucher links through the Database context that
 * BaseController provides, and each method saves its own changes. Create, Save and AddVoucher
 * stamp UTC times and Program.User.Id, so a user must be logged in before they run. Removing a
 * customer deletes its CustomerVoucher rows in the same save, while RemoveVoucher drops a single
 * link. Vouchers loads each link together with its voucher.
 */
using Minotra.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;

namespace Minotra.Core.Database.Controllers
{
    /// <summary>
    /// Data access for customers and the vouchers linked to them.
    /// </summary>
    public class CustomerController : BaseController
    {
        /// <summary>
        /// The database string goes to the base constructor; the Database used by every method
        /// below comes from there.
        /// </summary>
        public CustomerController(string database) : base(database) { }

        /// <summary>
        /// All customers, ascending by name.
        /// </summary>
        public async Task<List<Customer>> Customers()
        {
            return await Database.Customers.OrderBy(m => m.Name).ToListAsync();
        }

        /// <summary>
        /// Null when no customer has this id.
        /// </summary>
        public async Task<Customer> GetCustomer(int customer_id)
        {
            return await Database.Customers.FirstOrDefaultAsync(m => m.Id == customer_id);
        }

        /// <summary>
        /// A null customer or one with an empty name is not stored. The same object is returned
        /// either way, so the return value alone does not show whether anything was written.
        /// </summary>
        public async Task<Customer> Create(Customer customer)
        {
            if (customer != null && !string.IsNullOrEmpty(customer.Name))
            {
                customer.Created = DateTime.UtcNow;
                customer.CreatedBy = Program.User.Id;
                Database.Customers.Add(customer);
                await Database.SaveChangesAsync();
            }
            return customer;
        }

        /// <summary>
        /// Copies the editable fields onto the stored row; an unknown id writes nothing.
        /// </summary>
        public async Task<Customer> Save(Customer customer)
        {
            // An Id of 0 or below, a null customer or an empty name skips the write, and the given
            // object is returned unchanged.
            if (customer != null && customer.Id > 0 && !string.IsNullOrEmpty(customer.Name))
            {
                var dbCustomer = await Database.Customers.FirstOrDefaultAsync(m => m.Id == customer.Id);
                if (dbCustomer != null)
                {
                    // Created and CreatedBy are not copied, so the stored row keeps its original
                    // creation stamp.
                    dbCustomer.Name = customer.Name;
                    dbCustomer.Number = customer.Number;
                    dbCustomer.IsCompany = customer.IsCompany;
                    dbCustomer.City = customer.City;
                    dbCustomer.Zip = customer.Zip;
                    dbCustomer.Street = customer.Street;
                    dbCustomer.HouseNr = customer.HouseNr;
                    dbCustomer.Landline = customer.Landline;
                    dbCustomer.Mobile = customer.Mobile;
                    dbCustomer.Fax = customer.Fax;
                    dbCustomer.Email = customer.Email;
                    dbCustomer.Info = customer.Info;
                    dbCustomer.Discount = customer.Discount;
                    dbCustomer.Modified = DateTime.UtcNow;
                    dbCustomer.ModifiedBy = Program.User.Id;
                    await Database.SaveChangesAsync();
                }
            }
            return customer;
        }

        /// <summary>
        /// Removes the customer with its voucher links; true only when a row was removed.
        /// </summary>
        public async Task<bool> Remove(int customer_id)
        {
            var customer = await Database.Customers.FirstOrDefaultAsync(m => m.Id == customer_id);
            if (customer != null)
            {
                // The links are queued for removal along with the customer, so one SaveChanges
                // deletes both and no link is left pointing at a removed customer.
                Database.CustomerVouchers.RemoveRange(await Database.CustomerVouchers.Where(m => m.CustomerId == customer_id).ToListAsync());
                Database.Customers.Remove(customer);
                await Database.SaveChangesAsync();
                return true;
            }
            return false;
        }

        /// <summary>
        /// The customer's voucher links with their vouchers, newest first.
        /// </summary>
        public async Task<List<CustomerVoucher>> Vouchers(int customer_id)
        {
            // Include fills Voucher on each link in the same query.
            return await Database.CustomerVouchers.Include(m => m.Voucher).Where(m => m.CustomerId == customer_id).OrderByDescending(m => m.Created).ToListAsync();
        }

        /// <summary>
        /// Links the voucher to the customer.
        /// </summary>
        public async Task<CustomerVoucher> AddVoucher(int customer_id, int voucher_id)
        {
            var customerVoucher = new CustomerVoucher { CustomerId = customer_id, VoucherId = voucher_id };
            // An id of 0 or below leaves the link unsaved, but it is still returned, with its Id
            // at the default.
            if (customer_id > 0 && voucher_id > 0)
            {
                customerVoucher.Created = DateTime.UtcNow;
                customerVoucher.CreatedBy = Program.User.Id;
                Database.CustomerVouchers.Add(customerVoucher);
                await Database.SaveChangesAsync();
            }
            return customerVoucher;
        }

        /// <summary>
        /// Removes the link only, the voucher stays; true only when a row was removed.
        /// </summary>
        public async Task<bool> RemoveVoucher(int customer_voucher_id)
        {
            var customerVoucher = await Database.CustomerVouchers.FirstOrDefaultAsync(m => m.Id == customer_voucher_id);
            if (customerVoucher != null)
            {
                Database.CustomerVouchers.Remove(customerVoucher);
                await Database.SaveChangesAsync();
                return true;
            }
            return false;
        }

        /// <summary>
        /// The customer whose landline or mobile is the number, or null.
        /// </summary>
        public async Task<Customer> CustomerByPhone(string number)
        {
            // Null or empty returns at once, so an empty number never matches customers whose
            // landline or mobile is empty.
            if (string.IsNullOrEmpty(number))
                return null;
            // Exact string match, so "0123 456" does not match "0123456". When several customers
            // share the number, one of them is returned.
            return await Database.Customers.FirstOrDefaultAsync(m => m.Landline == number || m.Mobile == number);
        }
    }
}
