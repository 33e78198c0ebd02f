using System.Drawing;
using System.Windows.Forms;

namespace Minotra.Forms.Dialogs
{
    /// <summary>
    /// A message in the program's dialog frame, closed with OK.
    /// </summary>
    public class MessageBox : Dialog
    {
        public MessageBox(string title, string message, Color color) : base(title, 480, 230)
        {
            AddWide(new Label { Text = message, ForeColor = color, Font = Core.Utility.Fonts.Sans(11F) }, 100);
            btnCancel.Visible = false;
            AcceptButton = btnOK;
        }
    }
}
