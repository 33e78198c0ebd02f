/*
 * Shows foods, drinks and ingredients from the database on three tabs, each with its own grid,
 * loading spinner, context menu for sorting, choosing columns and editing, and a count label. Each
 * list is fetched on a new thread through its controller, stored in a field, and bound to its grid
 * back on the UI thread. A busy flag per list stops a second load or delete from starting while
 * one runs. The toolbar's Edit, Delete and Print buttons and the search box act on whichever tab
 * is selected. The constructor only sets up controls and texts, so Initialize must be called
 * before any data appears.
 */
using Microsoft.Reporting.WinForms;
using Minotra.Core.Database.Controllers;
using Minotra.Languages;
using Minotra.Models;
using Minotra.Properties;
using Minotra.Reports;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Size = System.Drawing.Size;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Minotra.Forms.Pages
{
    /// <summary>
    /// User control for all three lists; the toolbar buttons, the search box and the print action
    /// are shared by every tab, so their handlers branch on tabs.SelectedTab.
    /// </summary>
    public class FoodPage : UserControl
    {
        #region Fields
        /// <summary>
        /// Full list of foods from the last completed load, in the order the controller returned
        /// it. The grid may show a sorted or filtered copy instead, while search always filters
        /// this list and the count label shows its size. It is written on the loader's side before
        /// the finish step reads it on the UI thread.
        /// </summary>
        private List<Food> mFoods = null;
        /// <summary>
        /// Drinks counterpart of mFoods, filled by LoadDrinksAsync and used the same way by the
        /// drinks grid, the search and the count label.
        /// </summary>
        private List<Drink> mDrinks = null;
        /// <summary>
        /// Ingredients counterpart of mFoods, filled by LoadIngredientsAsync and read by the
        /// ingredient grid, the search and the count label.
        /// </summary>
        private List<Ingredient> mIngredients = null;
        /// <summary>
        /// Set when a food load or delete starts, and cleared only by its finish step on the UI
        /// thread. LoadFoods and DeleteFood(int) both return without doing anything while it is
        /// set, so a request made during that time is dropped, not queued.
        /// </summary>
        private bool mFoodsIsLoading = false;
        /// <summary>
        /// Busy flag for drinks, with the same rules as mFoodsIsLoading, checked by LoadDrinks and
        /// DeleteDrink(int).
        /// </summary>
        private bool mDrinksIsLoading = false;
        /// <summary>
        /// Busy flag for ingredients, with the same rules as mFoodsIsLoading, checked by
        /// LoadIngredients and DeleteIngredient(int).
        /// </summary>
        private bool mIngredientsIsLoading = false;
        #endregion

        #region Controls
        /// <summary>
        /// Owns the three context menus and the tooltip created in InitializeComponent, so Dispose
        /// releases them together with the control.
        /// </summary>
        private IContainer components = null;
        protected internal Panel panelTop;
        private Button btnPrint;
        private Panel pnlButtonsSpliter3;
        private Panel panel4;
        private Button btnFoodCategory;
        private Panel pnlButtonsSpliter1;
        private Button btnEdit;
        private Button btnDelete;
        private Button btnFood;
        private Panel leftPadding;
        private Button btnIngredient;
        private Button btnSubstance;
        private Panel pnlButtonsSpliter2;
        private Panel panel5;
        private Panel panel2;
        private Button btnDrink;
        /// <summary>
        /// Its SelectedTab decides which list the Edit, Delete, Print and search actions apply to,
        /// and switching tabs reloads that tab's list.
        /// </summary>
        private TabControl tabs;
        private TabPage tabFoods;
        private TabPage tabDrinks;
        private TabPage tabIngredients;
        /// <summary>
        /// Spinner shown while a food load or delete runs; the matching finish step hides it again.
        /// </summary>
        private PictureBox pbFoodsLoading;
        private DataGridView dgFoods;
        private Panel panel3;
        private ContextMenuStrip menuDGFoods;
        private ToolStripMenuItem menuFoodsSort;
        private ToolStripMenuItem menuFoodsColumns;
        private ToolStripMenuItem menuFoodsClmId;
        private ToolStripMenuItem menuFoodsClmName;
        private ToolStripMenuItem menuFoodsClmCategory;
        private ToolStripMenuItem menuFoodsClmCreatedBy;
        private ToolStripMenuItem menuFoodsClmModifiedBy;
        private ToolStripMenuItem menuFoodsClmCreated;
        private ToolStripMenuItem menuFoodsClmModified;
        private ToolStripMenuItem menuFoodsNew;
        private ToolStripMenuItem menuFoodsEdit;
        private ToolStripMenuItem menuFoodsDelete;
        /// <summary>
        /// Grid column names follow the pattern clmFood plus the bound property name, for example
        /// clmFoodCategoryName for CategoryName. The column and sort code finds columns by building
        /// that name, so a column or property renamed on only one side no longer matches.
        /// </summary>
        private DataGridViewTextBoxColumn clmFoodId;
        private DataGridViewTextBoxColumn clmFoodName;
        private DataGridViewTextBoxColumn clmFoodCategoryName;
        private DataGridViewTextBoxColumn clmFoodCreatedByFormated;
        private DataGridViewTextBoxColumn clmFoodModifiedByFormated;
        private DataGridViewTextBoxColumn clmFoodCreatedFormated;
        private DataGridViewTextBoxColumn clmFoodModifiedFormated;
        private PictureBox pbDrinksLoading;
        private DataGridView dgDrinks;
        private ContextMenuStrip menuDGDrinks;
        private ToolStripMenuItem menuDrinksSort;
        private ToolStripMenuItem menuDrinksColumns;
        private ToolStripMenuItem menuDrinksClmId;
        private ToolStripMenuItem menuDrinksClmName;
        private ToolStripMenuItem menuDrinksClmCategory;
        private ToolStripMenuItem menuDrinksClmCreatedBy;
        private ToolStripMenuItem menuDrinksClmModifiedBy;
        private ToolStripMenuItem menuDrinksClmCreated;
        private ToolStripMenuItem menuDrinksClmModified;
        private ToolStripMenuItem menuDrinksNew;
        private ToolStripMenuItem menuDrinksEdit;
        private ToolStripMenuItem menuDrinksDelete;
        private DataGridViewTextBoxColumn clmDrinkId;
        private DataGridViewTextBoxColumn clmDrinkName;
        private DataGridViewTextBoxColumn clmDrinkCategoryName;
        private DataGridViewTextBoxColumn clmDrinkCreatedByFormated;
        private DataGridViewTextBoxColumn clmDrinkModifiedByFormated;
        private DataGridViewTextBoxColumn clmDrinkCreatedFormated;
        private DataGridViewTextBoxColumn clmDrinkModifiedFormated;
        private PictureBox pbIngredientsLoading;
        private DataGridView dgIngredients;
        private ContextMenuStrip menuDGIngredients;
        private ToolStripMenuItem menuIngredientsSort;
        private ToolStripMenuItem menuIngredientsColumns;
        private ToolStripMenuItem menuIngredientsClmId;
        private ToolStripMenuItem menuIngredientsClmName;
        private ToolStripMenuItem menuIngredientsClmCategory;
        private ToolStripMenuItem menuIngredientsClmCreatedBy;
        private ToolStripMenuItem menuIngredientsClmModifiedBy;
        private ToolStripMenuItem menuIngredientsClmCreated;
        private ToolStripMenuItem menuIngredientsClmModified;
        private ToolStripMenuItem menuIngredientsNew;
        private ToolStripMenuItem menuIngredientsEdit;
        private ToolStripMenuItem menuIngredientsDelete;
        private DataGridViewTextBoxColumn clmIngredientId;
        private DataGridViewTextBoxColumn clmIngredientName;
        private DataGridViewTextBoxColumn clmIngredientCategoryName;
        private DataGridViewTextBoxColumn clmIngredientCreatedByFormated;
        private DataGridViewTextBoxColumn clmIngredientModifiedByFormated;
        private DataGridViewTextBoxColumn clmIngredientCreatedFormated;
        private DataGridViewTextBoxColumn clmIngredientModifiedFormated;
        private Panel panel7;
        private Panel panel8;
        private Panel pnlSearch;
        /// <summary>
        /// Filters the grid of the selected tab on every key release; see txtSearch_KeyUp.
        /// </summary>
        private TextBox txtSearch;
        private PictureBox pictureBox10;
        /// <summary>
        /// The count labels show the size of the full loaded list, not of a search result, and are
        /// blank when that list is empty or null.
        /// </summary>
        private Label lblCountIngredients;
        private PictureBox pbCountIngredients;
        private Label lblCountFoods;
        private PictureBox pbCountFoods;
        private Label lblCountDrinks;
        private PictureBox pbCountDrinks;
        /// <summary>
        /// Tells which list each number belongs to, for both the count labels and their icons.
        /// </summary>
        private ToolTip toolTip;
        #endregion

        #region Constructor

        /// <summary>
        /// Sets up the controls only; no data is fetched until Initialize is called.
        /// </summary>
        public FoodPage()
        {
            // Must run first, because it creates every control the following lines use.
            InitializeComponent();

            // Turned off so that binding a list adds no extra columns; only the seven designer
            // columns appear, each filled through its DataPropertyName.
            dgFoods.AutoGenerateColumns = false;
            // One handler serves all three grids and shades alternate rows.
            dgFoods.CellFormatting += DataGrid_CellFormatting;
            // The sort direction is kept in the header glyph, which Mono resets on every header click
            // of an automatically sorted column.
            foreach (DataGridViewColumn column in dgFoods.Columns) column.SortMode = DataGridViewColumnSortMode.Programmatic;

            dgDrinks.AutoGenerateColumns = false;
            dgDrinks.CellFormatting += DataGrid_CellFormatting;
            foreach (DataGridViewColumn column in dgDrinks.Columns) column.SortMode = DataGridViewColumnSortMode.Programmatic;

            dgIngredients.AutoGenerateColumns = false;
            dgIngredients.CellFormatting += DataGrid_CellFormatting;
            foreach (DataGridViewColumn column in dgIngredients.Columns) column.SortMode = DataGridViewColumnSortMode.Programmatic;

            // Applies fonts and localized texts after the grids are configured.
            this.InitializeControls();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Public entry point that applies the texts again and then, for each list, shows the
        /// checked columns, builds its Sort submenu and starts a background load. The texts must
        /// come first because FillFoodsMenuSort and its siblings copy each column item's Text,
        /// which would otherwise still hold the designer placeholders.
        /// </summary>
        public void Initialize()
        {
            this.InitializeLanguage();

            this.DisplayFoodsColumns();
            this.FillFoodsMenuSort();
            this.LoadFoods();

            this.DisplayDrinksColumns();
            this.FillDrinksMenuSort();
            this.LoadDrinks();

            this.DisplayIngredientsColumns();
            this.FillIngredientsMenuSort();
            this.LoadIngredients();
        }

        /// <summary>
        /// Replaces the font of each button, tab, grid header and count label with one from
        /// Fonts.Sans at the same point size, then sets the localized texts.
        /// </summary>
        private void InitializeControls()
        {
            btnFood.Font = Minotra.Core.Utility.Fonts.Sans(btnFood.Font.Size);
            btnDrink.Font = Minotra.Core.Utility.Fonts.Sans(btnFood.Font.Size);
            btnIngredient.Font = Minotra.Core.Utility.Fonts.Sans(btnIngredient.Font.Size);
            btnSubstance.Font = Minotra.Core.Utility.Fonts.Sans(btnSubstance.Font.Size);
            btnFoodCategory.Font = Minotra.Core.Utility.Fonts.Sans(btnFoodCategory.Font.Size);
            btnPrint.Font = Minotra.Core.Utility.Fonts.Sans(btnPrint.Font.Size);
            btnEdit.Font = Minotra.Core.Utility.Fonts.Sans(btnEdit.Font.Size);
            btnDelete.Font = Minotra.Core.Utility.Fonts.Sans(btnDelete.Font.Size);

            tabFoods.Font = Minotra.Core.Utility.Fonts.Sans(tabFoods.Font.Size);
            dgFoods.ColumnHeadersDefaultCellStyle.Font = Minotra.Core.Utility.Fonts.Sans(dgFoods.ColumnHeadersDefaultCellStyle.Font.Size);
            tabDrinks.Font = Minotra.Core.Utility.Fonts.Sans(tabDrinks.Font.Size);
            dgDrinks.ColumnHeadersDefaultCellStyle.Font = Minotra.Core.Utility.Fonts.Sans(dgDrinks.ColumnHeadersDefaultCellStyle.Font.Size);
            tabIngredients.Font = Minotra.Core.Utility.Fonts.Sans(tabIngredients.Font.Size);
            dgIngredients.ColumnHeadersDefaultCellStyle.Font = Minotra.Core.Utility.Fonts.Sans(dgIngredients.ColumnHeadersDefaultCellStyle.Font.Size);
            lblCountDrinks.Font = Minotra.Core.Utility.Fonts.Sans(lblCountDrinks.Font.Size);
            lblCountFoods.Font = Minotra.Core.Utility.Fonts.Sans(lblCountFoods.Font.Size);
            lblCountIngredients.Font = Minotra.Core.Utility.Fonts.Sans(lblCountIngredients.Font.Size);
            this.tabs.Font = Minotra.Core.Utility.Fonts.Sans(tabs.Font.Size);

            this.InitializeLanguage();
        }

        /// <summary>
        /// Copies the localized strings from Strings onto every button, tab, column header, context
        /// menu item and tooltip, overwriting the placeholder texts set in InitializeComponent.
        /// Sort submenu items are not set here; they take their text from the column items each
        /// time they are rebuilt.
        /// </summary>
        private void InitializeLanguage()
        {
            btnFood.Text = Strings.BTN_FOOD;
            btnDrink.Text = Strings.BTN_DRINK;
            btnIngredient.Text = Strings.BTN_INGREDIENT;
            btnSubstance.Text = Strings.BTN_SUBSTANCE;
            btnFoodCategory.Text = Strings.BTN_CATEGORY;
            btnEdit.Text = Strings.BTN_EDIT;
            btnDelete.Text = Strings.BTN_DELETE;
            btnPrint.Text = Strings.BTN_PRINT;
            tabFoods.Text = Strings.LBL_FOODS;
            tabDrinks.Text = Strings.LBL_DRINKS;
            tabIngredients.Text = Strings.LBL_INGREDIENTS;

            clmFoodId.HeaderText = Strings.LBL_ID;
            clmFoodName.HeaderText = Strings.LBL_NAME;
            clmFoodCategoryName.HeaderText = Strings.LBL_CATEGORY;
            clmFoodCreatedByFormated.HeaderText = Strings.LBL_CREATED_BY;
            clmFoodCreatedFormated.HeaderText = Strings.LBL_CREATED;
            clmFoodModifiedByFormated.HeaderText = Strings.LBL_MODIFIED_BY;
            clmFoodModifiedFormated.HeaderText = Strings.LBL_MODIFIED;
            menuFoodsSort.Text = Strings.LBL_SORT;
            menuFoodsColumns.Text = Strings.LBL_COLUMNS;
            menuFoodsNew.Text = Strings.BTN_ADD;
            menuFoodsEdit.Text = Strings.BTN_EDIT;
            menuFoodsDelete.Text = Strings.BTN_DELETE;
            menuFoodsClmId.Text = Strings.LBL_ID;
            menuFoodsClmName.Text = Strings.LBL_NAME;
            menuFoodsClmCategory.Text = Strings.LBL_CATEGORY;
            menuFoodsClmModifiedBy.Text = Strings.LBL_MODIFIED_BY;
            menuFoodsClmModified.Text = Strings.LBL_MODIFIED;
            menuFoodsClmCreated.Text = Strings.LBL_CREATED;
            menuFoodsClmCreatedBy.Text = Strings.LBL_CREATED_BY;


            menuDrinksSort.Text = Strings.LBL_SORT;
            menuDrinksColumns.Text = Strings.LBL_COLUMNS;
            menuDrinksNew.Text = Strings.BTN_ADD;
            menuDrinksEdit.Text = Strings.BTN_EDIT;
            menuDrinksDelete.Text = Strings.BTN_DELETE;
            menuDrinksClmId.Text = Strings.LBL_ID;
            menuDrinksClmName.Text = Strings.LBL_NAME;
            menuDrinksClmCategory.Text = Strings.LBL_CATEGORY;
            menuDrinksClmModifiedBy.Text = Strings.LBL_MODIFIED_BY;
            menuDrinksClmModified.Text = Strings.LBL_MODIFIED;
            menuDrinksClmCreated.Text = Strings.LBL_CREATED;
            menuDrinksClmCreatedBy.Text = Strings.LBL_CREATED_BY;

            clmDrinkId.HeaderText = Strings.LBL_ID;
            clmDrinkName.HeaderText = Strings.LBL_NAME;
            clmDrinkCategoryName.HeaderText = Strings.LBL_CATEGORY;
            clmDrinkCreatedByFormated.HeaderText = Strings.LBL_CREATED_BY;
            clmDrinkCreatedFormated.HeaderText = Strings.LBL_CREATED;
            clmDrinkModifiedByFormated.HeaderText = Strings.LBL_MODIFIED_BY;
            clmDrinkModifiedFormated.HeaderText = Strings.LBL_MODIFIED;

            menuIngredientsSort.Text = Strings.LBL_SORT;
            menuIngredientsColumns.Text = Strings.LBL_COLUMNS;
            menuIngredientsNew.Text = Strings.BTN_ADD;
            menuIngredientsEdit.Text = Strings.BTN_EDIT;
            menuIngredientsDelete.Text = Strings.BTN_DELETE;
            menuIngredientsClmId.Text = Strings.LBL_ID;
            menuIngredientsClmName.Text = Strings.LBL_NAME;
            menuIngredientsClmCategory.Text = Strings.LBL_CATEGORY;
            menuIngredientsClmModifiedBy.Text = Strings.LBL_MODIFIED_BY;
            menuIngredientsClmModified.Text = Strings.LBL_MODIFIED;
            menuIngredientsClmCreated.Text = Strings.LBL_CREATED;
            menuIngredientsClmCreatedBy.Text = Strings.LBL_CREATED_BY;

            clmIngredientId.HeaderText = Strings.LBL_ID;
            clmIngredientName.HeaderText = Strings.LBL_NAME;
            clmIngredientCategoryName.HeaderText = Strings.LBL_CATEGORY;
            clmIngredientCreatedByFormated.HeaderText = Strings.LBL_CREATED_BY;
            clmIngredientCreatedFormated.HeaderText = Strings.LBL_CREATED;
            clmIngredientModifiedByFormated.HeaderText = Strings.LBL_MODIFIED_BY;
            clmIngredientModifiedFormated.HeaderText = Strings.LBL_MODIFIED;

            // Each count gets the tooltip twice, on the number and on its icon, so hovering over
            // either one shows it.
            toolTip.SetToolTip(lblCountDrinks, Strings.LBL_COUNT_DRINKS);
            toolTip.SetToolTip(lblCountFoods, Strings.LBL_COUNT_FOODS);
            toolTip.SetToolTip(lblCountIngredients, Strings.LBL_COUNT_INGREDIENTS);
            toolTip.SetToolTip(pbCountDrinks, Strings.LBL_COUNT_DRINKS);
            toolTip.SetToolTip(pbCountFoods, Strings.LBL_COUNT_FOODS);
            toolTip.SetToolTip(pbCountIngredients, Strings.LBL_COUNT_INGREDIENTS);
        }

        /// <summary>
        /// Starts a load of all foods unless one is already running. The flag and spinner are set
        /// here on the UI thread before the worker starts, so a second call made before the load
        /// finishes sees the flag and returns.
        /// </summary>
        private void LoadFoods()
        {
            if (!mFoodsIsLoading)
            {
                mFoodsIsLoading = true;
                pbFoodsLoading.Visible = true;

                // A dedicated thread runs LoadFoodsAsync so the UI thread stays responsive; the
                // method runs on it until its first await that does not finish at once.
                Thread thread = new Thread(LoadFoodsAsync);
                thread.Start();
            }
        }

        /// <summary>
        /// The worker thread has no synchronization context, so the code after await is not
        /// guaranteed to run on the UI thread, which is why the finish step marshals itself. The
        /// fetched list replaces mFoods before that step reads it.
        /// </summary>
        private async void LoadFoodsAsync()
        {
            mFoods = await new Minotra.Core.Database.Controllers.FoodController(Program.Config.DatabasePath).Foods();

            LoadFoodsAsyncFinish();
        }

        /// <summary>
        /// Parameterless delegate with the signature of LoadFoodsAsyncFinish, so the method can be
        /// passed to Invoke.
        /// </summary>
        private delegate void LoadFoodsAsyncFinished();

        /// <summary>
        /// Completes a food load on the UI thread. When it is called from another thread, it calls
        /// itself again through Invoke, which waits until the UI thread has run it, and then
        /// returns.
        /// </summary>
        private void LoadFoodsAsyncFinish()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new LoadFoodsAsyncFinished(LoadFoodsAsyncFinish));
                return;
            }

            mFoodsIsLoading = false;
            pbFoodsLoading.Visible = false;

            // Unbinding and blanking the count first means a null or empty result leaves an empty
            // grid with no number instead of the previous rows. Rebinding to mFoods also replaces
            // any sorted or filtered copy that was on display.
            dgFoods.DataSource = null;
            lblCountFoods.Text = "";
            if (mFoods != null && mFoods.Count > 0)
            {
                dgFoods.DataSource = mFoods;

                lblCountFoods.Text = mFoods.Count.ToString();
            }
        }

        /// <summary>
        /// Shows or hides each food column to match the check state of its item in the Columns
        /// submenu. Each item's Tag holds the property name, and the column is found as clmFood
        /// plus that Tag, so the item tagged CategoryName controls clmFoodCategoryName. With the
        /// designer defaults only Name and CategoryName are checked, so only those two columns are
        /// shown.
        /// </summary>
        private void DisplayFoodsColumns()
        {
            if (menuFoodsColumns.HasDropDownItems)
            {
                foreach (ToolStripMenuItem item in menuFoodsColumns.DropDownItems)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        dgFoods.Columns["clmFood" + item.Tag.ToString()].Visible = true;
                    }
                    else
                    {
                        dgFoods.Columns["clmFood" + item.Tag.ToString()].Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the Sort submenu from scratch so it lists exactly the checked columns, in
        /// Columns-menu order. Each new item copies the column item's Text and Tag, so its Tag is
        /// the property to sort by. Clearing the submenu also removes any arrow icon set by an
        /// earlier sort.
        /// </summary>
        private void FillFoodsMenuSort()
        {
            menuFoodsSort.DropDownItems.Clear();
            if (menuFoodsColumns.HasDropDownItems)
            {
                foreach (ToolStripMenuItem item in menuFoodsColumns.DropDownItems)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        ToolStripMenuItem i = new ToolStripMenuItem();
                        i.Text = item.Text;
                        i.Tag = item.Tag;
                        i.Click += menuFoodsSortItem_Click;
                        menuFoodsSort.DropDownItems.Add(i);
                    }
                }
            }
        }

        /// <summary>
        /// The clicked item's Tag is the property name copied in FillFoodsMenuSort.
        /// </summary>
        private void menuFoodsSortItem_Click(object sender, EventArgs e)
        {
            string propertyName = ((ToolStripMenuItem)sender).Tag.ToString();
            SortFoods(propertyName);
        }

        /// <summary>
        /// Sorts the rows bound to the food grid by the named property and switches direction on
        /// each call. The direction is read from that column's sort glyph: Ascending leads to a
        /// descending sort, while None or Descending leads to an ascending one. Three clicks on
        /// Name therefore give ascending, then descending, then ascending. Nothing happens when the
        /// grid is unbound or empty, the name is blank, or Food has no public property of that
        /// name.
        /// </summary>
        private void SortFoods(string propertyName)
        {
            if (dgFoods.DataSource != null)
            {
                // Every DataSource this class gives dgFoods is a List<Food> or null, so the cast
                // holds; the list may be mFoods itself or a search result.
                List<Food> lst = (List<Food>)dgFoods.DataSource;

                if (!string.IsNullOrWhiteSpace(propertyName) && lst != null && lst.Count > 0)
                {
                    // The property is checked once on the first item before the key selector looks
                    // it up for each row. Keys are compared as object with the default comparer,
                    // so the property's type must implement IComparable.
                    if (lst[0].GetType().GetProperty(propertyName) != null)
                    {
                        if (dgFoods.Columns["clmFood" + propertyName].HeaderCell.SortGlyphDirection == SortOrder.Ascending)
                        {
                            // A new sorted list is bound, so mFoods keeps its loaded order and a
                            // later search starts again from that order.
                            dgFoods.DataSource = lst.OrderByDescending(m => m.GetType().GetProperty(propertyName).GetValue(m, null)).ToList();

                            dgFoods.Columns["clmFood" + propertyName].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                        }
                        else
                        {
                            dgFoods.DataSource = lst.OrderBy(m => m.GetType().GetProperty(propertyName).GetValue(m, null)).ToList();

                            dgFoods.Columns["clmFood" + propertyName].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                        }

                        // Gives the Sort item for this property an arrow that matches the new
                        // glyph and removes the icon from every other Sort item.
                        if (menuFoodsSort.HasDropDownItems)
                        {
                            foreach (ToolStripMenuItem item in menuFoodsSort.DropDownItems)
                            {
                                if (item.Tag.ToString() == propertyName)
                                {
                                    if (dgFoods.Columns["clmFood" + propertyName].HeaderCell.SortGlyphDirection == SortOrder.Ascending)
                                    {
                                        item.Image = Resources.sorted_asc;
                                    }
                                    else if (dgFoods.Columns["clmFood" + propertyName].HeaderCell.SortGlyphDirection == SortOrder.Descending)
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
        }

        /// <summary>
        /// Toggles the clicked column item by hand, then rebuilds the Sort submenu so it lists only
        /// checked columns, and applies the new visibility to the grid.
        /// </summary>
        private void menuFoodsColumnsItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            item.CheckState = item.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;

            this.FillFoodsMenuSort();
            this.DisplayFoodsColumns();
        }

        /// <summary>
        /// A header click sorts by that column's DataPropertyName. SortFoods then finds the column
        /// again as clmFood plus that name, which works because each designer column name is built
        /// that way.
        /// </summary>
        private void dgFoods_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            string propertyName = dgFoods.Columns[e.ColumnIndex].DataPropertyName;
            SortFoods(propertyName);
        }

        /// <summary>
        /// Shows the toolbar Edit and Delete buttons and their separator only while a food row is
        /// selected. All three grids drive the same buttons, so their visibility follows whichever
        /// grid raised SelectionChanged last.
        /// </summary>
        private void dgFoods_SelectionChanged(object sender, EventArgs e)
        {
            if (GetSelectedFood() != null)
            {
                btnDelete.Visible = true;
                btnEdit.Visible = true;
                pnlButtonsSpliter1.Visible = true;
            }
            else
            {
                btnDelete.Visible = false;
                btnEdit.Visible = false;
                pnlButtonsSpliter1.Visible = false;
            }
        }

        /// <summary>
        /// RowIndex is -1 for the header row, so double-clicking a header does not open the editor.
        /// </summary>
        private void dgFoods_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                EditFood();
            }
        }

        /// <summary>
        /// Opens the edit dialog for the selected food and reloads the list only when the dialog
        /// returns OK with a non-null Food. With no selection, it asks the user to select a food.
        /// </summary>
        private void EditFood()
        {
            Food f = GetSelectedFood();
            if (f != null)
            {
                Dialogs.Food.Edit dlg = new Dialogs.Food.Edit(f);
                if (dlg.ShowDialog() == DialogResult.OK && dlg.Food != null)
                {
                    this.LoadFoods();
                }
            }
            else
            {
                Dialogs.MessageBox msg = new Dialogs.MessageBox(Strings.LBL_MESSAGE, Strings.MSG_SELECT_FOOD, Color.Black);
                msg.ShowDialog();
            }
        }

        /// <summary>
        /// Asks for confirmation, putting the food's name in place of the {FOOD} placeholder, and
        /// deletes only on Yes. No in-use check is made here, unlike for drinks and ingredients.
        /// </summary>
        private void DeleteFood()
        {
            Food f = GetSelectedFood();
            if (f != null)
            {
                Dialogs.Confirm cnf = new Dialogs.Confirm(Strings.LBL_WARNING, Strings.MSG_SURE_WANT_DELETE_FOOD.Replace("{FOOD}", f.Name), Color.Black);
                if (cnf.ShowDialog() == DialogResult.Yes)
                {
                    DeleteFood(f.Id);
                }
            }
            else
            {
                Dialogs.MessageBox msg = new Dialogs.MessageBox(Strings.LBL_MESSAGE, Strings.MSG_SELECT_FOOD, Color.Black);
                msg.ShowDialog();
            }
        }

        /// <summary>
        /// Starts the background delete only when no food load or delete is running; otherwise the
        /// request is dropped and no message is shown. The flag set here also blocks new loads
        /// until the delete has finished.
        /// </summary>
        private void DeleteFood(int foodId)
        {
            if (!mFoodsIsLoading)
            {
                pbFoodsLoading.Visible = true;

                mFoodsIsLoading = true;
                // The id is boxed for ParameterizedThreadStart and unboxed as int in
                // DeleteFoodAsync.
                Thread thread = new Thread(new ParameterizedThreadStart(DeleteFoodAsync));
                thread.Start(foodId);
            }
        }

        /// <summary>
        /// Worker-thread part of the delete. As with loading, the code after await may not be on
        /// the UI thread, so the finish step marshals itself.
        /// </summary>
        private async void DeleteFoodAsync(object foodId)
        {
            await new Minotra.Core.Database.Controllers.FoodController(Program.Config.DatabasePath)
                .DeleteFood((int)foodId);

            DeleteFoodAsyncFinish();
        }

        private delegate void DeleteFoodAsyncFinished();

        /// <summary>
        /// Clears the busy flag before calling LoadFoods, because LoadFoods returns at once while
        /// the flag is set and the deleted row would then stay on screen.
        /// </summary>
        private void DeleteFoodAsyncFinish()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new DeleteFoodAsyncFinished(DeleteFoodAsyncFinish));
                return;
            }

            mFoodsIsLoading = false;
            pbFoodsLoading.Visible = false;

            this.LoadFoods();
        }

        /// <summary>
        /// Returns the Food bound to the first selected row, or null when nothing is selected or
        /// the row has no bound item. With MultiSelect off and full-row selection, at most one row
        /// is ever selected.
        /// </summary>
        private Food GetSelectedFood()
        {
            Food f = null;

            if (dgFoods.SelectedRows != null && dgFoods.SelectedRows.Count > 0)
            {
                if (dgFoods.SelectedRows[0].DataBoundItem != null)
                {
                    f = (Food)dgFoods.SelectedRows[0].DataBoundItem;
                }
            }

            return f;
        }

        /// <summary>
        /// Drinks counterpart of LoadFoods: it sets mDrinksIsLoading and the spinner on the UI
        /// thread, then fetches on a new thread.
        /// </summary>
        private void LoadDrinks()
        {
            if (!mDrinksIsLoading)
            {
                mDrinksIsLoading = true;
                pbDrinksLoading.Visible = true;

                Thread thread = new Thread(LoadDrinksAsync);
                thread.Start();
            }
        }

        /// <summary>
        /// Fetches all drinks on the worker thread and hands the result to the UI thread through
        /// LoadDrinksAsyncFinish.
        /// </summary>
        private async void LoadDrinksAsync()
        {
            mDrinks = await new Minotra.Core.Database.Controllers.DrinkController(Program.Config.DatabasePath).Drinks();

            LoadDrinksAsyncFinish();
        }

        private delegate void LoadDrinksAsyncFinished();

        /// <summary>
        /// Same steps as LoadFoodsAsyncFinish for the drinks grid: clear the flag and spinner,
        /// unbind, then bind and count only a non-empty list.
        /// </summary>
        private void LoadDrinksAsyncFinish()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new LoadDrinksAsyncFinished(LoadDrinksAsyncFinish));
                return;
            }

            mDrinksIsLoading = false;
            pbDrinksLoading.Visible = false;

            dgDrinks.DataSource = null;
            lblCountDrinks.Text = "";
            if (mDrinks != null && mDrinks.Count > 0)
            {
                dgDrinks.DataSource = mDrinks;

                lblCountDrinks.Text = mDrinks.Count.ToString();
            }
        }

        /// <summary>
        /// Shows each drink column, found as clmDrink plus the Tag of its Columns item, when that
        /// item is checked, and hides it otherwise.
        /// </summary>
        private void DisplayDrinksColumns()
        {
            if (menuDrinksColumns.HasDropDownItems)
            {
                foreach (ToolStripMenuItem item in menuDrinksColumns.DropDownItems)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        dgDrinks.Columns["clmDrink" + item.Tag.ToString()].Visible = true;
                    }
                    else
                    {
                        dgDrinks.Columns["clmDrink" + item.Tag.ToString()].Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the drinks Sort submenu from the checked column items, copying their Text and
        /// their Tag (the property name).
        /// </summary>
        private void FillDrinksMenuSort()
        {
            menuDrinksSort.DropDownItems.Clear();
            if (menuDrinksColumns.HasDropDownItems)
            {
                foreach (ToolStripMenuItem item in menuDrinksColumns.DropDownItems)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        ToolStripMenuItem i = new ToolStripMenuItem();
                        i.Text = item.Text;
                        i.Tag = item.Tag;
                        i.Click += menuDrinksSortItem_Click;
                        menuDrinksSort.DropDownItems.Add(i);
                    }
                }
            }
        }

        /// <summary>
        /// Sorts by the property name stored in the clicked Sort item's Tag.
        /// </summary>
        private void menuDrinksSortItem_Click(object sender, EventArgs e)
        {
            string propertyName = ((ToolStripMenuItem)sender).Tag.ToString();
            SortDrinks(propertyName);
        }

        /// <summary>
        /// Same toggle as SortFoods on the drinks grid: an Ascending glyph leads to a descending
        /// sort, anything else to an ascending one, and only the Sort item for this property keeps
        /// an arrow.
        /// </summary>
        private void SortDrinks(string propertyName)
        {
            if (dgDrinks.DataSource != null)
            {
                List<Drink> lst = (List<Drink>)dgDrinks.DataSource;

                if (!string.IsNullOrWhiteSpace(propertyName) && lst != null && lst.Count > 0)
                {
                    if (lst[0].GetType().GetProperty(propertyName) != null)
                    {
                        if (dgDrinks.Columns["clmDrink" + propertyName].HeaderCell.SortGlyphDirection == SortOrder.Ascending)
                        {
                            dgDrinks.DataSource = lst.OrderByDescending(m => m.GetType().GetProperty(propertyName).GetValue(m, null)).ToList();

                            dgDrinks.Columns["clmDrink" + propertyName].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                        }
                        else
                        {
                            dgDrinks.DataSource = lst.OrderBy(m => m.GetType().GetProperty(propertyName).GetValue(m, null)).ToList();

                            dgDrinks.Columns["clmDrink" + propertyName].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                        }

                        if (menuDrinksSort.HasDropDownItems)
                        {
                            foreach (ToolStripMenuItem item in menuDrinksSort.DropDownItems)
                            {
                                if (item.Tag.ToString() == propertyName)
                                {
                                    if (dgDrinks.Columns["clmDrink" + propertyName].HeaderCell.SortGlyphDirection == SortOrder.Ascending)
                                    {
                                        item.Image = Resources.sorted_asc;
                                    }
                                    else if (dgDrinks.Columns["clmDrink" + propertyName].HeaderCell.SortGlyphDirection == SortOrder.Descending)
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
        }

        /// <summary>
        /// Toggles the drink column item, rebuilds the Sort submenu and applies the new visibility.
        /// </summary>
        private void menuDrinksColumnsItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            item.CheckState = item.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;

            this.FillDrinksMenuSort();
            this.DisplayDrinksColumns();
        }

        /// <summary>
        /// Sorts by the clicked column's DataPropertyName, which SortDrinks turns back into the
        /// column name clmDrink plus that name.
        /// </summary>
        private void dgDrinks_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            string propertyName = dgDrinks.Columns[e.ColumnIndex].DataPropertyName;
            SortDrinks(propertyName);
        }

        /// <summary>
        /// Drives the shared toolbar Edit and Delete buttons according to whether a drink row is
        /// selected.
        /// </summary>
        private void dgDrinks_SelectionChanged(object sender, EventArgs e)
        {
            if (GetSelectedDrink() != null)
            {
                pnlButtonsSpliter1.Visible = true;

                btnDelete.Visible = true;
                btnEdit.Visible = true;
            }
            else
            {
                pnlButtonsSpliter1.Visible = false;

                btnDelete.Visible = false;
                btnEdit.Visible = false;
            }
        }

        /// <summary>
        /// Ignores double-clicks on the header row, where RowIndex is -1.
        /// </summary>
        private void dgDrinks_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                EditDrink();
            }
        }

        /// <summary>
        /// Reloads drinks only when the edit dialog returns OK with a non-null Drink; with no
        /// selection, it asks the user to select a drink.
        /// </summary>
        private void EditDrink()
        {
            Drink d = GetSelectedDrink();
            if (d != null)
            {
                Dialogs.Drink.Edit dlg = new Dialogs.Drink.Edit(d);
                if (dlg.ShowDialog() == DialogResult.OK && dlg.Drink != null)
                {
                    this.LoadDrinks();
                }
            }
            else
            {
                Dialogs.MessageBox msg = new Dialogs.MessageBox(Strings.LBL_MESSAGE, Strings.MSG_SELECT_DRINK, Color.Black);
                msg.ShowDialog();
            }
        }

        /// <summary>
        /// Before asking for confirmation, it awaits an in-use check; a drink reported as in use
        /// only produces a warning and is never deleted. Because the method is async void, the
        /// toolbar handler returns at once and the dialogs appear once the check completes.
        /// </summary>
        private async void DeleteDrink()
        {
            Drink drink = GetSelectedDrink();
            if (drink != null)
            {
                if (await new DrinkController(Program.Config.DatabasePath).InUse(drink.Id))
                {
                    Dialogs.MessageBox msg = new Dialogs.MessageBox(Strings.LBL_WARNING, Strings.MSG_USED_DRINK_CAN_NOT_DELETED, Color.Black);
                    msg.ShowDialog();
                }
                else
                {
                    Dialogs.Confirm cnf = new Dialogs.Confirm(Strings.LBL_WARNING, Strings.MSG_SURE_WANT_DELETE_DRINK.Replace("{DRINK}", drink.Name), Color.Black);
                    if (cnf.ShowDialog() == DialogResult.Yes)
                    {
                        // Only a confirmed drink not reported as in use reaches the guarded
                        // background delete.
                        DeleteDrink(drink.Id);
                    }
                }
            }
            else
            {
                Dialogs.MessageBox msg = new Dialogs.MessageBox(Strings.LBL_MESSAGE, Strings.MSG_SELECT_DRINK, Color.Black);
                msg.ShowDialog();
            }
        }

        /// <summary>
        /// Dropped without a message while a drinks load or delete is running, like
        /// DeleteFood(int).
        /// </summary>
        private void DeleteDrink(int drinkId)
        {
            if (!mDrinksIsLoading)
            {
                pbDrinksLoading.Visible = true;

                mDrinksIsLoading = true;
                Thread thread = new Thread(new ParameterizedThreadStart(DeleteDrinkAsync));
                thread.Start(drinkId);
            }
        }

        /// <summary>
        /// Deletes on the worker thread, then hands over to DeleteDrinkAsyncFinish, which marshals
        /// to the UI thread.
        /// </summary>
        private async void DeleteDrinkAsync(object drinkId)
        {
            await new DrinkController(Program.Config.DatabasePath).Delete((int)drinkId);

            DeleteDrinkAsyncFinish();
        }

        private delegate void DeleteDrinkAsyncFinished();

        /// <summary>
        /// Clears the flag before reloading, so LoadDrinks is not blocked by it and the deleted
        /// drink disappears from the grid.
        /// </summary>
        private void DeleteDrinkAsyncFinish()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new DeleteDrinkAsyncFinished(DeleteDrinkAsyncFinish));
                return;
            }

            mDrinksIsLoading = false;
            pbDrinksLoading.Visible = false;

            this.LoadDrinks();
        }

        /// <summary>
        /// Returns the Drink bound to the only selected row, or null.
        /// </summary>
        private Drink GetSelectedDrink()
        {
            Drink d = null;

            if (dgDrinks.SelectedRows != null && dgDrinks.SelectedRows.Count > 0)
            {
                if (dgDrinks.SelectedRows[0].DataBoundItem != null)
                {
                    d = (Drink)dgDrinks.SelectedRows[0].DataBoundItem;
                }
            }

            return d;
        }

        /// <summary>
        /// Ingredient counterpart of LoadFoods, guarded by mIngredientsIsLoading.
        /// </summary>
        private void LoadIngredients()
        {
            if (!mIngredientsIsLoading)
            {
                mIngredientsIsLoading = true;
                pbIngredientsLoading.Visible = true;

                Thread thread = new Thread(LoadIngredientsAsync);
                thread.Start();
            }
        }

        /// <summary>
        /// Fetches all ingredients on the worker thread and hands the result to the UI thread
        /// through LoadIngredientsAsyncFinish.
        /// </summary>
        private async void LoadIngredientsAsync()
        {
            mIngredients = await new IngredientController(Program.Config.DatabasePath).Ingredients();

            LoadIngredientsAsyncFinish();
        }

        private delegate void LoadIngredientsAsyncFinished();

        /// <summary>
        /// Same steps as LoadFoodsAsyncFinish for the ingredient grid and count.
        /// </summary>
        private void LoadIngredientsAsyncFinish()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new LoadIngredientsAsyncFinished(LoadIngredientsAsyncFinish));
                return;
            }

            mIngredientsIsLoading = false;
            pbIngredientsLoading.Visible = false;

            dgIngredients.DataSource = null;
            lblCountIngredients.Text = "";
            if (mIngredients != null && mIngredients.Count > 0)
            {
                dgIngredients.DataSource = mIngredients;

                lblCountIngredients.Text = mIngredients.Count.ToString();
            }
        }

        /// <summary>
        /// Shows each ingredient column, found as clmIngredient plus the Tag of its Columns item,
        /// when that item is checked, and hides it otherwise.
        /// </summary>
        private void DisplayIngredientsColumns()
        {
            if (menuIngredientsColumns.HasDropDownItems)
            {
                foreach (ToolStripMenuItem item in menuIngredientsColumns.DropDownItems)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        dgIngredients.Columns["clmIngredient" + item.Tag.ToString()].Visible = true;
                    }
                    else
                    {
                        dgIngredients.Columns["clmIngredient" + item.Tag.ToString()].Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the ingredient Sort submenu from the checked column items, copying their Text
        /// and Tag.
        /// </summary>
        private void FillIngredientsMenuSort()
        {
            menuIngredientsSort.DropDownItems.Clear();
            if (menuIngredientsColumns.HasDropDownItems)
            {
                foreach (ToolStripMenuItem item in menuIngredientsColumns.DropDownItems)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        ToolStripMenuItem i = new ToolStripMenuItem();
                        i.Text = item.Text;
                        i.Tag = item.Tag;
                        i.Click += menuIngredientsSortItem_Click;
                        menuIngredientsSort.DropDownItems.Add(i);
                    }
                }
            }
        }

        private void menuIngredientsSortItem_Click(object sender, EventArgs e)
        {
            string propertyName = ((ToolStripMenuItem)sender).Tag.ToString();
            SortIngredients(propertyName);
        }

        /// <summary>
        /// Same toggle as SortFoods on the ingredient grid, with clmIngredient as the column name
        /// prefix.
        /// </summary>
        private void SortIngredients(string propertyName)
        {
            if (dgIngredients.DataSource != null)
            {
                List<Ingredient> lst = (List<Ingredient>)dgIngredients.DataSource;

                if (!string.IsNullOrWhiteSpace(propertyName) && lst != null && lst.Count > 0)
                {
                    if (lst[0].GetType().GetProperty(propertyName) != null)
                    {
                        if (dgIngredients.Columns["clmIngredient" + propertyName].HeaderCell.SortGlyphDirection == SortOrder.Ascending)
                        {
                            dgIngredients.DataSource = lst.OrderByDescending(m => m.GetType().GetProperty(propertyName).GetValue(m, null)).ToList();

                            dgIngredients.Columns["clmIngredient" + propertyName].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                        }
                        else
                        {
                            dgIngredients.DataSource = lst.OrderBy(m => m.GetType().GetProperty(propertyName).GetValue(m, null)).ToList();

                            dgIngredients.Columns["clmIngredient" + propertyName].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                        }

                        if (menuIngredientsSort.HasDropDownItems)
                        {
                            foreach (ToolStripMenuItem item in menuIngredientsSort.DropDownItems)
                            {
                                if (item.Tag.ToString() == propertyName)
                                {
                                    if (dgIngredients.Columns["clmIngredient" + propertyName].HeaderCell.SortGlyphDirection == SortOrder.Ascending)
                                    {
                                        item.Image = Resources.sorted_asc;
                                    }
                                    else if (dgIngredients.Columns["clmIngredient" + propertyName].HeaderCell.SortGlyphDirection == SortOrder.Descending)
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
        }

        /// <summary>
        /// Toggles the ingredient column item, rebuilds the Sort submenu and applies the new
        /// visibility.
        /// </summary>
        private void menuIngredientsColumnsItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            item.CheckState = item.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;

            this.FillIngredientsMenuSort();
            this.DisplayIngredientsColumns();
        }

        private void dgIngredients_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            string propertyName = dgIngredients.Columns[e.ColumnIndex].DataPropertyName;
            SortIngredients(propertyName);
        }

        /// <summary>
        /// Drives the shared toolbar Edit and Delete buttons according to whether an ingredient row
        /// is selected.
        /// </summary>
        private void dgIngredients_SelectionChanged(object sender, EventArgs e)
        {
            if (GetSelectedIngredient() != null)
            {
                pnlButtonsSpliter1.Visible = true;

                btnDelete.Visible = true;
                btnEdit.Visible = true;
            }
            else
            {
                pnlButtonsSpliter1.Visible = false;

                btnDelete.Visible = false;
                btnEdit.Visible = false;
            }
        }

        private void dgIngredients_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                EditIngredient();
            }
        }

        /// <summary>
        /// Reloads ingredients only when the edit dialog returns OK with a non-null Ingredient;
        /// with no selection, it asks the user to select one.
        /// </summary>
        private void EditIngredient()
        {
            Ingredient i = GetSelectedIngredient();
            if (i != null)
            {
                Dialogs.Food.Ingredient.Edit dlg = new Dialogs.Food.Ingredient.Edit(i);
                if (dlg.ShowDialog() == DialogResult.OK && dlg.Ingredient != null)
                {
                    this.LoadIngredients();
                }
            }
            else
            {
                Dialogs.MessageBox msg = new Dialogs.MessageBox(Strings.LBL_MESSAGE, Strings.MSG_SELECT_INGREDIENT, Color.Black);
                msg.ShowDialog();
            }
        }

        /// <summary>
        /// Same flow as DeleteDrink: an ingredient that the controller reports as in use gets a
        /// warning instead of a delete, and otherwise the {INGREDIENT} placeholder is replaced in
        /// the confirmation text.
        /// </summary>
        private async void DeleteIngredient()
        {
            Ingredient ingredient = GetSelectedIngredient();
            if (ingredient != null)
            {
                if (await new IngredientController(Program.Config.DatabasePath).InUse(ingredient.Id))
                {
                    Dialogs.MessageBox msg = new Dialogs.MessageBox(Strings.LBL_WARNING, Strings.MSG_USED_INGREDIENT_CAN_NOT_DELETED, Color.Black);
                    msg.ShowDialog();
                }
                else
                {
                    Dialogs.Confirm cnf = new Dialogs.Confirm(Strings.LBL_WARNING, Strings.MSG_SURE_WANT_DELETE_INGREDIENT.Replace("{INGREDIENT}", ingredient.Name), Color.Black);
                    if (cnf.ShowDialog() == DialogResult.Yes)
                    {
                        DeleteIngredient(ingredient.Id);
                    }
                }
            }
            else
            {
                Dialogs.MessageBox msg = new Dialogs.MessageBox(Strings.LBL_MESSAGE, Strings.MSG_SELECT_INGREDIENT, Color.Black);
                msg.ShowDialog();
            }
        }

        /// <summary>
        /// Dropped without a message while an ingredient load or delete is running.
        /// </summary>
        private void DeleteIngredient(int ingredientId)
        {
            if (!mIngredientsIsLoading)
            {
                pbIngredientsLoading.Visible = true;

                mIngredientsIsLoading = true;
                Thread thread = new Thread(new ParameterizedThreadStart(DeleteIngredientAsync));
                thread.Start(ingredientId);
            }
        }

        private async void DeleteIngredientAsync(object ingredientId)
        {
            await new IngredientController(Program.Config.DatabasePath).DeleteIngredient((int)ingredientId);

            DeleteIngredientAsyncFinish();
        }

        private delegate void DeleteIngredientAsyncFinished();

        /// <summary>
        /// Clears the flag before reloading, so LoadIngredients is not blocked by it.
        /// </summary>
        private void DeleteIngredientAsyncFinish()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new DeleteIngredientAsyncFinished(DeleteIngredientAsyncFinish));
                return;
            }

            mIngredientsIsLoading = false;
            pbIngredientsLoading.Visible = false;

            this.LoadIngredients();
        }

        /// <summary>
        /// Returns the Ingredient bound to the only selected row, or null.
        /// </summary>
        private Ingredient GetSelectedIngredient()
        {
            Ingredient i = null;

            if (dgIngredients.SelectedRows != null && dgIngredients.SelectedRows.Count > 0)
            {
                if (dgIngredients.SelectedRows[0].DataBoundItem != null)
                {
                    i = (Ingredient)dgIngredients.SelectedRows[0].DataBoundItem;
                }
            }

            return i;
        }

        /// <summary>
        /// Gives cells in even-indexed rows (0, 2, 4 and so on) a pink background, so the first row
        /// and every second row after it are shaded. It changes only the style used to draw this
        /// cell, not the style stored on the cell.
        /// </summary>
        private void DataGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
            {
                e.CellStyle.BackColor = Color.FromArgb(255, 192, 192);
            }
        }

        /// <summary>
        /// Opens the category list dialog; no list on this page is reloaded after it closes.
        /// </summary>
        private void btnFoodCategory_Click(object sender, EventArgs e)
        {
            Dialogs.Food.Category.List dlg = new Dialogs.Food.Category.List();
            dlg.ShowDialog();
        }

        /// <summary>
        /// Opens the substance list dialog; no list on this page is reloaded after it closes.
        /// </summary>
        private void btnSubstance_Click(object sender, EventArgs e)
        {
            Dialogs.Food.Substance.List dlg = new Dialogs.Food.Substance.List();
            dlg.ShowDialog();
        }

        /// <summary>
        /// Reloads ingredients only when the add dialog returns OK; the ingredient context menu's
        /// New item also ends up here.
        /// </summary>
        private void btnIngredient_Click(object sender, EventArgs e)
        {
            Dialogs.Food.Ingredient.Add dlg = new Dialogs.Food.Ingredient.Add();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.LoadIngredients();
            }
        }

        /// <summary>
        /// Also wired to the food context menu's New item in InitializeComponent; reloads foods
        /// only on OK.
        /// </summary>
        private void btnFood_Click(object sender, EventArgs e)
        {
            Dialogs.Food.Add dlg = new Dialogs.Food.Add();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.LoadFoods();
            }
        }

        /// <summary>
        /// Also wired to the drinks context menu's New item; reloads drinks only on OK.
        /// </summary>
        private void btnDrink_Click(object sender, EventArgs e)
        {
            Dialogs.Drink.Add dlg = new Dialogs.Drink.Add();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.LoadDrinks();
            }
        }

        private void menuFoodsEdit_Click(object sender, EventArgs e)
        {
            EditFood();
        }

        /// <summary>
        /// Runs the edit routine for the selected tab. The drinks context menu's Edit item is wired
        /// here as well; because that menu belongs to the drinks grid, the drinks tab is the
        /// selected one when it is used.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (tabs.SelectedTab == tabFoods)
            {
                EditFood();
            }
            else if (tabs.SelectedTab == tabDrinks)
            {
                EditDrink();
            }
            else if (tabs.SelectedTab == tabIngredients)
            {
                EditIngredient();
            }
        }

        /// <summary>
        /// Before the food context menu opens, enables Sort, Columns, Edit and Delete only when a
        /// food row is selected. New stays enabled, so an empty grid still offers adding a food but
        /// not changing its columns.
        /// </summary>
        private void menuDGFoods_Opening(object sender, CancelEventArgs e)
        {
            if (GetSelectedFood() != null)
            {
                menuFoodsSort.Enabled = true;
                menuFoodsColumns.Enabled = true;
                menuFoodsEdit.Enabled = true;
                menuFoodsDelete.Enabled = true;
            }
            else
            {
                menuFoodsSort.Enabled = false;
                menuFoodsColumns.Enabled = false;
                menuFoodsEdit.Enabled = false;
                menuFoodsDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Same enabling rule as the food menu, for the drinks grid.
        /// </summary>
        private void menuDGDrinks_Opening(object sender, CancelEventArgs e)
        {
            if (GetSelectedDrink() != null)
            {
                menuDrinksSort.Enabled = true;
                menuDrinksColumns.Enabled = true;
                menuDrinksEdit.Enabled = true;
                menuDrinksDelete.Enabled = true;
            }
            else
            {
                menuDrinksSort.Enabled = false;
                menuDrinksColumns.Enabled = false;
                menuDrinksEdit.Enabled = false;
                menuDrinksDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Runs the delete routine for the selected tab; the drinks context menu's Delete item also
        /// ends up here.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (tabs.SelectedTab == tabFoods)
            {
                DeleteFood();
            }
            else if (tabs.SelectedTab == tabDrinks)
            {
                DeleteDrink();
            }
            else if (tabs.SelectedTab == tabIngredients)
            {
                DeleteIngredient();
            }
        }

        private void menuFoodsDelete_Click(object sender, EventArgs e)
        {
            DeleteFood();
        }

        /// <summary>
        /// Each switch to a tab starts a fresh load of its list, which replaces any sorted or
        /// filtered copy with the full list; nothing happens if that list is already loading.
        /// </summary>
        private void tabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabs.SelectedTab == tabFoods)
            {
                LoadFoods();
            }
            else if (tabs.SelectedTab == tabDrinks)
            {
                LoadDrinks();
            }
            else if (tabs.SelectedTab == tabIngredients)
            {
                LoadIngredients();
            }
        }

        private void menuIngredientsEdit_Click(object sender, EventArgs e)
        {
            EditIngredient();
        }

        private void menuIngredientsDelete_Click(object sender, EventArgs e)
        {
            DeleteIngredient();
        }

        /// <summary>
        /// Same enabling rule as the food menu, for the ingredient grid.
        /// </summary>
        private void menuDGIngredients_Opening(object sender, CancelEventArgs e)
        {
            if (GetSelectedIngredient() != null)
            {
                menuIngredientsSort.Enabled = true;
                menuIngredientsColumns.Enabled = true;
                menuIngredientsEdit.Enabled = true;
                menuIngredientsDelete.Enabled = true;
            }
            else
            {
                menuIngredientsSort.Enabled = false;
                menuIngredientsColumns.Enabled = false;
                menuIngredientsEdit.Enabled = false;
                menuIngredientsDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Reuses the toolbar handler; null arguments are fine because that handler never reads
        /// them.
        /// </summary>
        private void menuIngredientsNew_Click(object sender, EventArgs e)
        {
            this.btnIngredient_Click(null, null);
        }

        /// <summary>
        /// Filters the selected tab's cached list on every key release. The text is lower-cased and
        /// matched as a substring of each item's lower-cased NameWithCategory: typing Sal gives
        /// sal, which matches an item whose NameWithCategory is Green Salad. No match binds null,
        /// so the grid empties and sorting does nothing; an empty box binds the full list again.
        /// Only the selected tab's grid changes, and because filtering starts from the cached list,
        /// any earlier sort order is lost.
        /// </summary>
        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            string searchText = txtSearch.Text.ToLower();
            if (tabs.SelectedTab != null)
            {
                if (tabs.SelectedTab == tabFoods)
                {
                    if (mFoods != null && mFoods.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(searchText))
                        {
                            // ToLower uses the current culture on both sides, so matching follows
                            // that culture's casing rules.
                            List<Food> lstFiltered = mFoods.Where(m => m.NameWithCategory.ToLower().Contains(searchText)).ToList();
                            if (lstFiltered != null && lstFiltered.Count > 0)
                            {
                                dgFoods.DataSource = lstFiltered;
                            }
                            else
                            {
                                dgFoods.DataSource = null;
                            }
                        }
                        else
                        {
                            dgFoods.DataSource = mFoods;
                        }
                    }
                    else
                    {
                        dgFoods.DataSource = null;
                    }
                }
                else if (tabs.SelectedTab == tabDrinks)
                {
                    if (mDrinks != null && mDrinks.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(searchText))
                        {
                            List<Drink> lstFiltered = mDrinks.Where(m => m.NameWithCategory.ToLower().Contains(searchText)).ToList();
                            if (lstFiltered != null && lstFiltered.Count > 0)
                            {
                                dgDrinks.DataSource = lstFiltered;
                            }
                            else
                            {
                                dgDrinks.DataSource = null;
                            }
                        }
                        else
                        {
                            dgDrinks.DataSource = mDrinks;
                        }
                    }
                    else
                    {
                        dgDrinks.DataSource = null;
                    }
                }
                else if (tabs.SelectedTab == tabIngredients)
                {
                    if (mIngredients != null && mIngredients.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(searchText))
                        {
                            List<Ingredient> lstFiltered = mIngredients.Where(m => m.NameWithCategory.ToLower().Contains(searchText)).ToList();
                            if (lstFiltered != null && lstFiltered.Count > 0)
                            {
                                dgIngredients.DataSource = lstFiltered;
                            }
                            else
                            {
                                dgIngredients.DataSource = null;
                            }
                        }
                        else
                        {
                            dgIngredients.DataSource = mIngredients;
                        }
                    }
                    else
                    {
                        dgIngredients.DataSource = null;
                    }
                }
            }
        }

        /// <summary>
        /// Prints the rows the selected tab's grid currently shows, so a search filter or sort
        /// carries over into the report. Parameters and the data source are looked up by name in
        /// the embedded report whose resource name is passed to Viewer.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (tabs.SelectedTab != null)
            {
                if (tabs.SelectedTab == tabFoods)
                {
                    // A null DataSource, which follows an empty load or a search with no match, is
                    // printed as an empty list with a sum of 0.
                    List<Food> li = (dgFoods.DataSource != null ? (List<Food>)dgFoods.DataSource : new List<Food>());

                    ReportParameterCollection pm = new ReportParameterCollection();
                    pm.Add(new ReportParameter("pPizzeriaName", Program.Pizzeria.Name));
                    pm.Add(new ReportParameter("pPizzeriaCity", Program.Pizzeria.City));
                    pm.Add(new ReportParameter("pPizzeriaZIP", Program.Pizzeria.Zip.ToString()));
                    // Street and house number are joined with one space into a single address
                    // line.
                    pm.Add(new ReportParameter("pPizzeriaStreet", Program.Pizzeria.Street + " " + Program.Pizzeria.HouseNr.ToString()));
                    // The custom format gives day.month.year with literal dots regardless of
                    // culture, prefixed with the localized date label.
                    pm.Add(new ReportParameter("pDate", Strings.LBL_DATE + " " + DateTime.Now.ToString("dd.MM.yyyy")));
                    // pSum is the number of printed rows; for example it is 3 after a search that
                    // left three rows.
                    pm.Add(new ReportParameter("pSum", li.Count.ToString()));
                    pm.Add(new ReportParameter("pTitle", Strings.LBL_FOODS.ToUpper()));
                    pm.Add(new ReportParameter("clmID", Strings.LBL_ID));
                    pm.Add(new ReportParameter("clmName", Strings.LBL_NAME));
                    pm.Add(new ReportParameter("clmCategory", Strings.LBL_CATEGORY));
                    pm.Add(new ReportParameter("clmCreatedBy", Strings.LBL_CREATED_BY));
                    pm.Add(new ReportParameter("clmCreated", Strings.LBL_CREATED));
                    pm.Add(new ReportParameter("pSumLabel", Strings.LBL_SUM));
                    // The logo parameter is added only when logo bytes exist, so without a logo
                    // the report receives no pPizzeriaLogo parameter at all.
                    if (Program.Pizzeria.Logo != null && Program.Pizzeria.Logo.Length > 0)
                    {
                        pm.Add(new ReportParameter("pPizzeriaLogo", Program.Pizzeria.LogoAsFilePath));
                    }
                    List<ReportDataSource> ds = new List<ReportDataSource>();
                    // The name dsFoods is the name the report uses to find this list.
                    ds.Add(new ReportDataSource("dsFoods", li));
                    Viewer dlg = new Viewer(Strings.LBL_FOODS, "Minotra.Reports.Foods.List.rdlc", pm, ds, true, 80);
                    dlg.ShowDialog();
                }
                else if (tabs.SelectedTab == tabDrinks)
                {
                    // Same fallback as for foods: an unbound drinks grid prints an empty list.
                    List<Drink> li = (dgDrinks.DataSource != null ? (List<Drink>)dgDrinks.DataSource : new List<Drink>());

                    ReportParameterCollection pm = new ReportParameterCollection();
                    pm.Add(new ReportParameter("pPizzeriaName", Program.Pizzeria.Name));
                    pm.Add(new ReportParameter("pPizzeriaCity", Program.Pizzeria.City));
                    pm.Add(new ReportParameter("pPizzeriaZIP", Program.Pizzeria.Zip.ToString()));
                    pm.Add(new ReportParameter("pPizzeriaStreet", Program.Pizzeria.Street + " " + Program.Pizzeria.HouseNr.ToString()));
                    pm.Add(new ReportParameter("pDate", Strings.LBL_DATE + " " + DateTime.Now.ToString("dd.MM.yyyy")));
                    pm.Add(new ReportParameter("pSum", li.Count.ToString()));
                    pm.Add(new ReportParameter("pTitle", Strings.LBL_DRINKS.ToUpper()));
                    pm.Add(new ReportParameter("clmID", Strings.LBL_ID));
                    pm.Add(new ReportParameter("clmName", Strings.LBL_NAME));
                    pm.Add(new ReportParameter("clmCategory", Strings.LBL_CATEGORY));
                    pm.Add(new ReportParameter("clmCreatedBy", Strings.LBL_CREATED_BY));
                    pm.Add(new ReportParameter("clmCreated", Strings.LBL_CREATED));
                    pm.Add(new ReportParameter("pSumLabel", Strings.LBL_SUM));
                    if (Program.Pizzeria.Logo != null && Program.Pizzeria.Logo.Length > 0)
                    {
                        pm.Add(new ReportParameter("pPizzeriaLogo", Program.Pizzeria.LogoAsFilePath));
                    }
                    List<ReportDataSource> ds = new List<ReportDataSource>();
                    ds.Add(new ReportDataSource("dsDrinks", li));
                    Viewer dlg = new Viewer(Strings.LBL_DRINKS, "Minotra.Reports.Drinks.List.rdlc", pm, ds, true, 80);
                    dlg.ShowDialog();
                }
                else if (tabs.SelectedTab == tabIngredients)
                {
                    // Same fallback as for foods: an unbound ingredient grid prints an empty list.
                    List<Ingredient> li = (dgIngredients.DataSource != null ? (List<Ingredient>)dgIngredients.DataSource : new List<Ingredient>());

                    ReportParameterCollection pm = new ReportParameterCollection();
                    pm.Add(new ReportParameter("pPizzeriaName", Program.Pizzeria.Name));
                    pm.Add(new ReportParameter("pPizzeriaCity", Program.Pizzeria.City));
                    pm.Add(new ReportParameter("pPizzeriaZIP", Program.Pizzeria.Zip.ToString()));
                    pm.Add(new ReportParameter("pPizzeriaStreet", Program.Pizzeria.Street + " " + Program.Pizzeria.HouseNr.ToString()));
                    pm.Add(new ReportParameter("pDate", Strings.LBL_DATE + " " + DateTime.Now.ToString("dd.MM.yyyy")));
                    pm.Add(new ReportParameter("pSum", li.Count.ToString()));
                    pm.Add(new ReportParameter("pTitle", Strings.LBL_INGREDIENTS.ToUpper()));
                    pm.Add(new ReportParameter("clmID", Strings.LBL_ID));
                    pm.Add(new ReportParameter("clmName", Strings.LBL_NAME));
                    pm.Add(new ReportParameter("clmCategory", Strings.LBL_CATEGORY));
                    pm.Add(new ReportParameter("clmCreatedBy", Strings.LBL_CREATED_BY));
                    pm.Add(new ReportParameter("clmCreated", Strings.LBL_CREATED));
                    pm.Add(new ReportParameter("pSumLabel", Strings.LBL_SUM));
                    if (Program.Pizzeria.Logo != null && Program.Pizzeria.Logo.Length > 0)
                    {
                        pm.Add(new ReportParameter("pPizzeriaLogo", Program.Pizzeria.LogoAsFilePath));
                    }
                    List<ReportDataSource> ds = new List<ReportDataSource>();
                    ds.Add(new ReportDataSource("dsIngredients", li));
                    Viewer dlg = new Viewer(Strings.LBL_INGREDIENTS, "Minotra.Reports.Ingredients.List.rdlc", pm, ds, true, 80);
                    dlg.ShowDialog();
                }
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposes the component container, which holds the context menus and the tooltip, then
        /// lets the base class dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Toolbar items dock left, and WinForms docks the last added control
        /// first, so leftPadding sits at the far left and the buttons follow from food to print. In
        /// each grid only the Name and Category columns start visible, matching the two checked
        /// Columns items, and every Columns item holds its property name in Tag. Texts set here are
        /// placeholders that InitializeLanguage replaces. The drinks menu's Edit and Delete items
        /// use the toolbar handlers, while the food and ingredient menus have their own.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            this.panelTop = new Panel();
            this.pnlSearch = new Panel();
            this.txtSearch = new TextBox();
            this.pictureBox10 = new PictureBox();
            this.panel7 = new Panel();
            this.panel8 = new Panel();
            this.btnPrint = new Button();
            this.pnlButtonsSpliter3 = new Panel();
            this.panel4 = new Panel();
            this.btnFoodCategory = new Button();
            this.btnSubstance = new Button();
            this.pnlButtonsSpliter2 = new Panel();
            this.panel5 = new Panel();
            this.btnDelete = new Button();
            this.btnEdit = new Button();
            this.pnlButtonsSpliter1 = new Panel();
            this.panel2 = new Panel();
            this.btnIngredient = new Button();
            this.btnDrink = new Button();
            this.btnFood = new Button();
            this.leftPadding = new Panel();
            this.tabs = new TabControl();
            this.tabFoods = new TabPage();
            this.pbFoodsLoading = new PictureBox();
            this.dgFoods = new DataGridView();
            this.clmFoodId = new DataGridViewTextBoxColumn();
            this.clmFoodName = new DataGridViewTextBoxColumn();
            this.clmFoodCategoryName = new DataGridViewTextBoxColumn();
            this.clmFoodCreatedByFormated = new DataGridViewTextBoxColumn();
            this.clmFoodModifiedByFormated = new DataGridViewTextBoxColumn();
            this.clmFoodCreatedFormated = new DataGridViewTextBoxColumn();
            this.clmFoodModifiedFormated = new DataGridViewTextBoxColumn();
            this.menuDGFoods = new ContextMenuStrip(this.components);
            this.menuFoodsSort = new ToolStripMenuItem();
            this.menuFoodsColumns = new ToolStripMenuItem();
            this.menuFoodsClmId = new ToolStripMenuItem();
            this.menuFoodsClmName = new ToolStripMenuItem();
            this.menuFoodsClmCategory = new ToolStripMenuItem();
            this.menuFoodsClmCreatedBy = new ToolStripMenuItem();
            this.menuFoodsClmModifiedBy = new ToolStripMenuItem();
            this.menuFoodsClmCreated = new ToolStripMenuItem();
            this.menuFoodsClmModified = new ToolStripMenuItem();
            this.menuFoodsNew = new ToolStripMenuItem();
            this.menuFoodsEdit = new ToolStripMenuItem();
            this.menuFoodsDelete = new ToolStripMenuItem();
            this.tabDrinks = new TabPage();
            this.pbDrinksLoading = new PictureBox();
            this.dgDrinks = new DataGridView();
            this.clmDrinkId = new DataGridViewTextBoxColumn();
            this.clmDrinkName = new DataGridViewTextBoxColumn();
            this.clmDrinkCategoryName = new DataGridViewTextBoxColumn();
            this.clmDrinkCreatedByFormated = new DataGridViewTextBoxColumn();
            this.clmDrinkModifiedByFormated = new DataGridViewTextBoxColumn();
            this.clmDrinkCreatedFormated = new DataGridViewTextBoxColumn();
            this.clmDrinkModifiedFormated = new DataGridViewTextBoxColumn();
            this.menuDGDrinks = new ContextMenuStrip(this.components);
            this.menuDrinksSort = new ToolStripMenuItem();
            this.menuDrinksColumns = new ToolStripMenuItem();
            this.menuDrinksClmId = new ToolStripMenuItem();
            this.menuDrinksClmName = new ToolStripMenuItem();
            this.menuDrinksClmCategory = new ToolStripMenuItem();
            this.menuDrinksClmCreatedBy = new ToolStripMenuItem();
            this.menuDrinksClmModifiedBy = new ToolStripMenuItem();
            this.menuDrinksClmCreated = new ToolStripMenuItem();
            this.menuDrinksClmModified = new ToolStripMenuItem();
            this.menuDrinksNew = new ToolStripMenuItem();
            this.menuDrinksEdit = new ToolStripMenuItem();
            this.menuDrinksDelete = new ToolStripMenuItem();
            this.tabIngredients = new TabPage();
            this.pbIngredientsLoading = new PictureBox();
            this.dgIngredients = new DataGridView();
            this.clmIngredientId = new DataGridViewTextBoxColumn();
            this.clmIngredientName = new DataGridViewTextBoxColumn();
            this.clmIngredientCategoryName = new DataGridViewTextBoxColumn();
            this.clmIngredientCreatedByFormated = new DataGridViewTextBoxColumn();
            this.clmIngredientModifiedByFormated = new DataGridViewTextBoxColumn();
            this.clmIngredientCreatedFormated = new DataGridViewTextBoxColumn();
            this.clmIngredientModifiedFormated = new DataGridViewTextBoxColumn();
            this.menuDGIngredients = new ContextMenuStrip(this.components);
            this.menuIngredientsSort = new ToolStripMenuItem();
            this.menuIngredientsColumns = new ToolStripMenuItem();
            this.menuIngredientsClmId = new ToolStripMenuItem();
            this.menuIngredientsClmName = new ToolStripMenuItem();
            this.menuIngredientsClmCategory = new ToolStripMenuItem();
            this.menuIngredientsClmCreatedBy = new ToolStripMenuItem();
            this.menuIngredientsClmModifiedBy = new ToolStripMenuItem();
            this.menuIngredientsClmCreated = new ToolStripMenuItem();
            this.menuIngredientsClmModified = new ToolStripMenuItem();
            this.menuIngredientsNew = new ToolStripMenuItem();
            this.menuIngredientsEdit = new ToolStripMenuItem();
            this.menuIngredientsDelete = new ToolStripMenuItem();
            this.panel3 = new Panel();
            this.lblCountIngredients = new Label();
            this.pbCountIngredients = new PictureBox();
            this.lblCountFoods = new Label();
            this.pbCountFoods = new PictureBox();
            this.lblCountDrinks = new Label();
            this.pbCountDrinks = new PictureBox();
            this.toolTip = new ToolTip(this.components);
            this.panelTop.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.panel7.SuspendLayout();
            this.pnlButtonsSpliter3.SuspendLayout();
            this.pnlButtonsSpliter2.SuspendLayout();
            this.pnlButtonsSpliter1.SuspendLayout();
            this.tabs.SuspendLayout();
            this.tabFoods.SuspendLayout();
            ((ISupportInitialize)(this.pbFoodsLoading)).BeginInit();
            ((ISupportInitialize)(this.dgFoods)).BeginInit();
            this.menuDGFoods.SuspendLayout();
            this.tabDrinks.SuspendLayout();
            ((ISupportInitialize)(this.pbDrinksLoading)).BeginInit();
            ((ISupportInitialize)(this.dgDrinks)).BeginInit();
            this.menuDGDrinks.SuspendLayout();
            this.tabIngredients.SuspendLayout();
            ((ISupportInitialize)(this.pbIngredientsLoading)).BeginInit();
            ((ISupportInitialize)(this.dgIngredients)).BeginInit();
            this.menuDGIngredients.SuspendLayout();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)(this.pbCountIngredients)).BeginInit();
            ((ISupportInitialize)(this.pbCountFoods)).BeginInit();
            ((ISupportInitialize)(this.pbCountDrinks)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.BackColor = Color.FromArgb(255, 192, 192);
            this.panelTop.Controls.Add(this.pnlSearch);
            this.panelTop.Controls.Add(this.panel7);
            this.panelTop.Controls.Add(this.btnPrint);
            this.panelTop.Controls.Add(this.pnlButtonsSpliter3);
            this.panelTop.Controls.Add(this.btnFoodCategory);
            this.panelTop.Controls.Add(this.btnSubstance);
            this.panelTop.Controls.Add(this.pnlButtonsSpliter2);
            this.panelTop.Controls.Add(this.btnDelete);
            this.panelTop.Controls.Add(this.btnEdit);
            this.panelTop.Controls.Add(this.pnlButtonsSpliter1);
            this.panelTop.Controls.Add(this.btnIngredient);
            this.panelTop.Controls.Add(this.btnDrink);
            this.panelTop.Controls.Add(this.btnFood);
            this.panelTop.Controls.Add(this.leftPadding);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Location = new Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new Size(1085, 64);
            this.panelTop.TabIndex = 16;
            // 
            // pnlSearch
            // 
            this.pnlSearch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlSearch.AutoSize = true;
            this.pnlSearch.BackColor = Color.FromArgb(255, 128, 128);
            this.pnlSearch.Controls.Add(this.txtSearch);
            this.pnlSearch.Controls.Add(this.pictureBox10);
            this.pnlSearch.Location = new Point(894, 20);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Padding = new Padding(3);
            this.pnlSearch.Size = new Size(187, 28);
            this.pnlSearch.TabIndex = 47;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = Color.White;
            this.txtSearch.BorderStyle = BorderStyle.None;
            this.txtSearch.Dock = DockStyle.Fill;
            this.txtSearch.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.ForeColor = Color.Black;
            this.txtSearch.Location = new Point(28, 3);
            this.txtSearch.MaxLength = 50;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(156, 22);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.KeyUp += new KeyEventHandler(this.txtSearch_KeyUp);
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackColor = Color.Red;
            this.pictureBox10.Dock = DockStyle.Left;
            this.pictureBox10.Image = Resources.search_22;
            this.pictureBox10.Location = new Point(3, 3);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new Size(25, 22);
            this.pictureBox10.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox10.TabIndex = 2;
            this.pictureBox10.TabStop = false;
            // 
            // panel7
            // 
            this.panel7.BackColor = Color.Transparent;
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Dock = DockStyle.Left;
            this.panel7.Location = new Point(868, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(20, 64);
            this.panel7.TabIndex = 46;
            // 
            // panel8
            // 
            this.panel8.BackColor = Color.WhiteSmoke;
            this.panel8.Location = new Point(10, 18);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(1, 32);
            this.panel8.TabIndex = 0;
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = Resources.customer_print;
            this.btnPrint.BackgroundImageLayout = ImageLayout.Center;
            this.btnPrint.Cursor = Cursors.Hand;
            this.btnPrint.Dock = DockStyle.Left;
            this.btnPrint.FlatAppearance.BorderColor = SystemColors.InactiveBorder;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatAppearance.MouseDownBackColor = SystemColors.InactiveBorder;
            this.btnPrint.FlatAppearance.MouseOverBackColor = SystemColors.InactiveBorder;
            this.btnPrint.FlatStyle = FlatStyle.Flat;
            this.btnPrint.ImageAlign = ContentAlignment.TopCenter;
            this.btnPrint.Location = new Point(788, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(80, 64);
            this.btnPrint.TabIndex = 38;
            this.btnPrint.Text = "BTN_PRINT";
            this.btnPrint.TextAlign = ContentAlignment.BottomCenter;
            this.btnPrint.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // pnlButtonsSpliter3
            // 
            this.pnlButtonsSpliter3.BackColor = Color.Transparent;
            this.pnlButtonsSpliter3.Controls.Add(this.panel4);
            this.pnlButtonsSpliter3.Dock = DockStyle.Left;
            this.pnlButtonsSpliter3.Location = new Point(768, 0);
            this.pnlButtonsSpliter3.Name = "pnlButtonsSpliter3";
            this.pnlButtonsSpliter3.Size = new Size(20, 64);
            this.pnlButtonsSpliter3.TabIndex = 36;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.WhiteSmoke;
            this.panel4.Location = new Point(10, 16);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(1, 32);
            this.panel4.TabIndex = 1;
            // 
            // btnFoodCategory
            // 
            this.btnFoodCategory.BackgroundImage = Resources.food_category;
            this.btnFoodCategory.BackgroundImageLayout = ImageLayout.Center;
            this.btnFoodCategory.Cursor = Cursors.Hand;
            this.btnFoodCategory.Dock = DockStyle.Left;
            this.btnFoodCategory.FlatAppearance.BorderColor = SystemColors.InactiveBorder;
            this.btnFoodCategory.FlatAppearance.BorderSize = 0;
            this.btnFoodCategory.FlatAppearance.MouseDownBackColor = SystemColors.InactiveBorder;
            this.btnFoodCategory.FlatAppearance.MouseOverBackColor = SystemColors.InactiveBorder;
            this.btnFoodCategory.FlatStyle = FlatStyle.Flat;
            this.btnFoodCategory.ImageAlign = ContentAlignment.TopCenter;
            this.btnFoodCategory.Location = new Point(688, 0);
            this.btnFoodCategory.Name = "btnFoodCategory";
            this.btnFoodCategory.Size = new Size(80, 64);
            this.btnFoodCategory.TabIndex = 34;
            this.btnFoodCategory.Text = "BTN_CATEGORY";
            this.btnFoodCategory.TextAlign = ContentAlignment.BottomCenter;
            this.btnFoodCategory.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnFoodCategory.UseVisualStyleBackColor = true;
            this.btnFoodCategory.Click += new EventHandler(this.btnFoodCategory_Click);
            // 
            // btnSubstance
            // 
            this.btnSubstance.BackgroundImage = Resources.add_substance;
            this.btnSubstance.BackgroundImageLayout = ImageLayout.Center;
            this.btnSubstance.Cursor = Cursors.Hand;
            this.btnSubstance.Dock = DockStyle.Left;
            this.btnSubstance.FlatAppearance.BorderColor = SystemColors.InactiveBorder;
            this.btnSubstance.FlatAppearance.BorderSize = 0;
            this.btnSubstance.FlatAppearance.MouseDownBackColor = SystemColors.InactiveBorder;
            this.btnSubstance.FlatAppearance.MouseOverBackColor = SystemColors.InactiveBorder;
            this.btnSubstance.FlatStyle = FlatStyle.Flat;
            this.btnSubstance.ImageAlign = ContentAlignment.TopCenter;
            this.btnSubstance.Location = new Point(588, 0);
            this.btnSubstance.Name = "btnSubstance";
            this.btnSubstance.Size = new Size(100, 64);
            this.btnSubstance.TabIndex = 40;
            this.btnSubstance.Text = "BTN_SUBSTANCE";
            this.btnSubstance.TextAlign = ContentAlignment.BottomCenter;
            this.btnSubstance.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnSubstance.UseVisualStyleBackColor = true;
            this.btnSubstance.Click += new EventHandler(this.btnSubstance_Click);
            // 
            // pnlButtonsSpliter2
            // 
            this.pnlButtonsSpliter2.BackColor = Color.Transparent;
            this.pnlButtonsSpliter2.Controls.Add(this.panel5);
            this.pnlButtonsSpliter2.Dock = DockStyle.Left;
            this.pnlButtonsSpliter2.Location = new Point(568, 0);
            this.pnlButtonsSpliter2.Name = "pnlButtonsSpliter2";
            this.pnlButtonsSpliter2.Size = new Size(20, 64);
            this.pnlButtonsSpliter2.TabIndex = 41;
            // 
            // panel5
            // 
            this.panel5.BackColor = Color.WhiteSmoke;
            this.panel5.Location = new Point(10, 18);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(1, 32);
            this.panel5.TabIndex = 0;
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = Resources.delete_black;
            this.btnDelete.BackgroundImageLayout = ImageLayout.Center;
            this.btnDelete.Cursor = Cursors.Hand;
            this.btnDelete.Dock = DockStyle.Left;
            this.btnDelete.FlatAppearance.BorderColor = SystemColors.InactiveBorder;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatAppearance.MouseDownBackColor = SystemColors.InactiveBorder;
            this.btnDelete.FlatAppearance.MouseOverBackColor = SystemColors.InactiveBorder;
            this.btnDelete.FlatStyle = FlatStyle.Flat;
            this.btnDelete.ImageAlign = ContentAlignment.TopCenter;
            this.btnDelete.Location = new Point(488, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(80, 64);
            this.btnDelete.TabIndex = 32;
            this.btnDelete.Text = "BTN_DELETE";
            this.btnDelete.TextAlign = ContentAlignment.BottomCenter;
            this.btnDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackgroundImage = Resources.edit_black;
            this.btnEdit.BackgroundImageLayout = ImageLayout.Center;
            this.btnEdit.Cursor = Cursors.Hand;
            this.btnEdit.Dock = DockStyle.Left;
            this.btnEdit.FlatAppearance.BorderColor = SystemColors.InactiveBorder;
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.FlatAppearance.MouseDownBackColor = SystemColors.InactiveBorder;
            this.btnEdit.FlatAppearance.MouseOverBackColor = SystemColors.InactiveBorder;
            this.btnEdit.FlatStyle = FlatStyle.Flat;
            this.btnEdit.ImageAlign = ContentAlignment.TopCenter;
            this.btnEdit.Location = new Point(408, 0);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(80, 64);
            this.btnEdit.TabIndex = 31;
            this.btnEdit.Text = "BTN_EDIT";
            this.btnEdit.TextAlign = ContentAlignment.BottomCenter;
            this.btnEdit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Visible = false;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // pnlButtonsSpliter1
            // 
            this.pnlButtonsSpliter1.BackColor = Color.Transparent;
            this.pnlButtonsSpliter1.Controls.Add(this.panel2);
            this.pnlButtonsSpliter1.Dock = DockStyle.Left;
            this.pnlButtonsSpliter1.Location = new Point(388, 0);
            this.pnlButtonsSpliter1.Name = "pnlButtonsSpliter1";
            this.pnlButtonsSpliter1.Size = new Size(20, 64);
            this.pnlButtonsSpliter1.TabIndex = 33;
            this.pnlButtonsSpliter1.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.WhiteSmoke;
            this.panel2.Location = new Point(10, 18);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1, 32);
            this.panel2.TabIndex = 0;
            // 
            // btnIngredient
            // 
            this.btnIngredient.BackgroundImage = Resources.add_ingredient;
            this.btnIngredient.BackgroundImageLayout = ImageLayout.Center;
            this.btnIngredient.Cursor = Cursors.Hand;
            this.btnIngredient.Dock = DockStyle.Left;
            this.btnIngredient.FlatAppearance.BorderColor = SystemColors.InactiveBorder;
            this.btnIngredient.FlatAppearance.BorderSize = 0;
            this.btnIngredient.FlatAppearance.MouseDownBackColor = SystemColors.InactiveBorder;
            this.btnIngredient.FlatAppearance.MouseOverBackColor = SystemColors.InactiveBorder;
            this.btnIngredient.FlatStyle = FlatStyle.Flat;
            this.btnIngredient.ImageAlign = ContentAlignment.TopCenter;
            this.btnIngredient.Location = new Point(308, 0);
            this.btnIngredient.Name = "btnIngredient";
            this.btnIngredient.Size = new Size(80, 64);
            this.btnIngredient.TabIndex = 39;
            this.btnIngredient.Text = "BTN_INGREDIENT";
            this.btnIngredient.TextAlign = ContentAlignment.BottomCenter;
            this.btnIngredient.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnIngredient.UseVisualStyleBackColor = true;
            this.btnIngredient.Click += new EventHandler(this.btnIngredient_Click);
            // 
            // btnDrink
            // 
            this.btnDrink.BackgroundImage = Resources.add_drink;
            this.btnDrink.BackgroundImageLayout = ImageLayout.Center;
            this.btnDrink.Cursor = Cursors.Hand;
            this.btnDrink.Dock = DockStyle.Left;
            this.btnDrink.FlatAppearance.BorderColor = SystemColors.InactiveBorder;
            this.btnDrink.FlatAppearance.BorderSize = 0;
            this.btnDrink.FlatAppearance.MouseDownBackColor = SystemColors.InactiveBorder;
            this.btnDrink.FlatAppearance.MouseOverBackColor = SystemColors.InactiveBorder;
            this.btnDrink.FlatStyle = FlatStyle.Flat;
            this.btnDrink.ImageAlign = ContentAlignment.TopCenter;
            this.btnDrink.Location = new Point(228, 0);
            this.btnDrink.Name = "btnDrink";
            this.btnDrink.Size = new Size(80, 64);
            this.btnDrink.TabIndex = 42;
            this.btnDrink.Text = "BTN_DRINK";
            this.btnDrink.TextAlign = ContentAlignment.BottomCenter;
            this.btnDrink.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnDrink.UseVisualStyleBackColor = true;
            this.btnDrink.Click += new EventHandler(this.btnDrink_Click);
            // 
            // btnFood
            // 
            this.btnFood.BackgroundImage = Resources.add_food;
            this.btnFood.BackgroundImageLayout = ImageLayout.Center;
            this.btnFood.Cursor = Cursors.Hand;
            this.btnFood.Dock = DockStyle.Left;
            this.btnFood.FlatAppearance.BorderColor = SystemColors.InactiveBorder;
            this.btnFood.FlatAppearance.BorderSize = 0;
            this.btnFood.FlatAppearance.MouseDownBackColor = SystemColors.InactiveBorder;
            this.btnFood.FlatAppearance.MouseOverBackColor = SystemColors.InactiveBorder;
            this.btnFood.FlatStyle = FlatStyle.Flat;
            this.btnFood.ImageAlign = ContentAlignment.TopCenter;
            this.btnFood.Location = new Point(148, 0);
            this.btnFood.Name = "btnFood";
            this.btnFood.Size = new Size(80, 64);
            this.btnFood.TabIndex = 30;
            this.btnFood.Text = "BTN_FOOD";
            this.btnFood.TextAlign = ContentAlignment.BottomCenter;
            this.btnFood.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnFood.UseVisualStyleBackColor = true;
            this.btnFood.Click += new EventHandler(this.btnFood_Click);
            // 
            // leftPadding
            // 
            this.leftPadding.BackColor = Color.FromArgb(255, 192, 192);
            this.leftPadding.Dock = DockStyle.Left;
            this.leftPadding.Location = new Point(0, 0);
            this.leftPadding.Name = "leftPadding";
            this.leftPadding.Size = new Size(148, 64);
            this.leftPadding.TabIndex = 29;
            // 
            // tabs
            // 
            this.tabs.Controls.Add(this.tabFoods);
            this.tabs.Controls.Add(this.tabDrinks);
            this.tabs.Controls.Add(this.tabIngredients);
            this.tabs.Dock = DockStyle.Fill;
            this.tabs.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tabs.ItemSize = new Size(100, 25);
            this.tabs.Location = new Point(0, 64);
            this.tabs.Margin = new Padding(0);
            this.tabs.Name = "tabs";
            this.tabs.SelectedIndex = 0;
            this.tabs.Size = new Size(1085, 555);
            this.tabs.TabIndex = 17;
            this.tabs.SelectedIndexChanged += new EventHandler(this.tabs_SelectedIndexChanged);
            // 
            // tabFoods
            // 
            this.tabFoods.BackColor = Color.White;
            this.tabFoods.Controls.Add(this.pbFoodsLoading);
            this.tabFoods.Controls.Add(this.dgFoods);
            this.tabFoods.Location = new Point(4, 29);
            this.tabFoods.Margin = new Padding(0);
            this.tabFoods.Name = "tabFoods";
            this.tabFoods.Size = new Size(1077, 522);
            this.tabFoods.TabIndex = 0;
            this.tabFoods.Text = "LBL_FOODS";
            // 
            // pbFoodsLoading
            // 
            this.pbFoodsLoading.Anchor = AnchorStyles.None;
            this.pbFoodsLoading.Image = Resources.loading;
            this.pbFoodsLoading.Location = new Point(526, 260);
            this.pbFoodsLoading.Name = "pbFoodsLoading";
            this.pbFoodsLoading.Size = new Size(32, 32);
            this.pbFoodsLoading.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbFoodsLoading.TabIndex = 18;
            this.pbFoodsLoading.TabStop = false;
            this.pbFoodsLoading.Visible = false;
            // 
            // dgFoods
            // 
            this.dgFoods.AllowUserToAddRows = false;
            this.dgFoods.AllowUserToDeleteRows = false;
            this.dgFoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgFoods.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgFoods.BackgroundColor = Color.White;
            this.dgFoods.BorderStyle = BorderStyle.None;
            this.dgFoods.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dgFoods.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(178, 8, 55);
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(178, 8, 55);
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgFoods.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgFoods.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgFoods.Columns.AddRange(new DataGridViewColumn[] {
            this.clmFoodId,
            this.clmFoodName,
            this.clmFoodCategoryName,
            this.clmFoodCreatedByFormated,
            this.clmFoodModifiedByFormated,
            this.clmFoodCreatedFormated,
            this.clmFoodModifiedFormated});
            this.dgFoods.ContextMenuStrip = this.menuDGFoods;
            this.dgFoods.Dock = DockStyle.Fill;
            this.dgFoods.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgFoods.EnableHeadersVisualStyles = false;
            this.dgFoods.GridColor = Color.White;
            this.dgFoods.Location = new Point(0, 0);
            this.dgFoods.MultiSelect = false;
            this.dgFoods.Name = "dgFoods";
            this.dgFoods.ReadOnly = true;
            this.dgFoods.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.White;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(255, 128, 128);
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgFoods.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgFoods.RowHeadersVisible = false;
            this.dgFoods.RowHeadersWidth = 20;
            this.dgFoods.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(41, 39, 40);
            dataGridViewCellStyle3.SelectionForeColor = Color.White;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgFoods.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgFoods.RowTemplate.Height = 28;
            this.dgFoods.RowTemplate.ReadOnly = true;
            this.dgFoods.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgFoods.ShowCellErrors = false;
            this.dgFoods.ShowCellToolTips = false;
            this.dgFoods.ShowEditingIcon = false;
            this.dgFoods.ShowRowErrors = false;
            this.dgFoods.Size = new Size(1077, 522);
            this.dgFoods.TabIndex = 19;
            this.dgFoods.CellDoubleClick += new DataGridViewCellEventHandler(this.dgFoods_CellDoubleClick);
            this.dgFoods.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgFoods_ColumnHeaderMouseClick);
            this.dgFoods.SelectionChanged += new EventHandler(this.dgFoods_SelectionChanged);
            // 
            // clmFoodId
            // 
            this.clmFoodId.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clmFoodId.DataPropertyName = "Id";
            this.clmFoodId.FillWeight = 50F;
            this.clmFoodId.HeaderText = "LBL_ID";
            this.clmFoodId.Name = "clmFoodId";
            this.clmFoodId.ReadOnly = true;
            this.clmFoodId.Visible = false;
            // 
            // clmFoodName
            // 
            this.clmFoodName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clmFoodName.DataPropertyName = "Name";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.TopCenter;
            this.clmFoodName.DefaultCellStyle = dataGridViewCellStyle4;
            this.clmFoodName.HeaderText = "LBL_NAME";
            this.clmFoodName.Name = "clmFoodName";
            this.clmFoodName.ReadOnly = true;
            // 
            // clmFoodCategoryName
            // 
            this.clmFoodCategoryName.DataPropertyName = "CategoryName";
            this.clmFoodCategoryName.HeaderText = "LBL_CATEGORY";
            this.clmFoodCategoryName.Name = "clmFoodCategoryName";
            this.clmFoodCategoryName.ReadOnly = true;
            // 
            // clmFoodCreatedByFormated
            // 
            this.clmFoodCreatedByFormated.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clmFoodCreatedByFormated.DataPropertyName = "CreatedByFormated";
            this.clmFoodCreatedByFormated.HeaderText = "LBL_CREATED_BY";
            this.clmFoodCreatedByFormated.Name = "clmFoodCreatedByFormated";
            this.clmFoodCreatedByFormated.ReadOnly = true;
            this.clmFoodCreatedByFormated.Visible = false;
            // 
            // clmFoodModifiedByFormated
            // 
            this.clmFoodModifiedByFormated.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clmFoodModifiedByFormated.DataPropertyName = "ModifiedByFormated";
            this.clmFoodModifiedByFormated.HeaderText = "LBL_MODIFIED_BY";
            this.clmFoodModifiedByFormated.Name = "clmFoodModifiedByFormated";
            this.clmFoodModifiedByFormated.ReadOnly = true;
            this.clmFoodModifiedByFormated.Visible = false;
            // 
            // clmFoodCreatedFormated
            // 
            this.clmFoodCreatedFormated.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clmFoodCreatedFormated.DataPropertyName = "CreatedFormated";
            this.clmFoodCreatedFormated.HeaderText = "LBL_CREATED";
            this.clmFoodCreatedFormated.Name = "clmFoodCreatedFormated";
            this.clmFoodCreatedFormated.ReadOnly = true;
            this.clmFoodCreatedFormated.Visible = false;
            // 
            // clmFoodModifiedFormated
            // 
            this.clmFoodModifiedFormated.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clmFoodModifiedFormated.DataPropertyName = "ModifiedFormated";
            this.clmFoodModifiedFormated.HeaderText = "LBL_MODIFIED";
            this.clmFoodModifiedFormated.Name = "clmFoodModifiedFormated";
            this.clmFoodModifiedFormated.ReadOnly = true;
            this.clmFoodModifiedFormated.Visible = false;
            // 
            // menuDGFoods
            // 
            this.menuDGFoods.Items.AddRange(new ToolStripItem[] {
            this.menuFoodsSort,
            this.menuFoodsColumns,
            this.menuFoodsNew,
            this.menuFoodsEdit,
            this.menuFoodsDelete});
            this.menuDGFoods.Name = "menuDataGrid";
            this.menuDGFoods.Size = new Size(159, 114);
            this.menuDGFoods.Opening += new CancelEventHandler(this.menuDGFoods_Opening);
            // 
            // menuFoodsSort
            // 
            this.menuFoodsSort.Image = Resources.sort;
            this.menuFoodsSort.Name = "menuFoodsSort";
            this.menuFoodsSort.Size = new Size(158, 22);
            this.menuFoodsSort.Text = "BTN_SORT";
            // 
            // menuFoodsColumns
            // 
            this.menuFoodsColumns.DropDownItems.AddRange(new ToolStripItem[] {
            this.menuFoodsClmId,
            this.menuFoodsClmName,
            this.menuFoodsClmCategory,
            this.menuFoodsClmCreatedBy,
            this.menuFoodsClmModifiedBy,
            this.menuFoodsClmCreated,
            this.menuFoodsClmModified});
            this.menuFoodsColumns.Image = Resources.columns;
            this.menuFoodsColumns.Name = "menuFoodsColumns";
            this.menuFoodsColumns.Size = new Size(158, 22);
            this.menuFoodsColumns.Text = "BTN_COLUMNS";
            // 
            // menuFoodsClmId
            // 
            this.menuFoodsClmId.Name = "menuFoodsClmId";
            this.menuFoodsClmId.Size = new Size(168, 22);
            this.menuFoodsClmId.Tag = "Id";
            this.menuFoodsClmId.Text = "LBL_ID";
            this.menuFoodsClmId.Click += new EventHandler(this.menuFoodsColumnsItem_Click);
            // 
            // menuFoodsClmName
            // 
            this.menuFoodsClmName.Checked = true;
            this.menuFoodsClmName.CheckState = CheckState.Checked;
            this.menuFoodsClmName.Name = "menuFoodsClmName";
            this.menuFoodsClmName.Size = new Size(168, 22);
            this.menuFoodsClmName.Tag = "Name";
            this.menuFoodsClmName.Text = "LBL_NAME";
            this.menuFoodsClmName.Click += new EventHandler(this.menuFoodsColumnsItem_Click);
            // 
            // menuFoodsClmCategory
            // 
            this.menuFoodsClmCategory.Checked = true;
            this.menuFoodsClmCategory.CheckState = CheckState.Checked;
            this.menuFoodsClmCategory.Name = "menuFoodsClmCategory";
            this.menuFoodsClmCategory.Size = new Size(168, 22);
            this.menuFoodsClmCategory.Tag = "CategoryName";
            this.menuFoodsClmCategory.Text = "LBL_CATEGORY";
            this.menuFoodsClmCategory.Click += new EventHandler(this.menuFoodsColumnsItem_Click);
            // 
            // menuFoodsClmCreatedBy
            // 
            this.menuFoodsClmCreatedBy.Name = "menuFoodsClmCreatedBy";
            this.menuFoodsClmCreatedBy.Size = new Size(168, 22);
            this.menuFoodsClmCreatedBy.Tag = "CreatedByFormated";
            this.menuFoodsClmCreatedBy.Text = "LBL_CREATED_BY";
            this.menuFoodsClmCreatedBy.Click += new EventHandler(this.menuFoodsColumnsItem_Click);
            // 
            // menuFoodsClmModifiedBy
            // 
            this.menuFoodsClmModifiedBy.Name = "menuFoodsClmModifiedBy";
            this.menuFoodsClmModifiedBy.Size = new Size(168, 22);
            this.menuFoodsClmModifiedBy.Tag = "ModifiedByFormated";
            this.menuFoodsClmModifiedBy.Text = "LBL_MODIFED_BY";
            this.menuFoodsClmModifiedBy.Click += new EventHandler(this.menuFoodsColumnsItem_Click);
            // 
            // menuFoodsClmCreated
            // 
            this.menuFoodsClmCreated.Name = "menuFoodsClmCreated";
            this.menuFoodsClmCreated.Size = new Size(168, 22);
            this.menuFoodsClmCreated.Tag = "CreatedFormated";
            this.menuFoodsClmCreated.Text = "LBL_CREATED";
            this.menuFoodsClmCreated.Click += new EventHandler(this.menuFoodsColumnsItem_Click);
            // 
            // menuFoodsClmModified
            // 
            this.menuFoodsClmModified.Name = "menuFoodsClmModified";
            this.menuFoodsClmModified.Size = new Size(168, 22);
            this.menuFoodsClmModified.Tag = "ModifiedFormated";
            this.menuFoodsClmModified.Text = "LBL_MODIFIED";
            this.menuFoodsClmModified.Click += new EventHandler(this.menuFoodsColumnsItem_Click);
            // 
            // menuFoodsNew
            // 
            this.menuFoodsNew.Image = Resources.add;
            this.menuFoodsNew.Name = "menuFoodsNew";
            this.menuFoodsNew.Size = new Size(158, 22);
            this.menuFoodsNew.Text = "BTN_NEW";
            this.menuFoodsNew.Click += new EventHandler(this.btnFood_Click);
            // 
            // menuFoodsEdit
            // 
            this.menuFoodsEdit.Image = Resources.edit;
            this.menuFoodsEdit.Name = "menuFoodsEdit";
            this.menuFoodsEdit.Size = new Size(158, 22);
            this.menuFoodsEdit.Text = "BTN_EDIT";
            this.menuFoodsEdit.Click += new EventHandler(this.menuFoodsEdit_Click);
            // 
            // menuFoodsDelete
            // 
            this.menuFoodsDelete.Image = Resources.delete;
            this.menuFoodsDelete.Name = "menuFoodsDelete";
            this.menuFoodsDelete.Size = new Size(158, 22);
            this.menuFoodsDelete.Text = "BTN_DELETE";
            this.menuFoodsDelete.Click += new EventHandler(this.menuFoodsDelete_Click);
            // 
            // tabDrinks
            // 
            this.tabDrinks.BackColor = Color.White;
            this.tabDrinks.Controls.Add(this.pbDrinksLoading);
            this.tabDrinks.Controls.Add(this.dgDrinks);
            this.tabDrinks.Location = new Point(4, 29);
            this.tabDrinks.Margin = new Padding(0);
            this.tabDrinks.Name = "tabDrinks";
            this.tabDrinks.Size = new Size(1077, 522);
            this.tabDrinks.TabIndex = 1;
            this.tabDrinks.Text = "LBL_DRINKS";
            // 
            // pbDrinksLoading
            // 
            this.pbDrinksLoading.Anchor = AnchorStyles.None;
            this.pbDrinksLoading.Image = Resources.loading;
            this.pbDrinksLoading.Location = new Point(526, 260);
            this.pbDrinksLoading.Name = "pbDrinksLoading";
            this.pbDrinksLoading.Size = new Size(32, 32);
            this.pbDrinksLoading.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbDrinksLoading.TabIndex = 21;
            this.pbDrinksLoading.TabStop = false;
            this.pbDrinksLoading.Visible = false;
            // 
            // dgDrinks
            // 
            this.dgDrinks.AllowUserToAddRows = false;
            this.dgDrinks.AllowUserToDeleteRows = false;
            this.dgDrinks.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgDrinks.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgDrinks.BackgroundColor = Color.White;
            this.dgDrinks.BorderStyle = BorderStyle.None;
            this.dgDrinks.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dgDrinks.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = Color.FromArgb(178, 8, 55);
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = Color.White;
            dataGridViewCellStyle5.SelectionBackColor = Color.FromArgb(178, 8, 55);
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.dgDrinks.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgDrinks.ColumnHeadersHeight = 40;
            this.dgDrinks.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgDrinks.Columns.AddRange(new DataGridViewColumn[] {
            this.clmDrinkId,
            this.clmDrinkName,
            this.clmDrinkCategoryName,
            this.clmDrinkCreatedByFormated,
            this.clmDrinkModifiedByFormated,
            this.clmDrinkCreatedFormated,
            this.clmDrinkModifiedFormated});
            this.dgDrinks.ContextMenuStrip = this.menuDGDrinks;
            this.dgDrinks.Dock = DockStyle.Fill;
            this.dgDrinks.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgDrinks.EnableHeadersVisualStyles = false;
            this.dgDrinks.GridColor = Color.White;
            this.dgDrinks.Location = new Point(0, 0);
            this.dgDrinks.MultiSelect = false;
            this.dgDrinks.Name = "dgDrinks";
            this.dgDrinks.ReadOnly = true;
            this.dgDrinks.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = Color.White;
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = Color.FromArgb(255, 128, 128);
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.dgDrinks.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgDrinks.RowHeadersVisible = false;
            this.dgDrinks.RowHeadersWidth = 20;
            this.dgDrinks.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = Color.FromArgb(41, 39, 40);
            dataGridViewCellStyle7.SelectionForeColor = Color.White;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.dgDrinks.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgDrinks.RowTemplate.Height = 28;
            this.dgDrinks.RowTemplate.ReadOnly = true;
            this.dgDrinks.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgDrinks.ShowCellErrors = false;
            this.dgDrinks.ShowCellToolTips = false;
            this.dgDrinks.ShowEditingIcon = false;
            this.dgDrinks.ShowRowErrors = false;
            this.dgDrinks.Size = new Size(1077, 522);
            this.dgDrinks.TabIndex = 22;
            this.dgDrinks.CellDoubleClick += new DataGridViewCellEventHandler(this.dgDrinks_CellDoubleClick);
            this.dgDrinks.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgDrinks_ColumnHeaderMouseClick);
            this.dgDrinks.SelectionChanged += new EventHandler(this.dgDrinks_SelectionChanged);
            // 
            // clmDrinkId
            // 
            this.clmDrinkId.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clmDrinkId.DataPropertyName = "Id";
            this.clmDrinkId.FillWeight = 50F;
            this.clmDrinkId.HeaderText = "LBL_ID";
            this.clmDrinkId.Name = "clmDrinkId";
            this.clmDrinkId.ReadOnly = true;
            this.clmDrinkId.Visible = false;
            // 
            // clmDrinkName
            // 
            this.clmDrinkName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clmDrinkName.DataPropertyName = "Name";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.TopCenter;
            this.clmDrinkName.DefaultCellStyle = dataGridViewCellStyle8;
            this.clmDrinkName.HeaderText = "LBL_NAME";
            this.clmDrinkName.Name = "clmDrinkName";
            this.clmDrinkName.ReadOnly = true;
            // 
            // clmDrinkCategoryName
            // 
            this.clmDrinkCategoryName.DataPropertyName = "CategoryName";
            this.clmDrinkCategoryName.HeaderText = "LBL_CATEGORY";
            this.clmDrinkCategoryName.Name = "clmDrinkCategoryName";
            this.clmDrinkCategoryName.ReadOnly = true;
            // 
            // clmDrinkCreatedByFormated
            // 
            this.clmDrinkCreatedByFormated.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clmDrinkCreatedByFormated.DataPropertyName = "CreatedByFormated";
            this.clmDrinkCreatedByFormated.HeaderText = "LBL_CREATED_BY";
            this.clmDrinkCreatedByFormated.Name = "clmDrinkCreatedByFormated";
            this.clmDrinkCreatedByFormated.ReadOnly = true;
            this.clmDrinkCreatedByFormated.Visible = false;
            // 
            // clmDrinkModifiedByFormated
            // 
            this.clmDrinkModifiedByFormated.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clmDrinkModifiedByFormated.DataPropertyName = "ModifiedByFormated";
            this.clmDrinkModifiedByFormated.HeaderText = "LBL_MODIFIED_BY";
            this.clmDrinkModifiedByFormated.Name = "clmDrinkModifiedByFormated";
            this.clmDrinkModifiedByFormated.ReadOnly = true;
            this.clmDrinkModifiedByFormated.Visible = false;
            // 
            // clmDrinkCreatedFormated
            // 
            this.clmDrinkCreatedFormated.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clmDrinkCreatedFormated.DataPropertyName = "CreatedFormated";
            this.clmDrinkCreatedFormated.HeaderText = "LBL_CREATED";
            this.clmDrinkCreatedFormated.Name = "clmDrinkCreatedFormated";
            this.clmDrinkCreatedFormated.ReadOnly = true;
            this.clmDrinkCreatedFormated.Visible = false;
            // 
            // clmDrinkModifiedFormated
            // 
            this.clmDrinkModifiedFormated.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clmDrinkModifiedFormated.DataPropertyName = "ModifiedFormated";
            this.clmDrinkModifiedFormated.HeaderText = "LBL_MODIFIED";
            this.clmDrinkModifiedFormated.Name = "clmDrinkModifiedFormated";
            this.clmDrinkModifiedFormated.ReadOnly = true;
            this.clmDrinkModifiedFormated.Visible = false;
            // 
            // menuDGDrinks
            // 
            this.menuDGDrinks.Items.AddRange(new ToolStripItem[] {
            this.menuDrinksSort,
            this.menuDrinksColumns,
            this.menuDrinksNew,
            this.menuDrinksEdit,
            this.menuDrinksDelete});
            this.menuDGDrinks.Name = "menuDataGrid";
            this.menuDGDrinks.Size = new Size(159, 114);
            this.menuDGDrinks.Opening += new CancelEventHandler(this.menuDGDrinks_Opening);
            // 
            // menuDrinksSort
            // 
            this.menuDrinksSort.Image = Resources.sort;
            this.menuDrinksSort.Name = "menuDrinksSort";
            this.menuDrinksSort.Size = new Size(158, 22);
            this.menuDrinksSort.Text = "BTN_SORT";
            // 
            // menuDrinksColumns
            // 
            this.menuDrinksColumns.DropDownItems.AddRange(new ToolStripItem[] {
            this.menuDrinksClmId,
            this.menuDrinksClmName,
            this.menuDrinksClmCategory,
            this.menuDrinksClmCreatedBy,
            this.menuDrinksClmModifiedBy,
            this.menuDrinksClmCreated,
            this.menuDrinksClmModified});
            this.menuDrinksColumns.Image = Resources.columns;
            this.menuDrinksColumns.Name = "menuDrinksColumns";
            this.menuDrinksColumns.Size = new Size(158, 22);
            this.menuDrinksColumns.Text = "BTN_COLUMNS";
            // 
            // menuDrinksClmId
            // 
            this.menuDrinksClmId.Name = "menuDrinksClmId";
            this.menuDrinksClmId.Size = new Size(168, 22);
            this.menuDrinksClmId.Tag = "Id";
            this.menuDrinksClmId.Text = "LBL_ID";
            this.menuDrinksClmId.Click += new EventHandler(this.menuDrinksColumnsItem_Click);
            // 
            // menuDrinksClmName
            // 
            this.menuDrinksClmName.Checked = true;
            this.menuDrinksClmName.CheckState = CheckState.Checked;
            this.menuDrinksClmName.Name = "menuDrinksClmName";
            this.menuDrinksClmName.Size = new Size(168, 22);
            this.menuDrinksClmName.Tag = "Name";
            this.menuDrinksClmName.Text = "LBL_NAME";
            this.menuDrinksClmName.Click += new EventHandler(this.menuDrinksColumnsItem_Click);
            // 
            // menuDrinksClmCategory
            // 
            this.menuDrinksClmCategory.Checked = true;
            this.menuDrinksClmCategory.CheckState = CheckState.Checked;
            this.menuDrinksClmCategory.Name = "menuDrinksClmCategory";
            this.menuDrinksClmCategory.Size = new Size(168, 22);
            this.menuDrinksClmCategory.Tag = "CategoryName";
            this.menuDrinksClmCategory.Text = "LBL_CATEGORY";
            this.menuDrinksClmCategory.Click += new EventHandler(this.menuDrinksColumnsItem_Click);
            // 
            // menuDrinksClmCreatedBy
            // 
            this.menuDrinksClmCreatedBy.Name = "menuDrinksClmCreatedBy";
            this.menuDrinksClmCreatedBy.Size = new Size(168, 22);
            this.menuDrinksClmCreatedBy.Tag = "CreatedByFormated";
            this.menuDrinksClmCreatedBy.Text = "LBL_CREATED_BY";
            this.menuDrinksClmCreatedBy.Click += new EventHandler(this.menuDrinksColumnsItem_Click);
            // 
            // menuDrinksClmModifiedBy
            // 
            this.menuDrinksClmModifiedBy.Name = "menuDrinksClmModifiedBy";
            this.menuDrinksClmModifiedBy.Size = new Size(168, 22);
            this.menuDrinksClmModifiedBy.Tag = "ModifiedByFormated";
            this.menuDrinksClmModifiedBy.Text = "LBL_MODIFED_BY";
            this.menuDrinksClmModifiedBy.Click += new EventHandler(this.menuDrinksColumnsItem_Click);
            // 
            // menuDrinksClmCreated
            // 
            this.menuDrinksClmCreated.Name = "menuDrinksClmCreated";
            this.menuDrinksClmCreated.Size = new Size(168, 22);
            this.menuDrinksClmCreated.Tag = "CreatedFormated";
            this.menuDrinksClmCreated.Text = "LBL_CREATED";
            this.menuDrinksClmCreated.Click += new EventHandler(this.menuDrinksColumnsItem_Click);
            // 
            // menuDrinksClmModified
            // 
            this.menuDrinksClmModified.Name = "menuDrinksClmModified";
            this.menuDrinksClmModified.Size = new Size(168, 22);
            this.menuDrinksClmModified.Tag = "ModifiedFormated";
            this.menuDrinksClmModified.Text = "LBL_MODIFIED";
            this.menuDrinksClmModified.Click += new EventHandler(this.menuDrinksColumnsItem_Click);
            // 
            // menuDrinksNew
            // 
            this.menuDrinksNew.Image = Resources.add;
            this.menuDrinksNew.Name = "menuDrinksNew";
            this.menuDrinksNew.Size = new Size(158, 22);
            this.menuDrinksNew.Text = "BTN_NEW";
            this.menuDrinksNew.Click += new EventHandler(this.btnDrink_Click);
            // 
            // menuDrinksEdit
            // 
            this.menuDrinksEdit.Image = Resources.edit;
            this.menuDrinksEdit.Name = "menuDrinksEdit";
            this.menuDrinksEdit.Size = new Size(158, 22);
            this.menuDrinksEdit.Text = "BTN_EDIT";
            this.menuDrinksEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // menuDrinksDelete
            // 
            this.menuDrinksDelete.Image = Resources.delete;
            this.menuDrinksDelete.Name = "menuDrinksDelete";
            this.menuDrinksDelete.Size = new Size(158, 22);
            this.menuDrinksDelete.Text = "BTN_DELETE";
            this.menuDrinksDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // tabIngredients
            // 
            this.tabIngredients.BackColor = Color.White;
            this.tabIngredients.Controls.Add(this.pbIngredientsLoading);
            this.tabIngredients.Controls.Add(this.dgIngredients);
            this.tabIngredients.Location = new Point(4, 29);
            this.tabIngredients.Margin = new Padding(0);
            this.tabIngredients.Name = "tabIngredients";
            this.tabIngredients.Size = new Size(1077, 522);
            this.tabIngredients.TabIndex = 2;
            this.tabIngredients.Text = "LBL_INGREDIENTS";
            // 
            // pbIngredientsLoading
            // 
            this.pbIngredientsLoading.Anchor = AnchorStyles.None;
            this.pbIngredientsLoading.Image = Resources.loading;
            this.pbIngredientsLoading.Location = new Point(526, 240);
            this.pbIngredientsLoading.Name = "pbIngredientsLoading";
            this.pbIngredientsLoading.Size = new Size(32, 32);
            this.pbIngredientsLoading.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbIngredientsLoading.TabIndex = 24;
            this.pbIngredientsLoading.TabStop = false;
            this.pbIngredientsLoading.Visible = false;
            // 
            // dgIngredients
            // 
            this.dgIngredients.AllowUserToAddRows = false;
            this.dgIngredients.AllowUserToDeleteRows = false;
            this.dgIngredients.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgIngredients.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgIngredients.BackgroundColor = Color.White;
            this.dgIngredients.BorderStyle = BorderStyle.None;
            this.dgIngredients.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dgIngredients.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = Color.FromArgb(178, 8, 55);
            dataGridViewCellStyle9.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = Color.White;
            dataGridViewCellStyle9.SelectionBackColor = Color.FromArgb(178, 8, 55);
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.dgIngredients.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgIngredients.ColumnHeadersHeight = 40;
            this.dgIngredients.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgIngredients.Columns.AddRange(new DataGridViewColumn[] {
            this.clmIngredientId,
            this.clmIngredientName,
            this.clmIngredientCategoryName,
            this.clmIngredientCreatedByFormated,
            this.clmIngredientModifiedByFormated,
            this.clmIngredientCreatedFormated,
            this.clmIngredientModifiedFormated});
            this.dgIngredients.ContextMenuStrip = this.menuDGIngredients;
            this.dgIngredients.Dock = DockStyle.Fill;
            this.dgIngredients.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgIngredients.EnableHeadersVisualStyles = false;
            this.dgIngredients.GridColor = Color.White;
            this.dgIngredients.Location = new Point(0, 0);
            this.dgIngredients.MultiSelect = false;
            this.dgIngredients.Name = "dgIngredients";
            this.dgIngredients.ReadOnly = true;
            this.dgIngredients.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = Color.White;
            dataGridViewCellStyle10.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = Color.Black;
            dataGridViewCellStyle10.SelectionBackColor = Color.FromArgb(255, 128, 128);
            dataGridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.True;
            this.dgIngredients.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgIngredients.RowHeadersVisible = false;
            this.dgIngredients.RowHeadersWidth = 20;
            this.dgIngredients.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle11.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = Color.Black;
            dataGridViewCellStyle11.SelectionBackColor = Color.FromArgb(41, 39, 40);
            dataGridViewCellStyle11.SelectionForeColor = Color.White;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.True;
            this.dgIngredients.RowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgIngredients.RowTemplate.Height = 28;
            this.dgIngredients.RowTemplate.ReadOnly = true;
            this.dgIngredients.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgIngredients.ShowCellErrors = false;
            this.dgIngredients.ShowCellToolTips = false;
            this.dgIngredients.ShowEditingIcon = false;
            this.dgIngredients.ShowRowErrors = false;
            this.dgIngredients.Size = new Size(1077, 522);
            this.dgIngredients.TabIndex = 25;
            this.dgIngredients.CellDoubleClick += new DataGridViewCellEventHandler(this.dgIngredients_CellDoubleClick);
            this.dgIngredients.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgIngredients_ColumnHeaderMouseClick);
            this.dgIngredients.SelectionChanged += new EventHandler(this.dgIngredients_SelectionChanged);
            // 
            // clmIngredientId
            // 
            this.clmIngredientId.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clmIngredientId.DataPropertyName = "Id";
            this.clmIngredientId.FillWeight = 50F;
            this.clmIngredientId.HeaderText = "LBL_ID";
            this.clmIngredientId.Name = "clmIngredientId";
            this.clmIngredientId.ReadOnly = true;
            this.clmIngredientId.Visible = false;
            // 
            // clmIngredientName
            // 
            this.clmIngredientName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clmIngredientName.DataPropertyName = "Name";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.TopCenter;
            this.clmIngredientName.DefaultCellStyle = dataGridViewCellStyle12;
            this.clmIngredientName.HeaderText = "LBL_NAME";
            this.clmIngredientName.Name = "clmIngredientName";
            this.clmIngredientName.ReadOnly = true;
            // 
            // clmIngredientCategoryName
            // 
            this.clmIngredientCategoryName.DataPropertyName = "CategoryName";
            this.clmIngredientCategoryName.HeaderText = "LBL_CATEGORY";
            this.clmIngredientCategoryName.Name = "clmIngredientCategoryName";
            this.clmIngredientCategoryName.ReadOnly = true;
            // 
            // clmIngredientCreatedByFormated
            // 
            this.clmIngredientCreatedByFormated.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clmIngredientCreatedByFormated.DataPropertyName = "CreatedByFormated";
            this.clmIngredientCreatedByFormated.HeaderText = "LBL_CREATED_BY";
            this.clmIngredientCreatedByFormated.Name = "clmIngredientCreatedByFormated";
            this.clmIngredientCreatedByFormated.ReadOnly = true;
            this.clmIngredientCreatedByFormated.Visible = false;
            // 
            // clmIngredientModifiedByFormated
            // 
            this.clmIngredientModifiedByFormated.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clmIngredientModifiedByFormated.DataPropertyName = "ModifiedByFormated";
            this.clmIngredientModifiedByFormated.HeaderText = "LBL_MODIFIED_BY";
            this.clmIngredientModifiedByFormated.Name = "clmIngredientModifiedByFormated";
            this.clmIngredientModifiedByFormated.ReadOnly = true;
            this.clmIngredientModifiedByFormated.Visible = false;
            // 
            // clmIngredientCreatedFormated
            // 
            this.clmIngredientCreatedFormated.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clmIngredientCreatedFormated.DataPropertyName = "CreatedFormated";
            this.clmIngredientCreatedFormated.HeaderText = "LBL_CREATED";
            this.clmIngredientCreatedFormated.Name = "clmIngredientCreatedFormated";
            this.clmIngredientCreatedFormated.ReadOnly = true;
            this.clmIngredientCreatedFormated.Visible = false;
            // 
            // clmIngredientModifiedFormated
            // 
            this.clmIngredientModifiedFormated.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clmIngredientModifiedFormated.DataPropertyName = "ModifiedFormated";
            this.clmIngredientModifiedFormated.HeaderText = "LBL_MODIFIED";
            this.clmIngredientModifiedFormated.Name = "clmIngredientModifiedFormated";
            this.clmIngredientModifiedFormated.ReadOnly = true;
            this.clmIngredientModifiedFormated.Visible = false;
            // 
            // menuDGIngredients
            // 
            this.menuDGIngredients.Items.AddRange(new ToolStripItem[] {
            this.menuIngredientsSort,
            this.menuIngredientsColumns,
            this.menuIngredientsNew,
            this.menuIngredientsEdit,
            this.menuIngredientsDelete});
            this.menuDGIngredients.Name = "menuDataGrid";
            this.menuDGIngredients.Size = new Size(159, 114);
            this.menuDGIngredients.Opening += new CancelEventHandler(this.menuDGIngredients_Opening);
            // 
            // menuIngredientsSort
            // 
            this.menuIngredientsSort.Image = Resources.sort;
            this.menuIngredientsSort.Name = "menuIngredientsSort";
            this.menuIngredientsSort.Size = new Size(158, 22);
            this.menuIngredientsSort.Text = "BTN_SORT";
            // 
            // menuIngredientsColumns
            // 
            this.menuIngredientsColumns.DropDownItems.AddRange(new ToolStripItem[] {
            this.menuIngredientsClmId,
            this.menuIngredientsClmName,
            this.menuIngredientsClmCategory,
            this.menuIngredientsClmCreatedBy,
            this.menuIngredientsClmModifiedBy,
            this.menuIngredientsClmCreated,
            this.menuIngredientsClmModified});
            this.menuIngredientsColumns.Image = Resources.columns;
            this.menuIngredientsColumns.Name = "menuIngredientsColumns";
            this.menuIngredientsColumns.Size = new Size(158, 22);
            this.menuIngredientsColumns.Text = "BTN_COLUMNS";
            // 
            // menuIngredientsClmId
            // 
            this.menuIngredientsClmId.Name = "menuIngredientsClmId";
            this.menuIngredientsClmId.Size = new Size(168, 22);
            this.menuIngredientsClmId.Tag = "Id";
            this.menuIngredientsClmId.Text = "LBL_ID";
            this.menuIngredientsClmId.Click += new EventHandler(this.menuIngredientsColumnsItem_Click);
            // 
            // menuIngredientsClmName
            // 
            this.menuIngredientsClmName.Checked = true;
            this.menuIngredientsClmName.CheckState = CheckState.Checked;
            this.menuIngredientsClmName.Name = "menuIngredientsClmName";
            this.menuIngredientsClmName.Size = new Size(168, 22);
            this.menuIngredientsClmName.Tag = "Name";
            this.menuIngredientsClmName.Text = "LBL_NAME";
            this.menuIngredientsClmName.Click += new EventHandler(this.menuIngredientsColumnsItem_Click);
            // 
            // menuIngredientsClmCategory
            // 
            this.menuIngredientsClmCategory.Checked = true;
            this.menuIngredientsClmCategory.CheckState = CheckState.Checked;
            this.menuIngredientsClmCategory.Name = "menuIngredientsClmCategory";
            this.menuIngredientsClmCategory.Size = new Size(168, 22);
            this.menuIngredientsClmCategory.Tag = "CategoryName";
            this.menuIngredientsClmCategory.Text = "LBL_CATEGORY";
            this.menuIngredientsClmCategory.Click += new EventHandler(this.menuIngredientsColumnsItem_Click);
            // 
            // menuIngredientsClmCreatedBy
            // 
            this.menuIngredientsClmCreatedBy.Name = "menuIngredientsClmCreatedBy";
            this.menuIngredientsClmCreatedBy.Size = new Size(168, 22);
            this.menuIngredientsClmCreatedBy.Tag = "CreatedByFormated";
            this.menuIngredientsClmCreatedBy.Text = "LBL_CREATED_BY";
            this.menuIngredientsClmCreatedBy.Click += new EventHandler(this.menuIngredientsColumnsItem_Click);
            // 
            // menuIngredientsClmModifiedBy
            // 
            this.menuIngredientsClmModifiedBy.Name = "menuIngredientsClmModifiedBy";
            this.menuIngredientsClmModifiedBy.Size = new Size(168, 22);
            this.menuIngredientsClmModifiedBy.Tag = "ModifiedByFormated";
            this.menuIngredientsClmModifiedBy.Text = "LBL_MODIFED_BY";
            this.menuIngredientsClmModifiedBy.Click += new EventHandler(this.menuIngredientsColumnsItem_Click);
            // 
            // menuIngredientsClmCreated
            // 
            this.menuIngredientsClmCreated.Name = "menuIngredientsClmCreated";
            this.menuIngredientsClmCreated.Size = new Size(168, 22);
            this.menuIngredientsClmCreated.Tag = "CreatedFormated";
            this.menuIngredientsClmCreated.Text = "LBL_CREATED";
            this.menuIngredientsClmCreated.Click += new EventHandler(this.menuIngredientsColumnsItem_Click);
            // 
            // menuIngredientsClmModified
            // 
            this.menuIngredientsClmModified.Name = "menuIngredientsClmModified";
            this.menuIngredientsClmModified.Size = new Size(168, 22);
            this.menuIngredientsClmModified.Tag = "ModifiedFormated";
            this.menuIngredientsClmModified.Text = "LBL_MODIFIED";
            this.menuIngredientsClmModified.Click += new EventHandler(this.menuIngredientsColumnsItem_Click);
            // 
            // menuIngredientsNew
            // 
            this.menuIngredientsNew.Image = Resources.add;
            this.menuIngredientsNew.Name = "menuIngredientsNew";
            this.menuIngredientsNew.Size = new Size(158, 22);
            this.menuIngredientsNew.Text = "BTN_NEW";
            this.menuIngredientsNew.Click += new EventHandler(this.menuIngredientsNew_Click);
            // 
            // menuIngredientsEdit
            // 
            this.menuIngredientsEdit.Image = Resources.edit;
            this.menuIngredientsEdit.Name = "menuIngredientsEdit";
            this.menuIngredientsEdit.Size = new Size(158, 22);
            this.menuIngredientsEdit.Text = "BTN_EDIT";
            this.menuIngredientsEdit.Click += new EventHandler(this.menuIngredientsEdit_Click);
            // 
            // menuIngredientsDelete
            // 
            this.menuIngredientsDelete.Image = Resources.delete;
            this.menuIngredientsDelete.Name = "menuIngredientsDelete";
            this.menuIngredientsDelete.Size = new Size(158, 22);
            this.menuIngredientsDelete.Text = "BTN_DELETE";
            this.menuIngredientsDelete.Click += new EventHandler(this.menuIngredientsDelete_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.FromArgb(255, 192, 192);
            this.panel3.Controls.Add(this.lblCountIngredients);
            this.panel3.Controls.Add(this.pbCountIngredients);
            this.panel3.Controls.Add(this.lblCountFoods);
            this.panel3.Controls.Add(this.pbCountFoods);
            this.panel3.Controls.Add(this.lblCountDrinks);
            this.panel3.Controls.Add(this.pbCountDrinks);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Location = new Point(0, 619);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new Padding(5);
            this.panel3.Size = new Size(1085, 40);
            this.panel3.TabIndex = 20;
            // 
            // lblCountIngredients
            // 
            this.lblCountIngredients.Dock = DockStyle.Left;
            this.lblCountIngredients.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCountIngredients.Location = new Point(203, 5);
            this.lblCountIngredients.Name = "lblCountIngredients";
            this.lblCountIngredients.Size = new Size(51, 30);
            this.lblCountIngredients.TabIndex = 13;
            this.lblCountIngredients.Text = "0";
            this.lblCountIngredients.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pbCountIngredients
            // 
            this.pbCountIngredients.Dock = DockStyle.Left;
            this.pbCountIngredients.Image = Resources.ingredient_black;
            this.pbCountIngredients.Location = new Point(171, 5);
            this.pbCountIngredients.Name = "pbCountIngredients";
            this.pbCountIngredients.Size = new Size(32, 30);
            this.pbCountIngredients.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbCountIngredients.TabIndex = 12;
            this.pbCountIngredients.TabStop = false;
            // 
            // lblCountFoods
            // 
            this.lblCountFoods.Dock = DockStyle.Left;
            this.lblCountFoods.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCountFoods.Location = new Point(120, 5);
            this.lblCountFoods.Name = "lblCountFoods";
            this.lblCountFoods.Size = new Size(51, 30);
            this.lblCountFoods.TabIndex = 11;
            this.lblCountFoods.Text = "0";
            this.lblCountFoods.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pbCountFoods
            // 
            this.pbCountFoods.Dock = DockStyle.Left;
            this.pbCountFoods.Image = Resources.food_black;
            this.pbCountFoods.Location = new Point(88, 5);
            this.pbCountFoods.Name = "pbCountFoods";
            this.pbCountFoods.Size = new Size(32, 30);
            this.pbCountFoods.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbCountFoods.TabIndex = 10;
            this.pbCountFoods.TabStop = false;
            // 
            // lblCountDrinks
            // 
            this.lblCountDrinks.Dock = DockStyle.Left;
            this.lblCountDrinks.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCountDrinks.Location = new Point(37, 5);
            this.lblCountDrinks.Name = "lblCountDrinks";
            this.lblCountDrinks.Size = new Size(51, 30);
            this.lblCountDrinks.TabIndex = 9;
            this.lblCountDrinks.Text = "0";
            this.lblCountDrinks.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pbCountDrinks
            // 
            this.pbCountDrinks.Dock = DockStyle.Left;
            this.pbCountDrinks.Image = Resources.drink_black;
            this.pbCountDrinks.Location = new Point(5, 5);
            this.pbCountDrinks.Name = "pbCountDrinks";
            this.pbCountDrinks.Size = new Size(32, 30);
            this.pbCountDrinks.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pbCountDrinks.TabIndex = 8;
            this.pbCountDrinks.TabStop = false;
            // 
            // FoodPage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.tabs);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panelTop);
            this.DoubleBuffered = true;
            this.Name = "FoodPage";
            this.Size = new Size(1085, 659);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((ISupportInitialize)(this.pictureBox10)).EndInit();
            this.panel7.ResumeLayout(false);
            this.pnlButtonsSpliter3.ResumeLayout(false);
            this.pnlButtonsSpliter2.ResumeLayout(false);
            this.pnlButtonsSpliter1.ResumeLayout(false);
            this.tabs.ResumeLayout(false);
            this.tabFoods.ResumeLayout(false);
            this.tabFoods.PerformLayout();
            ((ISupportInitialize)(this.pbFoodsLoading)).EndInit();
            ((ISupportInitialize)(this.dgFoods)).EndInit();
            this.menuDGFoods.ResumeLayout(false);
            this.tabDrinks.ResumeLayout(false);
            this.tabDrinks.PerformLayout();
            ((ISupportInitialize)(this.pbDrinksLoading)).EndInit();
            ((ISupportInitialize)(this.dgDrinks)).EndInit();
            this.menuDGDrinks.ResumeLayout(false);
            this.tabIngredients.ResumeLayout(false);
            this.tabIngredients.PerformLayout();
            ((ISupportInitialize)(this.pbIngredientsLoading)).EndInit();
            ((ISupportInitialize)(this.dgIngredients)).EndInit();
            this.menuDGIngredients.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((ISupportInitialize)(this.pbCountIngredients)).EndInit();
            ((ISupportInitialize)(this.pbCountFoods)).EndInit();
            ((ISupportInitialize)(this.pbCountDrinks)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
