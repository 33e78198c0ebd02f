using Minotra.Core.Database.Controllers;
using Minotra.Languages;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Minotra.Forms.Dialogs.User
{
    /// <summary>
    /// Changes a user's names, email, phone and active state, and the password when a new one is
    /// entered. The username is shown but cannot be changed.
    /// </summary>
    public class Edit : Dialog
    {
        private readonly Models.User mUser;
        private readonly TextBox txtPassword;
        private readonly TextBox txtFirstname;
        private readonly TextBox txtLastname;
        private readonly TextBox txtEmail;
        private readonly TextBox txtPhone;
        private readonly CheckBox cbxIsActive;

        /// <summary>
        /// The saved user once OK succeeded, otherwise null.
        /// </summary>
        public Models.User User { get; private set; }

        public Edit(Models.User user) : base(Strings.LBL_EDIT_USER, 500, 380)
        {
            mUser = user;
            AddText(Strings.LBL_USERNAME, user.Username).ReadOnly = true;
            txtPassword = AddText(Strings.LBL_PASSWORD, null, 256);
            txtPassword.UseSystemPasswordChar = true;
            txtFirstname = AddText(Strings.LBL_FIRSTNAME, user.Firstname, 50);
            txtLastname = AddText(Strings.LBL_LASTNAME, user.Lastname, 50);
            txtEmail = AddText(Strings.LBL_EMAIL, user.Email);
            txtPhone = AddText(Strings.LBL_PHONE, user.Phone, 50);
            cbxIsActive = AddCheck(Strings.LBL_IS_ACTIVE, user.IsActive);
        }

        protected internal override async Task OnOK()
        {
            var controller = new UserController(Program.Config.DatabasePath);
            string email = TextOrNull(txtEmail);

            if (txtPassword.Text.Length > 0 && txtPassword.Text.Length < Program.Pizzeria.MinPasswordLength)
                ShowError(Strings.ERROR_PASSWORD_TOO_SHORT.Replace("{LENGTH}", Program.Pizzeria.MinPasswordLength.ToString()), txtPassword);
            else if (await controller.EmailExistsExcludedUser(email, mUser.Id))
                ShowError(Strings.ERROR_EMAIL_EXISTS, txtEmail);
            else
            {
                // Save hashes the password only when it differs from the stored hash, so an empty
                // box passes the stored hash and keeps the password.
                User = await controller.Save(new Models.User
                {
                    Id = mUser.Id,
                    Password = txtPassword.Text.Length > 0 ? txtPassword.Text : mUser.Password,
                    Firstname = TextOrNull(txtFirstname),
                    Lastname = TextOrNull(txtLastname),
                    Email = email,
                    Phone = TextOrNull(txtPhone),
                    IsActive = cbxIsActive.Checked
                });
                DialogResult = DialogResult.OK;
            }
        }
    }
}
