/*
 * Tests the employee dialogs, the working hour dialogs and the salary search of the employee page.
 * Each test fills dialog fields found by their label text and calls OnOK or a list method. It then
 * checks both the dialog's DialogResult and the rows read again through EmployeeController and
 * WorkingHourController. EditWorkingHour wraps one pass through the working hour dialog, so the
 * tests for adding, editing, refusing and duplicates differ only in the values they pass.
 */
using Minotra.Core.Database.Controllers;
using Minotra.Forms.Dialogs.Employee;
using Minotra.Languages;
using Minotra.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Minotra.Tests
{
    public class EmployeeTests : Fixture
    {
        /// <summary>
        /// Stores an employee with today's entry date and an optional salary; a null salary leaves
        /// it unset.
        /// </summary>
        private Models.Employee Store(string firstname, string lastname, double? salary = null)
        {
            return Run(new EmployeeController(Db).Create(new Models.Employee { Firstname = firstname, Lastname = lastname, Salary = salary, EntryDate = DateTime.Today }));
        }

        private List<Models.Employee> Employees() => Run(new EmployeeController(Db).Employees());

        private List<WorkingHour> WorkingHours(int employeeId) => Run(new WorkingHourController(Db).WorkingHours(employeeId));

        [Fact]
        public void Add_StoresEmployeeWithGenderAndPosition()
        {
            Run(new GenderController(Db).Create(new Gender { Name = "female" }));
            Run(new PositionController(Db).Create(new Position { Name = "Cook" }));
            var dlg = new Add();
            Field<TextBox>(dlg, Strings.LBL_FIRSTNAME).Text = "Maria";
            Field<TextBox>(dlg, Strings.LBL_LASTNAME).Text = "Bianchi";
            Field<TextBox>(dlg, Strings.LBL_SALARY).Text = "1850";
            // Index 0 picks the only gender and the only position created above.
            Field<ComboBox>(dlg, Strings.LBL_GENDER).SelectedIndex = 0;
            Field<ComboBox>(dlg, Strings.LBL_POSITION).SelectedIndex = 0;
            Run(dlg.OnOK());

            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            Assert.True(dlg.Employee.Id > 0);
            var stored = Employees().Single();
            // The shown name adds the position in brackets after first and last name.
            Assert.Equal("Maria Bianchi (Cook)", stored.Name);
            Assert.Equal("female", stored.GenderFormated);
            Assert.Equal(1850, stored.Salary);
            Assert.Equal(Program.User.Id, stored.CreatedBy);
        }

        [Fact]
        public void EmptyFirstOrLastName_IsRefusedAndNothingStored()
        {
            // Only the last name is filled, so the missing first name is refused.
            var dlg = new Add();
            Field<TextBox>(dlg, Strings.LBL_LASTNAME).Text = "Bianchi";
            Run(dlg.OnOK());
            Assert.NotEqual(DialogResult.OK, dlg.DialogResult);

            Field<TextBox>(dlg, Strings.LBL_FIRSTNAME).Text = "Maria";
            // A last name of only a space counts as empty too.
            Field<TextBox>(dlg, Strings.LBL_LASTNAME).Text = " ";
            Run(dlg.OnOK());
            Assert.NotEqual(DialogResult.OK, dlg.DialogResult);
            Assert.Null(dlg.Employee);
            Assert.Empty(Employees());
        }

        [Fact]
        public void Edit_SavesChangedFields()
        {
            Store("Maria", "Bianchi", 1000);
            var dlg = new Edit(Employees().Single());
            Assert.Equal("Maria", Field<TextBox>(dlg, Strings.LBL_FIRSTNAME).Text);
            Field<TextBox>(dlg, Strings.LBL_LASTNAME).Text = "Rossi";
            // Clearing the salary stores null, not zero.
            Field<TextBox>(dlg, Strings.LBL_SALARY).Text = "";
            Run(dlg.OnOK());

            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            var stored = Employees().Single();
            Assert.Equal("Rossi", stored.Lastname);
            Assert.Null(stored.Salary);
            Assert.Equal(Program.User.Id, stored.ModifiedBy);
        }

        [Fact]
        public void Remove_RemovesEmployeeAndWorkingHours()
        {
            var employee = Store("Maria", "Bianchi");
            var other = Store("Luca", "Verdi");
            // Both employees get an hour on the same day, so the checks below prove that only the
            // removed employee's hours go.
            Run(new WorkingHourController(Db).Create(new WorkingHour { EmployeeId = employee.Id, WeekDay = DayOfWeek.Monday, Start = "10:00", End = "18:00" }));
            Run(new WorkingHourController(Db).Create(new WorkingHour { EmployeeId = other.Id, WeekDay = DayOfWeek.Monday, Start = "10:00", End = "18:00" }));

            Assert.True(Run(new EmployeeController(Db).Remove(employee.Id)));
            Assert.Equal("Luca", Employees().Single().Firstname);
            Assert.Empty(WorkingHours(employee.Id));
            Assert.Single(WorkingHours(other.Id));
        }

        /// <summary>
        /// Fills and confirms the working hour dialog; true when it closed with OK.
        /// </summary>
        private bool EditWorkingHour(WorkingHour workingHour, DayOfWeek day, string start, string end, bool holiday)
        {
            var dlg = new Forms.Dialogs.Employee.WorkingHours.Edit(workingHour);
            // DayOfWeek counts from Sunday as 0 while the combo starts at Monday: Monday 1 gives
            // 0, Tuesday 2 gives 1, Sunday 0 gives 6.
            Field<ComboBox>(dlg, Strings.LBL_WEEKDAY).SelectedIndex = ((int)day + 6) % 7;
            Field<TextBox>(dlg, Strings.LBL_START).Text = start;
            Field<TextBox>(dlg, Strings.LBL_END).Text = end;
            Field<CheckBox>(dlg, Strings.LBL_WORK_ON_HOLIDAY).Checked = holiday;
            Run(dlg.OnOK());
            return dlg.DialogResult == DialogResult.OK;
        }

        [Fact]
        public void WorkingHours_AddEditDelete()
        {
            var employee = Store("Maria", "Bianchi");
            // A new hour with only the employee set is inserted; passing the stored one back later
            // updates that same row.
            Assert.True(EditWorkingHour(new WorkingHour { EmployeeId = employee.Id }, DayOfWeek.Tuesday, "10:00", "18:00", true));
            var stored = WorkingHours(employee.Id).Single();
            Assert.Equal(DayOfWeek.Tuesday, stored.WeekDay);
            Assert.True(stored.WorkOnHoliday);

            Assert.True(EditWorkingHour(stored, DayOfWeek.Friday, "12:00", "20:00", false));
            stored = WorkingHours(employee.Id).Single();
            Assert.Equal(DayOfWeek.Friday, stored.WeekDay);
            Assert.Equal("12:00", stored.Start);
            Assert.False(stored.WorkOnHoliday);

            var list = new Forms.Dialogs.Employee.WorkingHours.List(employee.Id);
            Run(list.LoadWorkingHours());
            var grid = (DataGridView)list.Controls.Find("dataGrid", true)[0];
            // Selecting the single row decides what DeleteSelected removes; afterwards both the
            // table and the grid are empty.
            grid.Rows[0].Selected = true;
            Run(list.DeleteSelected());
            Assert.Empty(WorkingHours(employee.Id));
            Assert.Equal(0, grid.Rows.Count);
        }

        [Fact]
        public void WorkingHours_EmptyStartOrEndIsRefusedAndNothingStored()
        {
            var employee = Store("Maria", "Bianchi");
            // An empty start and an end of only a space are each refused, and neither stores a
            // row.
            Assert.False(EditWorkingHour(new WorkingHour { EmployeeId = employee.Id }, DayOfWeek.Monday, "", "18:00", false));
            Assert.False(EditWorkingHour(new WorkingHour { EmployeeId = employee.Id }, DayOfWeek.Monday, "10:00", " ", false));
            Assert.Empty(WorkingHours(employee.Id));
        }

        [Fact]
        public void WorkingHours_DuplicateIsRefusedOnAddAndEdit()
        {
            var employee = Store("Maria", "Bianchi");
            var other = Store("Luca", "Verdi");
            Assert.True(EditWorkingHour(new WorkingHour { EmployeeId = employee.Id }, DayOfWeek.Monday, "10:00", "18:00", false));
            // The same day with other hours, and the same hours for another employee, are no
            // duplicates.
            Assert.True(EditWorkingHour(new WorkingHour { EmployeeId = employee.Id }, DayOfWeek.Monday, "18:00", "22:00", false));
            Assert.True(EditWorkingHour(new WorkingHour { EmployeeId = other.Id }, DayOfWeek.Monday, "10:00", "18:00", false));

            // Same employee, day, start and end is a duplicate even with a different holiday flag.
            Assert.False(EditWorkingHour(new WorkingHour { EmployeeId = employee.Id }, DayOfWeek.Monday, "10:00", "18:00", true));
            var late = WorkingHours(employee.Id).Single(m => m.Start == "18:00");
            // Editing the late row into the first row's times is refused too.
            Assert.False(EditWorkingHour(late, DayOfWeek.Monday, "10:00", "18:00", false));
            // Saving a row unchanged is not a duplicate of itself.
            Assert.True(EditWorkingHour(late, DayOfWeek.Monday, "18:00", "22:00", true));
            Assert.Equal(2, WorkingHours(employee.Id).Count);
        }

        /// <summary>
        /// Each case is a search text and the first names it must show: an operator &lt;, &gt;, =,
        /// &lt;=, &gt;=, &lt;&gt; or != followed by a salary, e.g. &lt;=2000 keeps both A at 1000
        /// and B at 2000.
        /// </summary>
        [Theory]
        [InlineData("<1500", "A")]
        [InlineData(">1500", "B")]
        [InlineData("=1000", "A")]
        [InlineData("<=2000", "A,B")]
        [InlineData(">=2000", "B")]
        [InlineData("<>1000", "B")]
        [InlineData("!=1000", "B")]
        [InlineData("=3000", "")]
        public void Search_ComparesSalary(string search, string expected)
        {
            // A earns 1000, B 2000 and C has no salary, so C never matches a comparison: <>1000
            // gives only B.
            Store("A", "A", 1000);
            Store("B", "B", 2000);
            Store("C", "C");
            var page = new Forms.Pages.EmployeePage();
            page.Initialize();
            var grid = (DataGridView)page.Controls.Find("dataGrid", true)[0];
            // Waits until the page has bound its employees before typing.
            Until(() => grid.DataSource != null);
            var box = (TextBox)page.Controls.Find("txtSearch", true)[0];
            Type(box, search, Keys.None);

            var shown = (List<Models.Employee>)grid.DataSource;
            // Names are sorted so the check does not depend on the grid's order; with no match the
            // grid may hold no list at all, which counts as empty.
            Assert.Equal(expected, shown == null ? "" : string.Join(",", shown.Select(m => m.Firstname).OrderBy(m => m)));
        }
    }
}
