using Minotra.Core.Database.Controllers;
using Minotra.Languages;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Models = Minotra.Models;

namespace Minotra.Forms.Dialogs.Food.Category
{
    /// <summary>
    /// The categories of foods, drinks and ingredients with their title, short description and
    /// image. New and edit open Edit; a category still in use is not deleted.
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

        public List() : base(Strings.LBL_CATEGORIES, 760, 560)
        {
            grid.RowTemplate.Height = 48;
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Name", HeaderText = Strings.LBL_NAME });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Title", HeaderText = Strings.LBL_TITLE });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ShortDescription", HeaderText = Strings.LBL_DESCRIPTION });
            grid.Columns.Add(new DataGridViewImageColumn { DataPropertyName = "ImageFormated", HeaderText = Strings.LBL_IMAGE, ImageLayout = DataGridViewImageCellLayout.Zoom });
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) EditCategory(Selected); };
            AddButtons((Strings.BTN_NEW, () => EditCategory(new Models.Category())), (Strings.BTN_EDIT, () => EditCategory(Selected)), (Strings.BTN_DELETE, async () => await Delete(Selected)));
            AddWide(grid, 380);
            btnCancel.Visible = false;
            Load += async (s, e) => await Reload();
        }

        private Models.Category Selected
        {
            get { return grid.CurrentRow != null ? grid.CurrentRow.DataBoundItem as Models.Category : null; }
        }

        private async Task Reload()
        {
            grid.DataSource = await new CategoryController(Program.Config.DatabasePath).Categories();
        }

        /// <summary>
        /// Opens Edit for the category; a new one (Id 0) is created by Edit's save.
        /// </summary>
        private async void EditCategory(Models.Category category)
        {
            lblStatus.Visible = false;
            if (category == null)
            {
                ShowError(Strings.MSG_SELECT_CATEGORY, null);
                return;
            }
            if (new Edit(category).ShowDialog() == DialogResult.OK)
                await Reload();
        }

        /// <summary>
        /// Deletes the category after a confirmation; one used by a food, drink or ingredient is
        /// refused with a message in the status line.
        /// </summary>
        protected internal async Task Delete(Models.Category category)
        {
            lblStatus.Visible = false;
            var controller = new CategoryController(Program.Config.DatabasePath);
            if (category == null)
                ShowError(Strings.MSG_SELECT_CATEGORY, null);
            else if (await controller.InUse(category.Id))
                ShowError(Strings.MSG_USED_CATEGORY_CAN_NOT_DELETED, null);
            else if (new Confirm(Strings.LBL_WARNING, Strings.MSG_SURE_WANT_DELETE_CATEGORY.Replace("{CATEGORY}", category.Name), Color.Black).ShowDialog() == DialogResult.Yes)
            {
                await controller.Delete(category.Id);
                await Reload();
            }
        }
    }
}
