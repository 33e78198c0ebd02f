/*
 * Fills the generic list dialog for substances with four grid columns and the hooks it calls:
 * loading all substances, opening the edit dialog, checking use, building the delete question and
 * deleting. Each hook goes through a new SubstanceController.
 */
using Minotra.Core.Database.Controllers;
using Minotra.Languages;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Models = Minotra.Models;

namespace Minotra.Forms.Dialogs.Food.Substance
{
    /// <summary>
    /// The substances with their initial, description and allergen mark. A substance still in a
    /// food or drink is not deleted.
    /// </summary>
    public class List : ListDialog<Models.Substance>
    {
        public List() : base(Strings.LBL_SUBSTANCES, Strings.MSG_SELECT_SUBSTANCE, Strings.MSG_USED_SUBSTANCE_CAN_NOT_DELETED)
        {
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Name", HeaderText = Strings.LBL_NAME });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Initial", HeaderText = Strings.LBL_INITIAL });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Description", HeaderText = Strings.LBL_DESCRIPTION });
            // The allergen flag is bound to a check box column that is ticked for allergens.
            grid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "IsAlergic", HeaderText = Strings.LBL_ALLERGEN });
        }

        protected override Task<List<Models.Substance>> Entries() => new SubstanceController(Program.Config.DatabasePath).Substances();

        protected override Form EditDialog(Models.Substance substance) => new Edit(substance);

        protected override Task<bool> InUse(Models.Substance substance) => new SubstanceController(Program.Config.DatabasePath).InUse(substance.Id);

        /// <summary>
        /// {SUBSTANCE} in the message becomes the substance's name.
        /// </summary>
        protected override string DeleteQuestion(Models.Substance substance) => Strings.MSG_SURE_WANT_DELETE_SUBSTANCE.Replace("{SUBSTANCE}", substance.Name);

        protected override Task Remove(Models.Substance substance) => new SubstanceController(Program.Config.DatabasePath).Delete(substance.Id);
    }
}
