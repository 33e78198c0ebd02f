using Minotra.Core.Database.Controllers;
using Minotra.Languages;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Models = Minotra.Models;

namespace Minotra.Forms.Dialogs.Menu.Sizes
{
    /// <summary>
    /// The sizes with their value and unit. New and edit open Edit; a size still on a menu is not
    /// deleted.
    /// </summary>
    public class List : Dialog
    {
        private readonly DataGridView grid = new DataGridView
        {
            AutoGenerateColumns = false,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            MultiSelect = false,
            RowHeadersVisible = false,
            BackgroundColor = Color.White,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };

        public List() : base(Strings.LBL_SIZES, 760, 560)
        {
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Name", HeaderText = Strings.LBL_NAME });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Value", HeaderText = Strings.LBL_VALUE });
            grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = Strings.LBL_UNIT });
            grid.CellFormatting += (s, e) => { if (e.ColumnIndex == 2 && grid.Rows[e.RowIndex].DataBoundItem is Models.Size size && size.Unit != null) e.Value = size.Unit.Name; };
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) EditSize(Selected); };
            AddButtons((Strings.BTN_NEW, () => EditSize(new Models.Size())), (Strings.BTN_EDIT, () => EditSize(Selected)), (Strings.BTN_DELETE, async () => await Delete(Selected)));
            AddWide(grid, 380);
            btnCancel.Visible = false;
            Load += async (s, e) => await Reload();
        }

        private Models.Size Selected
        {
            get { return grid.CurrentRow != null ? grid.CurrentRow.DataBoundItem as Models.Size : null; }
        }

        private async Task Reload()
        {
            grid.DataSource = await new SizeController(Program.Config.DatabasePath).Sizes();
        }

        private async void EditSize(Models.Size size)
        {
            lblStatus.Visible = false;
            if (size == null)
            {
                ShowError(Strings.MSG_SELECT_SIZE, null);
                return;
            }
            if (new Edit(size).ShowDialog() == DialogResult.OK)
                await Reload();
        }

        /// <summary>
        /// Deletes the size after a confirmation; one that a menu item uses is refused with a
        /// message in the status line.
        /// </summary>
        protected internal async Task Delete(Models.Size size)
        {
            lblStatus.Visible = false;
            var controller = new SizeController(Program.Config.DatabasePath);
            if (size == null)
                ShowError(Strings.MSG_SELECT_SIZE, null);
            else if (await controller.InUse(size.Id))
                ShowError(Strings.MSG_USED_SIZE_CAN_NOT_DELETED, null);
            else if (new Confirm(Strings.LBL_WARNING, Strings.MSG_SURE_WANT_DELETE_SIZE.Replace("{SIZE}", size.Name), Color.Black).ShowDialog() == DialogResult.Yes)
            {
                await controller.Delete(size.Id);
                await Reload();
            }
        }
    }
}
