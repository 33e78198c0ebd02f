using Minotra.Core.Database.Controllers;
using Minotra.Languages;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Minotra.Forms.Dialogs.Service
{
    /// <summary>
    /// Creates a service from name, description, order number and price. An empty or taken name
    /// and a taken order number are refused in the dialog.
    /// </summary>
    public class Add : Dialog
    {
        private readonly TextBox txtName;
        private readonly TextBox txtDescription;
        private readonly TextBox txtOrderNumber;
        private readonly TextBox txtPrice;

        /// <summary>
        /// The stored service once OK succeeded, otherwise null.
        /// </summary>
        public Models.Service Service { get; private set; }

        public Add() : base(Strings.LBL_NEW_SERVICE, 500, 330)
        {
            txtName = AddText(Strings.LBL_NAME);
            txtDescription = AddField(Strings.LBL_DESCRIPTION, new TextBox { Multiline = true, MaxLength = 1000 }, 80);
            txtOrderNumber = AddText(Strings.LBL_ORDER_NUMBER);
            txtPrice = AddText(Strings.LBL_PRICE);
        }

        protected internal override async Task OnOK()
        {
            var controller = new ServiceController(Program.Config.DatabasePath);
            string name = TextOrNull(txtName);
            string orderNumber = TextOrNull(txtOrderNumber);

            if (name == null)
                ShowError(Strings.ERROR_SERVICE_NAME_EMPTY, txtName);
            else if (await controller.Exists(name))
                ShowError(Strings.ERROR_SERVICE_EXISTS, txtName);
            else if (orderNumber != null && await controller.OrderNumberExists(orderNumber))
                ShowError(Strings.ERROR_ORDER_NUMBER_EXISTS, txtOrderNumber);
            else
            {
                // An empty or unparsable price is stored as 0.
                Service = await controller.Create(new Models.Service
                {
                    Name = name,
                    Description = TextOrNull(txtDescription),
                    OrderNumber = orderNumber,
                    Price = NumberOrNull(txtPrice) ?? 0
                });
                DialogResult = DialogResult.OK;
            }
        }
    }
}
