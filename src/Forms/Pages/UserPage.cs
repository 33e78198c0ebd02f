/*
 * Shows the users loaded from the database in a read-only grid and lets the user add, edit,
 * delete, search, sort, hide columns and print them. mUsers holds the last loaded list. The grid's
 * DataSource is that list, a filtered or sorted copy of it, or null, and search, sort and print
 * each work from one of these. Loading and deleting each run on a new thread, guarded by
 * IsLoading, and hand back to the UI thread through Invoke in their finish methods, which clear
 * the flag and hide the spinner. A delete ends in a reload, and a reload reselects the previously
 * selected user when an id was recorded. Column visibility and the sort menu both follow the check
 * states of the context menu's column items, which map to grid columns by the name "clm" plus the
 * item's Tag.
 */
using System;
using Minotra;
using Minotra.Core.Database;
using Minotra.Core.Utility;
using Minotra.Forms.Dialogs;
using Minotra.Languages;
using Minotra.Models;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

namespace Minotra.Forms.Pages
{
    public partial class UserPage : UserControl
    {
        /// <summary>
        /// Full list from the last load. Searching and sorting build new lists and leave this one
        /// and its order untouched, so clearing the search shows it in load order again.
        /// </summary>
        List<User> mUsers = new List<User>();
        /// <summary>
        /// Set while a load or delete runs. LoadUsers and DeleteUser do nothing while it is set, so
        /// a second request is dropped, not queued.
        /// </summary>
        bool IsLoading = false;
        /// <summary>
        /// Id of the user to reselect after a reload; -1 means none. LoadUsers updates it only when
        /// a row is selected, so with no selection it keeps the previous id.
        /// </summary>
        int SelectedId = -1;

        public UserPage()
        {
            InitializeComponent();
            // Without this, binding would add a column per User property; off, the grid keeps just
            // the designer's twelve columns.
            dataGrid.AutoGenerateColumns = false;
            // Gives alternate rows a different background.
            dataGrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DataGrid_CellFormatting);
            InitializeControls();
        }

        private void InitializeControls()
        {
            // Swaps in the font returned by Fonts.Sans at the size the designer gave each button.
            btnNew.Font = Fonts.Sans(btnNew.Font.Size);
            btnEdit.Font = Fonts.Sans(btnEdit.Font.Size);
            btnDelete.Font = Fonts.Sans(btnDelete.Font.Size);
            btnPrint.Font = Fonts.Sans(btnPrint.Font.Size);

            dataGrid.ColumnHeadersDefaultCellStyle.Font = Fonts.Sans(dataGrid.ColumnHeadersDefaultCellStyle.Font.Size);
           
            // Language goes first so FillMenuSort copies the translated texts from the column
            // items. DisplayColumns then applies the designer's check states, which leave Id and
            // the four created/modified columns hidden until checked.
            InitializeLanguage();
            DisplayColumns();
            FillMenuSort();
        }

        /// <summary>
        /// Overwrites the designer's placeholder texts with the values from Strings.
        /// </summary>
        private void InitializeLanguage()
        {
            //top
            btnNew.Text = Strings.BTN_NEW;
            btnEdit.Text = Strings.BTN_EDIT;
            btnDelete.Text = Strings.BTN_DELETE;
            btnPrint.Text = Strings.BTN_PRINT;

            //datagrid
            toolTip.SetToolTip(lblUsersCount, Strings.LBL_USERS);
            clmId.HeaderText = Strings.LBL_ID;
            clmUsername.HeaderText = Strings.LBL_USERNAME;
            clmFirstname.HeaderText = Strings.LBL_FIRSTNAME;
            clmLastname.HeaderText = Strings.LBL_LASTNAME;
            clmEmail.HeaderText = Strings.LBL_EMAIL;
            clmPhone.HeaderText = Strings.LBL_PHONE;
            clmIsActive.HeaderText = Strings.LBL_IS_ACTIVE;
            clmIsSuperAdmin.HeaderText = Strings.LBL_IS_SUPER_ADMIN;
            clmCreatedByFormated.HeaderText = Strings.LBL_CREATED_BY;
            clmModifiedByFormated.HeaderText = Strings.LBL_MODIFIED_BY;
            clmCreatedFormated.HeaderText = Strings.LBL_CREATED;
            clmModifiedFormated.HeaderText = Strings.LBL_MODIFIED;

            //datagrid menu
            menuSort.Text = Strings.LBL_SORT;
            menuColumns.Text = Strings.LBL_COLUMNS;
            menuNew.Text = Strings.BTN_NEW;
            menuEdit.Text = Strings.BTN_EDIT;
            menuDelete.Text = Strings.BTN_DELETE;

            //datagrid sort
            menuClmId.Text = Strings.LBL_ID;
            menuClmUsername.Text = Strings.LBL_USERNAME;
            menuClmLastname.Text = Strings.LBL_LASTNAME;
            menuClmFirstname.Text = Strings.LBL_FIRSTNAME;
            menuClmEmail.Text = Strings.LBL_EMAIL;
            menuClmPhone.Text = Strings.LBL_PHONE;
            menuClmIsActive.Text = Strings.LBL_IS_ACTIVE;
            menuClmIsSuperAdmin.Text = Strings.LBL_IS_SUPER_ADMIN;
            menuClmCreatedBy.Text = Strings.LBL_CREATED_BY;
            menuClmModifiedBy.Text = Strings.LBL_MODIFIED_BY;
            menuClmCreated.Text = Strings.LBL_CREATED;
            menuClmModified.Text = Strings.LBL_MODIFIED;
        }

        /// <summary>
        /// Records the selected user's id, shows the spinner and starts LoadAsync on a new thread;
        /// the grid is rebound later by LoadAsyncFinish.
        /// </summary>
        private void LoadUsers()
        {
            if (!IsLoading)
            {
                // Read before the grid is rebound, so the selection can be restored afterwards.
                var selectedUser = GetSelectedUser();
                if (selectedUser != null)
                {
                    SelectedId = selectedUser.Id;
                }

                IsLoading = true;
                this.pbLoading.Visible = true;

                // The new thread has no synchronization context, so after the await in LoadAsync
                // the code does not run on the UI thread; LoadAsyncFinish handles that.
                Thread thread = new Thread(LoadAsync);
                thread.Start();
            }
        }

        private async void LoadAsync()
        {
            // Replaces mUsers with the list from UserController.Users before the grid is touched;
            // the grid keeps showing the old list until the finish step rebinds it.
            mUsers = await new Core.Database.Controllers.UserController(Program.Config.DatabasePath).Users();
            LoadAsyncFinish();
        }

        /// <summary>
        /// Delegate type used to call LoadAsyncFinish again through Invoke on the thread that owns
        /// pbLoading.
        /// </summary>
        private delegate void LoadAsyncFinished();
        private void LoadAsyncFinish()
        {
            // Called from a worker thread, the method re-enters itself through Invoke and returns;
            // only the UI-thread call goes on to touch the controls.
            if (pbLoading.InvokeRequired)
            {
                pbLoading.Invoke(new LoadAsyncFinished(LoadAsyncFinish));
                return;
            }

            // Cleared first so a later LoadUsers or DeleteUser can start.
            IsLoading = false;
            this.pbLoading.Visible = false;

            // The grid is cleared and the count reset before the check, so a null or empty result
            // leaves an empty grid showing "0".
            dataGrid.DataSource = null;
            lblUsersCount.Text = "0";

            if (mUsers != null && mUsers.Count > 0)
            {
                // The count shows the full list, e.g. 5 loaded users give "5".
                lblUsersCount.Text = mUsers.Count.ToString();
                dataGrid.DataSource = mUsers;

                // Ids are taken as positive, so -1 skips restoring, and so does a grid with every
                // column hidden, where no cell can be selected. If the saved user is gone, for
                // example after deleting id 7, FindIndex gives -1 and the first row is selected
                // instead.
                if (SelectedId > 0 && dataGrid.Columns.Cast<DataGridViewColumn>().Any(m => m.Visible))
                {
                    int index = mUsers.FindIndex(m => m.Id == SelectedId);

                    if (index >= 0 && index < mUsers.Count)
                    {
                        dataGrid.Rows[index].Selected = true;
                        // Uses the first visible column, since any column, Id included, can be
                        // hidden. The columns are searched directly: GetFirstColumn(Visible) finds
                        // none under Mono.
                        dataGrid.Rows[index].Cells[dataGrid.Columns.Cast<DataGridViewColumn>().Where(m => m.Visible).OrderBy(m => m.DisplayIndex).First().Index].Selected = true;
                        // Scrolls so the restored row is the top visible row.
                        dataGrid.FirstDisplayedScrollingRowIndex = index;
                    }
                    else
                    {
                        // Row 0 exists here, since mUsers has at least one item.
                        dataGrid.Rows[0].Selected = true;
                        dataGrid.Rows[0].Cells[dataGrid.Columns.Cast<DataGridViewColumn>().Where(m => m.Visible).OrderBy(m => m.DisplayIndex).First().Index].Selected = true;
                        dataGrid.FirstDisplayedScrollingRowIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the User behind the first selected row, or null when no row is selected or the
        /// row has no bound item. MultiSelect is off, so there is at most one selected row.
        /// </summary>
        private User GetSelectedUser()
        {
            User user = null;

            if (dataGrid.SelectedRows != null && dataGrid.SelectedRows.Count > 0)
            {
                if (dataGrid.SelectedRows[0].DataBoundItem != null)
                {
                    user = (User)dataGrid.SelectedRows[0].DataBoundItem;
                }
            }

            return user;
        }

        /// <summary>
        /// Each column item's Tag names a grid column after the "clm" prefix, e.g. Tag "Email"
        /// addresses clmEmail; checked shows the column and unchecked hides it. Every Tag must
        /// match an existing column name.
        /// </summary>
        private void DisplayColumns()
        {
            if (menuColumns.HasDropDownItems)
            {
                foreach (ToolStripMenuItem columnItem in menuColumns.DropDownItems)
                {
                    if (columnItem.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        dataGrid.Columns["clm" + columnItem.Tag.ToString()].Visible = true;
                    }
                    else
                    {
                        dataGrid.Columns["clm" + columnItem.Tag.ToString()].Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the sort submenu from scratch with one item per checked column item, copying
        /// its Text and Tag, so hidden columns cannot be sorted from the menu. New items start with
        /// no image.
        /// </summary>
        private void FillMenuSort()
        {
            menuSort.DropDownItems.Clear();

            if (menuColumns.HasDropDownItems)
            {
                foreach (ToolStripMenuItem columnItem in menuColumns.DropDownItems)
                {
                    if (columnItem.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        var item = new ToolStripMenuItem();
                        item.Text = columnItem.Text;
                        item.Tag = columnItem.Tag;
                        item.Click += new EventHandler(this.menuSortItem_Click);
                        menuSort.DropDownItems.Add(item);

                    }
                }
            }
        }

        /// <summary>
        /// propertyName must be both a User property and the suffix of a "clm" column name.
        /// Ascending becomes descending; None or Descending becomes ascending, so the first sort of
        /// a column, or a sort after another column was sorted, is ascending.
        /// </summary>
        private void SortDataGrid(string propertyName)
        {
            if (dataGrid.DataSource != null)
            {
                if (dataGrid.DataSource != null)
                {
                    // The cast needs a List<User>, which every DataSource assignment in this class
                    // provides.
                    var users = (List<User>)dataGrid.DataSource;

                    if (!string.IsNullOrWhiteSpace(propertyName) && users != null && users.Count > 0)
                    {
                        // The property is looked up by name on the first user; a name not found on
                        // User leaves the grid unchanged.
                        if (users[0].GetType().GetProperty(propertyName) != null)
                        {
                            if (dataGrid.Columns["clm" + propertyName].HeaderCell.SortGlyphDirection == SortOrder.Ascending)
                            {
                                // Values are compared as boxed objects with the default comparer,
                                // so strings, numbers, bools and dates use their own ordering;
                                // sorting IsActive ascending puts inactive (false) users first.
                                // The result is a new list and mUsers keeps its order.
                                dataGrid.DataSource = users.OrderByDescending(m => m.GetType().GetProperty(propertyName).GetValue(m, null)).ToList();
                                dataGrid.Columns["clm" + propertyName].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                            }
                            else
                            {
                                dataGrid.DataSource = users.OrderBy(m => m.GetType().GetProperty(propertyName).GetValue(m, null)).ToList();
                                dataGrid.Columns["clm" + propertyName].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                            }
                            // Other columns lose their arrows; sorting one again starts ascending.
                            foreach (DataGridViewColumn column in dataGrid.Columns.Cast<DataGridViewColumn>().Where(m => m.Name != "clm" + propertyName)) column.HeaderCell.SortGlyphDirection = SortOrder.None;

                            // The menu item for the sorted property gets the arrow for its new
                            // direction and every other item's image is cleared, matching the
                            // header glyphs.
                            if (menuSort.HasDropDownItems)
                            {
                                foreach (ToolStripMenuItem item in menuSort.DropDownItems)
                                {
                                    if (item.Tag.ToString() == propertyName)
                                    {
                                        if (dataGrid.Columns["clm" + propertyName].HeaderCell.SortGlyphDirection == SortOrder.Ascending)
                                        {
                                            item.Image = Properties.Resources.sorted_asc;
                                        }
                                        else if (dataGrid.Columns["clm" + propertyName].HeaderCell.SortGlyphDirection == SortOrder.Descending)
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
            }
        }

        /// <summary>
        /// Shows the spinner and removes the user on a new thread; a delete requested while a load
        /// runs is dropped. Thread.Start boxes the id, which DeleteUserAsync casts back to int.
        /// </summary>
        private void DeleteUser(int userId)
        {
            if (!IsLoading)
            {
                this.pbLoading.Visible = true;
                IsLoading = true;

                Thread thread = new Thread(DeleteUserAsync);
                thread.Start(userId);
            }
        }

        private async void DeleteUserAsync(object userId)
        {
            // The reload is started only after Remove completes.
            await new Core.Database.Controllers.UserController(Program.Config.DatabasePath).Remove((int)userId);
            DeleteUserAsyncFinish();
        }

        /// <summary>
        /// Delegate type used to call DeleteUserAsyncFinish again on the UI thread, as with
        /// LoadAsyncFinish.
        /// </summary>
        private delegate void DeleteUserAsyncFinished();
        private void DeleteUserAsyncFinish()
        {
            if (pbLoading.InvokeRequired)
            {
                pbLoading.Invoke(new DeleteUserAsyncFinished(DeleteUserAsyncFinish));
                return;
            }

            // The flag must be cleared before LoadUsers, which does nothing while it is set; the
            // reload then sets it again and keeps the spinner visible until the new list arrives.
            IsLoading = false;
            this.pbLoading.Visible = false;
            LoadUsers();
        }

        /// <summary>
        /// Re-applies the texts so the current Strings values show, rebuilds the sort menu from
        /// them, then reloads the list.
        /// </summary>
        public void Initialize()
        {
            InitializeLanguage();
            FillMenuSort();
            LoadUsers();
        }

        private void DataGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Even row indices (0, 2, 4 and so on) get the light red background; odd rows keep the
            // white from the grid's default row style. The index is the grid row, so the pattern
            // stays alternating after sorting or filtering.
            if (e.RowIndex % 2 == 0)
            {
                e.CellStyle.BackColor = Color.FromArgb(255, 192, 192);
            }
        }

        #region Top

        private void btnNew_Click(object sender, EventArgs e)
        {
            // The dialog is modal; the list is reloaded only when it returns OK with a User, and
            // the form is disposed either way.
            Minotra.Forms.Dialogs.User.Add actionForm = new Minotra.Forms.Dialogs.User.Add();

            if (actionForm.ShowDialog() == DialogResult.OK)
            {
                if (actionForm.User != null)
                {
                    this.LoadUsers();
                }
            }
            actionForm.Dispose();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            User selectedUser = GetSelectedUser();

            if (selectedUser != null)
            {
                // With a super admin selected, the click does nothing: no dialog and no message. A
                // row double-click ends up here as well.
                if (!selectedUser.IsSuperAdmin)
                {
                    Minotra.Forms.Dialogs.User.Edit actionForm = new Minotra.Forms.Dialogs.User.Edit(selectedUser);

                    if (actionForm.ShowDialog() == DialogResult.OK)
                    {
                        // Reloads only when the dialog returns OK and its User has a positive id.
                        if (actionForm.User != null && actionForm.User.Id > 0)
                        {
                            this.LoadUsers();
                        }
                    }
                    actionForm.Dispose();
                }
            }
            else
            {
                // Shown when no row is selected.
                Dialogs.MessageBox messageBox = new Dialogs.MessageBox(Strings.LBL_WARNING, Strings.MSG_SELECT_USER, Color.Black);
                messageBox.ShowDialog();
                return;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            User selectedUser = GetSelectedUser();

            if (selectedUser != null)
            {
                // The "{USER}" placeholder in the message is replaced with the user's full name.
                Confirm confirm = new Confirm(Strings.LBL_WARNING, Strings.MSG_SURE_WANT_DELETE_USER.Replace("{USER}", selectedUser.FullName), Color.Black);
                if (confirm.ShowDialog() == DialogResult.Yes)
                {
                    // Super admins are screened before this point: btnDelete is hidden and
                    // menuDelete disabled while one is selected.
                    DeleteUser(selectedUser.Id);
                }
            }
            else
            {
                Dialogs.MessageBox messageBox = new Dialogs.MessageBox(Strings.LBL_WARNING, Strings.MSG_SELECT_USER, Color.Black);
                messageBox.ShowDialog();
                return;
            }
        }

        #endregion

        #region Menu Data Grid

        /// <summary>
        /// Runs each time the context menu opens, so the enabled states follow the current
        /// selection and list. Sort and Columns depend on mUsers, not the grid, so they stay
        /// enabled when a search leaves the grid empty.
        /// </summary>
        private void menuDataGrid_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            User selectedUser = GetSelectedUser();

            if (selectedUser != null && !selectedUser.IsSuperAdmin)
            {
                menuDelete.Enabled = true;
                menuEdit.Enabled = true;
            }
            else
            {
                menuDelete.Enabled = false;
                menuEdit.Enabled = false;
            }

            if (mUsers != null && mUsers.Count > 0)
            {
                menuSort.Enabled = true;
                menuColumns.Enabled = true;
            }
            else
            {
                menuSort.Enabled = false;
                menuColumns.Enabled = false;
            }
        }

        private void menuColumnsItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = ((ToolStripMenuItem)sender);
            // The designer does not set CheckOnClick, so the check state is toggled here; the sort
            // menu and the column visibility are then both rebuilt from the new states.
            item.CheckState = item.CheckState == System.Windows.Forms.CheckState.Checked ? System.Windows.Forms.CheckState.Unchecked : System.Windows.Forms.CheckState.Checked;
            FillMenuSort();
            DisplayColumns();
        }

        private void menuSortItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = ((ToolStripMenuItem)sender);
            // The Tag copied from the column item is the User property name, e.g. "Phone".
            SortDataGrid(item.Tag.ToString());
        }

        private void DataGrid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Wired to ColumnHeaderMouseDoubleClick in the designer, so sorting from a header
            // takes a double-click. Each column's DataPropertyName equals its name after "clm"
            // (clmPhone binds "Phone"), which SortDataGrid depends on.
            String propertyName = this.dataGrid.Columns[e.ColumnIndex].DataPropertyName;
            SortDataGrid(propertyName);
        }

        #endregion

        #region Events

        private void dataGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report row index -1, so a header double-click sorts without also
            // opening the edit dialog.
            if (e.RowIndex >= 0)
            {
                // btnEdit_Click ignores its arguments, so nulls are passed.
                btnEdit_Click(null, null);
            }
        }

        private void dataGrid_SelectionChanged(object sender, EventArgs e)
        {
            // btnEdit and btnDelete start hidden in the designer and are shown only while the
            // selected user is not a super admin.
            User selectedUser = GetSelectedUser();

            if (selectedUser != null && !selectedUser.IsSuperAdmin)
            {
                btnDelete.Visible = true;
                btnEdit.Visible = true;
            }
            else
            {
                btnDelete.Visible = false;
                btnEdit.Visible = false;
            }
        }

        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs after every key release and always filters mUsers, not the grid's current list,
            // so any earlier sort is dropped.
            if (mUsers != null && mUsers.Count > 0)
            {
                if (!string.IsNullOrEmpty(this.txtSearch.Text))
                {
                    string searchText = this.txtSearch.Text.ToLower();
                    List<User> users = null;

                    // A leading "#" switches to an id search: all leading '#' are trimmed and ids
                    // are matched as text, so "#12" finds ids 12, 112 and 120, and a lone "#"
                    // matches every user.
                    if (searchText.StartsWith("#"))
                    {
                        searchText = searchText.TrimStart('#');
                        users = mUsers.Where(m => m.Id.ToString().Contains(searchText)).ToList();
                    }
                    else
                    {
                        // Case-insensitive substring match. Username must be non-null; the other
                        // four fields are skipped when null or empty.
                        users = mUsers.Where(m =>
                        m.Username.ToLower().Contains(searchText) ||
                        (!string.IsNullOrEmpty(m.Firstname) && m.Firstname.ToLower().Contains(searchText)) ||
                        (!string.IsNullOrEmpty(m.Lastname) && m.Lastname.ToLower().Contains(searchText)) ||
                        (!string.IsNullOrEmpty(m.Email) && m.Email.ToLower().Contains(searchText)) ||
                        (!string.IsNullOrEmpty(m.Phone) && m.Phone.ToLower().Contains(searchText))
                        ).ToList();
                    }

                    if (users != null && users.Count > 0)
                    {
                        dataGrid.DataSource = users;
                    }
                    else
                    {
                        // No match leaves the grid unbound and empty; searching never changes
                        // lblUsersCount.
                        dataGrid.DataSource = null;
                    }
                }
                else
                {
                    // Empty text restores the full list in load order.
                    dataGrid.DataSource = mUsers;
                }
            }
            else
            {
                dataGrid.DataSource = null;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints what the grid currently shows, so a search or sort carries into the report;
            // an unbound grid prints an empty list with a sum of 0.
            List<User> users = dataGrid.DataSource != null ? (List<User>)dataGrid.DataSource : new List<User>();

            #region Report

            var parameters = new Microsoft.Reporting.WinForms.ReportParameterCollection();
            parameters.Add(new Microsoft.Reporting.WinForms.ReportParameter("pPizzeriaName", Program.Pizzeria.Name));
            parameters.Add(new Microsoft.Reporting.WinForms.ReportParameter("pPizzeriaCity", Program.Pizzeria.City));
            parameters.Add(new Microsoft.Reporting.WinForms.ReportParameter("pPizzeriaZIP", Program.Pizzeria.Zip.ToString()));
            parameters.Add(new Microsoft.Reporting.WinForms.ReportParameter("pPizzeriaStreet", Program.Pizzeria.Street + " " + Program.Pizzeria.HouseNr.ToString()));
            // The date is written as day, month and year separated by dots.
            parameters.Add(new Microsoft.Reporting.WinForms.ReportParameter("pDate", Strings.LBL_DATE + " " + DateTime.Now.ToString("dd.MM.yyyy")));
            parameters.Add(new Microsoft.Reporting.WinForms.ReportParameter("pSum", users.Count.ToString()));
            parameters.Add(new Microsoft.Reporting.WinForms.ReportParameter("pSumLabel", Strings.LBL_SUM));
            parameters.Add(new Microsoft.Reporting.WinForms.ReportParameter("pTitle", Strings.LBL_USERS.ToUpper()));
            parameters.Add(new Microsoft.Reporting.WinForms.ReportParameter("clmID", Strings.LBL_ID));
            parameters.Add(new Microsoft.Reporting.WinForms.ReportParameter("clmFirstname", Strings.LBL_FIRSTNAME));
            parameters.Add(new Microsoft.Reporting.WinForms.ReportParameter("clmLastname", Strings.LBL_LASTNAME));
            parameters.Add(new Microsoft.Reporting.WinForms.ReportParameter("clmUsername", Strings.LBL_USERNAME));
            parameters.Add(new Microsoft.Reporting.WinForms.ReportParameter("clmPhone", Strings.LBL_PHONE));
            parameters.Add(new Microsoft.Reporting.WinForms.ReportParameter("clmEmail", Strings.LBL_EMAIL));
            parameters.Add(new Microsoft.Reporting.WinForms.ReportParameter("clmIsActive", Strings.LBL_IS_ACTIVE));
            parameters.Add(new Microsoft.Reporting.WinForms.ReportParameter("clmIsSuperAdmin", Strings.LBL_IS_SUPER_ADMIN));

            // The logo parameter is added only when logo bytes exist, and it passes LogoAsFilePath
            // rather than the bytes.
            if (Program.Pizzeria.Logo != null && Program.Pizzeria.Logo.Length > 0)
            {
                parameters.Add(new Microsoft.Reporting.WinForms.ReportParameter("pPizzeriaLogo", Program.Pizzeria.LogoAsFilePath));
            }

            var dataSource = new List<Microsoft.Reporting.WinForms.ReportDataSource>();
            // The data source name and the parameter names must match those declared in the report
            // definition passed to the viewer below.
            dataSource.Add(new Microsoft.Reporting.WinForms.ReportDataSource
            {
                Name = "dsUsers",
                Value = users
            });

            #endregion

            Reports.Viewer frm = new Reports.Viewer(Strings.LBL_USERS, "Minotra.Reports.Users.List.rdlc", parameters, dataSource, true, 80);
            frm.ShowDialog();
            frm.Dispose();
        }

        #endregion
    }
}
