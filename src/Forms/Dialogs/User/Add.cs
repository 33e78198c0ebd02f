/*
 * Collects a new login with an optional name, email and phone. On OK it checks the lengths against
 * the loaded profile before checking the database, and stores the user only when every check
 * passes.
 */
using Minotra.Core.Database.Controllers;
using Minotra.Languages;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Minotra.Forms.Dialogs.User
{
    /// <summary>
    /// Creates a user. Username and password must reach the pizzeria's minimum lengths, and the
    /// username and email must not belong to an active user.
    /// </summary>
    public class Add : Dialog
    {
        private readonly TextBox txtUsername;
        private readonly TextBox txtPassword;
        private readonly TextBox txtFirstname;
        private readonly TextBox txtLastname;
        private readonly TextBox txtEmail;
        private readonly TextBox txtPhone;

        /// <summary>
        /// The stored user once OK succeeded, otherwise null.
        /// </summary>
        public Models.User User { get; private set; }

        public Add() : base(Strings.LBL_NEW_USER, 500, 350)
        {
            txtUsername = AddText(Strings.LBL_USERNAME, null, 50);
            txtPassword = AddText(Strings.LBL_PASSWORD, null, 256);
            txtPassword.UseSystemPasswordChar = true;
            txtFirstname = AddText(Strings.LBL_FIRSTNAME, null, 50);
            txtLastname = AddText(Strings.LBL_LASTNAME, null, 50);
            txtEmail = AddText(Strings.LBL_EMAIL);
            txtPhone = AddText(Strings.LBL_PHONE, null, 50);
        }

        protected internal override async Task OnOK()
        {
            var controller = new UserController(Program.Config.DatabasePath);
            string username = TextOrNull(txtUsername);
            string email = TextOrNull(txtEmail);

            // A null username fails here just like a short one. The lengths are checked first, so
            // the two database lookups below run only for input that passes them; the first
            // failing check shows its error and the dialog stays open.
            if (username == null || username.Length < Program.Pizzeria.MinUsernameLength)
                ShowError(Strings.ERROR_USERNAME_TOO_SHORT.Replace("{LENGTH}", Program.Pizzeria.MinUsernameLength.ToString()), txtUsername);
            else if (txtPassword.Text.Length < Program.Pizzeria.MinPasswordLength)
                ShowError(Strings.ERROR_PASSWORD_TOO_SHORT.Replace("{LENGTH}", Program.Pizzeria.MinPasswordLength.ToString()), txtPassword);
            else if (await controller.UsernameExists(username))
                ShowError(Strings.ERROR_USERNAME_EXISTS, txtUsername);
            else if (await controller.EmailExists(email))
                ShowError(Strings.ERROR_EMAIL_EXISTS, txtEmail);
            else
            {
                // The user returned by Create is exposed through User; the password goes in as
                // typed, without trimming.
                User = await controller.Create(new Models.User
                {
                    Username = username,
                    Password = txtPassword.Text,
                    Firstname = TextOrNull(txtFirstname),
                    Lastname = TextOrNull(txtLastname),
                    Email = email,
                    Phone = TextOrNull(txtPhone)
                });
                DialogResult = DialogResult.OK;
            }
        }
    }
}
