using Minotra.Core.Database.Controllers;
using Minotra.Languages;
using Minotra.Models;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Minotra.Forms.Dialogs.Customer.Vouchers
{
    /// <summary>
    /// The vouchers of a customer. A new voucher is created with a generated code, or a free
    /// voucher is assigned; removing one unlinks and deletes it. Every change is stored at once.
    /// </summary>
    public class List : Dialog
    {
        private readonly int mCustomerId;
        private readonly CustomerController mCustomerController = new CustomerController(Program.Config.DatabasePath);
        private readonly VoucherController mVoucherController = new VoucherController(Program.Config.DatabasePath);

        private readonly DataGridView dataGrid = NewGrid();
        private readonly TextBox txtValue;
        private readonly DateTimePicker dtStart;
        private readonly DateTimePicker dtEnd;
        private readonly ComboBox cbxFreeVouchers;

        public List(int customerId) : base(Strings.BTN_VOUCHERS, 620, 620)
        {
            mCustomerId = customerId;

            dataGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "VoucherCode", HeaderText = Strings.LBL_VOUCHER });
            dataGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "VoucherValueFormated", HeaderText = Strings.LBL_AMOUNT });
            dataGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "VoucherStartFormated", HeaderText = Strings.LBL_START });
            dataGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "VoucherEndFormated", HeaderText = Strings.LBL_END });
            AddWide(dataGrid, 220);
            AddWide(NewButton(Strings.BTN_DELETE, RemoveVoucher), 34);

            txtValue = AddText(Strings.LBL_AMOUNT, null, 10);
            dtStart = AddDate(Strings.LBL_START, null, true);
            dtEnd = AddDate(Strings.LBL_END, null, true);
            AddWide(NewButton(Strings.BTN_CREATE, CreateVoucher), 34);

            cbxFreeVouchers = AddCombo(Strings.LBL_VOUCHER, null, "CodeValueFormated");
            AddWide(NewButton(Strings.BTN_ADD, AddVoucher), 34);

            btnOK.Text = Strings.BTN_CLOSE;
            btnCancel.Visible = false;
            Load += async (s, e) => await LoadVouchers();
        }

        /// <summary>
        /// A row with a button on the right that runs the action; a failure is logged and reported
        /// in the status line.
        /// </summary>
        private Panel NewButton(string text, Func<Task> action)
        {
            var button = new Button { Text = text, FlatStyle = FlatStyle.Flat, Font = Core.Utility.Fonts.Sans(10F), Dock = DockStyle.Right, Width = 110 };
            button.Click += async (s, e) =>
            {
                lblStatus.Visible = false;
                try
                {
                    await action();
                }
                catch (Exception ex)
                {
                    Core.Error.Log.Write(ex);
                    ShowError(Strings.ERROR_UNKNOWN_ERROR_PLEASE_TRY_AGAING, null);
                }
            };
            var row = new Panel();
            row.Controls.Add(button);
            return row;
        }

        /// <summary>
        /// Shows the customer's vouchers and offers the free vouchers for assigning.
        /// </summary>
        internal async Task LoadVouchers()
        {
            dataGrid.DataSource = await mCustomerController.Vouchers(mCustomerId);
            cbxFreeVouchers.DataSource = await mVoucherController.FreeVouchers();
        }

        /// <summary>
        /// Creates a voucher with a new unused code, the value and the checked dates, and links it
        /// to the customer. A value that is no number is reported.
        /// </summary>
        internal async Task CreateVoucher()
        {
            double? value = NumberOrNull(txtValue);
            if (!value.HasValue)
            {
                ShowEmpty(txtValue);
                return;
            }

            string code;
            do
            {
                code = Core.Utility.Generate.Numbers(Program.Pizzeria.VoucherLength);
            } while (await mVoucherController.Exists(code));

            Voucher voucher = await mVoucherController.Create(new Voucher
            {
                Code = code,
                Value = value.Value,
                Start = dtStart.Checked ? dtStart.Value.Date : (DateTime?)null,
                End = dtEnd.Checked ? dtEnd.Value.Date : (DateTime?)null
            });
            await mCustomerController.AddVoucher(mCustomerId, voucher.Id);
            txtValue.Text = "";
            await LoadVouchers();
        }

        /// <summary>
        /// Links the chosen free voucher to the customer.
        /// </summary>
        internal async Task AddVoucher()
        {
            if (cbxFreeVouchers.SelectedItem is Voucher voucher)
            {
                await mCustomerController.AddVoucher(mCustomerId, voucher.Id);
                await LoadVouchers();
            }
        }

        /// <summary>
        /// Unlinks the selected voucher from the customer and deletes it.
        /// </summary>
        internal async Task RemoveVoucher()
        {
            if (dataGrid.CurrentRow != null && dataGrid.CurrentRow.DataBoundItem is CustomerVoucher customerVoucher)
            {
                await mCustomerController.RemoveVoucher(customerVoucher.Id);
                await mVoucherController.Delete(customerVoucher.VoucherId);
                await LoadVouchers();
            }
        }
    }
}
