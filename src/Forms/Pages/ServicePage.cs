/*
 * Lists services in a grid on a user control, with column picking, sorting, text and price search,
 * add, edit and delete dialogs, and printing. Loading and deleting run on a background thread and
 * return to the UI thread through Invoke, guarded by one shared busy flag so only one such
 * operation runs at a time. The list loaded from the database is the master copy; sorting and
 * searching only replace the grid's DataSource with new lists built from it. Column visibility and
 * the sort menu are both built from the check states of the column menu items, whose Tags name the
 * grid columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using Microsoft.Reporting.WinForms;

using Minotra.Core.Database.Controllers;
using Minotra.Forms.Dialogs;
using Minotra.Forms.Dialogs.Service;
using Minotra.Languages;
using Minotra.Models;
using Minotra.Properties;
using Minotra.Reports;

using Fonts = Minotra.Core.Utility.Fonts;

namespace Minotra.Forms.Pages
{
  public partial class ServicePage : UserControl
  {
    /// <summary>
    /// Master list from the last load; search and the empty-search restore start from it, while
    /// sorting works on whatever list the grid currently shows.
    /// </summary>
    List<Service> mServices = null;
    /// <summary>
    /// Busy flag shared by loading and deleting; while it is set, further load or delete requests
    /// are dropped rather than queued.
    /// </summary>
    bool mLoading = false;
    /// <summary>
    /// Id of the service selected before the last reload, used to reselect it afterwards; values of
    /// 0 or less mean there is nothing to restore.
    /// </summary>
    int SelectedId = 0;

    public ServicePage() : base()
    {
      // The designer setup must run first because the lines below change the columns it creates.
      InitializeComponent();

      // Only the designer columns are shown; without this, binding a List<Service> would add a
      // column for every public property.
      dataGrid.AutoGenerateColumns = false;
      // Hooked here rather than in the designer; it shades alternate rows while they are painted.
      dataGrid.CellFormatting += DataGrid_CellFormatting;
      // The sort direction is kept in the header glyph, which Mono resets on every header click
      // of an automatically sorted column.
      foreach (DataGridViewColumn column in dataGrid.Columns) column.SortMode = DataGridViewColumnSortMode.Programmatic;

      // Data is not loaded here; the owner must call Initialize to apply the columns, build the
      // sort menu and start the first load.
      this.InitializeControls();
    }

    /// <summary>
    /// Order matters: DisplayColumns and FillMenuSort read the column menu items, and FillMenuSort
    /// copies their texts, so the language is set before them.
    /// </summary>
    public void Initialize()
    {
      this.InitializeLanguage();
      this.DisplayColumns();
      this.FillMenuSort();
      this.LoadServices();
    }

    private void InitializeControls()
    {
      btnNew.Font = Fonts.Sans(btnNew.Font.Size);
      // Every font except btnEdit's is rebuilt from its own current size.
      btnEdit.Font = Fonts.Sans(btnNew.Font.Size);
      btnDelete.Font = Fonts.Sans(btnDelete.Font.Size);
      btnPrint.Font = Fonts.Sans(btnPrint.Font.Size);
      lblCountServices.Font = Fonts.Sans(lblCountServices.Font.Size);

      this.InitializeLanguage();
    }

    /// <summary>
    /// Replaces the designer placeholder keys such as "BTN_PRINT" with translated strings for
    /// buttons, menu items, column headers and tooltips. Initialize calls it again after the
    /// constructor already has.
    /// </summary>
    private void InitializeLanguage()
    {
      btnNew.Text = Strings.BTN_NEW;
      btnEdit.Text = Strings.BTN_EDIT;
      btnDelete.Text = Strings.BTN_DELETE;
      btnPrint.Text = Strings.BTN_PRINT;

      menuSort.Text = Strings.LBL_SORT;
      menuColumns.Text = Strings.LBL_COLUMNS;
      menuNew.Text = Strings.BTN_ADD;
      menuEdit.Text = Strings.BTN_EDIT;
      menuDelete.Text = Strings.BTN_DELETE;

      clmId.HeaderText = Strings.LBL_ID;
      clmName.HeaderText = Strings.LBL_NAME;
      clmOrderNumberFormated.HeaderText = Strings.LBL_ORDER_NUMBER;
      clmPriceFormated.HeaderText = Strings.LBL_PRICE;
      clmShortDescription.HeaderText = Strings.LBL_DESCRIPTION;
      clmModifiedByFormated.HeaderText = Strings.LBL_MODIFIED_BY;
      clmModifiedFormated.HeaderText = Strings.LBL_MODIFIED;
      clmCreatedFormated.HeaderText = Strings.LBL_CREATED;
      clmCreatedByFormated.HeaderText = Strings.LBL_CREATED_BY;

      menuClmId.Text = Strings.LBL_ID;
      menuClmName.Text = Strings.LBL_NAME;
      menuClmOrderNumberFormated.Text = Strings.LBL_ORDER_NUMBER;
      menuClmPrice.Text = Strings.LBL_PRICE;
      menuClmShortDescription.Text = Strings.LBL_DESCRIPTION;
      menuClmModifiedBy.Text = Strings.LBL_MODIFIED_BY;
      menuClmModified.Text = Strings.LBL_MODIFIED;
      menuClmCreated.Text = Strings.LBL_CREATED;
      menuClmCreatedBy.Text = Strings.LBL_CREATED_BY;

      toolTip.SetToolTip(lblCountServices, Strings.LBL_COUNT_SERVICES);
      toolTip.SetToolTip(pbCountServices, Strings.LBL_COUNT_SERVICES);
    }

    /// <summary>
    /// Remembers the current selection, then starts a worker thread to read the services. The busy
    /// flag and the loading image stay on until LoadServicesAsyncFinish clears them on the UI
    /// thread.
    /// </summary>
    private void LoadServices()
    {
      if (!mLoading)
      {
        // The selection is read before the grid is rebound, because rebinding clears it.
        Service selectedService = this.GetSelectedService();
        if (selectedService != null)
        {
          this.SelectedId = selectedService.Id;
        }

        mLoading = true;
        pbLoading.Visible = true;

        // A plain thread has no synchronization context, so the code after the await in
        // LoadServicesAsync may run on a pool thread; the finish method handles that by
        // marshaling.
        Thread thread = new Thread(LoadServicesAsync);
        thread.Start();
      }
    }

    private async void LoadServicesAsync()
    {
      // The result is written to the shared field from the background thread and read by the
      // finish method once it is back on the UI thread.
      mServices = await new ServiceController(
                  Program.Config.DatabasePath).Services();

      LoadServicesAsyncFinish();
    }

    private delegate void LoadServicesAsyncFinished();
    /// <summary>
    /// Calls itself back through Invoke when reached from a background thread, so all control
    /// updates below run on the UI thread.
    /// </summary>
    private void LoadServicesAsyncFinish()
    {
      if (dataGrid.InvokeRequired)
      {
        dataGrid.Invoke(new LoadServicesAsyncFinished(
                                  LoadServicesAsyncFinish));
        return;
      }

      mLoading = false;
      pbLoading.Visible = false;

      // The grid is cleared first so an empty or null result leaves it blank and the count label
      // empty, not showing the old data.
      dataGrid.DataSource = null;
      lblCountServices.Text = "";

      if (mServices != null && mServices.Count > 0)
      {
        dataGrid.DataSource = mServices;
        lblCountServices.Text = mServices.Count.ToString();
      }

      // With every column hidden no cell can be selected, so the selection is not restored.
      if (this.SelectedId > 0 && dataGrid.Rows.Count > 0
          && dataGrid.Columns.Cast<DataGridViewColumn>().Any(m => m.Visible))
      {
        // The grid is bound straight to mServices, so an index in that list is also the row index.
        // A service that has since been deleted gives -1 and takes the else branch.
        Int32 selectedRow = mServices.FindIndex(m => m.Id == this.SelectedId);
        if (selectedRow >= 0 && selectedRow < mServices.Count)
        {
          dataGrid.Rows[selectedRow].Selected = true;
          // The first visible column is used because the Id column is hidden by default. The
          // columns are searched directly: GetFirstColumn(Visible) finds none under Mono.
          dataGrid.Rows[selectedRow].Cells[
            dataGrid.Columns.Cast<DataGridViewColumn>().Where(m => m.Visible).OrderBy(m => m.DisplayIndex).First().Index
          ].Selected = true;

          // Scrolls so the reselected row is the top visible row.
          dataGrid.FirstDisplayedScrollingRowIndex = selectedRow;
        }
        else
        {
          // If the remembered service is gone, the first row is selected instead.
          dataGrid.Rows[0].Selected = true;
          dataGrid.Rows[0].Cells[
            dataGrid.Columns.Cast<DataGridViewColumn>().Where(m => m.Visible).OrderBy(m => m.DisplayIndex).First().Index
          ].Selected = true;

          dataGrid.FirstDisplayedScrollingRowIndex = 0;
        }
      }
    }

    /// <summary>
    /// Shows or hides each grid column from its column menu item's check state. The column name is
    /// "clm" plus the item's Tag, e.g. Tag "OrderNumber" gives "clmOrderNumber", which is the
    /// designer Name of that column, not its field name.
    /// </summary>
    private void DisplayColumns()
    {
      if (menuColumns.HasDropDownItems)
      {
        foreach (ToolStripMenuItem item in menuColumns.DropDownItems)
        {
          if (item.CheckState == CheckState.Checked)
          {
            dataGrid.Columns["clm" + item.Tag.ToString()].Visible = true;
          }
          else
          {
            dataGrid.Columns["clm" + item.Tag.ToString()].Visible = false;
          }
        }
      }
    }

    /// <summary>
    /// Rebuilds the sort submenu from scratch with one entry for each checked column, copying its
    /// text and Tag. Sort arrow images from an earlier sort are lost on each rebuild.
    /// </summary>
    private void FillMenuSort()
    {
      menuSort.DropDownItems.Clear();

      if (menuColumns.HasDropDownItems)
      {
        foreach (ToolStripMenuItem item in menuColumns.DropDownItems)
        {
          if (item.CheckState == CheckState.Checked)
          {
            ToolStripMenuItem sortItem = new ToolStripMenuItem();
            sortItem.Text = item.Text;
            sortItem.Tag = item.Tag;
            sortItem.Click += menuSortItem_Click;
            menuSort.DropDownItems.Add(sortItem);
          }
        }
      }
    }

    /// <summary>
    /// Sorts the list the grid currently shows, possibly a search result, by reflection on the
    /// Service property named by propertyName. It binds a new ordered list and leaves mServices
    /// untouched. The property must exist on Service and a column named "clm" plus the name must
    /// exist.
    /// </summary>
    private void SortServices(string propertyName)
    {
      if (dataGrid.DataSource != null)
      {
        // This cast holds because every DataSource this class sets is a List<Service>.
        List<Service> services = (List<Service>)dataGrid.DataSource;
        if (!string.IsNullOrWhiteSpace(propertyName)
            && services != null && services.Count > 0
            && services[0].GetType().GetProperty(propertyName) != null)
        {
          // The header glyph holds the current direction. Any state other than Ascending,
          // including None on the first click or after another column was sorted, sorts
          // ascending; the next click sorts descending.
          if (dataGrid.Columns["clm" + propertyName].HeaderCell.SortGlyphDirection
              == SortOrder.Ascending)
          {
            // OrderByDescending compares the boxed property values with the default comparer, so
            // each property's type sets the order, e.g. text compares as strings.
            dataGrid.DataSource = services.OrderByDescending(
                        m => m.GetType().GetProperty(propertyName).GetValue(m, null)).ToList();

            dataGrid.Columns["clm" + propertyName].HeaderCell.SortGlyphDirection
                    = SortOrder.Descending;
          }
          else
          {
            dataGrid.DataSource = services.OrderBy(
                        m => m.GetType().GetProperty(propertyName).GetValue(m, null)).ToList();

            dataGrid.Columns["clm" + propertyName].HeaderCell.SortGlyphDirection
                    = SortOrder.Ascending;
          }
          // Other columns lose their arrows; sorting one again starts ascending.
          foreach (DataGridViewColumn column in dataGrid.Columns.Cast<DataGridViewColumn>()
                                                  .Where(m => m.Name != "clm" + propertyName))
            column.HeaderCell.SortGlyphDirection = SortOrder.None;

          // Marks the sort menu entry of the sorted property with the arrow matching its header
          // glyph and clears the image on every other entry.
          if (menuSort.HasDropDownItems)
          {
            foreach (ToolStripMenuItem item in
                      menuSort.DropDownItems)
            {
              if (item.Tag.ToString() == propertyName)
              {
                if (dataGrid.Columns["clm" + propertyName]
                      .HeaderCell.SortGlyphDirection == SortOrder.Ascending)
                {
                  item.Image = Resources.sorted_asc;
                }
                else if (dataGrid.Columns["clm" + propertyName]
                               .HeaderCell.SortGlyphDirection == SortOrder.Descending)
                {
                  item.Image = Resources.sorted_desc;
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

    /// <summary>
    /// Starts the delete on a worker thread with the same busy flag and loading image as loading; a
    /// request made while busy is dropped.
    /// </summary>
    private void DeleteService(Int32 serviceId)
    {
      if (!mLoading)
      {
        pbLoading.Visible = true;
        mLoading = true;

        Thread thread = new Thread(DeleteServiceAsync);
        // The id is boxed into the thread's object parameter and unboxed in DeleteServiceAsync.
        thread.Start(serviceId);
      }
    }

    private async void DeleteServiceAsync(Object serviceId)
    {
      await new ServiceController(
                      Program.Config.DatabasePath).Delete((int)serviceId);

      DeleteServiceAsyncFinish();
    }

    private delegate void DeleteServiceAsyncFinished();
    /// <summary>
    /// Marshals to the UI thread like LoadServicesAsyncFinish, then reloads the list so the deleted
    /// service disappears.
    /// </summary>
    private void DeleteServiceAsyncFinish()
    {
      if (pbLoading.InvokeRequired)
      {
        pbLoading.Invoke(new DeleteServiceAsyncFinished(DeleteServiceAsyncFinish));
        return;
      }

      // The flag must be cleared before LoadServices, which would otherwise see it set and skip
      // the reload.
      mLoading = false;
      pbLoading.Visible = false;

      this.LoadServices();
    }

    /// <summary>
    /// Returns the service bound to the first selected row, or null when nothing is selected. With
    /// full-row selection and MultiSelect off, at most one row is selected.
    /// </summary>
    private Service GetSelectedService()
    {
      Service selectedService = null;
      if (dataGrid.SelectedRows != null
          && dataGrid.SelectedRows.Count > 0
          && dataGrid.SelectedRows[0].DataBoundItem != null)
      {
        selectedService =
          (Service)dataGrid.SelectedRows[0].DataBoundItem;
      }
      return selectedService;
    }

    private void dataGrid_ColumnHeaderMouseClick(Object sender,
                            DataGridViewCellMouseEventArgs e)
    {
      // A column's DataPropertyName with "clm" prefixed matches its Name for every designer
      // column, e.g. "PriceFormated" gives "clmPriceFormated", which SortServices relies on.
      string propertyName =
        dataGrid.Columns[e.ColumnIndex].DataPropertyName;

      this.SortServices(propertyName);
    }

    /// <summary>
    /// Edit, Delete and their separator panel are shown only while a service is selected.
    /// </summary>
    private void dataGrid_SelectionChanged(Object sender, EventArgs e)
    {
      if (this.GetSelectedService() != null)
      {
        pnlButtonsSpliter2.Visible = true;
        btnDelete.Visible = true;
        btnEdit.Visible = true;
      }
      else
      {
        pnlButtonsSpliter2.Visible = false;
        btnDelete.Visible = false;
        btnEdit.Visible = false;
      }
    }

    private void dataGrid_CellDoubleClick(Object sender,
                            DataGridViewCellEventArgs e)
    {
      // Header double-clicks give row index -1 and are ignored.
      if (e.RowIndex >= 0)
      {
        // The edit handler ignores its sender and event arguments, so nulls are passed.
        this.btnEdit_Click(null, null);
      }
    }

    private void menuColumnsItem_Click(Object sender, EventArgs e)
    {
      ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
      // Toggles the item by hand; the items have no CheckOnClick set in the designer.
      menuItem.CheckState = menuItem.CheckState == CheckState.Checked ?
                                                    CheckState.Unchecked : CheckState.Checked;
      // The sort menu is rebuilt so it only offers columns that are still visible.
      this.FillMenuSort();
      this.DisplayColumns();
    }

    private void menuSortItem_Click(Object sender, EventArgs e)
    {
      ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
      string propertyName = menuItem.Tag.ToString();

      this.SortServices(propertyName);
    }

    #region Button Clicks

    /// <summary>
    /// Also wired to the context menu's New item. The list is reloaded only when the dialog returns
    /// OK with a service.
    /// </summary>
    private void btnNew_Click(Object sender, EventArgs e)
    {
      Add add = new Add();
      if (add.ShowDialog() == DialogResult.OK && add.Service != null)
      {
        this.LoadServices();
      }
      add.Dispose();
    }

    /// <summary>
    /// Shared by the Edit button, the context menu and row double-clicks; without a selection it
    /// shows a message instead.
    /// </summary>
    private void btnEdit_Click(Object sender, EventArgs e)
    {
      Service selectedService = this.GetSelectedService();
      if (selectedService != null)
      {
        Edit edit = new Edit(selectedService);
        if (edit.ShowDialog() == DialogResult.OK && edit.Service != null)
        {
          this.LoadServices();
        }
        edit.Dispose();
      }
      else
      {
        new Dialogs.MessageBox(Strings.LBL_MESSAGE,
                       Strings.MSG_SELECT_SERVICE,
                       Color.Black).ShowDialog();
      }
    }

    private void btnDelete_Click(Object sender, EventArgs e)
    {
      Service selectedService = this.GetSelectedService();
      if (selectedService != null)
      {
        // The "{SERVICE}" placeholder in the translated message is replaced by the service's name.
        Confirm confirm = new Confirm(Strings.LBL_WARNING,
                                      Strings.MSG_SURE_WANT_DELETE_SERVICE
                                             .Replace("{SERVICE}", selectedService.Name),
                                      Color.Black);

        // Only a Yes answer deletes; any other dialog result leaves the service.
        if (confirm.ShowDialog() == DialogResult.Yes)
        {
          this.DeleteService(selectedService.Id);
        }
      }
      else
      {
        new Dialogs.MessageBox(Strings.LBL_MESSAGE,
                       Strings.MSG_SELECT_SERVICE,
                       Color.Black)
                        .ShowDialog();
      }
    }

    #endregion Button Clicks

    private void DataGrid_CellFormatting(Object sender,
                            DataGridViewCellFormattingEventArgs e)
    {
      // set color of every second row
      if (e.RowIndex % 2 == 0)
      {
        // Row indexes start at 0, so the first, third and fifth rows get this color.
        e.CellStyle.BackColor = Color.FromArgb(255, 192, 192);
      }
    }

    /// <summary>
    /// With nothing selected, Sort, Columns, Edit and Delete are disabled; New stays enabled.
    /// </summary>
    private void menuDG_Opening(Object sender, CancelEventArgs e)
    {
      if (this.GetSelectedService() != null)
      {
        menuSort.Enabled = true;
        menuColumns.Enabled = true;
        menuEdit.Enabled = true;
        menuDelete.Enabled = true;
      }
      else
      {
        menuSort.Enabled = false;
        menuColumns.Enabled = false;
        menuEdit.Enabled = false;
        menuDelete.Enabled = false;
      }
    }

    /// <summary>
    /// Filters mServices on each key release and binds the matches, or null when none match. A
    /// leading "#" searches order numbers only; a leading comparison operator filters by price; any
    /// other text searches name, description and order number, ignoring case.
    /// </summary>
    private void txtSearch_KeyUp(Object sender, KeyEventArgs e)
    {
      if (mServices != null && mServices.Count > 0)
      {
        if (!string.IsNullOrEmpty(txtSearch.Text))
        {
          string searchText = txtSearch.Text.ToLower();

          List<Service> foundServices = null;
          if (searchText.StartsWith("#"))
          {
            // TrimStart removes every leading "#", so "##12" searches for "12".
            searchText = searchText.TrimStart(new char[] { Char.Parse("#") });
            foundServices = mServices.Where(m =>
                        (!string.IsNullOrEmpty(m.OrderNumber)
                        && m.OrderNumber.ToLower().Contains(searchText)))
                      .ToList();

          }
          else if (searchText.StartsWith("<")
              || searchText.StartsWith(">")
              || searchText.StartsWith("=")
              || searchText.StartsWith("<=")
              || searchText.StartsWith(">=")
              || searchText.StartsWith("<>")
              || searchText.StartsWith("!="))
          {
            double price = 0;

            // "<" is tested only when the text starts with neither "<>" nor "<="; those two are
            // handled further down.
            if (searchText.StartsWith("<") && !searchText.StartsWith("<>")
                && !searchText.StartsWith("<="))
            {
              // Replace removes every "<" in the text. Whenever TryParse fails, price becomes 0,
              // so "<abc" lists services priced below 0.
              searchText = searchText.Replace("<", "");
              double.TryParse(searchText, out price);

              foundServices = mServices.Where(m => m.Price < price).ToList();

            }
            else if (searchText.StartsWith(">") && !searchText.StartsWith(">="))
            {
              searchText = searchText.Replace(">", "");
              double.TryParse(searchText, out price);

              foundServices = mServices.Where(m => m.Price > price).ToList();
            }
            else if (searchText.StartsWith("="))
            {
              searchText = searchText.Replace("=", "");
              double.TryParse(searchText, out price);

              foundServices = mServices.Where(m => (m.Price == price)).ToList();
            }
            else if (searchText.StartsWith("<="))
            {
              searchText = searchText.Replace("<=", "");
              double.TryParse(searchText, out price);

              foundServices = mServices.Where(m => m.Price <= price).ToList();
            }
            else if (searchText.StartsWith(">="))
            {
              searchText = searchText.Replace(">=", "");
              double.TryParse(searchText, out price);

              foundServices = mServices.Where(m => m.Price >= price).ToList();
            }
            else if (searchText.StartsWith("<>") || searchText.StartsWith("!="))
            {
              // Both removals run, so "<>" and "!=" share this branch; e.g. "!=5" becomes "5" and
              // lists every service whose price is not 5.
              searchText = searchText.Replace("<>", "");
              searchText = searchText.Replace("!=", "");

              double.TryParse(searchText, out price);

              foundServices = mServices.Where(m => (m.Price != price)).ToList();
            }
          }
          else
          {
            // Name is read without a null check, unlike Description and OrderNumber.
            foundServices = mServices.Where(m => m.Name.ToLower().Contains(searchText)
                                      || (!string.IsNullOrEmpty(m.Description)
                                        && m.Description.ToLower().Contains(searchText))
                                      || (!string.IsNullOrEmpty(m.OrderNumber)
                                        && m.OrderNumber.ToLower().Contains(searchText)))
                                 .ToList();
          }


          if (foundServices != null && foundServices.Count > 0)
          {
            dataGrid.DataSource = foundServices;
          }
          else
          {
            dataGrid.DataSource = null;
          }

          return;
        }
        else
        {
          // Clearing the search text rebinds the full master list in load order, dropping any
          // earlier sort.
          dataGrid.DataSource = mServices;
          return;
        }
      }
      // Reached when no services are loaded; the grid is left empty.
      dataGrid.DataSource = null;
      return;
    }

    private void btnPrint_Click(Object sender, EventArgs e)
    {
      // Prints what the grid currently shows, including any filter or sort; an empty grid prints
      // an empty list.
      List<Service> services = dataGrid.DataSource == null ? new List<Service>()
                                    : (List<Service>)dataGrid.DataSource;

      ReportParameterCollection parameters = new ReportParameterCollection();
      parameters.Add(new ReportParameter("pPizzeriaName", Program.Pizzeria.Name));
      parameters.Add(new ReportParameter("pPizzeriaCity", Program.Pizzeria.City));
      // Zip and HouseNr are converted with ToString because every report parameter value here is
      // text.
      parameters.Add(new ReportParameter("pPizzeriaZIP", Program.Pizzeria.Zip.ToString()));
      parameters.Add(new ReportParameter("pPizzeriaStreet",
                             Program.Pizzeria.Street + " " + Program.Pizzeria.HouseNr.ToString()));
      parameters.Add(new ReportParameter("pDate",
                             $"{Strings.LBL_DATE} {DateTime.Now.ToString("dd.MM.yyyy")}"));
      // pSum is the number of printed rows, not the full service count.
      parameters.Add(new ReportParameter("pSum", services.Count.ToString()));
      parameters.Add(new ReportParameter("pTitle", Strings.LBL_SERVICES.ToUpper()));
      parameters.Add(new ReportParameter("clmID", Strings.LBL_ID));
      parameters.Add(new ReportParameter("clmName", Strings.LBL_NAME));
      parameters.Add(new ReportParameter("clmOrderNumber", Strings.LBL_ORDER_NUMBER));
      parameters.Add(new ReportParameter("clmPrice", Strings.LBL_PRICE));
      parameters.Add(new ReportParameter("clmDescription", Strings.LBL_DESCRIPTION));
      parameters.Add(new ReportParameter("pSumLabel", Strings.LBL_SUM));

      // The logo parameter is added only when the logo has bytes.
      if (Program.Pizzeria.Logo != null && Program.Pizzeria.Logo.Length > 0)
      {
        parameters.Add(new ReportParameter("pPizzeriaLogo", Program.Pizzeria.LogoAsFilePath));
      }

      List<ReportDataSource> dataSources = new List<ReportDataSource>();
      // The name "dsServices" and the parameter names above are the names the embedded report
      // definition refers to.
      dataSources.Add(new ReportDataSource("dsServices", services));

      Viewer viewer =
          new Viewer(Strings.LBL_SERVICES,
                     "Minotra.Reports.Services.List.rdlc",
                     parameters, dataSources,
                     true, 80);

      viewer.ShowDialog();
      viewer.Dispose();
    }
  }
}
