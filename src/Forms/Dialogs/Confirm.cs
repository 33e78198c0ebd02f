/*
 * Shows a coloured message in the shared dialog frame with Yes and No buttons; Yes closes with
 * DialogResult.Yes and No closes with DialogResult.No.
 */
using Minotra.Languages;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Minotra.Forms.Dialogs
{
    /// <summary>
    /// A question in the program's dialog frame; answers DialogResult.Yes when confirmed.
    /// </summary>
    public class Confirm : Dialog
    {
        public Confirm(string title, string message, Color color) : base(title, 480, 230)
        {
            AddWide(new Label { Text = message, ForeColor = color, Font = Core.Utility.Fonts.Sans(11F) }, 100);
            btnOK.Text = Strings.LBL_YES;
            btnCancel.Text = Strings.LBL_NO;
            btnCancel.DialogResult = DialogResult.No;
        }

        protected internal override Task OnOK()
        {
            DialogResult = DialogResult.Yes;
            // There is nothing to await, so an already completed task is returned.
            return Task.FromResult(0);
        }
    }
}
