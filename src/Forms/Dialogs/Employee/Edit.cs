/*
 * Builds an employee form from the given employee, loading the gender and position lists from the
 * database while the dialog is built. OK checks the names, builds a new Employee object from the
 * controls instead of changing the one passed in, and stores it through EmployeeController. The
 * public constructor uses the edit title, and the protected one lets a derived dialog pass its own
 * title.
 */
using Minotra.Core.Database.Controllers;
using Minotra.Languages;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Minotra.Forms.Dialogs.Employee
{
    /// <summary>
    /// Edits an employee's fields. OK stores them through EmployeeController (Save for a stored
    /// employee, Create for a new one) and Employee then holds the stored employee; it stays null
    /// until then.
    /// </summary>
    public class Edit : Dialog
    {
        /// <summary>
        /// The employee passed in. OnOK reads only its Id and never changes its fields.
        /// </summary>
        private readonly Models.Employee mEmployee;
        private readonly TextBox txtFirstname;
        private readonly TextBox txtLastname;
        private readonly TextBox txtEmail;
        private readonly TextBox txtLandline;
        private readonly TextBox txtMobile;
        private readonly TextBox txtCity;
        private readonly TextBox txtZip;
        private readonly TextBox txtStreet;
        private readonly TextBox txtHouseNr;
        private readonly DateTimePicker dtBirthday;
        private readonly ComboBox cmbGender;
        private readonly ComboBox cmbPosition;
        private readonly DateTimePicker dtEntryDate;
        private readonly DateTimePicker dtLeavingDate;
        private readonly TextBox txtSalary;
        private readonly TextBox txtInfo;

        public Models.Employee Employee { get; private set; }

        public Edit(Models.Employee employee) : this(Strings.LBL_EDIT_EMPLOYEE, employee)
        {
        }

        protected Edit(string title, Models.Employee employee) : base(title, 560, 760)
        {
            mEmployee = employee;
            // The lists are read off the UI thread, so the controller's awaits cannot wait for it.
            List<Models.Gender> genders = Task.Run(() => new GenderController(Program.Config.DatabasePath).Genders()).Result;
            List<Models.Position> positions = Task.Run(() => new PositionController(Program.Config.DatabasePath).Positions()).Result;

            txtFirstname = AddText(Strings.LBL_FIRSTNAME, employee.Firstname, 50);
            txtLastname = AddText(Strings.LBL_LASTNAME, employee.Lastname, 50);
            txtEmail = AddText(Strings.LBL_EMAIL, employee.Email, 100);
            txtLandline = AddText(Strings.LBL_LANDLINE, employee.Landline, 50);
            txtMobile = AddText(Strings.LBL_MOBILE, employee.Mobile, 50);
            txtCity = AddText(Strings.LBL_CITY, employee.City, 50);
            // A zip of 0 or less shows an empty box instead of "0". On OK an empty or unparsable
            // box turns back into 0.
            txtZip = AddText(Strings.LBL_ZIP, employee.Zip > 0 ? employee.Zip.ToString() : null, 10);
            txtStreet = AddText(Strings.LBL_STREET, employee.Street, 100);
            txtHouseNr = AddText(Strings.LBL_HOUSE_NR, employee.HouseNr, 25);
            dtBirthday = AddDate(Strings.LBL_BIRTHDAY, employee.Birthday, true);
            cmbGender = AddCombo(Strings.LBL_GENDER, genders, "Name");
            // FindIndex gives -1 when no gender has the id, for example when GenderId is null, and
            // -1 leaves the combo with no selection.
            cmbGender.SelectedIndex = genders.FindIndex(m => m.Id == employee.GenderId);
            cmbPosition = AddCombo(Strings.LBL_POSITION, positions, "Name");
            cmbPosition.SelectedIndex = positions.FindIndex(m => m.Id == employee.PositionId);
            // The entry date is read on OK without checking Checked, so a date is always stored,
            // unlike birthday and leaving date.
            dtEntryDate = AddDate(Strings.LBL_ENTRY_DATE, employee.EntryDate, false);
            dtLeavingDate = AddDate(Strings.LBL_LEAVING_DATE, employee.LeavingDate, true);
            txtSalary = AddText(Strings.LBL_SALARY, employee.Salary.HasValue ? employee.Salary.Value.ToString() : null, 20);
            // Info gets a multi-line box limited to 5000 characters in a taller field.
            txtInfo = AddField(Strings.LBL_INFO, new TextBox { Text = employee.Info ?? "", MaxLength = 5000, Multiline = true, ScrollBars = ScrollBars.Vertical }, 70);
        }

        /// <summary>
        /// Refuses an empty first or last name in the dialog; otherwise stores and closes with OK.
        /// </summary>
        protected internal override async Task OnOK()
        {
            if (TextOrNull(txtFirstname) == null)
            {
                ShowEmpty(txtFirstname);
                return;
            }
            if (TextOrNull(txtLastname) == null)
            {
                ShowEmpty(txtLastname);
                return;
            }
            // TryParse leaves zip at 0 for an empty or non-numeric entry; for example "12a" is
            // stored as 0.
            int.TryParse(txtZip.Text, out int zip);
            // The new object carries only the form values and the original Id, so no other field
            // of mEmployee reaches Save.
            var employee = new Models.Employee
            {
                Id = mEmployee.Id,
                Firstname = TextOrNull(txtFirstname),
                Lastname = TextOrNull(txtLastname),
                Email = TextOrNull(txtEmail),
                Landline = TextOrNull(txtLandline),
                Mobile = TextOrNull(txtMobile),
                City = TextOrNull(txtCity),
                Zip = zip,
                Street = TextOrNull(txtStreet),
                HouseNr = TextOrNull(txtHouseNr),
                Birthday = dtBirthday.Checked ? dtBirthday.Value.Date : (DateTime?)null,
                GenderId = (cmbGender.SelectedItem as Models.Gender)?.Id,
                PositionId = (cmbPosition.SelectedItem as Models.Position)?.Id,
                EntryDate = dtEntryDate.Value.Date,
                LeavingDate = dtLeavingDate.Checked ? dtLeavingDate.Value.Date : (DateTime?)null,
                Salary = NumberOrNull(txtSalary),
                Info = TextOrNull(txtInfo)
            };
            var controller = new EmployeeController(Program.Config.DatabasePath);
            // An Id of 0 marks a new employee, so Create is used. The employee the controller
            // returns is kept for the caller.
            Employee = employee.Id > 0 ? await controller.Save(employee) : await controller.Create(employee);
            // This is set only after the store finishes. An empty name returns earlier and leaves
            // DialogResult unset.
            DialogResult = DialogResult.OK;
        }
    }
}
