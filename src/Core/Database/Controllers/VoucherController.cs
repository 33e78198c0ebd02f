/*
 * Reads and writes Voucher rows through the inherited Database context. A voucher counts as free
 * when no CustomerVouchers row references its Id, and InUse checks the same reference for a single
 * voucher. Codes are matched case-insensitively. Create and Save do not enforce unique codes,
 * which Exists and ExistsExcludedVoucherId check separately. Failed validation makes them return
 * the argument unchanged.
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
    public class VoucherController : BaseController
    {
        public VoucherController(string database) : base(database)
        {
        }

        public async Task<List<Voucher>> Vouchers()
        {
            // Newest first.
            return await Database.Vouchers.OrderByDescending(m => m.Created).ToListAsync();
        }

        public async Task<Voucher> GetVoucherByCode(string code)
        {
            // Case-insensitive; null when no voucher matches.
            return await Database.Vouchers.FirstOrDefaultAsync(m => m.Code.ToLower() == code.ToLower());
        }

        public async Task<List<Voucher>> FreeVouchers()
        {
            // Loads every used VoucherId into memory synchronously; the Contains below then
            // filters those ids out in the query. Example: used ids {2, 5, 5} exclude vouchers 2
            // and 5, and duplicates make no difference.
            int[] usedVouchers = Database.CustomerVouchers.Select(m => m.VoucherId).ToArray();

            // With no used ids, every voucher is free, so the unfiltered list is returned.
            if(usedVouchers != null && usedVouchers.Length > 0)
            {
                return await Database.Vouchers.Where(m => !usedVouchers.Contains(m.Id)).OrderByDescending(m => m.Created).ToListAsync();
            }
            else
            {
                return await Database.Vouchers.OrderByDescending(m => m.Created).ToListAsync();
            }
        }

        public async Task<Voucher> Create(Voucher voucher)
        {
            if(voucher != null && !string.IsNullOrEmpty(voucher.Code))
            {
                voucher.Created = DateTime.UtcNow;
                // UTC creation time plus the current user's id.
                voucher.CreatedBy = Program.User.Id;

                Database.Vouchers.Add(voucher);
                await Database.SaveChangesAsync();
            }

            return voucher;
        }

        public async Task<Voucher> Save(Voucher voucher)
        {
            if(voucher != null && !string.IsNullOrEmpty(voucher.Code) && voucher.Id > 0)
            {
                var dbVoucher = await Database.Vouchers.FirstOrDefaultAsync(m => m.Id == voucher.Id);

                if(dbVoucher != null)
                {
                    // Code, Description, Value, Start and End are copied; Created stays as stored.
                    dbVoucher.Code = voucher.Code;
                    dbVoucher.Description = voucher.Description;
                    dbVoucher.Value = voucher.Value;
                    dbVoucher.Start = voucher.Start;
                    dbVoucher.End = voucher.End;
                    dbVoucher.Modified = DateTime.UtcNow;
                    dbVoucher.ModifiedBy = Program.User.Id;

                    await Database.SaveChangesAsync();
                }
            }

            return voucher;
        }

        /// <summary>
        /// Removes the voucher whether or not CustomerVouchers rows reference it; InUse reports
        /// such references.
        /// </summary>
        public async Task<bool> Delete(int voucher_id)
        {
            var dbVoucher = await Database.Vouchers.FirstOrDefaultAsync(m => m.Id == voucher_id);
            if(dbVoucher != null)
            {
                Database.Vouchers.Remove(dbVoucher);
                await Database.SaveChangesAsync();

                return true;
            }

            return false;
        }

        public async Task<bool> Exists(string code)
        {
            bool result = false;

            if(!string.IsNullOrEmpty(code))
            {
                var voucher = await Database.Vouchers.FirstOrDefaultAsync(m => m.Code.ToLower() == code.ToLower());
                if(voucher != null)
                {
                    result = true;
                }
            }

            return result;
        }

        public async Task<bool> ExistsExcludedVoucherId(string code, int voucher_id)
        {
            bool result = false;

            if(!string.IsNullOrEmpty(code) && voucher_id > 0)
            {
                // Example: keeping voucher 7's own code passes, but taking a code used by voucher
                // 3 returns true.
                var voucher = await Database.Vouchers.FirstOrDefaultAsync(m => m.Code.ToLower() == code.ToLower() && m.Id != voucher_id);
                if(voucher != null)
                {
                    result = true;
                }
            }

            return result;
        }

        public async Task<bool> InUse(int voucher_id)
        {
            if(voucher_id > 0)
            {
                // Any CustomerVouchers row that references the voucher makes it in use.
                var customerVoucher = await Database.CustomerVouchers.FirstOrDefaultAsync(m => m.VoucherId == voucher_id);
                if(customerVoucher != null)
                {
                    return true;
                }

                return false;
            }

            return false;
        }
    }
}
