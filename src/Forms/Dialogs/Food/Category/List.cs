/*
 * Fills the generic list dialog for categories. It supplies the grid columns and the hooks the
 * dialog calls: loading, the edit dialog, the in-use check, the delete question and removal, each
 * through a new CategoryController.
 */
using Minotra.Core.Database.Controllers;
using Minotra.Languages;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Models = Minotra.Models;

namespace Minotra.Forms.Dialogs.Food.Category
{
    /// <summary>
    /// The categories of foods, drinks and ingredients with their title, short description and
    /// image. A category still used by a food, drink or ingredient is not deleted.
    /// </summary>
    public class List : ListDialog<Models.Category>
    {
        public List() : base(Strings.LBL_CATEGORIES, Strings.MSG_SELECT_CATEGORY, Strings.MSG_USED_CATEGORY_CAN_NOT_DELETED)
        {
            // Taller rows give the image column room to show.
            grid.RowTemplate.Height = 48;
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Name", HeaderText = Strings.LBL_NAME });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Title", HeaderText = Strings.LBL_TITLE });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ShortDescription", HeaderText = Strings.LBL_DESCRIPTION });
            // ImageFormated supplies the image; Zoom scales it into the 48-pixel row and keeps its
            // proportions.
            grid.Columns.Add(new DataGridViewImageColumn { DataPropertyName = "ImageFormated", HeaderText = Strings.LBL_IMAGE, ImageLayout = DataGridViewImageCellLayout.Zoom });
        }

        protected override Task<List<Models.Category>> Entries() => new CategoryController(Program.Config.DatabasePath).Categories();

        protected override Form EditDialog(Models.Category category) => new Edit(category);

        protected override Task<bool> InUse(Models.Category category) => new CategoryController(Program.Config.DatabasePath).InUse(category.Id);

        /// <summary>
        /// The {CATEGORY} placeholder in the message is replaced by the category's name.
        /// </summary>
        protected override string DeleteQuestion(Models.Category category) => Strings.MSG_SURE_WANT_DELETE_CATEGORY.Replace("{CATEGORY}", category.Name);

        protected override Task Remove(Models.Category category) => new CategoryController(Program.Config.DatabasePath).Delete(category.Id);
    }
}
