/*
 * Builds a new order from the stored customers and order types plus an Orders control for the
 * items. The constructor loads both lists synchronously, fills the combos and keeps the control's
 * discount in step with the selected customer. OnOK checks that a customer is chosen and at least
 * one row exists, then draws the next invoice number. It maps each row onto the item fields of its
 * type and closes with OK only when the stored order comes back with an id.
 */
using Minotra.Core.Database.Controllers;
using Minotra.Languages;
using Minotra.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Minotra.Forms.Dialogs.Order
{
    /// <summary>
    /// A new order: the customer, the order type and the items entered in the Orders control. OK
    /// stores it under the next invoice number with a copy of the customer's data.
    /// </summary>
    public class Add : Dialog
    {
        private readonly OrderController mOrderController = new OrderController(Program.Config.DatabasePath);
        private readonly ComboBox cbxCustomer;
        private readonly ComboBox cbxOrderType;
        private readonly Controls.Orders orders;

        public Add() : this(null)
        {
        }

        /// <summary>
        /// The given customer is preselected; without one no customer is selected.
        /// </summary>
        public Add(Models.Customer customer) : base(Strings.LBL_NEW_ORDER, 1240, 780)
        {
            // Task.Run(...).Result blocks the constructor until each list is loaded, so both
            // combos are filled before the dialog is shown.
            List<Models.Customer> customers = Task.Run(() => new CustomerController(Program.Config.DatabasePath).Customers()).Result;
            List<OrderType> orderTypes = Task.Run(() => new OrderTypeController(Program.Config.DatabasePath).OrderTypes()).Result;
            cbxCustomer = AddCombo(Strings.LBL_CUSOMER, customers, "Name");
            cbxOrderType = AddCombo(Strings.LBL_ORDER_TYPE, orderTypes, "Name");
            orders = AddWide(new Controls.Orders(), 560);
            // FindIndex gives -1 when the customer is not in the loaded list, which leaves the
            // combo without a selection, just as when no customer is given.
            cbxCustomer.SelectedIndex = customer != null ? customers.FindIndex(m => m.Id == customer.Id) : -1;
            // The handler and the call below both use a discount of 0 when no customer is
            // selected. The call sets the starting discount, since SelectedIndex was set above
            // before this handler was attached.
            cbxCustomer.SelectedIndexChanged += (s, e) => orders.SetDiscount(SelectedCustomer?.Discount ?? 0);
            orders.SetDiscount(SelectedCustomer?.Discount ?? 0);
            // The control's catalogue load hands its rows back through Invoke, so it starts once
            // the dialog has its window.
            Load += (s, e) => orders.Initialize(null);
        }

        private Models.Customer SelectedCustomer => cbxCustomer.SelectedItem as Models.Customer;

        protected internal override async Task OnOK()
        {
            Models.Customer customer = SelectedCustomer;
            List<Controls.OrderItem> rows = orders.GetOrderItems();
            // The customer is checked before the rows, so with both missing only the customer
            // error shows. Each error returns and leaves the dialog open.
            if (customer == null)
            {
                ShowError(Strings.MSG_SELECT_CUSTOMER, cbxCustomer);
                return;
            }
            if (rows == null || rows.Count == 0)
            {
                ShowError(Strings.ERROR_ORDER_ITEMS_EMPTY, null);
                return;
            }
            // The order type is optional: with none selected the order stores null for both its id
            // and its name.
            var orderType = cbxOrderType.SelectedItem as OrderType;
            var order = new Models.Order
            {
                InvoiceNumber = await mOrderController.NextOrderNumber(),
                CustomerId = customer.Id,
                CustomerName = customer.Name,
                CustomerNumber = customer.Number,
                CustomerIsCompany = customer.IsCompany,
                CustomerCity = customer.City,
                CustomerZip = customer.Zip,
                CustomerStreet = customer.Street,
                CustomerHouseNr = customer.HouseNr,
                CustomerLandline = customer.Landline,
                CustomerMobile = customer.Mobile,
                CustomerDiscount = customer.Discount,
                OrderTypeId = orderType?.Id,
                OrderType = orderType?.Name,
                Items = new List<Models.OrderItem>()
            };
            foreach (Controls.OrderItem row in rows)
            {
                // TotalPrice is price times amount with no discount, e.g. 7.50 × 2 gives 15.00;
                // the customer's discount is kept only in CustomerDiscount.
                var item = new Models.OrderItem
                {
                    ItemType = row.ItemType,
                    Count = row.Amount,
                    Price = row.Price,
                    TotalPrice = row.Price * row.Amount,
                    Info = row.Info
                };
                // Id, Number and Title fill only the id, order number and name fields of the row's
                // own type; a type not listed here leaves all of them unset.
                switch (row.ItemType)
                {
                    case Models.OrderItem.ItemTypes.MENU:
                        item.MenuId = row.Id; item.MenuOrderNumber = row.Number; item.Menu = row.Title;
                        break;
                    case Models.OrderItem.ItemTypes.FOOD:
                        item.MenuFoodId = row.Id; item.MenuFoodOrderNumber = row.Number; item.MenuFood = row.Title;
                        break;
                    case Models.OrderItem.ItemTypes.DRINK:
                        item.MenuDrinkId = row.Id; item.MenuDrinkOrderNumber = row.Number; item.MenuDrink = row.Title;
                        break;
                    case Models.OrderItem.ItemTypes.INGREDIENT:
                        item.MenuIngredientId = row.Id; item.MenuIngredientOrderNumber = row.Number; item.MenuIngredient = row.Title;
                        break;
                    case Models.OrderItem.ItemTypes.SERVICE:
                        item.ServiceId = row.Id; item.ServiceOrderNumber = row.Number; item.Service = row.Title;
                        break;
                }
                order.Items.Add(item);
            }
            // Create returns the stored order, and an Id above 0 counts as success; anything else
            // shows an error and keeps the dialog open for another try.
            order = await mOrderController.Create(order);
            if (order.Id > 0)
                DialogResult = DialogResult.OK;
            else
                ShowError(Strings.ERROR_UNKNOWN_ERROR_PLEASE_TRY_AGAING, null);
        }
    }
}
