/*
 * Keeps the list of payment methods: create, list by name, rename and delete, plus name checks and
 * InUse. Writes stamp Created or Modified in UTC with the current user's id and persist through
 * the Database context from BaseController. InUse reports whether any order refers to a payment.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using Minotra.Models;
using System.Data.Entity;
using System.Threading.Tasks;

namespace Minotra.Core.Database.Controllers
{
    public class PaymentController : BaseController
    {
        public PaymentController(string database) : base(database)
        {

        }
        /// <summary>
        /// A null or unnamed payment comes back without being saved. When Program.User is null,
        /// CreatedBy is left unset and the payment is still saved.
        /// </summary>
        public async Task<Payment> Create(Payment payment)
        {
            if(payment != null && !string.IsNullOrEmpty(payment.Name))
            {
                payment.Created = DateTime.UtcNow;
                if(Program.User != null)
                {
                    payment.CreatedBy = Program.User.Id;
                }
                Database.Payments.Add(payment);
                await Database.SaveChangesAsync();
            }
            return payment;

        }
        public async Task<List<Payment>> Payments()
        {
            return await Database.Payments.OrderBy(m => m.Name).ToListAsync();
        }
        /// <summary>
        /// Copies only Name, plus the Modified stamp, and saves only when the row exists; the
        /// argument is returned either way.
        /// </summary>
        public async Task<Payment> Save(Payment payment)
        {
            if(payment != null && !string.IsNullOrEmpty(payment.Name) && payment.Id > 0)
            {
                var db_payment = await Database.Payments.FirstOrDefaultAsync(m => m.Id == payment.Id);
                if(db_payment != null)
                {
                    db_payment.Modified = DateTime.UtcNow;
                    db_payment.ModifiedBy = Program.User.Id;
                    db_payment.Name = payment.Name;
                    await Database.SaveChangesAsync();
                }
            }
            return payment;
        }
        /// <summary>
        /// True here means a row was found and removed, unlike MenuController.Delete.
        /// </summary>
        public async Task<bool> Delete(int paymentId)
        {
            if(paymentId > 0)
            {
                var db_payment = await Database.Payments.FirstOrDefaultAsync(m => m.Id == paymentId);
                if(db_payment != null)
                {
                    Database.Payments.Remove(db_payment);
                    await Database.SaveChangesAsync();
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Matches names regardless of letter case; empty input gives false.
        /// </summary>
        public async Task<bool> Exists(string name)
        {
            if(!string.IsNullOrEmpty(name))
            {
                return await Database.Payments.FirstOrDefaultAsync(m => m.Name.ToLower() == name.ToLower()) != null;
            }
            return false;
        }
        /// <summary>
        /// Leaves out payment_id, so a payment being renamed does not match itself.
        /// </summary>
        public async Task<bool> ExistsExcludedPaymentId(string name, int payment_id)
        {
            if(!string.IsNullOrEmpty(name) && payment_id > 0)
            {
                return await Database.Payments.FirstOrDefaultAsync(m => m.Name.ToLower() == name.ToLower() && m.Id != payment_id) != null;
            }
            return false;
        }
        /// <summary>
        /// True as soon as one order has this PaymentId; a zero or negative id gives false without
        /// a query.
        /// </summary>
        public async Task<bool> InUse(int payment_id)
        {
            if(payment_id > 0)
            {
                if(await Database.Orders.FirstOrDefaultAsync(m => m.PaymentId == payment_id) != null) return true;
                return false;
            }
            return false;
        }
    }
}
