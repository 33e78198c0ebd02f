/*
 * Manages order types with the same pattern as the other name-keyed controllers: create and save
 * need a non-empty name, listing is alphabetical, and duplicates are found case-insensitively.
 * InUse looks at the Orders table, so running it before Delete tells whether any order still
 * refers to the type. Audit stamps are in UTC and come from Program.User.
 */
using Minotra.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;

namespace Minotra.Core.Database.Controllers
{
    public class OrderTypeController : BaseController
    {
        public OrderTypeController(string database) : base(database)
        {
        }

        /// <summary>
        /// Null or nameless input is returned untouched without an insert. CreatedBy is set only
        /// when a user exists, so creation also works before anyone is logged in.
        /// </summary>
        public async Task<OrderType> Create(OrderType orderType)
        {
            if (orderType is object && !string.IsNullOrEmpty(orderType.Name))
            {
                orderType.Created = DateTime.UtcNow;
                if(Program.User is object)
                {
                    orderType.CreatedBy = Program.User.Id;
                }
                Database.OrderTypes.Add(orderType);
                await Database.SaveChangesAsync();
            }
            return orderType;
        }

        public async Task<List<OrderType>> OrderTypes()
        {
            return await Database.OrderTypes.OrderBy(m => m.Name).ToListAsync();
        }

        /// <summary>
        /// Only Name and the modification stamps change on the row loaded by Id. The method returns
        /// its argument whether or not a row matched. ModifiedBy is read from Program.User without
        /// a null check, so a user must be set.
        /// </summary>
        public async Task<OrderType> Save(OrderType orderType)
        {
            if (orderType is object && !string.IsNullOrEmpty(orderType.Name) && orderType.Id > 0)
            {
                var orderTypeExists = await Database.OrderTypes.Where(m => m.Id == orderType.Id).FirstOrDefaultAsync();
                if (orderTypeExists is object)
                {
                    orderTypeExists.Modified = DateTime.UtcNow;
                    orderTypeExists.ModifiedBy = Program.User.Id;
                    orderTypeExists.Name = orderType.Name;
                    await Database.SaveChangesAsync();
                }
            }
            return orderType;
        }

        /// <summary>
        /// Returns true only when a matching row was found and removed. Non-positive ids and
        /// unknown ids both return false.
        /// </summary>
        public async Task<bool> Delete(int orderTypeId)
        {
            if (orderTypeId > 0)
            {
                var order_type = await Database.OrderTypes.Where(m => m.Id == orderTypeId).FirstOrDefaultAsync();
                if (order_type is object)
                {
                    Database.OrderTypes.Remove(order_type);
                    await Database.SaveChangesAsync();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// ToLower on both sides makes the lookup case-insensitive. For example, "Delivery" matches
        /// a stored "delivery".
        /// </summary>
        public async Task<bool> Exists(string name)
        {
            if (!string.IsNullOrEmpty(name))
            {
                var order_type = await Database.OrderTypes.Where(m => m.Name.ToLower() == name.ToLower()).FirstOrDefaultAsync();
                return order_type is object;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Excludes order_type_id so that the type being edited does not count as its own
        /// duplicate. Returns false for an empty name or an id of zero or below.
        /// </summary>
        public async Task<bool> ExistsExcludedOrderTypeId(string name, int order_type_id)
        {
            if (!string.IsNullOrEmpty(name) && order_type_id>0)
            {
                var order_type = await Database.OrderTypes.Where(m => m.Name.ToLower() == name.ToLower() && m.Id != order_type_id).FirstOrDefaultAsync();
                return order_type is object;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Fetches at most one order with this OrderTypeId. Finding one is enough to return true.
        /// </summary>
        public async Task<bool> InUse(int order_type_id)
        {
            if (order_type_id > 0)
            {
                var order = await Database.Orders.Where(m => m.OrderTypeId == order_type_id).FirstOrDefaultAsync();
                if (order is object)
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
