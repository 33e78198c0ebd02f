using Minotra.Core.Database.Controllers;
using Minotra.Languages;
using System.Threading.Tasks;
using System.Windows.Forms;
using Models = Minotra.Models;

namespace Minotra.Forms.Dialogs.Menu.Sizes
{
    /// <summary>
    /// Edits a size: name, value and the name of its unit. A size without an id is created.
    /// </summary>
    public class Edit : Dialog
    {
        private readonly SizeController mSizeController = new SizeController(Program.Config.DatabasePath);
        private readonly Models.Size mSize;
        private readonly TextBox txtName;
        private readonly TextBox txtValue;
        private readonly TextBox txtUnit;

        public Edit(Models.Size size) : base(size.Id > 0 ? Strings.LBL_EDIT_SIZE : Strings.LBL_NEW_SIZE, 560, 250)
        {
            mSize = size;
            txtName = AddText(Strings.LBL_NAME, size.Name);
            txtValue = AddText(Strings.LBL_VALUE, size.Value.HasValue ? size.Value.ToString() : null);
            txtUnit = AddText(Strings.LBL_UNIT, size.Unit != null ? size.Unit.Name : null);
        }

        /// <summary>
        /// Refuses an empty name and a name another size has. The unit is given by its name, so
        /// storing finds the unit or creates it.
        /// </summary>
        protected internal override async Task OnOK()
        {
            string name = TextOrNull(txtName);
            if (name == null)
            {
                ShowEmpty(txtName);
                return;
            }
            if (mSize.Id > 0 ? await mSizeController.SizeExistsExcludedSizeId(name, mSize.Id) : await mSizeController.SizeExists(name))
            {
                ShowError(Strings.ERROR_SIZE_EXISTS, txtName);
                return;
            }
            var size = new Models.Size { Id = mSize.Id, Name = name, Value = NumberOrNull(txtValue) };
            if (TextOrNull(txtUnit) != null)
                size.Unit = new Models.Unit { Name = TextOrNull(txtUnit) };
            if (size.Id > 0)
                await mSizeController.Save(size);
            else
                await mSizeController.Create(size);
            if (size.Id > 0)
                DialogResult = DialogResult.OK;
            else
                ShowError(Strings.ERROR_UNKNOWN_ERROR_PLEASE_TRY_AGAING, null);
        }
    }
}
