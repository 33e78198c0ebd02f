namespace Minotra.Forms.Pages
{
    partial class EmployeePage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuDataGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuSort = new System.Windows.Forms.ToolStripMenuItem();
            this.menuColumns = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmId = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmFirstname = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmLastname = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmGenderFormated = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmBirthdayFormated = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmPositionFormated = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmSalaryFormated = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmCity = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmZip = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmStreet = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmHouseNr = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmLandline = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmMobile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmEntryDateFormated = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmLeavingDateFormated = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmCreatedBy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmModifiedBy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmCreated = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmModified = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblEmployeeCount = new System.Windows.Forms.Label();
            this.pbCountEmployees = new System.Windows.Forms.PictureBox();
            this.dataGrid = new System.Windows.Forms.DataGridView();
            this.clmId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmFirstname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLastname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmGenderFormated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBirthdayFormated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPositionFormated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSalaryFormated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmEntryDateFormated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLeavingDateFormated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmStreet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmHouseNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLandline = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmShortInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCreatedByFormated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmModifiedByFormated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCreatedFormated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmModifiedFormated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnPrint = new System.Windows.Forms.Button();
            this.pnlButtonsSpliter1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.leftPadding = new System.Windows.Forms.Panel();
            this.pbLoading = new System.Windows.Forms.PictureBox();
            this.panelTop = new System.Windows.Forms.Panel();
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnWorkingHours = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.menuDataGrid.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCountEmployees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.pnlButtonsSpliter1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLoading)).BeginInit();
            this.panelTop.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuDataGrid
            // 
            this.menuDataGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSort,
            this.menuColumns,
            this.menuNew,
            this.menuEdit,
            this.menuDelete});
            this.menuDataGrid.Name = "menuDataGrid";
            this.menuDataGrid.Size = new System.Drawing.Size(159, 114);
            this.menuDataGrid.Opening += new System.ComponentModel.CancelEventHandler(this.menuDataGrid_Opening);
            // 
            // menuSort
            // 
            this.menuSort.Image = global::Minotra.Properties.Resources.sort;
            this.menuSort.Name = "menuSort";
            this.menuSort.Size = new System.Drawing.Size(158, 22);
            this.menuSort.Text = "BTN_SORT";
            // 
            // menuColumns
            // 
            this.menuColumns.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuClmId,
            this.menuClmFirstname,
            this.menuClmLastname,
            this.menuClmGenderFormated,
            this.menuClmBirthdayFormated,
            this.menuClmPositionFormated,
            this.menuClmSalaryFormated,
            this.menuClmCity,
            this.menuClmZip,
            this.menuClmStreet,
            this.menuClmHouseNr,
            this.menuClmLandline,
            this.menuClmMobile,
            this.menuClmEmail,
            this.menuClmInfo,
            this.menuClmEntryDateFormated,
            this.menuClmLeavingDateFormated,
            this.menuClmCreatedBy,
            this.menuClmModifiedBy,
            this.menuClmCreated,
            this.menuClmModified});
            this.menuColumns.Image = global::Minotra.Properties.Resources.columns;
            this.menuColumns.Name = "menuColumns";
            this.menuColumns.Size = new System.Drawing.Size(158, 22);
            this.menuColumns.Text = "BTN_COLUMNS";
            // 
            // menuClmId
            // 
            this.menuClmId.Name = "menuClmId";
            this.menuClmId.Size = new System.Drawing.Size(177, 22);
            this.menuClmId.Tag = "Id";
            this.menuClmId.Text = "LBL_ID";
            this.menuClmId.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmFirstname
            // 
            this.menuClmFirstname.Checked = true;
            this.menuClmFirstname.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuClmFirstname.Name = "menuClmFirstname";
            this.menuClmFirstname.Size = new System.Drawing.Size(177, 22);
            this.menuClmFirstname.Tag = "Firstname";
            this.menuClmFirstname.Text = "LBL_FIRSTNAME";
            this.menuClmFirstname.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmLastname
            // 
            this.menuClmLastname.Checked = true;
            this.menuClmLastname.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuClmLastname.Name = "menuClmLastname";
            this.menuClmLastname.Size = new System.Drawing.Size(177, 22);
            this.menuClmLastname.Tag = "Lastname";
            this.menuClmLastname.Text = "LBL_LASTNAME";
            this.menuClmLastname.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmGenderFormated
            // 
            this.menuClmGenderFormated.Checked = true;
            this.menuClmGenderFormated.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuClmGenderFormated.Name = "menuClmGenderFormated";
            this.menuClmGenderFormated.Size = new System.Drawing.Size(177, 22);
            this.menuClmGenderFormated.Tag = "GenderFormated";
            this.menuClmGenderFormated.Text = "LBL_GENDER";
            this.menuClmGenderFormated.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmBirthdayFormated
            // 
            this.menuClmBirthdayFormated.Checked = true;
            this.menuClmBirthdayFormated.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuClmBirthdayFormated.Name = "menuClmBirthdayFormated";
            this.menuClmBirthdayFormated.Size = new System.Drawing.Size(177, 22);
            this.menuClmBirthdayFormated.Tag = "BirthdayFormated";
            this.menuClmBirthdayFormated.Text = "LBL_BIRTHDAY";
            this.menuClmBirthdayFormated.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmPositionFormated
            // 
            this.menuClmPositionFormated.Checked = true;
            this.menuClmPositionFormated.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuClmPositionFormated.Name = "menuClmPositionFormated";
            this.menuClmPositionFormated.Size = new System.Drawing.Size(177, 22);
            this.menuClmPositionFormated.Tag = "PositionFormated";
            this.menuClmPositionFormated.Text = "LBL_POSITION";
            this.menuClmPositionFormated.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmSalaryFormated
            // 
            this.menuClmSalaryFormated.Checked = true;
            this.menuClmSalaryFormated.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuClmSalaryFormated.Name = "menuClmSalaryFormated";
            this.menuClmSalaryFormated.Size = new System.Drawing.Size(177, 22);
            this.menuClmSalaryFormated.Tag = "SalaryFormated";
            this.menuClmSalaryFormated.Text = "LBL_SALARY";
            this.menuClmSalaryFormated.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmCity
            // 
            this.menuClmCity.Checked = true;
            this.menuClmCity.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuClmCity.Name = "menuClmCity";
            this.menuClmCity.Size = new System.Drawing.Size(177, 22);
            this.menuClmCity.Tag = "City";
            this.menuClmCity.Text = "LBL_CITY";
            this.menuClmCity.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmZip
            // 
            this.menuClmZip.Checked = true;
            this.menuClmZip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuClmZip.Name = "menuClmZip";
            this.menuClmZip.Size = new System.Drawing.Size(177, 22);
            this.menuClmZip.Tag = "Zip";
            this.menuClmZip.Text = "LBL_ZIP";
            this.menuClmZip.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmStreet
            // 
            this.menuClmStreet.Checked = true;
            this.menuClmStreet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuClmStreet.Name = "menuClmStreet";
            this.menuClmStreet.Size = new System.Drawing.Size(177, 22);
            this.menuClmStreet.Tag = "Street";
            this.menuClmStreet.Text = "LBL_STREET";
            this.menuClmStreet.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmHouseNr
            // 
            this.menuClmHouseNr.Checked = true;
            this.menuClmHouseNr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuClmHouseNr.Name = "menuClmHouseNr";
            this.menuClmHouseNr.Size = new System.Drawing.Size(177, 22);
            this.menuClmHouseNr.Tag = "HouseNr";
            this.menuClmHouseNr.Text = "LBL_HOUSE_NR";
            this.menuClmHouseNr.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmLandline
            // 
            this.menuClmLandline.Checked = true;
            this.menuClmLandline.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuClmLandline.Name = "menuClmLandline";
            this.menuClmLandline.Size = new System.Drawing.Size(177, 22);
            this.menuClmLandline.Tag = "Landline";
            this.menuClmLandline.Text = "LBL_LANDLINE";
            this.menuClmLandline.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmMobile
            // 
            this.menuClmMobile.Checked = true;
            this.menuClmMobile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuClmMobile.Name = "menuClmMobile";
            this.menuClmMobile.Size = new System.Drawing.Size(177, 22);
            this.menuClmMobile.Tag = "Mobile";
            this.menuClmMobile.Text = "LBL_MOBILE";
            this.menuClmMobile.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmEmail
            // 
            this.menuClmEmail.Checked = true;
            this.menuClmEmail.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuClmEmail.Name = "menuClmEmail";
            this.menuClmEmail.Size = new System.Drawing.Size(177, 22);
            this.menuClmEmail.Tag = "Email";
            this.menuClmEmail.Text = "LBL_EMAIL";
            this.menuClmEmail.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmInfo
            // 
            this.menuClmInfo.Name = "menuClmInfo";
            this.menuClmInfo.Size = new System.Drawing.Size(177, 22);
            this.menuClmInfo.Tag = "ShortInfo";
            this.menuClmInfo.Text = "LBL_INFO";
            this.menuClmInfo.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmEntryDateFormated
            // 
            this.menuClmEntryDateFormated.Name = "menuClmEntryDateFormated";
            this.menuClmEntryDateFormated.Size = new System.Drawing.Size(177, 22);
            this.menuClmEntryDateFormated.Tag = "EntryDateFormated";
            this.menuClmEntryDateFormated.Text = "LBL_ENTRY_DATE";
            this.menuClmEntryDateFormated.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmLeavingDateFormated
            // 
            this.menuClmLeavingDateFormated.Name = "menuClmLeavingDateFormated";
            this.menuClmLeavingDateFormated.Size = new System.Drawing.Size(177, 22);
            this.menuClmLeavingDateFormated.Tag = "LeavingDateFormated";
            this.menuClmLeavingDateFormated.Text = "LBL_LEAVING_DATE";
            this.menuClmLeavingDateFormated.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmCreatedBy
            // 
            this.menuClmCreatedBy.Name = "menuClmCreatedBy";
            this.menuClmCreatedBy.Size = new System.Drawing.Size(177, 22);
            this.menuClmCreatedBy.Tag = "CreatedByFormated";
            this.menuClmCreatedBy.Text = "LBL_CREATED_BY";
            this.menuClmCreatedBy.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmModifiedBy
            // 
            this.menuClmModifiedBy.Name = "menuClmModifiedBy";
            this.menuClmModifiedBy.Size = new System.Drawing.Size(177, 22);
            this.menuClmModifiedBy.Tag = "ModifiedByFormated";
            this.menuClmModifiedBy.Text = "LBL_MODIFED_BY";
            this.menuClmModifiedBy.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmCreated
            // 
            this.menuClmCreated.Name = "menuClmCreated";
            this.menuClmCreated.Size = new System.Drawing.Size(177, 22);
            this.menuClmCreated.Tag = "CreatedFormated";
            this.menuClmCreated.Text = "LBL_CREATED";
            this.menuClmCreated.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmModified
            // 
            this.menuClmModified.Name = "menuClmModified";
            this.menuClmModified.Size = new System.Drawing.Size(177, 22);
            this.menuClmModified.Tag = "ModifiedFormated";
            this.menuClmModified.Text = "LBL_MODIFIED";
            this.menuClmModified.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuNew
            // 
            this.menuNew.Image = global::Minotra.Properties.Resources.add;
            this.menuNew.Name = "menuNew";
            this.menuNew.Size = new System.Drawing.Size(158, 22);
            this.menuNew.Text = "BTN_NEW";
            this.menuNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // menuEdit
            // 
            this.menuEdit.Image = global::Minotra.Properties.Resources.edit;
            this.menuEdit.Name = "menuEdit";
            this.menuEdit.Size = new System.Drawing.Size(158, 22);
            this.menuEdit.Text = "BTN_EDIT";
            this.menuEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // menuDelete
            // 
            this.menuDelete.Image = global::Minotra.Properties.Resources.delete;
            this.menuDelete.Name = "menuDelete";
            this.menuDelete.Size = new System.Drawing.Size(158, 22);
            this.menuDelete.Text = "BTN_DELETE";
            this.menuDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panel1.Controls.Add(this.lblEmployeeCount);
            this.panel1.Controls.Add(this.pbCountEmployees);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 619);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5);
            this.panel1.Size = new System.Drawing.Size(1085, 40);
            this.panel1.TabIndex = 22;
            // 
            // lblEmployeeCount
            // 
            this.lblEmployeeCount.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblEmployeeCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmployeeCount.Location = new System.Drawing.Point(37, 5);
            this.lblEmployeeCount.Name = "lblEmployeeCount";
            this.lblEmployeeCount.Size = new System.Drawing.Size(371, 30);
            this.lblEmployeeCount.TabIndex = 11;
            this.lblEmployeeCount.Text = "0";
            this.lblEmployeeCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbCountEmployees
            // 
            this.pbCountEmployees.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbCountEmployees.Image = global::Minotra.Properties.Resources.employee;
            this.pbCountEmployees.Location = new System.Drawing.Point(5, 5);
            this.pbCountEmployees.Name = "pbCountEmployees";
            this.pbCountEmployees.Size = new System.Drawing.Size(32, 30);
            this.pbCountEmployees.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbCountEmployees.TabIndex = 10;
            this.pbCountEmployees.TabStop = false;
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dataGrid.BackgroundColor = System.Drawing.Color.White;
            this.dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGrid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(8)))), ((int)(((byte)(55)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(8)))), ((int)(((byte)(55)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid.ColumnHeadersHeight = 40;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmId,
            this.clmFirstname,
            this.clmLastname,
            this.clmGenderFormated,
            this.clmBirthdayFormated,
            this.clmPositionFormated,
            this.clmSalaryFormated,
            this.clmEntryDateFormated,
            this.clmLeavingDateFormated,
            this.clmCity,
            this.clmZip,
            this.clmStreet,
            this.clmHouseNr,
            this.clmLandline,
            this.clmMobile,
            this.clmEmail,
            this.clmShortInfo,
            this.clmCreatedByFormated,
            this.clmModifiedByFormated,
            this.clmCreatedFormated,
            this.clmModifiedFormated});
            this.dataGrid.ContextMenuStrip = this.menuDataGrid;
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.White;
            this.dataGrid.Location = new System.Drawing.Point(0, 64);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.RowHeadersWidth = 20;
            this.dataGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(39)))), ((int)(((byte)(40)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGrid.RowTemplate.Height = 24;
            this.dataGrid.RowTemplate.ReadOnly = true;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.ShowCellErrors = false;
            this.dataGrid.ShowCellToolTips = false;
            this.dataGrid.ShowEditingIcon = false;
            this.dataGrid.ShowRowErrors = false;
            this.dataGrid.Size = new System.Drawing.Size(1085, 595);
            this.dataGrid.TabIndex = 21;
            this.dataGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_CellDoubleClick);
            this.dataGrid.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGrid_ColumnHeaderMouseClick);
            this.dataGrid.SelectionChanged += new System.EventHandler(this.dataGrid_SelectionChanged);
            // 
            // clmId
            // 
            this.clmId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmId.DataPropertyName = "Id";
            this.clmId.FillWeight = 50F;
            this.clmId.HeaderText = "LBL_ID";
            this.clmId.Name = "clmId";
            this.clmId.ReadOnly = true;
            this.clmId.Visible = false;
            // 
            // clmFirstname
            // 
            this.clmFirstname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmFirstname.DataPropertyName = "Firstname";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.clmFirstname.DefaultCellStyle = dataGridViewCellStyle4;
            this.clmFirstname.HeaderText = "LBL_FIRSTNAME";
            this.clmFirstname.Name = "clmFirstname";
            this.clmFirstname.ReadOnly = true;
            // 
            // clmLastname
            // 
            this.clmLastname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmLastname.DataPropertyName = "Lastname";
            this.clmLastname.HeaderText = "LBL_LASTNAME";
            this.clmLastname.Name = "clmLastname";
            this.clmLastname.ReadOnly = true;
            // 
            // clmGenderFormated
            // 
            this.clmGenderFormated.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmGenderFormated.DataPropertyName = "GenderFormated";
            this.clmGenderFormated.HeaderText = "LBL_GENDER";
            this.clmGenderFormated.Name = "clmGenderFormated";
            this.clmGenderFormated.ReadOnly = true;
            // 
            // clmBirthdayFormated
            // 
            this.clmBirthdayFormated.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmBirthdayFormated.DataPropertyName = "BirthdayFormated";
            this.clmBirthdayFormated.HeaderText = "LBL_BIRTHDAY";
            this.clmBirthdayFormated.Name = "clmBirthdayFormated";
            this.clmBirthdayFormated.ReadOnly = true;
            // 
            // clmPositionFormated
            // 
            this.clmPositionFormated.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmPositionFormated.DataPropertyName = "PositionFormated";
            this.clmPositionFormated.HeaderText = "LBL_POSITION";
            this.clmPositionFormated.Name = "clmPositionFormated";
            this.clmPositionFormated.ReadOnly = true;
            // 
            // clmSalaryFormated
            // 
            this.clmSalaryFormated.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmSalaryFormated.DataPropertyName = "SalaryFormated";
            this.clmSalaryFormated.HeaderText = "LBL_SALARY";
            this.clmSalaryFormated.Name = "clmSalaryFormated";
            this.clmSalaryFormated.ReadOnly = true;
            // 
            // clmEntryDateFormated
            // 
            this.clmEntryDateFormated.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmEntryDateFormated.DataPropertyName = "EntryDateFormated";
            this.clmEntryDateFormated.HeaderText = "LBL_ENTRY_DATE";
            this.clmEntryDateFormated.Name = "clmEntryDateFormated";
            this.clmEntryDateFormated.ReadOnly = true;
            this.clmEntryDateFormated.Visible = false;
            // 
            // clmLeavingDateFormated
            // 
            this.clmLeavingDateFormated.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmLeavingDateFormated.DataPropertyName = "LeavingDateFormated";
            this.clmLeavingDateFormated.HeaderText = "LBL_LEAVING_DATE";
            this.clmLeavingDateFormated.Name = "clmLeavingDateFormated";
            this.clmLeavingDateFormated.ReadOnly = true;
            this.clmLeavingDateFormated.Visible = false;
            // 
            // clmCity
            // 
            this.clmCity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmCity.DataPropertyName = "City";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.clmCity.DefaultCellStyle = dataGridViewCellStyle5;
            this.clmCity.HeaderText = "LBL_CITY";
            this.clmCity.Name = "clmCity";
            this.clmCity.ReadOnly = true;
            // 
            // clmZip
            // 
            this.clmZip.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmZip.DataPropertyName = "Zip";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.clmZip.DefaultCellStyle = dataGridViewCellStyle6;
            this.clmZip.FillWeight = 50F;
            this.clmZip.HeaderText = "LBL_ZIP";
            this.clmZip.Name = "clmZip";
            this.clmZip.ReadOnly = true;
            // 
            // clmStreet
            // 
            this.clmStreet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmStreet.DataPropertyName = "Street";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.clmStreet.DefaultCellStyle = dataGridViewCellStyle7;
            this.clmStreet.HeaderText = "LBL_STREET";
            this.clmStreet.Name = "clmStreet";
            this.clmStreet.ReadOnly = true;
            // 
            // clmHouseNr
            // 
            this.clmHouseNr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmHouseNr.DataPropertyName = "HouseNr";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.clmHouseNr.DefaultCellStyle = dataGridViewCellStyle8;
            this.clmHouseNr.FillWeight = 50F;
            this.clmHouseNr.HeaderText = "LBL_HOUSE_NR";
            this.clmHouseNr.Name = "clmHouseNr";
            this.clmHouseNr.ReadOnly = true;
            // 
            // clmLandline
            // 
            this.clmLandline.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmLandline.DataPropertyName = "Landline";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.clmLandline.DefaultCellStyle = dataGridViewCellStyle9;
            this.clmLandline.HeaderText = "LBL_LANDLINE";
            this.clmLandline.Name = "clmLandline";
            this.clmLandline.ReadOnly = true;
            // 
            // clmMobile
            // 
            this.clmMobile.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmMobile.DataPropertyName = "Mobile";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.clmMobile.DefaultCellStyle = dataGridViewCellStyle10;
            this.clmMobile.HeaderText = "LBL_MOBILE";
            this.clmMobile.Name = "clmMobile";
            this.clmMobile.ReadOnly = true;
            // 
            // clmEmail
            // 
            this.clmEmail.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmEmail.DataPropertyName = "Email";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.clmEmail.DefaultCellStyle = dataGridViewCellStyle11;
            this.clmEmail.HeaderText = "LBL_EMAIL";
            this.clmEmail.Name = "clmEmail";
            this.clmEmail.ReadOnly = true;
            // 
            // clmShortInfo
            // 
            this.clmShortInfo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmShortInfo.DataPropertyName = "ShortInfo";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.clmShortInfo.DefaultCellStyle = dataGridViewCellStyle12;
            this.clmShortInfo.HeaderText = "LBL_INFO";
            this.clmShortInfo.Name = "clmShortInfo";
            this.clmShortInfo.ReadOnly = true;
            this.clmShortInfo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmShortInfo.Visible = false;
            // 
            // clmCreatedByFormated
            // 
            this.clmCreatedByFormated.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmCreatedByFormated.DataPropertyName = "CreatedByFormated";
            this.clmCreatedByFormated.HeaderText = "LBL_CREATED_BY";
            this.clmCreatedByFormated.Name = "clmCreatedByFormated";
            this.clmCreatedByFormated.ReadOnly = true;
            this.clmCreatedByFormated.Visible = false;
            // 
            // clmModifiedByFormated
            // 
            this.clmModifiedByFormated.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmModifiedByFormated.DataPropertyName = "ModifiedByFormated";
            this.clmModifiedByFormated.HeaderText = "LBL_MODIFIED_BY";
            this.clmModifiedByFormated.Name = "clmModifiedByFormated";
            this.clmModifiedByFormated.ReadOnly = true;
            this.clmModifiedByFormated.Visible = false;
            // 
            // clmCreatedFormated
            // 
            this.clmCreatedFormated.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmCreatedFormated.DataPropertyName = "CreatedFormated";
            this.clmCreatedFormated.HeaderText = "LBL_CREATED";
            this.clmCreatedFormated.Name = "clmCreatedFormated";
            this.clmCreatedFormated.ReadOnly = true;
            this.clmCreatedFormated.Visible = false;
            // 
            // clmModifiedFormated
            // 
            this.clmModifiedFormated.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmModifiedFormated.DataPropertyName = "ModifiedFormated";
            this.clmModifiedFormated.HeaderText = "LBL_MODIFIED";
            this.clmModifiedFormated.Name = "clmModifiedFormated";
            this.clmModifiedFormated.ReadOnly = true;
            this.clmModifiedFormated.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = global::Minotra.Properties.Resources.customer_print;
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPrint.Location = new System.Drawing.Point(558, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(80, 64);
            this.btnPrint.TabIndex = 38;
            this.btnPrint.Text = "BTN_PRINT";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // pnlButtonsSpliter1
            // 
            this.pnlButtonsSpliter1.BackColor = System.Drawing.Color.Transparent;
            this.pnlButtonsSpliter1.Controls.Add(this.panel3);
            this.pnlButtonsSpliter1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlButtonsSpliter1.Location = new System.Drawing.Point(408, 0);
            this.pnlButtonsSpliter1.Name = "pnlButtonsSpliter1";
            this.pnlButtonsSpliter1.Size = new System.Drawing.Size(20, 64);
            this.pnlButtonsSpliter1.TabIndex = 33;
            this.pnlButtonsSpliter1.Visible = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Location = new System.Drawing.Point(10, 18);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1, 32);
            this.panel3.TabIndex = 0;
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = global::Minotra.Properties.Resources.remove_customer;
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDelete.Location = new System.Drawing.Point(328, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 64);
            this.btnDelete.TabIndex = 32;
            this.btnDelete.Text = "BTN_DELETE";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackgroundImage = global::Minotra.Properties.Resources.edit_customer;
            this.btnEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEdit.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnEdit.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnEdit.Location = new System.Drawing.Point(228, 0);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(100, 64);
            this.btnEdit.TabIndex = 31;
            this.btnEdit.Text = "BTN_EDIT";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Visible = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackgroundImage = global::Minotra.Properties.Resources.add_customer;
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNew.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNew.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnNew.FlatAppearance.BorderSize = 0;
            this.btnNew.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnNew.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnNew.Location = new System.Drawing.Point(148, 0);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(80, 64);
            this.btnNew.TabIndex = 30;
            this.btnNew.Text = "BTN_NEW";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // leftPadding
            // 
            this.leftPadding.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.leftPadding.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftPadding.Location = new System.Drawing.Point(0, 0);
            this.leftPadding.Name = "leftPadding";
            this.leftPadding.Size = new System.Drawing.Size(148, 64);
            this.leftPadding.TabIndex = 29;
            // 
            // pbLoading
            // 
            this.pbLoading.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbLoading.Image = global::Minotra.Properties.Resources.loading;
            this.pbLoading.Location = new System.Drawing.Point(526, 308);
            this.pbLoading.Name = "pbLoading";
            this.pbLoading.Size = new System.Drawing.Size(32, 32);
            this.pbLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbLoading.TabIndex = 20;
            this.pbLoading.TabStop = false;
            this.pbLoading.Visible = false;
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelTop.Controls.Add(this.pnlSearch);
            this.panelTop.Controls.Add(this.panel5);
            this.panelTop.Controls.Add(this.btnPrint);
            this.panelTop.Controls.Add(this.panel2);
            this.panelTop.Controls.Add(this.btnWorkingHours);
            this.panelTop.Controls.Add(this.pnlButtonsSpliter1);
            this.panelTop.Controls.Add(this.btnDelete);
            this.panelTop.Controls.Add(this.btnEdit);
            this.panelTop.Controls.Add(this.btnNew);
            this.panelTop.Controls.Add(this.leftPadding);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1085, 64);
            this.panelTop.TabIndex = 19;
            // 
            // pnlSearch
            // 
            this.pnlSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSearch.AutoSize = true;
            this.pnlSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.pnlSearch.Controls.Add(this.txtSearch);
            this.pnlSearch.Controls.Add(this.pictureBox10);
            this.pnlSearch.Location = new System.Drawing.Point(644, 22);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Padding = new System.Windows.Forms.Padding(3);
            this.pnlSearch.Size = new System.Drawing.Size(435, 28);
            this.pnlSearch.TabIndex = 48;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.ForeColor = System.Drawing.Color.Black;
            this.txtSearch.Location = new System.Drawing.Point(28, 3);
            this.txtSearch.MaxLength = 50;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(404, 22);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyUp);
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackColor = System.Drawing.Color.Red;
            this.pictureBox10.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox10.Image = global::Minotra.Properties.Resources.search_22;
            this.pictureBox10.Location = new System.Drawing.Point(3, 3);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(25, 22);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox10.TabIndex = 2;
            this.pictureBox10.TabStop = false;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(638, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(20, 64);
            this.panel5.TabIndex = 47;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel6.Location = new System.Drawing.Point(10, 18);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1, 32);
            this.panel6.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(538, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(20, 64);
            this.panel2.TabIndex = 46;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.Location = new System.Drawing.Point(10, 18);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1, 32);
            this.panel4.TabIndex = 0;
            // 
            // btnWorkingHours
            // 
            this.btnWorkingHours.BackgroundImage = global::Minotra.Properties.Resources.clock_black;
            this.btnWorkingHours.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnWorkingHours.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnWorkingHours.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnWorkingHours.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnWorkingHours.FlatAppearance.BorderSize = 0;
            this.btnWorkingHours.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnWorkingHours.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnWorkingHours.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWorkingHours.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnWorkingHours.Location = new System.Drawing.Point(428, 0);
            this.btnWorkingHours.Name = "btnWorkingHours";
            this.btnWorkingHours.Size = new System.Drawing.Size(110, 64);
            this.btnWorkingHours.TabIndex = 45;
            this.btnWorkingHours.Text = "BTN_WORKING_HOURS";
            this.btnWorkingHours.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnWorkingHours.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnWorkingHours.UseVisualStyleBackColor = true;
            this.btnWorkingHours.Visible = false;
            this.btnWorkingHours.Click += new System.EventHandler(this.btnWorkingHours_Click);
            // 
            // EmployeePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pbLoading);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.panelTop);
            this.DoubleBuffered = true;
            this.Name = "EmployeePage";
            this.Size = new System.Drawing.Size(1085, 659);
            this.menuDataGrid.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbCountEmployees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.pnlButtonsSpliter1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLoading)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip menuDataGrid;
        private System.Windows.Forms.ToolStripMenuItem menuSort;
        private System.Windows.Forms.ToolStripMenuItem menuColumns;
        private System.Windows.Forms.ToolStripMenuItem menuClmId;
        private System.Windows.Forms.ToolStripMenuItem menuClmFirstname;
        private System.Windows.Forms.ToolStripMenuItem menuClmLastname;
        private System.Windows.Forms.ToolStripMenuItem menuClmGenderFormated;
        private System.Windows.Forms.ToolStripMenuItem menuClmPositionFormated;
        private System.Windows.Forms.ToolStripMenuItem menuClmCity;
        private System.Windows.Forms.ToolStripMenuItem menuClmStreet;
        private System.Windows.Forms.ToolStripMenuItem menuClmHouseNr;
        private System.Windows.Forms.ToolStripMenuItem menuClmLandline;
        private System.Windows.Forms.ToolStripMenuItem menuClmSalaryFormated;
        private System.Windows.Forms.ToolStripMenuItem menuClmMobile;
        private System.Windows.Forms.ToolStripMenuItem menuClmEmail;
        private System.Windows.Forms.ToolStripMenuItem menuClmInfo;
        private System.Windows.Forms.ToolStripMenuItem menuClmCreatedBy;
        private System.Windows.Forms.ToolStripMenuItem menuClmModifiedBy;
        private System.Windows.Forms.ToolStripMenuItem menuClmCreated;
        private System.Windows.Forms.ToolStripMenuItem menuClmModified;
        private System.Windows.Forms.ToolStripMenuItem menuNew;
        private System.Windows.Forms.ToolStripMenuItem menuEdit;
        private System.Windows.Forms.ToolStripMenuItem menuDelete;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dataGrid;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Panel pnlButtonsSpliter1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Panel leftPadding;
        private System.Windows.Forms.PictureBox pbLoading;
        protected internal System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.ToolStripMenuItem menuClmZip;
        private System.Windows.Forms.ToolStripMenuItem menuClmBirthdayFormated;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmId;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmFirstname;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmLastname;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmGenderFormated;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBirthdayFormated;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPositionFormated;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSalaryFormated;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmEntryDateFormated;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmLeavingDateFormated;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCity;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZip;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmStreet;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmHouseNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmLandline;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmShortInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCreatedByFormated;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmModifiedByFormated;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCreatedFormated;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmModifiedFormated;
        private System.Windows.Forms.ToolStripMenuItem menuClmEntryDateFormated;
        private System.Windows.Forms.ToolStripMenuItem menuClmLeavingDateFormated;
        private System.Windows.Forms.Button btnWorkingHours;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblEmployeeCount;
        private System.Windows.Forms.PictureBox pbCountEmployees;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel pnlSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.PictureBox pictureBox10;
    }
}
