namespace Minotra.Forms.Pages
{
    partial class CustomerPage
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelTop = new System.Windows.Forms.Panel();
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnPrint = new System.Windows.Forms.Button();
            this.pnlButtonsSpliter2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnVouchers = new System.Windows.Forms.Button();
            this.pnlButtonsSpliter1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.leftPadding = new System.Windows.Forms.Panel();
            this.dataGrid = new System.Windows.Forms.DataGridView();
            this.menuDataGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuSort = new System.Windows.Forms.ToolStripMenuItem();
            this.menuColumns = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmId = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmNumber = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmName = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmCompany = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmCity = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmZip = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmStreet = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmHouseNr = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmLandline = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmFax = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmMobile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmCreatedBy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmModifiedBy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmCreated = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmModified = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblCustomerCount = new System.Windows.Forms.Label();
            this.pbCountCustomers = new System.Windows.Forms.PictureBox();
            this.pbLoading = new System.Windows.Forms.PictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.menuClmDiscountFormated = new System.Windows.Forms.ToolStripMenuItem();
            this.clmId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmIsCompany = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clmCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmStreet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmHouseNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLandline = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmFax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDiscountFormated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmShortInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCreatedByFormated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmModifiedByFormated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCreatedFormated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmModifiedFormated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelTop.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.panel2.SuspendLayout();
            this.pnlButtonsSpliter2.SuspendLayout();
            this.pnlButtonsSpliter1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.menuDataGrid.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCountCustomers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelTop.Controls.Add(this.pnlSearch);
            this.panelTop.Controls.Add(this.panel2);
            this.panelTop.Controls.Add(this.btnPrint);
            this.panelTop.Controls.Add(this.pnlButtonsSpliter2);
            this.panelTop.Controls.Add(this.btnVouchers);
            this.panelTop.Controls.Add(this.pnlButtonsSpliter1);
            this.panelTop.Controls.Add(this.btnDelete);
            this.panelTop.Controls.Add(this.btnEdit);
            this.panelTop.Controls.Add(this.btnNew);
            this.panelTop.Controls.Add(this.leftPadding);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1085, 64);
            this.panelTop.TabIndex = 15;
            // 
            // pnlSearch
            // 
            this.pnlSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSearch.AutoSize = true;
            this.pnlSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.pnlSearch.Controls.Add(this.txtSearch);
            this.pnlSearch.Controls.Add(this.pictureBox10);
            this.pnlSearch.Location = new System.Drawing.Point(634, 20);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Padding = new System.Windows.Forms.Padding(3);
            this.pnlSearch.Size = new System.Drawing.Size(444, 28);
            this.pnlSearch.TabIndex = 49;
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
            this.txtSearch.Size = new System.Drawing.Size(413, 22);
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
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(608, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(20, 64);
            this.panel2.TabIndex = 39;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel5.Location = new System.Drawing.Point(10, 16);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1, 32);
            this.panel5.TabIndex = 1;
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
            this.btnPrint.Location = new System.Drawing.Point(528, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(80, 64);
            this.btnPrint.TabIndex = 38;
            this.btnPrint.Text = "BTN_PRINT";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // pnlButtonsSpliter2
            // 
            this.pnlButtonsSpliter2.BackColor = System.Drawing.Color.Transparent;
            this.pnlButtonsSpliter2.Controls.Add(this.panel4);
            this.pnlButtonsSpliter2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlButtonsSpliter2.Location = new System.Drawing.Point(508, 0);
            this.pnlButtonsSpliter2.Name = "pnlButtonsSpliter2";
            this.pnlButtonsSpliter2.Size = new System.Drawing.Size(20, 64);
            this.pnlButtonsSpliter2.TabIndex = 36;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.Location = new System.Drawing.Point(10, 16);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1, 32);
            this.panel4.TabIndex = 1;
            // 
            // btnVouchers
            // 
            this.btnVouchers.BackgroundImage = global::Minotra.Properties.Resources.customer_vaouchers;
            this.btnVouchers.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnVouchers.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVouchers.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnVouchers.FlatAppearance.BorderColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnVouchers.FlatAppearance.BorderSize = 0;
            this.btnVouchers.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnVouchers.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnVouchers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVouchers.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnVouchers.Location = new System.Drawing.Point(428, 0);
            this.btnVouchers.Name = "btnVouchers";
            this.btnVouchers.Size = new System.Drawing.Size(80, 64);
            this.btnVouchers.TabIndex = 34;
            this.btnVouchers.Text = "BTN_VOUCHERS";
            this.btnVouchers.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnVouchers.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnVouchers.UseVisualStyleBackColor = true;
            this.btnVouchers.Visible = false;
            this.btnVouchers.Click += new System.EventHandler(this.btnVouchers_Click);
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
            this.btnNew.Click += new System.EventHandler(this.btnAdd_Click);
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
            this.clmNumber,
            this.clmName,
            this.clmIsCompany,
            this.clmCity,
            this.clmZIP,
            this.clmStreet,
            this.clmHouseNr,
            this.clmLandline,
            this.clmMobile,
            this.clmFax,
            this.clmEmail,
            this.clmDiscountFormated,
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
            this.dataGrid.RowTemplate.Height = 30;
            this.dataGrid.RowTemplate.ReadOnly = true;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.ShowCellErrors = false;
            this.dataGrid.ShowCellToolTips = false;
            this.dataGrid.ShowEditingIcon = false;
            this.dataGrid.ShowRowErrors = false;
            this.dataGrid.Size = new System.Drawing.Size(1085, 555);
            this.dataGrid.TabIndex = 17;
            this.dataGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_CellDoubleClick);
            this.dataGrid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGrid_ColumnHeaderMouseClick);
            this.dataGrid.SelectionChanged += new System.EventHandler(this.dataGrid_SelectionChanged);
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
            this.menuSort.Size = new System.Drawing.Size(180, 22);
            this.menuSort.Text = "BTN_SORT";
            // 
            // menuColumns
            // 
            this.menuColumns.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuClmId,
            this.menuClmNumber,
            this.menuClmName,
            this.menuClmCompany,
            this.menuClmCity,
            this.menuClmZip,
            this.menuClmStreet,
            this.menuClmHouseNr,
            this.menuClmLandline,
            this.menuClmFax,
            this.menuClmMobile,
            this.menuClmEmail,
            this.menuClmInfo,
            this.menuClmDiscountFormated,
            this.menuClmCreatedBy,
            this.menuClmModifiedBy,
            this.menuClmCreated,
            this.menuClmModified});
            this.menuColumns.Image = global::Minotra.Properties.Resources.columns;
            this.menuColumns.Name = "menuColumns";
            this.menuColumns.Size = new System.Drawing.Size(180, 22);
            this.menuColumns.Text = "BTN_COLUMNS";
            // 
            // menuClmId
            // 
            this.menuClmId.Name = "menuClmId";
            this.menuClmId.Size = new System.Drawing.Size(180, 22);
            this.menuClmId.Tag = "Id";
            this.menuClmId.Text = "LBL_ID";
            this.menuClmId.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmNumber
            // 
            this.menuClmNumber.Checked = true;
            this.menuClmNumber.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuClmNumber.Name = "menuClmNumber";
            this.menuClmNumber.Size = new System.Drawing.Size(180, 22);
            this.menuClmNumber.Tag = "Number";
            this.menuClmNumber.Text = "LBL_NUMBER";
            this.menuClmNumber.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmName
            // 
            this.menuClmName.Checked = true;
            this.menuClmName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuClmName.Name = "menuClmName";
            this.menuClmName.Size = new System.Drawing.Size(180, 22);
            this.menuClmName.Tag = "Name";
            this.menuClmName.Text = "LBL_NAME";
            this.menuClmName.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmCompany
            // 
            this.menuClmCompany.Checked = true;
            this.menuClmCompany.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuClmCompany.Name = "menuClmCompany";
            this.menuClmCompany.Size = new System.Drawing.Size(180, 22);
            this.menuClmCompany.Tag = "IsCompany";
            this.menuClmCompany.Text = "LBL_COMPANY";
            this.menuClmCompany.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmCity
            // 
            this.menuClmCity.Checked = true;
            this.menuClmCity.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuClmCity.Name = "menuClmCity";
            this.menuClmCity.Size = new System.Drawing.Size(180, 22);
            this.menuClmCity.Tag = "City";
            this.menuClmCity.Text = "LBL_CITY";
            this.menuClmCity.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmZip
            // 
            this.menuClmZip.Checked = true;
            this.menuClmZip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuClmZip.Name = "menuClmZip";
            this.menuClmZip.Size = new System.Drawing.Size(180, 22);
            this.menuClmZip.Tag = "Zip";
            this.menuClmZip.Text = "LBL_ZIP";
            this.menuClmZip.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmStreet
            // 
            this.menuClmStreet.Checked = true;
            this.menuClmStreet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuClmStreet.Name = "menuClmStreet";
            this.menuClmStreet.Size = new System.Drawing.Size(180, 22);
            this.menuClmStreet.Tag = "Street";
            this.menuClmStreet.Text = "LBL_STREET";
            this.menuClmStreet.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmHouseNr
            // 
            this.menuClmHouseNr.Checked = true;
            this.menuClmHouseNr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuClmHouseNr.Name = "menuClmHouseNr";
            this.menuClmHouseNr.Size = new System.Drawing.Size(180, 22);
            this.menuClmHouseNr.Tag = "HouseNr";
            this.menuClmHouseNr.Text = "LBL_HOUSE_NR";
            this.menuClmHouseNr.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmLandline
            // 
            this.menuClmLandline.Checked = true;
            this.menuClmLandline.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuClmLandline.Name = "menuClmLandline";
            this.menuClmLandline.Size = new System.Drawing.Size(180, 22);
            this.menuClmLandline.Tag = "Landline";
            this.menuClmLandline.Text = "LBL_LANDLINE";
            this.menuClmLandline.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmFax
            // 
            this.menuClmFax.Checked = true;
            this.menuClmFax.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuClmFax.Name = "menuClmFax";
            this.menuClmFax.Size = new System.Drawing.Size(180, 22);
            this.menuClmFax.Tag = "Fax";
            this.menuClmFax.Text = "LBL_FAX";
            this.menuClmFax.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmMobile
            // 
            this.menuClmMobile.Checked = true;
            this.menuClmMobile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuClmMobile.Name = "menuClmMobile";
            this.menuClmMobile.Size = new System.Drawing.Size(180, 22);
            this.menuClmMobile.Tag = "Mobile";
            this.menuClmMobile.Text = "LBL_MOBILE";
            this.menuClmMobile.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmEmail
            // 
            this.menuClmEmail.Checked = true;
            this.menuClmEmail.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuClmEmail.Name = "menuClmEmail";
            this.menuClmEmail.Size = new System.Drawing.Size(180, 22);
            this.menuClmEmail.Tag = "Email";
            this.menuClmEmail.Text = "LBL_EMAIL";
            this.menuClmEmail.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmInfo
            // 
            this.menuClmInfo.Name = "menuClmInfo";
            this.menuClmInfo.Size = new System.Drawing.Size(180, 22);
            this.menuClmInfo.Tag = "ShortInfo";
            this.menuClmInfo.Text = "LBL_INFO";
            this.menuClmInfo.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmCreatedBy
            // 
            this.menuClmCreatedBy.Name = "menuClmCreatedBy";
            this.menuClmCreatedBy.Size = new System.Drawing.Size(180, 22);
            this.menuClmCreatedBy.Tag = "CreatedByFormated";
            this.menuClmCreatedBy.Text = "LBL_CREATED_BY";
            this.menuClmCreatedBy.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmModifiedBy
            // 
            this.menuClmModifiedBy.Name = "menuClmModifiedBy";
            this.menuClmModifiedBy.Size = new System.Drawing.Size(180, 22);
            this.menuClmModifiedBy.Tag = "ModifiedByFormated";
            this.menuClmModifiedBy.Text = "LBL_MODIFED_BY";
            this.menuClmModifiedBy.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmCreated
            // 
            this.menuClmCreated.Name = "menuClmCreated";
            this.menuClmCreated.Size = new System.Drawing.Size(180, 22);
            this.menuClmCreated.Tag = "CreatedFormated";
            this.menuClmCreated.Text = "LBL_CREATED";
            this.menuClmCreated.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmModified
            // 
            this.menuClmModified.Name = "menuClmModified";
            this.menuClmModified.Size = new System.Drawing.Size(180, 22);
            this.menuClmModified.Tag = "ModifiedFormated";
            this.menuClmModified.Text = "LBL_MODIFIED";
            this.menuClmModified.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuNew
            // 
            this.menuNew.Image = global::Minotra.Properties.Resources.add;
            this.menuNew.Name = "menuNew";
            this.menuNew.Size = new System.Drawing.Size(180, 22);
            this.menuNew.Text = "BTN_NEW";
            this.menuNew.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // menuEdit
            // 
            this.menuEdit.Image = global::Minotra.Properties.Resources.edit;
            this.menuEdit.Name = "menuEdit";
            this.menuEdit.Size = new System.Drawing.Size(180, 22);
            this.menuEdit.Text = "BTN_EDIT";
            this.menuEdit.Click += new System.EventHandler(this.menuEdit_Click);
            // 
            // menuDelete
            // 
            this.menuDelete.Image = global::Minotra.Properties.Resources.delete;
            this.menuDelete.Name = "menuDelete";
            this.menuDelete.Size = new System.Drawing.Size(180, 22);
            this.menuDelete.Text = "BTN_DELETE";
            this.menuDelete.Click += new System.EventHandler(this.menuDelete_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panel1.Controls.Add(this.lblCustomerCount);
            this.panel1.Controls.Add(this.pbCountCustomers);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 619);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5);
            this.panel1.Size = new System.Drawing.Size(1085, 40);
            this.panel1.TabIndex = 18;
            // 
            // lblCustomerCount
            // 
            this.lblCustomerCount.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCustomerCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerCount.Location = new System.Drawing.Point(37, 5);
            this.lblCustomerCount.Name = "lblCustomerCount";
            this.lblCustomerCount.Size = new System.Drawing.Size(371, 30);
            this.lblCustomerCount.TabIndex = 13;
            this.lblCustomerCount.Text = "0";
            this.lblCustomerCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbCountCustomers
            // 
            this.pbCountCustomers.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbCountCustomers.Image = global::Minotra.Properties.Resources.employee;
            this.pbCountCustomers.Location = new System.Drawing.Point(5, 5);
            this.pbCountCustomers.Name = "pbCountCustomers";
            this.pbCountCustomers.Size = new System.Drawing.Size(32, 30);
            this.pbCountCustomers.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbCountCustomers.TabIndex = 12;
            this.pbCountCustomers.TabStop = false;
            // 
            // pbLoading
            // 
            this.pbLoading.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbLoading.Image = global::Minotra.Properties.Resources.loading;
            this.pbLoading.Location = new System.Drawing.Point(526, 308);
            this.pbLoading.Name = "pbLoading";
            this.pbLoading.Size = new System.Drawing.Size(32, 32);
            this.pbLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbLoading.TabIndex = 16;
            this.pbLoading.TabStop = false;
            this.pbLoading.Visible = false;
            // 
            // menuClmDiscountFormated
            // 
            this.menuClmDiscountFormated.Name = "menuClmDiscountFormated";
            this.menuClmDiscountFormated.Size = new System.Drawing.Size(180, 22);
            this.menuClmDiscountFormated.Tag = "DiscountFormated";
            this.menuClmDiscountFormated.Text = "LBL_DISCOUNT";
            this.menuClmDiscountFormated.Click += new System.EventHandler(this.menuColumnsItem_Click);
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
            // clmNumber
            // 
            this.clmNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmNumber.DataPropertyName = "Number";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.clmNumber.DefaultCellStyle = dataGridViewCellStyle4;
            this.clmNumber.FillWeight = 50F;
            this.clmNumber.HeaderText = "LBL_NUMBER";
            this.clmNumber.Name = "clmNumber";
            this.clmNumber.ReadOnly = true;
            // 
            // clmName
            // 
            this.clmName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmName.DataPropertyName = "Name";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.clmName.DefaultCellStyle = dataGridViewCellStyle5;
            this.clmName.HeaderText = "LBL_NAME";
            this.clmName.Name = "clmName";
            this.clmName.ReadOnly = true;
            // 
            // clmIsCompany
            // 
            this.clmIsCompany.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmIsCompany.DataPropertyName = "IsCompany";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle6.NullValue = false;
            this.clmIsCompany.DefaultCellStyle = dataGridViewCellStyle6;
            this.clmIsCompany.FillWeight = 75F;
            this.clmIsCompany.HeaderText = "LBL_COMPANY";
            this.clmIsCompany.Name = "clmIsCompany";
            this.clmIsCompany.ReadOnly = true;
            this.clmIsCompany.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmIsCompany.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // clmCity
            // 
            this.clmCity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmCity.DataPropertyName = "City";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.clmCity.DefaultCellStyle = dataGridViewCellStyle7;
            this.clmCity.HeaderText = "LBL_CITY";
            this.clmCity.Name = "clmCity";
            this.clmCity.ReadOnly = true;
            // 
            // clmZIP
            // 
            this.clmZIP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmZIP.DataPropertyName = "Zip";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.clmZIP.DefaultCellStyle = dataGridViewCellStyle8;
            this.clmZIP.FillWeight = 50F;
            this.clmZIP.HeaderText = "LBL_ZIP";
            this.clmZIP.Name = "clmZip";
            this.clmZIP.ReadOnly = true;
            // 
            // clmStreet
            // 
            this.clmStreet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmStreet.DataPropertyName = "Street";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.clmStreet.DefaultCellStyle = dataGridViewCellStyle9;
            this.clmStreet.HeaderText = "LBL_STREET";
            this.clmStreet.Name = "clmStreet";
            this.clmStreet.ReadOnly = true;
            // 
            // clmHouseNr
            // 
            this.clmHouseNr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmHouseNr.DataPropertyName = "HouseNr";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.clmHouseNr.DefaultCellStyle = dataGridViewCellStyle10;
            this.clmHouseNr.FillWeight = 50F;
            this.clmHouseNr.HeaderText = "LBL_HOUSE_NR";
            this.clmHouseNr.Name = "clmHouseNr";
            this.clmHouseNr.ReadOnly = true;
            // 
            // clmLandline
            // 
            this.clmLandline.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmLandline.DataPropertyName = "Landline";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.clmLandline.DefaultCellStyle = dataGridViewCellStyle11;
            this.clmLandline.HeaderText = "LBL_LANDLINE";
            this.clmLandline.Name = "clmLandline";
            this.clmLandline.ReadOnly = true;
            // 
            // clmMobile
            // 
            this.clmMobile.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmMobile.DataPropertyName = "Mobile";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.clmMobile.DefaultCellStyle = dataGridViewCellStyle12;
            this.clmMobile.HeaderText = "LBL_MOBILE";
            this.clmMobile.Name = "clmMobile";
            this.clmMobile.ReadOnly = true;
            // 
            // clmFax
            // 
            this.clmFax.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmFax.DataPropertyName = "Fax";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.clmFax.DefaultCellStyle = dataGridViewCellStyle13;
            this.clmFax.HeaderText = "LBL_FAX";
            this.clmFax.Name = "clmFax";
            this.clmFax.ReadOnly = true;
            // 
            // clmEmail
            // 
            this.clmEmail.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmEmail.DataPropertyName = "Email";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.clmEmail.DefaultCellStyle = dataGridViewCellStyle14;
            this.clmEmail.HeaderText = "LBL_EMAIL";
            this.clmEmail.Name = "clmEmail";
            this.clmEmail.ReadOnly = true;
            // 
            // clmDiscountFormated
            // 
            this.clmDiscountFormated.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmDiscountFormated.DataPropertyName = "DiscountFormated";
            this.clmDiscountFormated.HeaderText = "LBL_DISCOUNT";
            this.clmDiscountFormated.Name = "clmDiscountFormated";
            this.clmDiscountFormated.ReadOnly = true;
            // 
            // clmShortInfo
            // 
            this.clmShortInfo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmShortInfo.DataPropertyName = "ShortInfo";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.clmShortInfo.DefaultCellStyle = dataGridViewCellStyle15;
            this.clmShortInfo.HeaderText = "LBL_INFO";
            this.clmShortInfo.Name = "clmShortInfo";
            this.clmShortInfo.ReadOnly = true;
            this.clmShortInfo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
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
            // CustomerPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pbLoading);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelTop);
            this.DoubleBuffered = true;
            this.Name = "CustomerPage";
            this.Size = new System.Drawing.Size(1085, 659);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            this.panel2.ResumeLayout(false);
            this.pnlButtonsSpliter2.ResumeLayout(false);
            this.pnlButtonsSpliter1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.menuDataGrid.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbCountCustomers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLoading)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected internal System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel leftPadding;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.PictureBox pbLoading;
        private System.Windows.Forms.DataGridView dataGrid;
        private System.Windows.Forms.ContextMenuStrip menuDataGrid;
        private System.Windows.Forms.ToolStripMenuItem menuColumns;
        private System.Windows.Forms.ToolStripMenuItem menuNew;
        private System.Windows.Forms.ToolStripMenuItem menuEdit;
        private System.Windows.Forms.ToolStripMenuItem menuDelete;
        private System.Windows.Forms.ToolStripMenuItem menuClmId;
        private System.Windows.Forms.ToolStripMenuItem menuClmNumber;
        private System.Windows.Forms.ToolStripMenuItem menuSort;
        private System.Windows.Forms.ToolStripMenuItem menuClmName;
        private System.Windows.Forms.ToolStripMenuItem menuClmCompany;
        private System.Windows.Forms.ToolStripMenuItem menuClmCity;
        private System.Windows.Forms.ToolStripMenuItem menuClmZip;
        private System.Windows.Forms.ToolStripMenuItem menuClmStreet;
        private System.Windows.Forms.ToolStripMenuItem menuClmHouseNr;
        private System.Windows.Forms.ToolStripMenuItem menuClmLandline;
        private System.Windows.Forms.ToolStripMenuItem menuClmMobile;
        private System.Windows.Forms.ToolStripMenuItem menuClmFax;
        private System.Windows.Forms.ToolStripMenuItem menuClmEmail;
        private System.Windows.Forms.ToolStripMenuItem menuClmInfo;
        private System.Windows.Forms.ToolStripMenuItem menuClmCreatedBy;
        private System.Windows.Forms.ToolStripMenuItem menuClmModifiedBy;
        private System.Windows.Forms.ToolStripMenuItem menuClmCreated;
        private System.Windows.Forms.ToolStripMenuItem menuClmModified;
        private System.Windows.Forms.Panel pnlButtonsSpliter1;
        private System.Windows.Forms.Button btnVouchers;
        private System.Windows.Forms.Panel pnlButtonsSpliter2;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel pnlSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Label lblCustomerCount;
        private System.Windows.Forms.PictureBox pbCountCustomers;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmId;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clmIsCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCity;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmStreet;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmHouseNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmLandline;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmFax;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDiscountFormated;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmShortInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCreatedByFormated;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmModifiedByFormated;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCreatedFormated;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmModifiedFormated;
        private System.Windows.Forms.ToolStripMenuItem menuClmDiscountFormated;
    }
}
