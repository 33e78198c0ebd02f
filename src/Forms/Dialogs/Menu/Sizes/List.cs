/*
 * Fills the generic list dialog for sizes with name, value and unit columns. It supplies the hooks
 * for loading, editing, the in-use check, the delete question and deleting, each through a new
 * SizeController.
 */
using Minotra.Core.Database.Controllers;
using Minotra.Languages;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Models = Minotra.Models;

namespace Minotra.Forms.Dialogs.Menu.Sizes
{
    /// <summary>
    /// The sizes with their value and unit. A size that a menu item uses is not deleted.
    /// </summary>
    public class List : ListDialog<Models.Size>
    {
        public List() : base(Strings.LBL_SIZES, Strings.MSG_SELECT_SIZE, Strings.MSG_USED_SIZE_CAN_NOT_DELETED)
        {
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Name", HeaderText = Strings.LBL_NAME });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Value", HeaderText = Strings.LBL_VALUE });
            // The unit column has no bound property; the CellFormatting handler below writes the
            // unit name into it.
            grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = Strings.LBL_UNIT });
            // Index 2 is the unit column. A size without a Unit leaves the cell empty.
            grid.CellFormatting += (s, e) => { if (e.ColumnIndex == 2 && grid.Rows[e.RowIndex].DataBoundItem is Models.Size size && size.Unit != null) e.Value = size.Unit.Name; };
        }

        protected override Task<List<Models.Size>> Entries() => new SizeController(Program.Config.DatabasePath).Sizes();

        protected override Form EditDialog(Models.Size size) => new Edit(size);

        protected override Task<bool> InUse(Models.Size size) => new SizeController(Program.Config.DatabasePath).InUse(size.Id);

        /// <summary>
        /// {SIZE} in the message is replaced by the size's name.
        /// </summary>
        protected override string DeleteQuestion(Models.Size size) => Strings.MSG_SURE_WANT_DELETE_SIZE.Replace("{SIZE}", size.Name);

        protected override Task Remove(Models.Size size) => new SizeController(Program.Config.DatabasePath).Delete(size.Id);
    }
}
