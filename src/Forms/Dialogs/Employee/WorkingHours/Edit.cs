/*
 * Builds a form with a weekday list, start and end text and a holiday check from the given working
 * hour. OK copies these, together with the original id and employee id, into a new object. It then
 * checks for a duplicate and saves or creates.
 */
using Minotra.Core.Database.Controllers;
using Minotra.Languages;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Minotra.Forms.Dialogs.Employee.WorkingHours
{
    /// <summary>
    /// Edits one working hour of an employee, or a new one when the given row has no id. OK
    /// refuses an empty start or end and a duplicate (same weekday, start and end) and otherwise
    /// stores it through WorkingHourController.
    /// </summary>
    public class Edit : Dialog
    {
        private readonly Models.WorkingHour mWorkingHour;
        private readonly ComboBox cmbWeekDay;
        private readonly TextBox txtStart;
        private readonly TextBox txtEnd;
        private readonly CheckBox chkWorkOnHoliday;

        public Edit(Models.WorkingHour workingHour) : base(Strings.BTN_WORKING_HOURS, 480, 280)
        {
            mWorkingHour = workingHour;
            var days = new List<Models.WorkingHour>();
            // The days run from Monday, unlike DayOfWeek's numeric order, which starts with
            // Sunday. Each day is wrapped in a WorkingHour so the combo can show WeekDayFormated.
            foreach (DayOfWeek day in new[] { DayOfWeek.Monday, DayOfWeek.Tuesday, DayOfWeek.Wednesday, DayOfWeek.Thursday, DayOfWeek.Friday, DayOfWeek.Saturday, DayOfWeek.Sunday })
            {
                days.Add(new Models.WorkingHour { WeekDay = day });
            }
            cmbWeekDay = AddCombo(Strings.LBL_WEEKDAY, days, "WeekDayFormated");
            // Matches on the weekday, so any valid weekday on the given row preselects its entry.
            cmbWeekDay.SelectedIndex = days.FindIndex(m => m.WeekDay == workingHour.WeekDay);
            txtStart = AddText(Strings.LBL_START, workingHour.Start);
            txtEnd = AddText(Strings.LBL_END, workingHour.End);
            chkWorkOnHoliday = AddCheck(Strings.LBL_WORK_ON_HOLIDAY, workingHour.WorkOnHoliday);
        }

        protected internal override async Task OnOK()
        {
            if (TextOrNull(txtStart) == null)
            {
                ShowEmpty(txtStart);
                return;
            }
            if (TextOrNull(txtEnd) == null)
            {
                ShowEmpty(txtEnd);
                return;
            }
            var workingHour = new Models.WorkingHour
            {
                Id = mWorkingHour.Id,
                EmployeeId = mWorkingHour.EmployeeId,
                WeekDay = ((Models.WorkingHour)cmbWeekDay.SelectedItem).WeekDay,
                Start = TextOrNull(txtStart),
                End = TextOrNull(txtEnd),
                WorkOnHoliday = chkWorkOnHoliday.Checked
            };
            var controller = new WorkingHourController(Program.Config.DatabasePath);
            // A stored row is excluded from the duplicate check by its id, so saving it with
            // unchanged times is not refused as a duplicate of itself.
            bool exists = workingHour.Id > 0
                ? await controller.ExistsExcludedWorkingHourId(workingHour.WeekDay, workingHour.Start, workingHour.End, workingHour.EmployeeId, workingHour.Id)
                : await controller.Exists(workingHour.WeekDay, workingHour.Start, workingHour.End, workingHour.EmployeeId);
            if (exists)
            {
                ShowError(Strings.ERROR_WORKING_HOUR_EXISTS, cmbWeekDay);
                return;
            }
            // Id 0 means the row is new and is created; otherwise the stored row is overwritten.
            if (workingHour.Id > 0)
                await controller.Save(workingHour);
            else
                await controller.Create(workingHour);
            DialogResult = DialogResult.OK;
        }
    }
}
