using Minotra.Core.Database.Controllers;
using Minotra.Languages;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Minotra.Forms.Dialogs.Customer
{
    /// <summary>
    /// Changes the fields of an existing customer and saves them. Customer is the customer given.
    /// </summary>
    public class Edit : Add
    {
        public Edit(Models.Customer customer) : base(customer)
        {
            Customer = customer;
            btnOK.Text = Strings.BTN_SAVE;
        }

        protected internal override async Task OnOK()
        {
            if (ReadFields(Customer))
            {
                await new CustomerController(Program.Config.DatabasePath).Save(Customer);
                DialogResult = DialogResult.OK;
            }
        }
    }
}
