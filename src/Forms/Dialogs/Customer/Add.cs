using Minotra.Core.Database.Controllers;
using Minotra.Languages;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Minotra.Forms.Dialogs.Customer
{
    /// <summary>
    /// Enters a new customer and stores it. Customer holds the stored customer after OK.
    /// </summary>
    public class Add : Dialog
    {
        private readonly TextBox txtName;
        private readonly TextBox txtNumber;
        private readonly ComboBox cbxIsCompany;
        private readonly TextBox txtCity;
        private readonly TextBox txtZip;
        private readonly TextBox txtStreet;
        private readonly TextBox txtHouseNr;
        private readonly TextBox txtLandline;
        private readonly TextBox txtMobile;
        private readonly TextBox txtFax;
        private readonly TextBox txtEmail;
        private readonly TextBox txtInfo;
        private readonly TextBox txtDiscount;

        public Models.Customer Customer { get; protected set; }

        /// <summary>
        /// Proposes the number after the count of customers as the new customer's number.
        /// </summary>
        public Add(int count) : this(new Models.Customer { Number = count + 1 })
        {
            btnOK.Text = Strings.BTN_CREATE;
        }

        /// <summary>
        /// Shows the fields of the customer.
        /// </summary>
        protected Add(Models.Customer customer) : base(Strings.LBL_CUSOMER, 560, 680)
        {
            txtName = AddText(Strings.LBL_NAME, customer.Name, 100);
            txtNumber = AddText(Strings.LBL_NUMBER, customer.Number.ToString(), 10);
            // Index 0 is a private customer, 1 a company.
            cbxIsCompany = AddCombo(Strings.LBL_CUSOMER, new[] { Strings.LBL_PRIVATE, Strings.LBL_COMPANY }, null);
            cbxIsCompany.SelectedIndex = customer.IsCompany ? 1 : 0;
            txtCity = AddText(Strings.LBL_CITY, customer.City, 50);
            txtZip = AddText(Strings.LBL_ZIP, customer.Zip > 0 ? customer.Zip.ToString() : null, 10);
            txtStreet = AddText(Strings.LBL_STREET, customer.Street, 100);
            txtHouseNr = AddText(Strings.LBL_HOUSE_NR, customer.HouseNr, 25);
            txtLandline = AddText(Strings.LBL_LANDLINE, customer.Landline, 50);
            txtMobile = AddText(Strings.LBL_MOBILE, customer.Mobile, 50);
            txtFax = AddText(Strings.LBL_FAX, customer.Fax, 50);
            txtEmail = AddText(Strings.LBL_EMAIL, customer.Email, 100);
            txtInfo = AddField(Strings.LBL_INFO, new TextBox { Text = customer.Info ?? "", MaxLength = 5000, Multiline = true, ScrollBars = ScrollBars.Vertical }, 80);
            txtDiscount = AddText(Strings.LBL_DISCOUNT, customer.Discount.HasValue ? customer.Discount.Value.ToString() : null, 10);
        }

        /// <summary>
        /// Writes the fields onto the customer. An empty name is reported and nothing is written.
        /// Number and ZIP that are no whole number become 0, a discount that is no number none.
        /// </summary>
        protected bool ReadFields(Models.Customer customer)
        {
            if (TextOrNull(txtName) == null)
            {
                ShowEmpty(txtName);
                return false;
            }

            int.TryParse(txtNumber.Text, out int number);
            int.TryParse(txtZip.Text, out int zip);
            customer.Name = TextOrNull(txtName);
            customer.Number = number;
            customer.IsCompany = cbxIsCompany.SelectedIndex == 1;
            customer.City = TextOrNull(txtCity);
            customer.Zip = zip;
            customer.Street = TextOrNull(txtStreet);
            customer.HouseNr = TextOrNull(txtHouseNr);
            customer.Landline = TextOrNull(txtLandline);
            customer.Mobile = TextOrNull(txtMobile);
            customer.Fax = TextOrNull(txtFax);
            customer.Email = TextOrNull(txtEmail);
            customer.Info = TextOrNull(txtInfo);
            customer.Discount = NumberOrNull(txtDiscount);
            return true;
        }

        protected internal override async Task OnOK()
        {
            var customer = new Models.Customer();
            if (ReadFields(customer))
            {
                Customer = await new CustomerController(Program.Config.DatabasePath).Create(customer);
                DialogResult = DialogResult.OK;
            }
        }
    }
}
