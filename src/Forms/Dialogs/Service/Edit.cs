using Minotra.Core.Database.Controllers;
using Minotra.Languages;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Minotra.Forms.Dialogs.Service
{
    /// <summary>
    /// Changes a service's name, description, order number and price. The service may keep its own
    /// name and order number; an empty name, or a name or order number taken elsewhere, is refused.
    /// </summary>
    public class Edit : Dialog
    {
        private readonly int mServiceId;
        private readonly TextBox txtName;
        private readonly TextBox txtDescription;
        private readonly TextBox txtOrderNumber;
        private readonly TextBox txtPrice;

        /// <summary>
        /// The saved service once OK succeeded, otherwise null.
        /// </summary>
        public Models.Service Service { get; private set; }

        public Edit(Models.Service service) : base(Strings.LBL_EDIT_SERVICE, 500, 330)
        {
            mServiceId = service.Id;
            txtName = AddText(Strings.LBL_NAME, service.Name);
            txtDescription = AddField(Strings.LBL_DESCRIPTION, new TextBox { Multiline = true, MaxLength = 1000, Text = service.Description ?? "" }, 80);
            txtOrderNumber = AddText(Strings.LBL_ORDER_NUMBER, service.OrderNumber);
            txtPrice = AddText(Strings.LBL_PRICE, service.Price.ToString("#0.00"));
        }

        protected internal override async Task OnOK()
        {
            var controller = new ServiceController(Program.Config.DatabasePath);
            string name = TextOrNull(txtName);
            string orderNumber = TextOrNull(txtOrderNumber);

            if (name == null)
                ShowError(Strings.ERROR_SERVICE_NAME_EMPTY, txtName);
            else if (await controller.ExistsExcludedServiceId(name, mServiceId))
                ShowError(Strings.ERROR_SERVICE_EXISTS, txtName);
            else if (orderNumber != null && await controller.OrderNumberExistsExcludedServiceId(orderNumber, mServiceId))
                ShowError(Strings.ERROR_ORDER_NUMBER_EXISTS, txtOrderNumber);
            else
            {
                // An empty or unparsable price is stored as 0.
                Service = await controller.Save(new Models.Service
                {
                    Id = mServiceId,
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
