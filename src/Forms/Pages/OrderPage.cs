/*
 * Lists the stored orders in a grid and opens the new-order or edit dialog from two buttons or a
 * double-click on a row. Both dialogs are modal, and the list reloads from the database only when
 * they close with OK. Initialize does the first load.
 */
using Minotra.Core.Database.Controllers;
using Minotra.Core.Utility;
using Minotra.Languages;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Minotra.Forms.Pages
{
    /// <summary>
    /// The orders, newest first, with a new order and opening the selected one. The list reloads
    /// after a new or saved order.
    /// </summary>
    public class OrderPage : UserControl
    {
        private readonly DataGridView dataGrid = Dialogs.Dialog.NewGrid();

        public OrderPage()
        {
            dataGrid.Dock = DockStyle.Fill;
            AddColumn(new DataGridViewTextBoxColumn(), "InvoiceNumber", Strings.LBL_SHORT_INVOICE_NUMBER);
            AddColumn(new DataGridViewTextBoxColumn(), "CustomerName", Strings.LBL_CUSOMER);
            AddColumn(new DataGridViewTextBoxColumn(), "OrderTimeFormated", Strings.LBL_DATE);
            AddColumn(new DataGridViewTextBoxColumn(), "TotalPriceFormated", Strings.LBL_TOTAL_PRICE);
            AddColumn(new DataGridViewCheckBoxColumn(), "Payed", Strings.LBL_PAYED);
            // RowIndex is -1 on the header, which opens nothing.
            dataGrid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) OpenOrder(); };

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 50, Padding = new Padding(5) };
            buttons.Controls.Add(NewButton(Strings.BTN_NEW, NewOrder));
            buttons.Controls.Add(NewButton(Strings.BTN_EDIT, OpenOrder));
            // The Fill grid is added before the Top button bar because docking lays out the last
            // added control first, leaving the grid the space below the bar.
            Controls.Add(dataGrid);
            Controls.Add(buttons);
        }

        public void Initialize()
        {
            LoadOrders();
        }

        /// <summary>
        /// Each load takes a fresh controller, so the list shows what other contexts have saved.
        /// </summary>
        private async void LoadOrders()
        {
            // Orders runs on a thread-pool thread, and the await resumes on the UI thread, where
            // DataSource may be set.
            dataGrid.DataSource = await Task.Run(() => new OrderController(Program.Config.DatabasePath).Orders());
        }

        private void NewOrder()
        {
            using (var add = new Dialogs.Order.Add())
            {
                if (add.ShowDialog() == DialogResult.OK)
                    LoadOrders();
            }
        }

        private void OpenOrder()
        {
            // The current row must be bound to an order; with no current row a warning is shown
            // instead of the edit dialog.
            if (dataGrid.CurrentRow?.DataBoundItem is Models.Order order)
            {
                using (var edit = new Dialogs.Order.Edit(order))
                {
                    if (edit.ShowDialog() == DialogResult.OK)
                        LoadOrders();
                }
            }
            else
            {
                using (var message = new Dialogs.MessageBox(Strings.LBL_WARNING, Strings.MSG_SELECT_ORDER, Color.Black))
                    message.ShowDialog();
            }
        }

        private void AddColumn(DataGridViewColumn column, string property, string header)
        {
            column.DataPropertyName = property;
            column.HeaderText = header;
            dataGrid.Columns.Add(column);
        }

        private static Button NewButton(string text, System.Action action)
        {
            var button = new Button { Text = text, Width = 150, Height = 36, FlatStyle = FlatStyle.Flat, Font = Fonts.Sans(10F) };
            button.Click += (s, e) => action();
            return button;
        }
    }
}
