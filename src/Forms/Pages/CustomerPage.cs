/*
 * Shows the customer list in a read-only grid and lets the user add, edit, delete, search, sort,
 * hide columns and print it. Loading and deleting run on a new thread. They return to the UI
 * thread through the ...Finish methods, which Invoke themselves when needed. The shared IsLoading
 * flag stops a second load or delete from starting while one runs. mCustomers holds the full
 * loaded list, while the grid's DataSource may be a filtered or sorted list that search, sort and
 * print work on. Column visibility and the sort menu both come from the checked items under the
 * Columns menu, whose Tags name grid columns through a "clm" prefix.
 */
using Microsoft.Reporting.WinForms;
using Minotra.Languages;
using Minotra.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Minotra.Forms.Pages
{
    public partial class CustomerPage : UserControl
    {
        /// <summary>
        /// Used with Invoke so the finish handlers can run again on the thread that owns the
        /// controls.
        /// </summary>
        private delegate void LoadAsyncFinished();
        private delegate void DeleteCustomerAsyncFinished();

        /// <summary>
        /// The full list from the last load. Search always filters this list, and the selection is
        /// restored by index into it.
        /// </summary>
        private List<Customer> mCustomers;
        /// <summary>
        /// Set while a load or delete is running. Both LoadCustomers and DeleteCustomer do nothing
        /// while it is true.
        /// </summary>
        private Boolean IsLoading;
        /// <summary>
        /// Id of the customer that was selected before the last reload, or 0 if none has been
        /// selected yet. It is only overwritten when a row is selected, so after the selection is
        /// lost it still holds the earlier id.
        /// </summary>
        private int SelectedId;

        #region Constructor

        public CustomerPage()
        {
            InitializeComponent();

            // Without this, binding a Customer list would add a column for every public property
            // next to the designer columns.
            this.dataGrid.AutoGenerateColumns = false;
            this.dataGrid.CellFormatting += this.DataGrid_CellFormatting;
            // The sort direction is kept in the header glyph, which Mono resets on every header click
            // of an automatically sorted column.
            foreach (DataGridViewColumn column in this.dataGrid.Columns) column.SortMode = DataGridViewColumnSortMode.Programmatic;

            // No data is loaded here; the grid stays empty until Initialize is called.
            this.InitializeControls();
        }

        #endregion

        #region Methods

        private void InitializeControls()
        {
            // Replaces the designer fonts with Fonts.Sans at the same size each control already
            // had.
            this.btnNew.Font = Core.Utility.Fonts.Sans(this.btnNew.Font.Size);
            this.btnEdit.Font = Core.Utility.Fonts.Sans(this.btnEdit.Font.Size);
            this.btnDelete.Font = Core.Utility.Fonts.Sans(this.btnDelete.Font.Size);
            this.dataGrid.ColumnHeadersDefaultCellStyle.Font = Core.Utility.Fonts.Sans(this.dataGrid.ColumnHeadersDefaultCellStyle.Font.Size);

            // Language comes before FillMenuSort because the sort items copy the Text of the
            // column items. DisplayColumns applies the designer's checked states, so Id, Info,
            // Discount and the created or modified columns start hidden.
            this.InitializeLanguage();
            this.DisplayColumns();
            this.FillMenuSort();
        }

        private void InitializeLanguage()
        {
            // These overwrite the placeholder keys set in the designer, such as "BTN_NEW", with
            // the translated strings.
            this.btnNew.Text = Strings.BTN_NEW;
            this.btnEdit.Text = Strings.BTN_EDIT;
            this.btnDelete.Text = Strings.BTN_DELETE;
            this.btnVouchers.Text = Strings.BTN_VOUCHERS;
            this.btnPrint.Text = Strings.BTN_PRINT;

            this.clmId.HeaderText = Strings.LBL_ID;
            this.clmName.HeaderText = Strings.LBL_NAME;
            this.clmNumber.HeaderText = Strings.LBL_NUMBER;
            this.clmIsCompany.HeaderText = Strings.LBL_IS_COMPANY;
            this.clmCity.HeaderText = Strings.LBL_CITY;
            this.clmStreet.HeaderText = Strings.LBL_STREET;
            this.clmZIP.HeaderText = Strings.LBL_ZIP;
            this.clmHouseNr.HeaderText = Strings.LBL_HOUSE_NR;
            this.clmMobile.HeaderText = Strings.LBL_MOBILE;
            this.clmLandline.HeaderText = Strings.LBL_LANDLINE;
            this.clmFax.HeaderText = Strings.LBL_FAX;
            this.clmEmail.HeaderText = Strings.LBL_EMAIL;
            this.clmDiscountFormated.HeaderText = Strings.LBL_DISCOUNT;
            this.clmShortInfo.HeaderText = Strings.LBL_INFO;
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
            this.menuClmNumber.Text = Strings.LBL_NUMBER;
            this.menuClmName.Text = Strings.LBL_NAME;
            this.menuClmCompany.Text = Strings.LBL_COMPANY;
            this.menuClmCity.Text = Strings.LBL_CITY;
            this.menuClmStreet.Text = Strings.LBL_STREET;
            this.menuClmZip.Text = Strings.LBL_ZIP;
            this.menuClmHouseNr.Text = Strings.LBL_HOUSE_NR;
            this.menuClmLandline.Text = Strings.LBL_LANDLINE;
            this.menuClmMobile.Text = Strings.LBL_MOBILE;
            this.menuClmFax.Text = Strings.LBL_FAX;
            this.menuClmEmail.Text = Strings.LBL_EMAIL;
            this.menuClmInfo.Text = Strings.LBL_INFO;
            this.menuClmCreatedBy.Text = Strings.LBL_CREATED_BY;
            this.menuClmModifiedBy.Text = Strings.LBL_MODIFIED_BY;
            this.menuClmCreated.Text = Strings.LBL_CREATED;
            this.menuClmModified.Text = Strings.LBL_MODIFIED;
            // The customer count label only shows a number, so its meaning is given as a tooltip.
            this.toolTip.SetToolTip(this.lblCustomerCount, Strings.LBL_CUSOMERS);
            this.menuClmDiscountFormated.Text = Strings.LBL_DISCOUNT;
        }

        private void LoadCustomers()
        {
            if (!this.IsLoading)
            {
                // The current selection is read before the reload replaces the DataSource, so
                // LoadAsyncFinish can select the same customer again.
                Customer selectedCustomer = this.GetSelectedCustomer();
                if (selectedCustomer != null)
                {
                    this.SelectedId = selectedCustomer.Id;
                }

                this.IsLoading = true;
                this.pbLoading.Visible = true;
                // The database read runs on its own thread so the UI keeps responding while
                // pbLoading is shown.
                Thread thread = new Thread(new ThreadStart(this.LoadAsync));
                thread.Start();
            }
        }

        private async void LoadAsync()
        {
            // A new controller is built for each load from the configured database path. The
            // result replaces mCustomers wholesale.
            this.mCustomers = await new Core.Database.Controllers.CustomerController(Program.Config.DatabasePath).Customers();
            // This may run on a thread other than the UI thread, which is why LoadAsyncFinish
            // checks InvokeRequired.
            this.LoadAsyncFinish();
        }

        private void LoadAsyncFinish()
        {
            if (this.pbLoading.InvokeRequired)
            {
                // Runs this same method again on the UI thread, which then takes the else branch.
                this.pbLoading.Invoke(new LoadAsyncFinished(this.LoadAsyncFinish));
            }
            else
            {
                this.IsLoading = false;
                this.pbLoading.Visible = false;
                // The grid and count are reset first, so a null or empty result leaves an empty
                // grid showing 0.
                this.dataGrid.DataSource = null;
                this.lblCustomerCount.Text = "0";

                if (this.mCustomers != null && this.mCustomers.Count > 0)
                {
                    this.dataGrid.DataSource = this.mCustomers;
                    this.lblCustomerCount.Text = this.mCustomers.Count.ToString();

                    // With every column hidden no cell can be selected, so the selection is not
                    // restored.
                    if (this.SelectedId > 0 && this.dataGrid.Columns.Cast<DataGridViewColumn>().Any(m => m.Visible))
                    {
                        // Indexes match grid rows because DataSource was just set to mCustomers
                        // itself. For example, if the customer with id 7 is the third item, row 2
                        // is selected and scrolled to the top. FindIndex gives -1 when that
                        // customer is gone, for example after a delete, and the else branch then
                        // selects row 0.
                        int customerIndex = this.mCustomers.FindIndex(m => m.Id == this.SelectedId);
                        if (customerIndex >= 0 && customerIndex < this.mCustomers.Count)
                        {
                            this.dataGrid.Rows[customerIndex].Selected = true;
                            // Selecting a cell needs a visible column. The Id column is hidden by
                            // default, so the first visible column is looked up instead of using
                            // index 0. The columns are searched directly: GetFirstColumn(Visible)
                            // finds none under Mono.
                            this.dataGrid.Rows[customerIndex].Cells[this.dataGrid.Columns.Cast<DataGridViewColumn>().Where(m => m.Visible).OrderBy(m => m.DisplayIndex).First().Index].Selected = true;
                            // Makes the restored row the first visible row, so it is on screen
                            // even in a long list.
                            this.dataGrid.FirstDisplayedScrollingRowIndex = customerIndex;
                        }
                        else
                        {
                            this.dataGrid.Rows[0].Selected = true;
                            this.dataGrid.Rows[0].Cells[this.dataGrid.Columns.Cast<DataGridViewColumn>().Where(m => m.Visible).OrderBy(m => m.DisplayIndex).First().Index].Selected = true;
                            this.dataGrid.FirstDisplayedScrollingRowIndex = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// MultiSelect is off and rows are selected whole, so at most one row is selected. Returns
        /// null when nothing is selected or the row has no bound item.
        /// </summary>
        private Customer GetSelectedCustomer()
        {
            Customer customer = null;
            if (this.dataGrid.SelectedRows != null
                && this.dataGrid.SelectedRows.Count > 0
                && this.dataGrid.SelectedRows[0].DataBoundItem != null)
            {
                customer = (Customer)this.dataGrid.SelectedRows[0].DataBoundItem;
            }

            return customer;
        }

        /// <summary>
        /// Each column menu item names its grid column by "clm" plus its Tag. For example, Tag
        /// "Zip" finds the column named "clmZip". A Tag with no matching column Name makes the
        /// indexer return null, so Tags and column Names must be kept in step.
        /// </summary>
        private void DisplayColumns()
        {
            if (this.menuColumns.HasDropDownItems)
            {
                foreach (ToolStripMenuItem item in this.menuColumns.DropDownItems)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        this.dataGrid.Columns["clm" + item.Tag.ToString()].Visible = true;
                    }
                    else
                    {
                        this.dataGrid.Columns["clm" + item.Tag.ToString()].Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Only checked, that is visible, columns are offered for sorting. The list is rebuilt from
        /// scratch, so any sort arrow images set on the old items are dropped.
        /// </summary>
        private void FillMenuSort()
        {
            this.menuSort.DropDownItems.Clear();
            if (this.menuColumns.HasDropDownItems)
            {
                foreach (ToolStripMenuItem item in this.menuColumns.DropDownItems)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        ToolStripMenuItem sortItem = new ToolStripMenuItem();
                        sortItem.Text = item.Text;
                        sortItem.Tag = item.Tag;
                        sortItem.Click += this.menuSortItem_Click;
                        this.menuSort.DropDownItems.Add(sortItem);
                    }
                }
            }
        }

        /// <summary>
        /// Sorts the list now bound to the grid, so a search filter stays applied. The property is
        /// read by reflection, and the current header glyph decides the direction.
        /// </summary>
        private void SortDataGrid(String propertyName)
        {
            if (this.dataGrid.DataSource != null
                && this.dataGrid.DataSource != null)
            {
                // The DataSource is always a List<Customer> here, because every assignment in this
                // class binds one or sets null.
                List<Customer> customers = (List<Customer>)this.dataGrid.DataSource;
                if (!String.IsNullOrWhiteSpace(propertyName)
                    && customers != null
                    && customers.Count > 0
                    && customers[0].GetType().GetProperty(propertyName) != null)
                {
                    // The direction toggles from the glyph. A first click on Name goes from None
                    // to Ascending, a second to Descending, and a third back to Ascending.
                    if (this.dataGrid.Columns["clm" + propertyName].HeaderCell.SortGlyphDirection == SortOrder.Ascending)
                    {
                        // Builds a new sorted list and binds it; mCustomers itself keeps its
                        // loaded order.
                        this.dataGrid.DataSource = customers.OrderByDescending(m => m.GetType().GetProperty(propertyName).GetValue(m)).ToList();
                        this.dataGrid.Columns["clm" + propertyName].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    }
                    else
                    {
                        this.dataGrid.DataSource = customers.OrderBy(m => m.GetType().GetProperty(propertyName).GetValue(m)).ToList();
                        this.dataGrid.Columns["clm" + propertyName].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    }
                    // Other columns lose their arrows; sorting one again starts ascending.
                    foreach (DataGridViewColumn column in this.dataGrid.Columns.Cast<DataGridViewColumn>().Where(m => m.Name != "clm" + propertyName)) column.HeaderCell.SortGlyphDirection = SortOrder.None;


                    // Marks the matching sort menu entry with an up or down arrow and clears the
                    // arrow on all other entries.
                    if (this.menuSort.HasDropDownItems)
                    {
                        foreach (ToolStripMenuItem item in this.menuSort.DropDownItems)
                        {
                            if (item.Tag.ToString() == propertyName)
                            {
                                if (this.dataGrid.Columns["clm" + propertyName].HeaderCell.SortGlyphDirection == SortOrder.Ascending)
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

        private void DeleteCustomer(int customerId)
        {
            if (!this.IsLoading)
            {
                this.pbLoading.Visible = true;
                this.IsLoading = true;
                // The id reaches the thread as an object through ParameterizedThreadStart and is
                // unboxed in DeleteCustomerAsync.
                Thread thread = new Thread(this.DeleteCustomerAsync);
                thread.Start(customerId);
            }
        }

        private async void DeleteCustomerAsync(Object customerId)
        {
            // Removes the customer from the database only; the grid is refreshed afterwards by a
            // full reload.
            await new Core.Database.Controllers.CustomerController(Program.Config.DatabasePath).Remove((int)customerId);
            this.DeleteCustomerAsyncFinish();
        }


        private void DeleteCustomerAsyncFinish()
        {
            if (this.pbLoading.InvokeRequired)
            {
                this.pbLoading.Invoke(new DeleteCustomerAsyncFinished(this.DeleteCustomerAsyncFinish));
            }
            else
            {
                // IsLoading must be cleared before LoadCustomers, or that call would see a running
                // operation and skip the reload.
                this.IsLoading = false;
                this.pbLoading.Visible = false;
                // The deleted row was selected, so the reload cannot find its id and selects the
                // first row instead.
                this.LoadCustomers();
            }
        }

        #endregion

        #region Public Methods



        /// <summary>
        /// The constructor loads no data, so this must be called to fill the grid. It also
        /// reapplies the language strings and rebuilds the sort menu from them.
        /// </summary>
        public void Initialize()
        {
            this.InitializeLanguage();
            this.FillMenuSort();
            this.LoadCustomers();
        }

        #endregion

        #region EventListner

        private void DataGrid_CellFormatting(Object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Row indexes start at 0, so rows 0, 2, 4 and so on get the light red background and
            // the first row is always shaded.
            if (e.RowIndex % 2 == 0)
            {
                e.CellStyle.BackColor = Color.FromArgb(255, 192, 192);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Passes the number of loaded customers, or 0 when no list has been loaded.
            Dialogs.Customer.Add add = new Dialogs.Customer.Add(this.mCustomers != null ? this.mCustomers.Count : 0);
            if (add.ShowDialog() == DialogResult.OK)
            {
                // Reloads only when the dialog returned OK and produced a customer with a positive
                // id.
                if (add.Customer != null && add.Customer.Id > 0)
                {
                    this.LoadCustomers();
                }
            }
            // Dialogs shown with ShowDialog are not disposed when closed, so this is done here.
            add.Dispose();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            Customer selectedCustomer = this.GetSelectedCustomer();
            if (selectedCustomer != null)
            {
                Dialogs.Customer.Edit editCustomer = new Dialogs.Customer.Edit(selectedCustomer);
                if (editCustomer.ShowDialog() == DialogResult.OK)
                {
                    // As with adding, the list is reloaded only after a confirmed edit that left a
                    // customer with a positive id.
                    if (editCustomer.Customer != null && editCustomer.Customer.Id > 0)
                    {
                        this.LoadCustomers();
                    }
                }
                editCustomer.Dispose();
            }
            else
            {
                Dialogs.MessageBox messageBox = new Dialogs.MessageBox(Strings.LBL_WARNING, Strings.MSG_SELECT_CUSTOMER, Color.Black);
                messageBox.ShowDialog();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            Customer selectedCustomer = this.GetSelectedCustomer();
            if (selectedCustomer != null)
            {
                // The "{CUSTOMER}" placeholder in the message is replaced with the selected
                // customer's name.
                Dialogs.Confirm confirm = new Dialogs.Confirm(Strings.LBL_WARNING, Strings.MSG_SURE_WANT_DELETE_CUSTOMER.Replace("{CUSTOMER}", selectedCustomer.Name), Color.Black);
                if (confirm.ShowDialog() == DialogResult.Yes)
                {
                    // Deletion only starts after the confirmation returns Yes; any other result
                    // leaves the data unchanged.
                    this.DeleteCustomer(selectedCustomer.Id);
                }
            }
            else
            {
                Dialogs.MessageBox messageBox = new Dialogs.MessageBox(Strings.LBL_WARNING, Strings.MSG_SELECT_CUSTOMER, Color.Black);
                messageBox.ShowDialog();
            }
        }

        private void menuDataGrid_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Edit and Delete need a selected customer; Sort and Columns need at least one loaded
            // customer.
            if (this.GetSelectedCustomer() != null)
            {
                this.menuDelete.Enabled = true;
                this.menuEdit.Enabled = true;
            }
            else
            {
                this.menuDelete.Enabled = false;
                this.menuEdit.Enabled = false;
            }

            if (this.mCustomers != null && this.mCustomers.Count > 0)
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

        private void menuColumnsItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem columnItem = (ToolStripMenuItem)sender;
            // The item is toggled here by hand, and the sort menu and column visibility are then
            // rebuilt from all checked states.
            columnItem.CheckState = columnItem.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;

            this.FillMenuSort();
            this.DisplayColumns();
        }

        private void menuSortItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem sortItem = (ToolStripMenuItem)sender;
            String propertyName = sortItem.Tag.ToString();
            this.SortDataGrid(propertyName);
        }

        private void DataGrid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // DataPropertyName is used rather than the column name because SortDataGrid adds the
            // "clm" prefix itself.
            String propertyName = this.dataGrid.Columns[e.ColumnIndex].DataPropertyName;
            this.SortDataGrid(propertyName);
        }

        private void dataGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the column header was double-clicked, which must not open the
            // edit dialog.
            if (e.RowIndex >= 0)
            {
                // Reuses the button handler, which reads the selection itself and ignores the
                // sender and arguments.
                this.btnEdit_Click(null, null);
            }
        }

        private void menuEdit_Click(object sender, EventArgs e)
        {
            this.btnEdit_Click(null, null);
        }

        private void menuDelete_Click(object sender, EventArgs e)
        {
            this.btnDelete_Click(null, null);
        }

        private void dataGrid_SelectionChanged(object sender, EventArgs e)
        {
            if (this.GetSelectedCustomer() != null)
            {
                // The row actions and their separator are shown only while a customer is selected.
                // The print button stays visible either way.
                this.btnVouchers.Visible = true;
                this.pnlButtonsSpliter1.Visible = true;
                this.btnDelete.Visible = true;
                this.btnEdit.Visible = true;
            }
            else
            {
                this.btnVouchers.Visible = false;
                this.pnlButtonsSpliter1.Visible = false;
                this.btnDelete.Visible = false;
                this.btnEdit.Visible = false;
            }
        }

        private void btnVouchers_Click(object sender, EventArgs e)
        {
            Customer selectedCustomer = this.GetSelectedCustomer();
            if(selectedCustomer != null)
            {
                // The dialog gets only the customer's id.
                Dialogs.Customer.Vouchers.List listVouchers = new Dialogs.Customer.Vouchers.List(selectedCustomer.Id);
                listVouchers.ShowDialog();
            }
            else
            {
                Dialogs.MessageBox messageBox = new Dialogs.MessageBox(Strings.LBL_WARNING, Strings.MSG_SELECT_CUSTOMER, Color.Black);
                messageBox.ShowDialog();
            }
        }

        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs on every key release and filters the full list in mCustomers, so each new
            // search starts from all customers, not from the previous result.
            if (this.mCustomers != null && this.mCustomers.Count > 0)
            {
                if (!String.IsNullOrEmpty(this.txtSearch.Text))
                {
                    String searchText = this.txtSearch.Text.ToLower();
                    List<Customer> customers = null;

                    // A leading "#" limits the search to the customer number. For example, "#12"
                    // matches numbers 12, 112 and 1203.
                    if (searchText.StartsWith("#"))
                    {
                        searchText = searchText.TrimStart('#');
                        customers = this.mCustomers
                                        .Where(m => m.Number.ToString().Contains(searchText))
                                        .ToList();
                    }
                    else
                    {
                        // Without "#", the lowered text is matched case-insensitively against
                        // name, number, zip and the optional text fields; null or empty fields are
                        // skipped.
                        customers = this.mCustomers.Where(m => m.Name.ToLower().Contains(searchText)
                                                                    || m.Number.ToString().ToLower().Contains(searchText)
                                                                    || (!String.IsNullOrEmpty(m.City) && m.City.ToLower().Contains(searchText))
                                                                    || (!String.IsNullOrEmpty(m.Email) && m.Email.ToLower().Contains(searchText))
                                                                    || (!String.IsNullOrEmpty(m.Mobile) && m.Mobile.ToLower().Contains(searchText))
                                                                    || (!String.IsNullOrEmpty(m.Landline) && m.Landline.ToLower().Contains(searchText))
                                                                    || m.Zip.ToString().ToLower().Contains(searchText)
                                                                    || (!String.IsNullOrEmpty(m.Street) && m.Street.ToString().ToLower().Contains(searchText))
                                                                    || (!String.IsNullOrEmpty(m.Info) && m.Info.ToString().ToLower().Contains(searchText))
                                                                    || (!String.IsNullOrEmpty(m.HouseNr) && m.HouseNr.ToString().ToLower().Contains(searchText)))
                                                       .ToList();
                    }

                    if (customers != null && customers.Count > 0)
                    {
                        this.dataGrid.DataSource = customers;
                    }
                    else
                    {
                        // No match clears the grid rather than keeping the previous result.
                        this.dataGrid.DataSource = null;
                    }
                }
                else
                {
                    // Clearing the search box rebinds the full list and drops any sort order
                    // applied to a filtered view.
                    this.dataGrid.DataSource = this.mCustomers;
                }
            }
            else
            {
                this.dataGrid.DataSource = null;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints exactly what the grid shows, including any search filter and sort order, or
            // an empty list when nothing is bound.
            List<Customer> customers = this.dataGrid.DataSource != null ? (List<Customer>)this.dataGrid.DataSource : new List<Customer>();

            ReportParameterCollection parameters = new ReportParameterCollection();
            parameters.Add(new ReportParameter("pPizzeriaName", Program.Pizzeria.Name));
            parameters.Add(new ReportParameter("pPizzeriaCity", Program.Pizzeria.City));
            parameters.Add(new ReportParameter("pPizzeriaZIP", Program.Pizzeria.Zip.ToString()));
            parameters.Add(new ReportParameter("pPizzeriaStreet", Program.Pizzeria.Street + " " + Program.Pizzeria.HouseNr.ToString()));
            // The date is fixed to day.month.year with dots, whatever the culture.
            parameters.Add(new ReportParameter("pDate", Strings.LBL_DATE + " " + DateTime.Now.ToString("dd.MM.yyyy")));
            parameters.Add(new ReportParameter("pSum", customers.Count.ToString()));
            parameters.Add(new ReportParameter("pSumLabel", Strings.LBL_SUM));
            parameters.Add(new ReportParameter("pTitle", Strings.LBL_CUSOMERS.ToUpper()));
            parameters.Add(new ReportParameter("clmID", Strings.LBL_ID));
            parameters.Add(new ReportParameter("clmNumber", Strings.LBL_NUMBER));
            parameters.Add(new ReportParameter("clmName", Strings.LBL_NAME));
            parameters.Add(new ReportParameter("clmPlz", Strings.LBL_ZIP));
            parameters.Add(new ReportParameter("clmCity", Strings.LBL_CITY));
            parameters.Add(new ReportParameter("clmStreet", Strings.LBL_STREET));
            parameters.Add(new ReportParameter("clmHouseNr", Strings.LBL_HOUSE_NR));
            parameters.Add(new ReportParameter("clmLandline", Strings.LBL_LANDLINE));
            parameters.Add(new ReportParameter("clmMobile", Strings.LBL_MOBILE));
            parameters.Add(new ReportParameter("clmEmail", Strings.LBL_EMAIL));
            // The logo parameter is added only when logo bytes exist; its value is a file path
            // taken from LogoAsFilePath.
            if (Program.Pizzeria.Logo != null && Program.Pizzeria.Logo.Length > 0)
            {
                parameters.Add(new ReportParameter("pPizzeriaLogo", Program.Pizzeria.LogoAsFilePath));
            }

            List<ReportDataSource> sources = new List<ReportDataSource>();
            // The data source name must match the dataset name used in the embedded report
            // definition passed to the viewer.
            sources.Add(new ReportDataSource("dsCustomers", customers));

            Reports.Viewer viewer = new Reports.Viewer(Strings.LBL_CUSOMERS, "Minotra.Reports.Customers.List.rdlc", parameters, sources, true, 80);
            viewer.ShowDialog();
            viewer.Dispose();
        }


        #endregion
    }
}
