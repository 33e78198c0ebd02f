using Minotra.Core.Database.Controllers;
using Minotra.Languages;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Models = Minotra.Models;

namespace Minotra.Forms.Dialogs.Food.Substance
{
    /// <summary>
    /// The substances with their initial, description and allergen mark. New and edit open Edit; a
    /// substance still in a food or drink is not deleted.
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

        public List() : base(Strings.LBL_SUBSTANCES, 760, 560)
        {
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Name", HeaderText = Strings.LBL_NAME });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Initial", HeaderText = Strings.LBL_INITIAL });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Description", HeaderText = Strings.LBL_DESCRIPTION });
            grid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "IsAlergic", HeaderText = Strings.LBL_ALLERGEN });
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) EditSubstance(Selected); };
            AddButtons((Strings.BTN_NEW, () => EditSubstance(new Models.Substance())), (Strings.BTN_EDIT, () => EditSubstance(Selected)), (Strings.BTN_DELETE, async () => await Delete(Selected)));
            AddWide(grid, 380);
            btnCancel.Visible = false;
            Load += async (s, e) => await Reload();
        }

        private Models.Substance Selected
        {
            get { return grid.CurrentRow != null ? grid.CurrentRow.DataBoundItem as Models.Substance : null; }
        }

        private async Task Reload()
        {
            grid.DataSource = await new SubstanceController(Program.Config.DatabasePath).Substances();
        }

        private async void EditSubstance(Models.Substance substance)
        {
            lblStatus.Visible = false;
            if (substance == null)
            {
                ShowError(Strings.MSG_SELECT_SUBSTANCE, null);
                return;
            }
            if (new Edit(substance).ShowDialog() == DialogResult.OK)
                await Reload();
        }

        /// <summary>
        /// Deletes the substance after a confirmation; one linked to a food or drink is refused with
        /// a message in the status line.
        /// </summary>
        protected internal async Task Delete(Models.Substance substance)
        {
            lblStatus.Visible = false;
            var controller = new SubstanceController(Program.Config.DatabasePath);
            if (substance == null)
                ShowError(Strings.MSG_SELECT_SUBSTANCE, null);
            else if (await controller.InUse(substance.Id))
                ShowError(Strings.MSG_USED_SUBSTANCE_CAN_NOT_DELETED, null);
            else if (new Confirm(Strings.LBL_WARNING, Strings.MSG_SURE_WANT_DELETE_SUBSTANCE.Replace("{SUBSTANCE}", substance.Name), Color.Black).ShowDialog() == DialogResult.Yes)
            {
                await controller.Delete(substance.Id);
                await Reload();
            }
        }
    }
}
