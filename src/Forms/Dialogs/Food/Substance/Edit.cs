/*
 * Shows the given substance's fields in a form. On OK it writes them back onto that same object
 * before saving or creating it, so callers holding the object see the edits. One controller serves
 * both the duplicate-name check and the store.
 */
using Minotra.Core.Database.Controllers;
using Minotra.Languages;
using System.Threading.Tasks;
using System.Windows.Forms;
using Models = Minotra.Models;

namespace Minotra.Forms.Dialogs.Food.Substance
{
    /// <summary>
    /// Edits a substance: name, initial, description and whether it is an allergen. A substance
    /// without an id is created. On OK Substance is the stored substance.
    /// </summary>
    public class Edit : Dialog
    {
        private readonly SubstanceController mSubstanceController = new SubstanceController(Program.Config.DatabasePath);
        private readonly Models.Substance mSubstance;
        private readonly TextBox txtName;
        private readonly TextBox txtInitial;
        private readonly TextBox txtDescription;
        private readonly CheckBox chkAllergen;

        /// <summary>
        /// The title follows the id: above 0 is an edit, otherwise a new substance.
        /// </summary>
        public Edit(Models.Substance substance) : base(substance.Id > 0 ? Strings.LBL_EDIT_SUBSTANCE : Strings.LBL_NEW_SUBSTANCE, 560, 290)
        {
            mSubstance = substance;
            txtName = AddText(Strings.LBL_NAME, substance.Name);
            txtInitial = AddText(Strings.LBL_INITIAL, substance.Initial, 10);
            txtDescription = AddText(Strings.LBL_DESCRIPTION, substance.Description, 1000);
            chkAllergen = AddCheck(Strings.LBL_ALLERGEN, substance.IsAlergic);
        }

        public Models.Substance Substance
        {
            get { return mSubstance; }
        }

        /// <summary>
        /// Refuses an empty name and a name another substance has.
        /// </summary>
        protected internal override async Task OnOK()
        {
            string name = TextOrNull(txtName);
            if (name == null)
            {
                ShowError(Strings.ERROR_SUBSTANCE_NAME_EMPTY, txtName);
                return;
            }
            // The stored substance is excluded from the name check by its id, so keeping its own
            // name is allowed.
            if (mSubstance.Id > 0 ? await mSubstanceController.SubstanceExistsExcludedSubstanceId(name, mSubstance.Id) : await mSubstanceController.SubstanceExists(name))
            {
                ShowError(Strings.ERROR_SUBSTANCE_EXISTS, txtName);
                return;
            }
            // Fields are changed only after both checks pass, so a refused OK leaves the object as
            // it was.
            mSubstance.Name = name;
            mSubstance.Initial = TextOrNull(txtInitial);
            mSubstance.Description = TextOrNull(txtDescription);
            mSubstance.IsAlergic = chkAllergen.Checked;
            if (mSubstance.Id > 0)
                await mSubstanceController.SaveSubstance(mSubstance);
            else
                await mSubstanceController.CreateSubstance(mSubstance);
            // After a create, an Id still at 0 or below counts as failure: a generic error is
            // shown and DialogResult stays unset.
            if (mSubstance.Id > 0)
                DialogResult = DialogResult.OK;
            else
                ShowError(Strings.ERROR_UNKNOWN_ERROR_PLEASE_TRY_AGAING, null);
        }
    }
}
