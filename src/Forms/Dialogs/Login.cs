/*
 * Builds a username and password form. OK asks UserController to check the pair and, on success,
 * stores the user in Program.User, whose Id the controllers use for CreatedBy and ModifiedBy.
 */
using Minotra.Core.Database.Controllers;
using Minotra.Languages;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Minotra.Forms.Dialogs
{
    /// <summary>
    /// Asks for username and password; a right pair sets Program.User.
    /// </summary>
    public class Login : Dialog
    {
        private readonly TextBox txtUsername, txtPassword;

        public Login() : base(Strings.LBL_LOGIN, 520, 220)
        {
            txtUsername = AddText(Strings.LBL_USERNAME, null, 50);
            txtPassword = AddText(Strings.LBL_PASSWORD, null, 256);
            txtPassword.UseSystemPasswordChar = true;
            // Pressing Enter in either box triggers OK.
            AcceptButton = btnOK;
        }

        protected internal override async Task OnOK()
        {
            var user = await new UserController(Program.Config.DatabasePath).Login(txtUsername.Text, txtPassword.Text);
            if (user == null)
            {
                // A wrong pair leaves DialogResult unset, so the dialog stays open, and the error
                // points at the password box.
                ShowError(Strings.ERROR_WRONG_USERNAME_OR_PASSWORD, txtPassword);
            }
            else
            {
                Program.User = user;
                DialogResult = DialogResult.OK;
            }
        }
    }
}
