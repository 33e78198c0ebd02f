/*
 * Collects the business profile and the first login in one form, prefilled from the default
 * profile. On OK it validates the input, copies the fields into that profile and stores it
 * together with the user and the starter lists. The two enum combos hold every value of their
 * enum, and their selection is taken from the profile when the dialog is first shown. OnOK parses
 * the numeric fields up front, reports only the first failing check and writes nothing until every
 * check passes.
 */
using Minotra.Core.Database.Controllers;
using Minotra.Languages;
using Minotra.Models;
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Minotra.Forms.Dialogs
{
    /// <summary>
    /// First-run setup: edits the default pizzeria profile and the first user, stores both and
    /// seeds the lists that other dialogs pick from.
    /// </summary>
    public class Setup : Dialog
    {
        /// <summary>
        /// The default profile supplies the initial field values and the minimum username and
        /// password lengths checked in OnOK, and it is the object finally stored.
        /// </summary>
        private readonly Models.Pizzeria mPizzeria = Models.Pizzeria.Default();
        private readonly TextBox txtName, txtCompanyType, txtCeoFirstname, txtCeoLastname, txtCity, txtZip, txtStreet, txtHouseNr, txtEmail, txtTaxId, txtTaxNr, txtTaxPercent;
        private readonly TextBox txtFritzboxIp, txtFritzboxPort, txtInvoiceNrStart, txtVoucherLength, txtUsername, txtPassword;
        private readonly ComboBox cbCallMonitoringDevice, cbInvoiceNumberMode;

        public Setup() : base(Strings.LBL_SETUP, 640, 900)
        {
            txtName = AddText(Strings.LBL_NAME, mPizzeria.Name, 50);
            txtCompanyType = AddText(Strings.LBL_COMPANY_TYPE, mPizzeria.CompanyType, 50);
            txtCeoFirstname = AddText(Strings.LBL_CEO_FIRSTNAME, mPizzeria.CeoFirstname, 50);
            txtCeoLastname = AddText(Strings.LBL_CEO_LASTNAME, mPizzeria.CeoLastname, 50);
            txtCity = AddText(Strings.LBL_CITY, mPizzeria.City, 50);
            // A zip or tax percent of 0 or less shows an empty box rather than 0, so the required
            // check in OnOK reports it.
            txtZip = AddText(Strings.LBL_ZIP, mPizzeria.Zip > 0 ? mPizzeria.Zip.ToString() : null, 10);
            txtStreet = AddText(Strings.LBL_STREET, mPizzeria.Street);
            txtHouseNr = AddText(Strings.LBL_HOUSE_NR, mPizzeria.HouseNr, 25);
            txtEmail = AddText(Strings.LBL_EMAIL, mPizzeria.Email);
            txtTaxId = AddText(Strings.LBL_TAX_ID, mPizzeria.TaxId, 50);
            txtTaxNr = AddText(Strings.LBL_TAX_NR, mPizzeria.TaxNr, 50);
            txtTaxPercent = AddText(Strings.LBL_TAX_PERCENT, mPizzeria.TaxPercent > 0 ? mPizzeria.TaxPercent.ToString() : null, 10);
            cbCallMonitoringDevice = AddCombo(Strings.LBL_CALL_MONITORING_DEVICE, Enum.GetValues(typeof(CallMonitoringDevices)), null);
            txtFritzboxIp = AddText(Strings.LBL_FRITZBOX_IP, mPizzeria.FritzboxIp, 50);
            // Port, invoice start and voucher length always show their current value, 0 included;
            // their boxes accept at most 5, 9 and 2 characters.
            txtFritzboxPort = AddText(Strings.LBL_FRITZBOX_PORT, mPizzeria.FritzboxPort.ToString(), 5);
            cbInvoiceNumberMode = AddCombo(Strings.LBL_INVOICE_NUMBER_MODE, Enum.GetValues(typeof(InvoiceNumberMode)), null);
            txtInvoiceNrStart = AddText(Strings.LBL_INVOICE_NR_START, mPizzeria.InvoiceNrStart.ToString(), 9);
            txtVoucherLength = AddText(Strings.LBL_VOUCHER_LENGTH, mPizzeria.VoucherLength.ToString(), 2);
            txtUsername = AddText(Strings.LBL_USERNAME, null, 50);
            txtPassword = AddText(Strings.LBL_PASSWORD, null, 256);
            txtPassword.UseSystemPasswordChar = true;
            Shown += (s, e) =>
            {
                cbCallMonitoringDevice.SelectedItem = mPizzeria.CallMonitoringDevice;
                cbInvoiceNumberMode.SelectedItem = mPizzeria.InvoiceNumberMode;
            };
        }

        protected internal override async Task OnOK()
        {
            // The Fritzbox fields, invoice start and voucher length are not in this list and may
            // be left blank.
            var required = new[] { txtName, txtCompanyType, txtCeoFirstname, txtCeoLastname, txtCity, txtZip, txtStreet, txtHouseNr, txtEmail, txtTaxId, txtTaxNr, txtTaxPercent, txtUsername, txtPassword };
            TextBox empty = required.FirstOrDefault(m => string.IsNullOrWhiteSpace(m.Text));
            // TryParse leaves 0 when the text doesn't parse: a zip of "12a" gives 0 and is
            // reported as empty below. Port, invoice start and voucher length get no such check,
            // so an unparsable value is stored as 0. Numbers are read in the current culture.
            int.TryParse(txtZip.Text, out int zip);
            double.TryParse(txtTaxPercent.Text, out double taxPercent);
            int.TryParse(txtFritzboxPort.Text, out int port);
            int.TryParse(txtInvoiceNrStart.Text, out int invoiceNrStart);
            int.TryParse(txtVoucherLength.Text, out int voucherLength);
            // Checks run in this order and only the first failure is shown: any blank required
            // box, then zip, then tax percent, then username length, then password length.
            if (empty != null)
            {
                ShowEmpty(empty);
            }
            else if (zip <= 0)
            {
                ShowEmpty(txtZip);
            }
            else if (taxPercent <= 0)
            {
                ShowEmpty(txtTaxPercent);
            }
            else if (txtUsername.Text.Length < mPizzeria.MinUsernameLength)
            {
                ShowError(Strings.ERROR_USERNAME_TOO_SHORT.Replace("{LENGTH}", mPizzeria.MinUsernameLength.ToString()), txtUsername);
            }
            else if (txtPassword.Text.Length < mPizzeria.MinPasswordLength)
            {
                ShowError(Strings.ERROR_PASSWORD_TOO_SHORT.Replace("{LENGTH}", mPizzeria.MinPasswordLength.ToString()), txtPassword);
            }
            else
            {
                mPizzeria.Name = txtName.Text.Trim();
                mPizzeria.CompanyType = txtCompanyType.Text.Trim();
                mPizzeria.CeoFirstname = txtCeoFirstname.Text.Trim();
                mPizzeria.CeoLastname = txtCeoLastname.Text.Trim();
                mPizzeria.City = txtCity.Text.Trim();
                mPizzeria.Zip = zip;
                mPizzeria.Street = txtStreet.Text.Trim();
                mPizzeria.HouseNr = txtHouseNr.Text.Trim();
                mPizzeria.Email = txtEmail.Text.Trim();
                mPizzeria.TaxId = txtTaxId.Text.Trim();
                mPizzeria.TaxNr = txtTaxNr.Text.Trim();
                mPizzeria.TaxPercent = taxPercent;
                // The language comes from the culture the program runs under, not from any field
                // of the form.
                mPizzeria.LanguageName = CultureInfo.CurrentCulture.DisplayName;
                mPizzeria.LanguageLCDI = CultureInfo.CurrentCulture.LCID;
                // The casts expect an item of the enum to be selected in each combo, which the
                // Shown handler sets.
                mPizzeria.CallMonitoringDevice = (CallMonitoringDevices)cbCallMonitoringDevice.SelectedItem;
                mPizzeria.FritzboxIp = TextOrNull(txtFritzboxIp);
                mPizzeria.FritzboxPort = port;
                mPizzeria.InvoiceNumberMode = (InvoiceNumberMode)cbInvoiceNumberMode.SelectedItem;
                mPizzeria.InvoiceNrStart = invoiceNrStart;
                mPizzeria.VoucherLength = voucherLength;
                // The schema inserts the one currency the profile points at.
                mPizzeria.CurrencyId = 1;
                // The username is trimmed, but the password is stored exactly as typed.
                await Store(mPizzeria, new Models.User { Username = txtUsername.Text.Trim(), Password = txtPassword.Text });
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Stores the profile and the first user, then seeds genders, positions, order types and
        /// payment types.
        /// </summary>
        private static async Task Store(Models.Pizzeria pizzeria, Models.User user)
        {
            string database = Program.Config.DatabasePath;
            // The profile is created first, then the user, then the lists, each Create awaited in
            // turn. If one throws, the exception reaches OnOK before DialogResult is set, so the
            // dialog does not close with OK.
            await new PizzeriaController(database).Create(pizzeria);
            await new UserController(database).Create(user);
            var genders = new GenderController(database);
            // The seed names are fixed English words and are not taken from the language strings.
            foreach (string name in new[] { "Male", "Female", "Diverse" })
                await genders.Create(new Gender { Name = name });
            var positions = new PositionController(database);
            foreach (string name in new[] { "Chef", "Driver", "Waiter" })
                await positions.Create(new Position { Name = name });
            var orderTypes = new OrderTypeController(database);
            foreach (string name in new[] { "Pick-up", "Delivery", "Dine-in" })
                await orderTypes.Create(new OrderType { Name = name });
            var payments = new PaymentController(database);
            foreach (string name in new[] { "Cash", "Card" })
                await payments.Create(new Payment { Name = name });
        }
    }
}
