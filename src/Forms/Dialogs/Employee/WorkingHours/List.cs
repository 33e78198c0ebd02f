/*
 * Shows one employee's working hours in a grid. The grid loads when the form loads and reloads
 * after the edit dialog returns OK or a delete succeeds. New opens the edit dialog with a Monday
 * row for this employee; Edit and a double-click open it with the selected row.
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
    /// The working hours of one employee, with new, edit and delete. Each load and delete uses a
    /// fresh controller, so the list shows what the edit dialog stored.
    /// </summary>
    public class List : Dialog
    {
        private readonly int mEmployeeId;
        private readonly DataGridView dataGrid = NewGrid();

        public List(int employeeId) : base(Strings.BTN_WORKING_HOURS, 620, 480)
        {
            mEmployeeId = employeeId;
            dataGrid.Name = "dataGrid";
            dataGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "WeekDayFormated", HeaderText = Strings.LBL_WEEKDAY });
            dataGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Start", HeaderText = Strings.LBL_START });
            dataGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "End", HeaderText = Strings.LBL_END });
            dataGrid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "WorkOnHoliday", HeaderText = Strings.LBL_WORK_ON_HOLIDAY });
            // Header clicks give a row index of -1 and are ignored.
            dataGrid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) EditWorkingHour(Selected()); };
            AddButtons((Strings.BTN_NEW, () => EditWorkingHour(new Models.WorkingHour { EmployeeId = mEmployeeId, WeekDay = DayOfWeek.Monday })),
                (Strings.BTN_EDIT, () => EditWorkingHour(Selected())),
                (Strings.BTN_DELETE, async () => await DeleteSelected()));
            AddWide(dataGrid, 300);
            // Cancel is hidden, leaving a single button to close the list.
            btnCancel.Visible = false;
            Load += async (s, e) => await LoadWorkingHours();
        }

        internal async Task LoadWorkingHours()
        {
            dataGrid.DataSource = await new WorkingHourController(Program.Config.DatabasePath).WorkingHours(mEmployeeId);
        }

        /// <summary>
        /// The selected working hour, or null when none is selected.
        /// </summary>
        private Models.WorkingHour Selected()
        {
            return dataGrid.SelectedRows.Count > 0 ? (Models.WorkingHour)dataGrid.SelectedRows[0].DataBoundItem : null;
        }

        /// <summary>
        /// async void because it is called from button and grid handlers. ShowDialog blocks until
        /// the edit dialog closes, and only an OK result reloads the grid.
        /// </summary>
        private async void EditWorkingHour(Models.WorkingHour workingHour)
        {
            if (workingHour != null && new Edit(workingHour).ShowDialog() == DialogResult.OK)
            {
                await LoadWorkingHours();
            }
        }

        internal async Task DeleteSelected()
        {
            Models.WorkingHour workingHour = Selected();
            // The grid is reloaded only when Delete reports true; nothing is reloaded when no row
            // is selected.
            if (workingHour != null && await new WorkingHourController(Program.Config.DatabasePath).Delete(workingHour.Id))
            {
                await LoadWorkingHours();
            }
        }
    }
}
