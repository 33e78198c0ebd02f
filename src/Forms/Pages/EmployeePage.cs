/*
 * Shows employees in a read-only grid and lets the user filter, sort, show or hide columns, add,
 * edit and delete them, open their working hours, and print the list currently shown. Initialize
 * calls LoadEmployees, which starts a worker thread. The worker fetches the list through
 * EmployeeController and then hands control back to the UI thread in LoadAsyncFinish, which binds
 * the list and restores the previous selection. mEmployees holds the unfiltered list from the last
 * load. Search and sort bind new lists to the grid's DataSource, and sort and print read that
 * DataSource back. A column menu item's Tag links three things: the menu item, the grid column
 * named "clm" plus the Tag, and the Employee property of the same name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Minotra.Core.Database.Controllers;
using Minotra.Forms.Dialogs;
using Minotra.Forms.Dialogs.Employee;
using Minotra.Languages;
using Minotra.Models;
using Minotra.Reports;

namespace Minotra.Forms.Pages
{
    public partial class EmployeePage : UserControl
    {
        /// <summary>
        /// Full list from the last completed load, in load order. Search filters it, clearing the
        /// search rebinds it, and the context menu checks it to decide whether sorting and column
        /// choices are enabled.
        /// </summary>
        List<Employee> mEmployees;
        /// <summary>
        /// Shared guard for loading and deleting. While it is set, further LoadEmployees and
        /// DeleteEmployee calls are ignored, so only one worker thread runs at a time.
        /// </summary>
        bool IsLoading;
        /// <summary>
        /// Id of the row selected before the last reload. It is overwritten only when a row is
        /// selected, so it keeps its old value if nothing is selected; 0 means no row is restored.
        /// </summary>
        int SelectedId;
        public EmployeePage()
        {
            InitializeComponent();
            // Off, so only the designer's columns appear, each bound to an Employee property
            // through its DataPropertyName.
            this.dataGrid.AutoGenerateColumns = false;
            this.dataGrid.CellFormatting += DataGrid_CellFormatting;
            this.InitializeControls();
        }

        private void InitializeControls()
        {
            // Each button keeps its designer font size but switches to the family returned by
            // Core.Utility.Fonts.Sans.
            this.btnNew.Font = Core.Utility.Fonts.Sans(this.btnNew.Font.Size);
            this.btnEdit.Font = Core.Utility.Fonts.Sans(this.btnEdit.Font.Size);
            this.btnDelete.Font = Core.Utility.Fonts.Sans(this.btnDelete.Font.Size);
            this.btnWorkingHours.Font = Core.Utility.Fonts.Sans(this.btnWorkingHours.Font.Size);
            this.btnPrint.Font = Core.Utility.Fonts.Sans(this.btnPrint.Font.Size);
            this.dataGrid.ColumnHeadersDefaultCellStyle.Font = Core.Utility.Fonts.Sans(this.dataGrid.ColumnHeadersDefaultCellStyle.Font.Size);
            // Must run before FillMenuSort, because the sort items copy the Text of the column
            // items and would otherwise copy the untranslated designer keys.
            this.InitializeLanguage();
            // Makes grid column visibility follow the check marks of the column menu, overriding
            // the designer's Visible settings.
            this.DisplayColumns();
            this.FillMenuSort();
        }

        private void InitializeLanguage()
        {
            // Replaces the designer's key placeholders, such as "BTN_NEW", with the text from the
            // Strings resources.
            this.btnNew.Text = Strings.BTN_NEW;
            this.btnEdit.Text = Strings.BTN_EDIT;
            this.btnDelete.Text = Strings.BTN_DELETE;
            this.btnWorkingHours.Text = Strings.BTN_WORKING_HOURS;
            this.btnPrint.Text = Strings.BTN_PRINT;
            this.toolTip.SetToolTip(this.lblEmployeeCount, Strings.LBL_EMPLOYEES);
            this.clmId.HeaderText = Strings.LBL_ID;
            this.clmFirstname.HeaderText = Strings.LBL_FIRSTNAME;
            this.clmLastname.HeaderText = Strings.LBL_LASTNAME;
            this.clmGenderFormated.HeaderText = Strings.LBL_GENDER;
            this.clmBirthdayFormated.HeaderText = Strings.LBL_BIRTHDAY;
            this.clmPositionFormated.HeaderText = Strings.LBL_POSITION;
            this.clmSalaryFormated.HeaderText = Strings.LBL_SALARY;
            this.clmCity.HeaderText = Strings.LBL_CITY;
            this.clmStreet.HeaderText = Strings.LBL_STREET;
            this.clmZip.HeaderText = Strings.LBL_ZIP;
            this.clmHouseNr.HeaderText = Strings.LBL_HOUSE_NR;
            this.clmMobile.HeaderText = Strings.LBL_MOBILE;
            this.clmLandline.HeaderText = Strings.LBL_LANDLINE;
            this.clmEmail.HeaderText = Strings.LBL_EMAIL;
            this.clmShortInfo.HeaderText = Strings.LBL_INFO;
            this.clmEntryDateFormated.HeaderText = Strings.LBL_ENTRY_DATE;
            this.clmLeavingDateFormated.HeaderText = Strings.LBL_LEAVING_DATE;
            this.clmCreatedByFormated.HeaderText = Strings.LBL_CREATED_BY;
            this.clmModifiedByFormated.HeaderText = Strings.LBL_MODIFIED_BY;
            this.clmCreatedFormated.HeaderText = Strings.LBL_CREATED;
            this.clmModifiedFormated.HeaderText = Strings.LBL_MODIFIED;
            this.menuSort.Text = Strings.LBL_SORT;
            this.menuColumns.Text = Strings.LBL_COLUMNS;
            this.menuNew.Text = Strings.BTN_NEW;
            this.menuEdit.Text = Strings.BTN_EDIT;
            this.menuDelete.Text = Strings.BTN_DELETE;
            this.menuClmId.Text = Strings.LBL_ID;
            this.menuClmFirstname.Text = Strings.LBL_FIRSTNAME;
            this.menuClmLastname.Text = Strings.LBL_LASTNAME;
            this.menuClmGenderFormated.Text = Strings.LBL_GENDER;
            this.menuClmBirthdayFormated.Text = Strings.LBL_BIRTHDAY;
            this.menuClmPositionFormated.Text = Strings.LBL_POSITION;
            this.menuClmSalaryFormated.Text = Strings.LBL_SALARY;
            this.menuClmCity.Text = Strings.LBL_CITY;
            this.menuClmStreet.Text = Strings.LBL_STREET;
            this.menuClmZip.Text = Strings.LBL_ZIP;
            this.menuClmHouseNr.Text = Strings.LBL_HOUSE_NR;
            this.menuClmLandline.Text = Strings.LBL_LANDLINE;
            this.menuClmMobile.Text = Strings.LBL_MOBILE;
            this.menuClmEmail.Text = Strings.LBL_EMAIL;
            this.menuClmInfo.Text = Strings.LBL_INFO;
            this.menuClmEntryDateFormated.Text = Strings.LBL_ENTRY_DATE;
            this.menuClmLeavingDateFormated.Text = Strings.LBL_LEAVING_DATE;
            this.menuClmCreatedBy.Text = Strings.LBL_CREATED_BY;
            this.menuClmModifiedBy.Text = Strings.LBL_MODIFIED_BY;
            this.menuClmCreated.Text = Strings.LBL_CREATED;
            this.menuClmModified.Text = Strings.LBL_MODIFIED;
        }

        private void LoadEmployees()
        {
            if(!this.IsLoading)
            {
                // Records which employee is selected before the grid is rebound, so
                // LoadAsyncFinish can select the same row again.
                Employee selectedEmployee = this.GetSelectedEmployee();
                if(selectedEmployee != null)
                {
                    this.SelectedId = selectedEmployee.Id;
                }
                this.IsLoading = true;
                this.pbLoading.Visible = true;
                // The query runs on a separate thread so the UI stays responsive while pbLoading
                // is shown.
                System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(this.LoadAsync));
                t.Start();
            }
        }

        /// <summary>
        /// async void, so an exception from Employees() is not observed by any caller, and
        /// LoadAsyncFinish then never runs to reset IsLoading.
        /// </summary>
        private async void LoadAsync()
        {
            // Assigned before the UI thread is involved; LoadAsyncFinish reads mEmployees only
            // after marshalling.
            this.mEmployees = await new EmployeeController(Program.Config.DatabasePath).Employees();
            this.LoadAsyncFinish();
        }

        private delegate void LoadAsyncFinished();
        private void LoadAsyncFinish()
        {
            // This can be reached from a non-UI thread, so it re-enters itself through Invoke on
            // the control's thread and returns.
            if(this.pbLoading.InvokeRequired)
            {
                this.pbLoading.Invoke(new LoadAsyncFinished(LoadAsyncFinish));
                return;
            }

            this.IsLoading = false;
            this.pbLoading.Visible = false;
            // Unbinding first leaves the grid empty and the count at 0 when the load returned null
            // or no employees.
            this.dataGrid.DataSource = null;
            this.lblEmployeeCount.Text = "0";
            if (this.mEmployees != null && this.mEmployees.Count > 0)
            {
                this.lblEmployeeCount.Text = this.mEmployees.Count.ToString();
                this.dataGrid.DataSource = this.mEmployees;
                // With every column hidden no cell can be selected, so the selection is not
                // restored.
                if (this.SelectedId > 0 && this.dataGrid.Columns.Cast<DataGridViewColumn>().Any(m => m.Visible))
                {
                    // FindIndex returns -1 when the previously selected employee is gone, for
                    // example after a delete. The else branch then selects the first row. With ids
                    // 3, 7, 9 loaded and SelectedId 7, index is 1.
                    int index = this.mEmployees.FindIndex(m => m.Id == this.SelectedId);
                    if (index >= 0 && index < this.mEmployees.Count)
                    {
                        this.dataGrid.Rows[index].Selected = true;
                        // clmId starts hidden, so the cell to select is taken from the first
                        // visible column rather than column 0. The columns are searched directly:
                        // GetFirstColumn(Visible) finds none under Mono.
                        this.dataGrid.Rows[index].Cells[this.dataGrid.Columns.Cast<DataGridViewColumn>().Where(m => m.Visible).OrderBy(m => m.DisplayIndex).First().Index].Selected = true;
                        // Scrolls so the restored row is the first one shown.
                        this.dataGrid.FirstDisplayedScrollingRowIndex = index;
                    }
                    else
                    {
                        // Fallback when the remembered employee is no longer in the list.
                        this.dataGrid.Rows[0].Selected = true;
                        this.dataGrid.Rows[0].Cells[this.dataGrid.Columns.Cast<DataGridViewColumn>().Where(m => m.Visible).OrderBy(m => m.DisplayIndex).First().Index].Selected = true;
                        this.dataGrid.FirstDisplayedScrollingRowIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the bound Employee of the first selected row, or null when nothing is selected
        /// or the grid is unbound. MultiSelect is off and whole rows are selected, so at most one
        /// row counts.
        /// </summary>
        private Employee GetSelectedEmployee()
        {
            Employee result = null;
            if (this.dataGrid.SelectedRows != null && this.dataGrid.SelectedRows.Count > 0 && this.dataGrid.SelectedRows[0].DataBoundItem != null)
            {
                result = (Employee)this.dataGrid.SelectedRows[0].DataBoundItem;
            }
            return result;
        }

        /// <summary>
        /// Every item in the column menu must be a ToolStripMenuItem whose Tag, prefixed with
        /// "clm", names an existing column. A separator would fail the cast, and an unknown name
        /// yields a null column.
        /// </summary>
        private void DisplayColumns()
        {
            if(this.menuColumns.HasDropDownItems)
            {
                foreach(ToolStripMenuItem item in this.menuColumns.DropDownItems)
                {
                    if(item.CheckState == CheckState.Checked)
                    {
                        this.dataGrid.Columns["clm"+item.Tag.ToString()].Visible = true;
                    }
                    else
                    {
                        this.dataGrid.Columns["clm" + item.Tag.ToString()].Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the sort submenu from scratch with one item for each checked column, copying
        /// its Text and Tag. Any sort arrow images set earlier are lost.
        /// </summary>
        private void FillMenuSort()
        {
            this.menuSort.DropDownItems.Clear();
            if(this.menuColumns.HasDropDownItems)
            {
                foreach(ToolStripMenuItem item in this.menuColumns.DropDownItems)
                {
                    if(item.CheckState == CheckState.Checked)
                    {
                        ToolStripMenuItem tmpItem = new ToolStripMenuItem();
                        tmpItem.Text = item.Text;
                        tmpItem.Tag = item.Tag;
                        tmpItem.Click += this.menuSortItem_Click;
                        this.menuSort.DropDownItems.Add(tmpItem);
                    }
                }
            }
        }

        /// <summary>
        /// propertyName is both the Employee property to order by and, prefixed with "clm", the
        /// column whose header arrow records the direction. Sorting reads the current DataSource,
        /// so a filtered list stays filtered.
        /// </summary>
        private void SortDataGrid(string propertyName)
        {
            if (this.dataGrid.DataSource != null)
            {
                // The cast assumes the grid is bound to a List<Employee>, which is the only type
                // this control binds.
                List<Employee> tmpEmployees = (List<Employee>)this.dataGrid.DataSource;
                // Needs a non-empty list and a property of that name on the runtime type.
                // Otherwise nothing changes.
                if (!string.IsNullOrWhiteSpace(propertyName) && tmpEmployees != null && tmpEmployees.Count > 0 && tmpEmployees[0].GetType().GetProperty(propertyName) != null)
                {

                    // Each call flips the direction of the sorted column. Any other column starts
                    // ascending. The result is a new list, so mEmployees keeps its load order and
                    // clearing the search shows that order again.
                    if (this.dataGrid.Columns["clm" + propertyName].HeaderCell.SortGlyphDirection == SortOrder.Ascending)
                    {
                        // Ordering compares property values through reflection with the default
                        // comparer, so formatted string properties sort as text. For example,
                        // clicking Lastname three times gives ascending, then descending, then
                        // ascending.
                        this.dataGrid.DataSource = tmpEmployees.OrderByDescending(m => m.GetType().GetProperty(propertyName).GetValue(m, null)).ToList();
                        this.dataGrid.Columns["clm" + propertyName].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    }
                    else
                    {
                        this.dataGrid.DataSource = tmpEmployees.OrderBy(m => m.GetType().GetProperty(propertyName).GetValue(m, null)).ToList();
                        this.dataGrid.Columns["clm" + propertyName].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    }
                    // Other columns lose their arrows; sorting one again starts ascending.
                    foreach (DataGridViewColumn column in this.dataGrid.Columns.Cast<DataGridViewColumn>().Where(m => m.Name != "clm" + propertyName)) column.HeaderCell.SortGlyphDirection = SortOrder.None;
                    // Marks only the sort menu item matching propertyName with an arrow, and
                    // clears the images of the others.
                    if(this.menuSort.HasDropDownItems)
                    {
                        foreach(ToolStripMenuItem item in this.menuSort.DropDownItems)
                        {
                            if(item.Tag.ToString() == propertyName)
                            {
                                if(this.dataGrid.Columns["clm" + propertyName].HeaderCell.SortGlyphDirection == SortOrder.Ascending)
                                {
                                    item.Image = Properties.Resources.sorted_asc;
                                }
                                else if (this.dataGrid.Columns["clm" + propertyName].HeaderCell.SortGlyphDirection == SortOrder.Descending)
                                {
                                    item.Image = Properties.Resources.sorted_desc;
                                }
                                else
                                {
                                    item.Image = null;
                                }
                            }
                            else
                            {
                                item.Image = null;
                            }
                        }
                    }
                }
            }
        }

        private delegate void DeleteEmployeeAsyncFinished();
        /// <summary>
        /// Shares the IsLoading guard with loading. A delete request made while a load or another
        /// delete is running is dropped.
        /// </summary>
        private void DeleteEmployee(int employeeId)
        {
            if (!this.IsLoading)
            {
                this.pbLoading.Visible = true;
                this.IsLoading = true;
                System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(this.DeleteEmployeeAsync));
                // The id is passed boxed through the ParameterizedThreadStart object argument and
                // cast back to int in DeleteEmployeeAsync.
                t.Start(employeeId);
            }
        }

        private async void DeleteEmployeeAsync(object employeeId)
        {
            await new EmployeeController(Program.Config.DatabasePath).Remove((int)employeeId);
            this.DeleteEmployeeAsyncFinish();
        }

        /// <summary>
        /// Marshals to the UI thread the same way as LoadAsyncFinish.
        /// </summary>
        private void DeleteEmployeeAsyncFinish()
        {
            if(this.pbLoading.InvokeRequired)
            {
                this.pbLoading.Invoke(new DeleteEmployeeAsyncFinished(this.DeleteEmployeeAsyncFinish));
                return;
            }

            // IsLoading must be cleared before LoadEmployees, which would otherwise ignore the
            // call and leave the deleted row on screen.
            this.IsLoading = false;
            this.pbLoading.Visible = false;
            this.LoadEmployees();
        }

        /// <summary>
        /// Reapplies the strings, which the constructor already set once, rebuilds the sort menu
        /// from them, then reloads. The grid is empty until this is called.
        /// </summary>
        public void Initialize()
        {
            this.InitializeLanguage();
            this.FillMenuSort();
            this.LoadEmployees();
        }

        private void DataGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // RowIndex starts at 0, so the first, third and later odd-numbered rows are tinted,
            // giving alternating stripes. Selection colours still come from RowsDefaultCellStyle.
            if (e.RowIndex % 2 == 0)
            {
                e.CellStyle.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            }
        }

        #region Buttons

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Modal dialog. Forms shown with ShowDialog are not disposed when they close, hence
            // the explicit Dispose.
            Add addEmployee = new Add();
            if (addEmployee.ShowDialog() == DialogResult.OK)
            {
                // Reloads only when the dialog confirmed and produced an employee.
                if (addEmployee.Employee != null)
                {
                    this.LoadEmployees();
                }
            }
            addEmployee.Dispose();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            Employee employee = this.GetSelectedEmployee();
            if (employee != null)
            {
                // Edit receives the bound Employee object from the grid.
                Edit edit = new Edit(employee);
                if (edit.ShowDialog() == DialogResult.OK)
                {
                    // Reloads only when the edited employee came back with a positive id.
                    if(edit.Employee != null && edit.Employee.Id > 0)
                    {
                        this.LoadEmployees();
                    }
                }
                edit.Dispose();
            }
            else
            {
                Dialogs.MessageBox dialog = new Dialogs.MessageBox(Strings.LBL_WARNING, Strings.MSG_SELECT_EMPLOYEE, System.Drawing.Color.Black);
                dialog.ShowDialog();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            Employee employee = this.GetSelectedEmployee();
            if (employee != null)
            {
                // The {EMPLOYEE} placeholder in the localized message is replaced with the
                // employee's Name.
                Confirm confirm = new Confirm(Strings.LBL_WARNING, Strings.MSG_SURE_WANT_DELETE_EMPLOYEE.Replace("{EMPLOYEE}", employee.Name), System.Drawing.Color.Black);
                if (confirm.ShowDialog() == DialogResult.Yes)
                {
                    // Deletion runs only when the confirm dialog returns Yes.
                    this.DeleteEmployee(employee.Id);
                }
            }
            else
            {
                Dialogs.MessageBox dialog = new Dialogs.MessageBox(Strings.LBL_WARNING, Strings.MSG_SELECT_EMPLOYEE, System.Drawing.Color.Black);
                dialog.ShowDialog();
            }
        }
        #endregion

        /// <summary>
        /// Edit and delete are enabled only when a row is selected. Sort and columns depend on
        /// whether the last load returned any employees, not on what the current filter shows.
        /// </summary>
        private void menuDataGrid_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.GetSelectedEmployee() != null)
            {
                this.menuDelete.Enabled = true;
                this.menuEdit.Enabled = true;
            }
            else
            {
                this.menuDelete.Enabled = false;
                this.menuEdit.Enabled = false;
            }
            if(this.mEmployees != null && this.mEmployees.Count > 0)
            {
                this.menuSort.Enabled = true;
                this.menuColumns.Enabled = true;
            }
            else
            {
                this.menuSort.Enabled = false;
                this.menuColumns.Enabled = false;
            }
            
        }

        /// <summary>
        /// Toggles the check mark. The sort submenu is then rebuilt so it lists only visible
        /// columns, and the grid columns are shown or hidden to match.
        /// </summary>
        private void menuColumnsItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            item.CheckState = item.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
            this.FillMenuSort();
            this.DisplayColumns();
        }

        private void menuSortItem_Click(object sender, EventArgs e)
        {
            // The Tag was copied from the column menu item, so it is the Employee property name.
            string propertyName = ((ToolStripMenuItem)sender).Tag.ToString();
            this.SortDataGrid(propertyName);
        }

        /// <summary>
        /// Wired to ColumnHeaderMouseDoubleClick in the designer, so a header is sorted on
        /// double-click, not on a single click.
        /// </summary>
        private void DataGrid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            string propertyName = this.dataGrid.Columns[e.ColumnIndex].DataPropertyName;
            this.SortDataGrid(propertyName);
        }

        private void dataGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 on the column header row, so double-clicking the header does not open
            // the editor.
            if(e.RowIndex >= 0)
            {
                // Reuses the Edit button logic. The handler does not read its arguments, so null
                // is acceptable here.
                this.btnEdit_Click(null, null);
            }
        }

        private void dataGrid_SelectionChanged(object sender, EventArgs e)
        {
            // The edit, delete and working-hours buttons and their separator appear only while a
            // row is selected. The New button always stays visible.
            if (this.GetSelectedEmployee() != null)
            {
                this.btnWorkingHours.Visible = true;
                this.pnlButtonsSpliter1.Visible = true;
                this.btnDelete.Visible = true;
                this.btnEdit.Visible = true;
            }
            else
            {
                this.btnWorkingHours.Visible = false;
                this.pnlButtonsSpliter1.Visible = false;
                this.btnDelete.Visible = false;
                this.btnEdit.Visible = false;
            }
        }

        private void btnWorkingHours_Click(object sender, EventArgs e)
        {
            Employee employee = this.GetSelectedEmployee();
            if(employee != null)
            {
                // Opens the working-hours list for the selected employee's id.
                Dialogs.Employee.WorkingHours.List listWorkingHours = new Dialogs.Employee.WorkingHours.List(employee.Id);
                listWorkingHours.ShowDialog();
            }
            else
            {
                Dialogs.MessageBox dialog = new Dialogs.MessageBox(Strings.LBL_WARNING, Strings.MSG_SELECT_EMPLOYEE, System.Drawing.Color.Black);
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// Runs on every key release and filters mEmployees, the loaded list, not the current grid
        /// contents. lblEmployeeCount is not changed and keeps the loaded total.
        /// </summary>
        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.mEmployees != null && this.mEmployees.Count > 0)
            {
                if (!string.IsNullOrEmpty(this.txtSearch.Text))
                {
                    // Lowercased once, so text matching below ignores case.
                    string searchText = this.txtSearch.Text.ToLower();
                    List<Models.Employee> employees = null;
                    if (searchText.StartsWith("#"))
                    {
                        // All leading '#' characters are removed, and the rest is matched as a
                        // substring of the id. For example, "#12" matches ids 12, 112 and 120.
                        searchText = searchText.TrimStart('#');
                        employees = this.mEmployees.Where(m => m.Id.ToString().Contains(searchText)).ToList();
                    }
                    else if (searchText.StartsWith("<") || searchText.StartsWith(">") || searchText.StartsWith("=") || searchText.StartsWith("<=") || searchText.StartsWith(">=") || searchText.StartsWith("<>") || searchText.StartsWith("!="))
                    {
                        // If the number fails to parse, TryParse leaves this at 0, so "<abc"
                        // filters for salaries below 0. Parsing uses the current culture.
                        double tmpSalary = 0;
                        // "<=" and "<>" are excluded here so their own branches below handle them.
                        if (searchText.StartsWith("<") && !searchText.StartsWith("<>") && !searchText.StartsWith("<="))
                        {
                            // Replace removes every "<", not just the first. ">1500" in the branch
                            // below becomes 1500 and keeps salaries above 1500.
                            searchText = searchText.Replace("<", "");
                            double.TryParse(searchText, out tmpSalary);
                            // Employees with no salary never match any comparison.
                            employees = this.mEmployees.Where(m => m.Salary != null && m.Salary < tmpSalary).ToList();
                        }
                        else if (searchText.StartsWith(">") && !searchText.StartsWith(">="))
                        {
                            searchText = searchText.Replace(">", "");
                            double.TryParse(searchText, out tmpSalary);
                            employees = this.mEmployees.Where(m => m.Salary != null && m.Salary > tmpSalary).ToList();
                        }
                        else if (searchText.StartsWith("="))
                        {
                            searchText = searchText.Replace("=", "");
                            double.TryParse(searchText, out tmpSalary);
                            employees = this.mEmployees.Where(m => m.Salary != null && m.Salary == tmpSalary).ToList();
                        }
                        else if (searchText.StartsWith("<="))
                        {
                            searchText = searchText.Replace("<=", "");
                            double.TryParse(searchText, out tmpSalary);
                            employees = this.mEmployees.Where(m => m.Salary != null && m.Salary <= tmpSalary).ToList();
                        }
                        else if (searchText.StartsWith(">="))
                        {
                            searchText = searchText.Replace(">=", "");
                            double.TryParse(searchText, out tmpSalary);
                            employees = this.mEmployees.Where(m => m.Salary != null && m.Salary >= tmpSalary).ToList();
                        }
                        else if (searchText.StartsWith("<>") || searchText.StartsWith("!="))
                        {
                            // Both operators are stripped, so "!=2000" becomes "2000" and keeps
                            // salaries other than 2000.
                            searchText = searchText.Replace("<>", "");
                            searchText = searchText.Replace("!=", "");
                            double.TryParse(searchText, out tmpSalary);
                            employees = this.mEmployees.Where(m => m.Salary != null && m.Salary != tmpSalary).ToList();
                        }
                    }
                    else
                    {
                        // Matches the text as a substring of any listed field. Firstname, Lastname
                        // and Zip are used without a null check, so they must be non-null. The
                        // other fields are skipped when empty.
                        employees = this.mEmployees.Where(m => m.Firstname.ToLower().Contains(searchText) || m.Lastname.ToLower().Contains(searchText) || ((!string.IsNullOrEmpty(m.BirthdayFormated)) && m.BirthdayFormated.ToLower().Contains(searchText)) || ((!string.IsNullOrEmpty(m.City)) && m.City.ToLower().Contains(searchText)) || ((!string.IsNullOrEmpty(m.EntryDateFormated)) && m.EntryDateFormated.ToLower().Contains(searchText)) || ((!string.IsNullOrEmpty(m.LeavingDateFormated)) && m.LeavingDateFormated.ToLower().Contains(searchText)) || ((!string.IsNullOrEmpty(m.Email)) && m.Email.ToLower().Contains(searchText)) || ((!string.IsNullOrEmpty(m.Mobile)) && m.Mobile.ToLower().Contains(searchText)) || ((!string.IsNullOrEmpty(m.Landline)) && m.Landline.ToLower().Contains(searchText)) || m.Zip.ToString().ToLower().Contains(searchText) || ((!string.IsNullOrEmpty(m.Street)) && m.Street.ToString().ToLower().Contains(searchText)) || ((!string.IsNullOrEmpty(m.Info)) && m.Info.ToString().ToLower().Contains(searchText)) || ((!string.IsNullOrEmpty(m.HouseNr)) && m.HouseNr.ToString().ToLower().Contains(searchText)) || ((!string.IsNullOrEmpty(m.GenderFormated)) && m.GenderFormated.ToString().ToLower().Contains(searchText)) || ((!string.IsNullOrEmpty(m.PositionFormated)) && m.PositionFormated.ToString().ToLower().Contains(searchText))).ToList();
                    }
                    if (employees != null && employees.Count > 0)
                    {
                        this.dataGrid.DataSource = employees;
                    }
                    else
                    {
                        // No matches leaves the grid empty.
                        this.dataGrid.DataSource = null;
                    }
                }
                else
                {
                    // An empty search box restores the loaded list in load order, dropping any
                    // sort applied since.
                    this.dataGrid.DataSource = this.mEmployees;
                }
            }
            else
            {
                // With nothing loaded, the grid is cleared whatever was typed.
                this.dataGrid.DataSource = null;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints whatever the grid currently shows, including any filter and sort. When the
            // grid is unbound it prints an empty list.
            List<Employee> tmpEmployees = this.dataGrid.DataSource != null ? (List<Employee>)this.dataGrid.DataSource : new List<Employee>();
            Microsoft.Reporting.WinForms.ReportParameterCollection pars = new Microsoft.Reporting.WinForms.ReportParameterCollection();
            // Parameter names must match those declared in the embedded Employees.List.rdlc
            // report.
            pars.Add(new Microsoft.Reporting.WinForms.ReportParameter("pPizzeriaName", Program.Pizzeria.Name));
            pars.Add(new Microsoft.Reporting.WinForms.ReportParameter("pPizzeriaCity", Program.Pizzeria.City));
            pars.Add(new Microsoft.Reporting.WinForms.ReportParameter("pPizzeriaZIP", Program.Pizzeria.Zip.ToString()));
            pars.Add(new Microsoft.Reporting.WinForms.ReportParameter("pPizzeriaStreet", Program.Pizzeria.Street + " " + Program.Pizzeria.HouseNr.ToString()));
            pars.Add(new Microsoft.Reporting.WinForms.ReportParameter("pDate", Strings.LBL_DATE + " " + DateTime.Now.ToString("dd.MM.yyyy")));
            // The total printed is the number of rows printed, not the loaded total.
            pars.Add(new Microsoft.Reporting.WinForms.ReportParameter("pSum", tmpEmployees.Count.ToString()));
            pars.Add(new Microsoft.Reporting.WinForms.ReportParameter("pSumLabel", Strings.LBL_SUM));
            pars.Add(new Microsoft.Reporting.WinForms.ReportParameter("pTitle", Strings.LBL_EMPLOYEES.ToUpper()));
            pars.Add(new Microsoft.Reporting.WinForms.ReportParameter("clmID", Strings.LBL_ID));
            pars.Add(new Microsoft.Reporting.WinForms.ReportParameter("clmFirstname", Strings.LBL_FIRSTNAME));
            pars.Add(new Microsoft.Reporting.WinForms.ReportParameter("clmLastname", Strings.LBL_LASTNAME));
            pars.Add(new Microsoft.Reporting.WinForms.ReportParameter("clmGender", Strings.LBL_GENDER));
            pars.Add(new Microsoft.Reporting.WinForms.ReportParameter("clmPosition", Strings.LBL_POSITION));
            pars.Add(new Microsoft.Reporting.WinForms.ReportParameter("clmSalary", Strings.LBL_SALARY));
            pars.Add(new Microsoft.Reporting.WinForms.ReportParameter("clmMobile", Strings.LBL_MOBILE));
            pars.Add(new Microsoft.Reporting.WinForms.ReportParameter("clmPlz", Strings.LBL_ZIP));
            pars.Add(new Microsoft.Reporting.WinForms.ReportParameter("clmCity", Strings.LBL_CITY));
            pars.Add(new Microsoft.Reporting.WinForms.ReportParameter("clmStreet", Strings.LBL_STREET));
            pars.Add(new Microsoft.Reporting.WinForms.ReportParameter("clmHouseNr", Strings.LBL_HOUSE_NR));
            // The logo parameter is added only when logo bytes exist. The report receives a file
            // path from LogoAsFilePath, not the bytes.
            if(Program.Pizzeria.Logo != null && Program.Pizzeria.Logo.Length > 0)
            {
                pars.Add(new Microsoft.Reporting.WinForms.ReportParameter("pPizzeriaLogo", Program.Pizzeria.LogoAsFilePath));
            }
            List<Microsoft.Reporting.WinForms.ReportDataSource> dataSources = new List<Microsoft.Reporting.WinForms.ReportDataSource>();
            // The data set name "dsEmployees" must match the data set defined in the report.
            dataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("dsEmployees", tmpEmployees));
            Viewer viewer = new Viewer(Strings.LBL_EMPLOYEES, "Minotra.Reports.Employees.List.rdlc", pars, dataSources, true, 80);
            viewer.ShowDialog();
            // Disposed explicitly because ShowDialog does not dispose the form when it closes.
            viewer.Dispose();
        }
    }
}
