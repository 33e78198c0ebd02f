/*
 * Stores and updates customer orders and their line items, and produces the next invoice number.
 * Create and Save rebuild the order total from the items and derive the tax contained in that
 * gross total. Save also replaces every stored item row with fresh copies of the incoming ones.
 * SavePayment and SaveDelivery each change only their own group of fields on the stored row. Every
 * write needs an invoice number, a customer name and at least one item, and otherwise returns the
 * argument without saving.
 */
using Minotra.Models;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System;

namespace Minotra.Core.Database.Controllers
{
    public class OrderController : BaseController
    {
        public OrderController(string database) : base(database) { }

        /// <summary>
        /// All orders, newest first, with their Items loaded in the same query.
        /// </summary>
        public async Task<List<Order>> Orders() => await Database.Orders.OrderByDescending(m => m.OrderTime).Include(m => m.Items).ToListAsync();
        /// <summary>
        /// Both bounds are inclusive; start and end are compared as given with the stored
        /// OrderTime, which Create sets in UTC.
        /// </summary>
        public async Task<List<Order>> Orders(DateTime start, DateTime end) => await Database.Orders.Where(m => m.OrderTime >= start && m.OrderTime <= end).Include(m => m.Items).OrderByDescending(m => m.OrderTime).ToListAsync();

        /// <summary>
        /// OrderTime and Created are set from the clock, so any values passed in are overwritten.
        /// </summary>
        public async Task<Order> Create(Order order)
        {
            if(order != null && !string.IsNullOrWhiteSpace(order.InvoiceNumber) && !string.IsNullOrWhiteSpace(order.CustomerName) && order.Items != null && order.Items.Count > 0)
            {
                order.OrderTime = DateTime.UtcNow;
                order.Created = DateTime.UtcNow;
                order.CreatedBy = Program.User.Id;
                // Totals are recomputed from the items, ignoring any total passed in. Example:
                // items of 12.50 and 9.50 give 22.00; with 10 percent tax included that is 2.00.
                order.TotalPrice = order.Items.Sum(m => m.TotalPrice);
                // The tax rate comes from the current Program.Pizzeria settings. Tax is the share
                // already contained in the gross total, not an amount added on top.
                order.TaxPercent = Program.Pizzeria.TaxPercent;
                order.Tax = (order.TotalPrice * order.TaxPercent) / (100 + order.TaxPercent);
                Database.Orders.Add(order);
                await Database.SaveChangesAsync();
            }

            return order;
        }
        /// <summary>
        /// Needs a positive Id. Customer fields, order type and totals are copied onto the stored
        /// row; OrderTime, InvoiceNumber and Payment are left as stored.
        /// </summary>
        public async Task<Order> Save(Order order)
        {
            if (order != null && order.Id > 0 && !string.IsNullOrWhiteSpace(order.InvoiceNumber) && !string.IsNullOrWhiteSpace(order.CustomerName) && order.Items != null && order.Items.Count > 0)
            {
                var dbOrder = await Database.Orders.FirstOrDefaultAsync(m => m.Id == order.Id);
                if (dbOrder != null)
                {
                    dbOrder.OrderType = order.OrderType;
                    dbOrder.OrderTypeId = order.OrderTypeId;
                    dbOrder.CustomerName = order.CustomerName;
                    dbOrder.CustomerIsCompany = order.CustomerIsCompany;
                    dbOrder.CustomerCity = order.CustomerCity;
                    dbOrder.CustomerZip = order.CustomerZip;
                    dbOrder.CustomerStreet = order.CustomerStreet;
                    dbOrder.CustomerHouseNr = order.CustomerHouseNr;
                    dbOrder.CustomerLandline = order.CustomerLandline;
                    dbOrder.CustomerMobile = order.CustomerMobile;
                    dbOrder.CustomerDiscount = order.CustomerDiscount;
                    dbOrder.Modified = DateTime.UtcNow;
                    dbOrder.ModifiedBy = Program.User.Id;
                    dbOrder.TotalPrice = order.Items.Sum(m => m.TotalPrice);
                    // Unlike Create, the rate is taken from the incoming order, so it travels with
                    // the order instead of following the current settings.
                    dbOrder.TaxPercent = order.TaxPercent;
                    dbOrder.Tax = (dbOrder.TotalPrice * dbOrder.TaxPercent) / (100 + dbOrder.TaxPercent);

                    // A voucher is written only once: if the stored order already has a voucher id
                    // or code, incoming voucher data is ignored.
                    if (!dbOrder.VoucherId.HasValue && string.IsNullOrEmpty(dbOrder.VoucherCode))
                    {
                        if (order.VoucherId.HasValue && !string.IsNullOrEmpty(order.VoucherCode))
                        {
                            dbOrder.VoucherCode = order.VoucherCode;
                            dbOrder.VoucherId = order.VoucherId;
                            dbOrder.VoucherBeforeValue = order.VoucherBeforeValue;
                            dbOrder.VoucherAfterValue = order.VoucherAfterValue;

                            // A voucher worth at least the new total marks the order paid.
                            // Example: VoucherBeforeValue 25.00 against a total of 22.00 sets
                            // Payed and PayedDate; 20.00 would leave it unpaid.
                            if (dbOrder.VoucherBeforeValue.HasValue)
                            {
                                if (dbOrder.VoucherBeforeValue.Value >= dbOrder.TotalPrice)
                                {
                                    dbOrder.Payed = true;
                                    dbOrder.PayedDate = DateTime.UtcNow;
                                }
                            }

                        }
                    }
                }
                // Every stored item row for this order id is removed, even if the order row was
                // not found; replacements are added only when it was.
                var removingItems = await Database.OrderItems.Where(m => m.OrderId == order.Id).ToListAsync();
                if (removingItems != null && removingItems.Count > 0)
                {
                    Database.OrderItems.RemoveRange(removingItems);
                }
                if (dbOrder != null && order.Items != null && order.Items.Count > 0)
                {
                    foreach (var item in order.Items)
                    {
                        // Builds new OrderItem objects instead of adding the incoming ones, so no
                        // key is copied and each row is inserted fresh; OrderId is taken from each
                        // item.
                        Database.OrderItems.Add(new OrderItem()
                        {
                            Count = item.Count,
                            Created = item.Created,
                            CreatedBy = item.CreatedBy,
                            CreatedUser = item.CreatedUser,
                            ItemType = item.ItemType,
                            Menu = item.Menu,
                            MenuDrink = item.MenuDrink,
                            MenuDrinkId = item.MenuDrinkId,
                            MenuFood = item.MenuFood,
                            MenuFoodId = item.MenuFoodId,
                            MenuId = item.MenuId,
                            MenuDrinkOrderNumber = item.MenuDrinkOrderNumber,
                            MenuFoodOrderNumber = item.MenuFoodOrderNumber,
                            MenuIngredient = item.MenuIngredient,
                            MenuIngredientId = item.MenuIngredientId,
                            MenuIngredientOrderNumber = item.MenuIngredientOrderNumber,
                            Modified = item.Modified,
                            MenuOrderNumber = item.MenuOrderNumber,
                            ModifiedBy = item.ModifiedBy,
                            ModifiedUser = item.ModifiedUser,
                            OrderId = item.OrderId,
                            Price = item.Price,
                            Service = item.Service,
                            ServiceId = item.ServiceId,
                            ServiceOrderNumber = item.ServiceOrderNumber,
                            TotalPrice = item.TotalPrice,
                            Info = item.Info,
                            
                            
                        });
                    }
                }
                // The deletions, the inserts and the order changes are committed in one
                // SaveChangesAsync.
                await Database.SaveChangesAsync();
            }

            return order;
        }

        /// <summary>
        /// Copies only the payment fields and sets PayedDate to now, whether Payed is true or
        /// false.
        /// </summary>
        public async Task<Order> SavePayment(Order order)
        {
            if (order != null && order.Id > 0 && !string.IsNullOrWhiteSpace(order.InvoiceNumber) && !string.IsNullOrWhiteSpace(order.CustomerName) && order.Items != null && order.Items.Count > 0)
            {
                var dbOrder = await Database.Orders.FirstOrDefaultAsync(m => m.Id == order.Id);
                if (dbOrder != null)
                {
                    dbOrder.Payed = order.Payed;
                    dbOrder.Payment = order.Payment;
                    dbOrder.PaymentId = order.PaymentId;
                    dbOrder.PayedDate = DateTime.UtcNow;
                    dbOrder.Modified = DateTime.UtcNow;
                    dbOrder.ModifiedBy = Program.User.Id;
                }
                await Database.SaveChangesAsync();
            }

            return order;
        }

        /// <summary>
        /// Copies only the delivery fields and the modification stamp.
        /// </summary>
        public async Task<Order> SaveDelivery(Order order)
        {
            if (order != null && order.Id > 0 && !string.IsNullOrWhiteSpace(order.InvoiceNumber) && !string.IsNullOrWhiteSpace(order.CustomerName) && order.Items != null && order.Items.Count > 0)
            {
                var dbOrder = await Database.Orders.FirstOrDefaultAsync(m => m.Id == order.Id);
                if (dbOrder != null)
                {
                    dbOrder.Delivery = order.Delivery;
                    dbOrder.DeliveryEmployee = order.DeliveryEmployee;
                    dbOrder.DeliveryEmployeeId = order.DeliveryEmployeeId;
                    dbOrder.Modified = DateTime.UtcNow;
                    dbOrder.ModifiedBy = Program.User.Id;
                }
                await Database.SaveChangesAsync();
            }

            return order;
        }

        /// <summary>
        /// Removes items before their orders in one save. Returns true for any non-empty list, even
        /// when no id matched. The two queries run synchronously.
        /// </summary>
        public async Task<bool> RemoveOrders(List<int> orders)
        {
            if (orders != null && orders.Count > 0)
            {
                var dbOrderItems = Database.OrderItems.Where(m => orders.Contains(m.OrderId)).ToList();
                var dbOrders = Database.Orders.Where(m => orders.Contains(m.Id)).ToList();

                if (dbOrderItems != null && dbOrderItems.Count > 0)
                {
                    Database.OrderItems.RemoveRange(dbOrderItems);
                }
                if (dbOrders != null && dbOrders.Count > 0)
                {
                    Database.Orders.RemoveRange(dbOrders);
                }

                await Database.SaveChangesAsync();
                return true;
            }
            return false;
        }

        #region Settings 

        /// <summary>
        /// The number is the stored order count plus InvoiceNrStart plus one. Example:
        /// InvoiceNrStart 1000 and 41 stored orders give 1042. The default mode returns "1042"; the
        /// year-month mode returns the UTC year, then "/03/" for month 3, then "1042".
        /// </summary>
        public async Task<string> NextOrderNumber()
        {
            string nextOrderNumber = null;
            var orders = await Database.Orders.CountAsync();
            int number = Program.Pizzeria.InvoiceNrStart + orders + 1;

            switch (Program.Pizzeria.InvoiceNumberMode)
            {
                case InvoiceNumberMode.YEAR_MONTH_AUTO_INCRIMENT:
                    // Months below 10 get a leading zero so the middle part is always two digits.
                    nextOrderNumber = $"{DateTime.UtcNow.Year}/{(DateTime.UtcNow.Month < 10 ? "0" : "")}{DateTime.UtcNow.Month}/{number}";
                    break;

                default:
                    nextOrderNumber = $"{number}";
                    break;
            }
            return nextOrderNumber;
        }

        #endregion
    }
}
