namespace Minotra.Forms.Pages
{
  partial class ServicePage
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
      System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle rowHeaderCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle rowCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle nameCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
      this.panelTop = new System.Windows.Forms.Panel();
      this.pnlSearch = new System.Windows.Forms.Panel();
      this.txtSearch = new System.Windows.Forms.TextBox();
      this.pictureBox10 = new System.Windows.Forms.PictureBox();
      this.panel7 = new System.Windows.Forms.Panel();
      this.panel8 = new System.Windows.Forms.Panel();
      this.btnPrint = new System.Windows.Forms.Button();
      this.pnlButtonsSpliter2 = new System.Windows.Forms.Panel();
      this.panel5 = new System.Windows.Forms.Panel();
      this.btnDelete = new System.Windows.Forms.Button();
      this.btnEdit = new System.Windows.Forms.Button();
      this.btnNew = new System.Windows.Forms.Button();
      this.leftPadding = new System.Windows.Forms.Panel();
      this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.menuSort = new System.Windows.Forms.ToolStripMenuItem();
      this.menuColumns = new System.Windows.Forms.ToolStripMenuItem();
      this.menuClmId = new System.Windows.Forms.ToolStripMenuItem();
      this.menuClmName = new System.Windows.Forms.ToolStripMenuItem();
      this.menuClmOrderNumberFormated = new System.Windows.Forms.ToolStripMenuItem();
      this.menuClmPrice = new System.Windows.Forms.ToolStripMenuItem();
      this.menuClmShortDescription = new System.Windows.Forms.ToolStripMenuItem();
      this.menuClmCreatedBy = new System.Windows.Forms.ToolStripMenuItem();
      this.menuClmModifiedBy = new System.Windows.Forms.ToolStripMenuItem();
      this.menuClmCreated = new System.Windows.Forms.ToolStripMenuItem();
      this.menuClmModified = new System.Windows.Forms.ToolStripMenuItem();
      this.menuNew = new System.Windows.Forms.ToolStripMenuItem();
      this.menuEdit = new System.Windows.Forms.ToolStripMenuItem();
      this.menuDelete = new System.Windows.Forms.ToolStripMenuItem();
      this.panel3 = new System.Windows.Forms.Panel();
      this.lblCountServices = new System.Windows.Forms.Label();
      this.pbCountServices = new System.Windows.Forms.PictureBox();
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.dataGrid = new System.Windows.Forms.DataGridView();
      this.clmId = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.clmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.clmOrderNumberFormated = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.clmPriceFormated = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.clmShortDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.clmCreatedByFormated = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.clmModifiedByFormated = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.clmCreatedFormated = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.clmModifiedFormated = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.pbLoading = new System.Windows.Forms.PictureBox();
      this.panelTop.SuspendLayout();
      this.pnlSearch.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
      this.panel7.SuspendLayout();
      this.pnlButtonsSpliter2.SuspendLayout();
      this.contextMenu.SuspendLayout();
      this.panel3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbCountServices)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbLoading)).BeginInit();
      this.SuspendLayout();
      // 
      // panelTop
      // 
      this.panelTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
      this.panelTop.Controls.Add(this.pnlSearch);
      this.panelTop.Controls.Add(this.panel7);
      this.panelTop.Controls.Add(this.btnPrint);
      this.panelTop.Controls.Add(this.pnlButtonsSpliter2);
      this.panelTop.Controls.Add(this.btnDelete);
      this.panelTop.Controls.Add(this.btnEdit);
      this.panelTop.Controls.Add(this.btnNew);
      this.panelTop.Controls.Add(this.leftPadding);
      this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelTop.Location = new System.Drawing.Point(0, 0);
      this.panelTop.Name = "panelTop";
      this.panelTop.Size = new System.Drawing.Size(1085, 64);
      this.panelTop.TabIndex = 16;
      // 
      // pnlSearch
      // 
      this.pnlSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.pnlSearch.AutoSize = true;
      this.pnlSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      this.pnlSearch.Controls.Add(this.txtSearch);
      this.pnlSearch.Controls.Add(this.pictureBox10);
      this.pnlSearch.Location = new System.Drawing.Point(554, 20);
      this.pnlSearch.Name = "pnlSearch";
      this.pnlSearch.Padding = new System.Windows.Forms.Padding(3);
      this.pnlSearch.Size = new System.Drawing.Size(527, 28);
      this.pnlSearch.TabIndex = 47;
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
      this.txtSearch.Size = new System.Drawing.Size(496, 22);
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
      // panel7
      // 
      this.panel7.BackColor = System.Drawing.Color.Transparent;
      this.panel7.Controls.Add(this.panel8);
      this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
      this.panel7.Location = new System.Drawing.Point(528, 0);
      this.panel7.Name = "panel7";
      this.panel7.Size = new System.Drawing.Size(20, 64);
      this.panel7.TabIndex = 46;
      // 
      // panel8
      // 
      this.panel8.BackColor = System.Drawing.Color.WhiteSmoke;
      this.panel8.Location = new System.Drawing.Point(10, 18);
      this.panel8.Name = "panel8";
      this.panel8.Size = new System.Drawing.Size(1, 32);
      this.panel8.TabIndex = 0;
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
      this.btnPrint.Location = new System.Drawing.Point(448, 0);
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
      this.pnlButtonsSpliter2.Controls.Add(this.panel5);
      this.pnlButtonsSpliter2.Dock = System.Windows.Forms.DockStyle.Left;
      this.pnlButtonsSpliter2.Location = new System.Drawing.Point(428, 0);
      this.pnlButtonsSpliter2.Name = "pnlButtonsSpliter2";
      this.pnlButtonsSpliter2.Size = new System.Drawing.Size(20, 64);
      this.pnlButtonsSpliter2.TabIndex = 41;
      // 
      // panel5
      // 
      this.panel5.BackColor = System.Drawing.Color.WhiteSmoke;
      this.panel5.Location = new System.Drawing.Point(10, 18);
      this.panel5.Name = "panel5";
      this.panel5.Size = new System.Drawing.Size(1, 32);
      this.panel5.TabIndex = 0;
      // 
      // btnDelete
      // 
      this.btnDelete.BackgroundImage = global::Minotra.Properties.Resources.remove_service;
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
      this.btnDelete.Size = new System.Drawing.Size(100, 64);
      this.btnDelete.TabIndex = 39;
      this.btnDelete.Text = "BTN_DELETE_SERVICE";
      this.btnDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.btnDelete.UseVisualStyleBackColor = true;
      this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
      // 
      // btnEdit
      // 
      this.btnEdit.BackgroundImage = global::Minotra.Properties.Resources.edit_service;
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
      this.btnEdit.TabIndex = 42;
      this.btnEdit.Text = "BTN_EDIT_SERVICE";
      this.btnEdit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.btnEdit.UseVisualStyleBackColor = true;
      this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
      // 
      // btnNew
      // 
      this.btnNew.BackgroundImage = global::Minotra.Properties.Resources.add_service;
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
      this.btnNew.Text = "BTN_NEW_SERVICE";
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
      // contextMenu
      // 
      this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSort,
            this.menuColumns,
            this.menuNew,
            this.menuEdit,
            this.menuDelete});
      this.contextMenu.Name = "menuDataGrid";
      this.contextMenu.Size = new System.Drawing.Size(159, 114);
      this.contextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.menuDG_Opening);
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
            this.menuClmName,
            this.menuClmOrderNumberFormated,
            this.menuClmPrice,
            this.menuClmShortDescription,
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
      this.menuClmId.Size = new System.Drawing.Size(188, 22);
      this.menuClmId.Tag = "Id";
      this.menuClmId.Text = "LBL_ID";
      this.menuClmId.Click += new System.EventHandler(this.menuColumnsItem_Click);
      // 
      // menuClmName
      // 
      this.menuClmName.Checked = true;
      this.menuClmName.CheckState = System.Windows.Forms.CheckState.Checked;
      this.menuClmName.Name = "menuClmName";
      this.menuClmName.Size = new System.Drawing.Size(188, 22);
      this.menuClmName.Tag = "Name";
      this.menuClmName.Text = "LBL_NAME";
      this.menuClmName.Click += new System.EventHandler(this.menuColumnsItem_Click);
      // 
      // menuClmOrderNumberFormated
      // 
      this.menuClmOrderNumberFormated.Checked = true;
      this.menuClmOrderNumberFormated.CheckState = System.Windows.Forms.CheckState.Checked;
      this.menuClmOrderNumberFormated.Name = "menuClmOrderNumberFormated";
      this.menuClmOrderNumberFormated.Size = new System.Drawing.Size(188, 22);
      this.menuClmOrderNumberFormated.Tag = "OrderNumber";
      this.menuClmOrderNumberFormated.Text = "LBL_ORDER_NUMBER";
      this.menuClmOrderNumberFormated.Click += new System.EventHandler(this.menuColumnsItem_Click);
      // 
      // menuClmPrice
      // 
      this.menuClmPrice.Checked = true;
      this.menuClmPrice.CheckState = System.Windows.Forms.CheckState.Checked;
      this.menuClmPrice.Name = "menuClmPrice";
      this.menuClmPrice.Size = new System.Drawing.Size(188, 22);
      this.menuClmPrice.Tag = "PriceFormated";
      this.menuClmPrice.Text = "LBL_PRICE";
      this.menuClmPrice.Click += new System.EventHandler(this.menuColumnsItem_Click);
      // 
      // menuClmShortDescription
      // 
      this.menuClmShortDescription.Checked = true;
      this.menuClmShortDescription.CheckState = System.Windows.Forms.CheckState.Checked;
      this.menuClmShortDescription.Name = "menuClmShortDescription";
      this.menuClmShortDescription.Size = new System.Drawing.Size(188, 22);
      this.menuClmShortDescription.Tag = "ShortDescription";
      this.menuClmShortDescription.Text = "LBL_DESCRIPTION";
      this.menuClmShortDescription.Click += new System.EventHandler(this.menuColumnsItem_Click);
      // 
      // menuClmCreatedBy
      // 
      this.menuClmCreatedBy.Name = "menuClmCreatedBy";
      this.menuClmCreatedBy.Size = new System.Drawing.Size(188, 22);
      this.menuClmCreatedBy.Tag = "CreatedByFormated";
      this.menuClmCreatedBy.Text = "LBL_CREATED_BY";
      this.menuClmCreatedBy.Click += new System.EventHandler(this.menuColumnsItem_Click);
      // 
      // menuClmModifiedBy
      // 
      this.menuClmModifiedBy.Name = "menuClmModifiedBy";
      this.menuClmModifiedBy.Size = new System.Drawing.Size(188, 22);
      this.menuClmModifiedBy.Tag = "ModifiedByFormated";
      this.menuClmModifiedBy.Text = "LBL_MODIFED_BY";
      this.menuClmModifiedBy.Click += new System.EventHandler(this.menuColumnsItem_Click);
      // 
      // menuClmCreated
      // 
      this.menuClmCreated.Name = "menuClmCreated";
      this.menuClmCreated.Size = new System.Drawing.Size(188, 22);
      this.menuClmCreated.Tag = "CreatedFormated";
      this.menuClmCreated.Text = "LBL_CREATED";
      this.menuClmCreated.Click += new System.EventHandler(this.menuColumnsItem_Click);
      // 
      // menuClmModified
      // 
      this.menuClmModified.Name = "menuClmModified";
      this.menuClmModified.Size = new System.Drawing.Size(188, 22);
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
      // panel3
      // 
      this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
      this.panel3.Controls.Add(this.lblCountServices);
      this.panel3.Controls.Add(this.pbCountServices);
      this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panel3.Location = new System.Drawing.Point(0, 619);
      this.panel3.Name = "panel3";
      this.panel3.Padding = new System.Windows.Forms.Padding(5);
      this.panel3.Size = new System.Drawing.Size(1085, 40);
      this.panel3.TabIndex = 20;
      // 
      // lblCountServices
      // 
      this.lblCountServices.Dock = System.Windows.Forms.DockStyle.Left;
      this.lblCountServices.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblCountServices.Location = new System.Drawing.Point(37, 5);
      this.lblCountServices.Name = "lblCountServices";
      this.lblCountServices.Size = new System.Drawing.Size(255, 30);
      this.lblCountServices.TabIndex = 9;
      this.lblCountServices.Text = "0";
      this.lblCountServices.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // pbCountServices
      // 
      this.pbCountServices.Dock = System.Windows.Forms.DockStyle.Left;
      this.pbCountServices.Image = global::Minotra.Properties.Resources.service_black;
      this.pbCountServices.Location = new System.Drawing.Point(5, 5);
      this.pbCountServices.Name = "pbCountServices";
      this.pbCountServices.Size = new System.Drawing.Size(32, 30);
      this.pbCountServices.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.pbCountServices.TabIndex = 8;
      this.pbCountServices.TabStop = false;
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
      headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      headerCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(8)))), ((int)(((byte)(55)))));
      headerCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      headerCellStyle.ForeColor = System.Drawing.Color.White;
      headerCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(8)))), ((int)(((byte)(55)))));
      headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGrid.ColumnHeadersDefaultCellStyle = headerCellStyle;
      this.dataGrid.ColumnHeadersHeight = 40;
      this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmId,
            this.clmName,
            this.clmOrderNumberFormated,
            this.clmPriceFormated,
            this.clmShortDescription,
            this.clmCreatedByFormated,
            this.clmModifiedByFormated,
            this.clmCreatedFormated,
            this.clmModifiedFormated});
      this.dataGrid.ContextMenuStrip = this.contextMenu;
      this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dataGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
      this.dataGrid.EnableHeadersVisualStyles = false;
      this.dataGrid.GridColor = System.Drawing.Color.White;
      this.dataGrid.Location = new System.Drawing.Point(0, 64);
      this.dataGrid.MultiSelect = false;
      this.dataGrid.Name = "dataGrid";
      this.dataGrid.ReadOnly = true;
      this.dataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
      rowHeaderCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      rowHeaderCellStyle.BackColor = System.Drawing.Color.White;
      rowHeaderCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      rowHeaderCellStyle.ForeColor = System.Drawing.Color.Black;
      rowHeaderCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      rowHeaderCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      rowHeaderCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGrid.RowHeadersDefaultCellStyle = rowHeaderCellStyle;
      this.dataGrid.RowHeadersVisible = false;
      this.dataGrid.RowHeadersWidth = 20;
      this.dataGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      rowCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
      rowCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      rowCellStyle.ForeColor = System.Drawing.Color.Black;
      rowCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(39)))), ((int)(((byte)(40)))));
      rowCellStyle.SelectionForeColor = System.Drawing.Color.White;
      rowCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGrid.RowsDefaultCellStyle = rowCellStyle;
      this.dataGrid.RowTemplate.Height = 30;
      this.dataGrid.RowTemplate.ReadOnly = true;
      this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dataGrid.ShowCellErrors = false;
      this.dataGrid.ShowCellToolTips = false;
      this.dataGrid.ShowEditingIcon = false;
      this.dataGrid.ShowRowErrors = false;
      this.dataGrid.Size = new System.Drawing.Size(1085, 555);
      this.dataGrid.TabIndex = 21;
      this.dataGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_CellDoubleClick);
      this.dataGrid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGrid_ColumnHeaderMouseClick);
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
      // clmName
      // 
      this.clmName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.clmName.DataPropertyName = "Name";
      nameCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
      this.clmName.DefaultCellStyle = nameCellStyle;
      this.clmName.HeaderText = "LBL_NAME";
      this.clmName.Name = "clmName";
      this.clmName.ReadOnly = true;
      // 
      // clmOrderNumberFormated
      // 
      this.clmOrderNumberFormated.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.clmOrderNumberFormated.DataPropertyName = "OrderNumber";
      this.clmOrderNumberFormated.HeaderText = "LBL_ORDER_NUMBER";
      this.clmOrderNumberFormated.Name = "clmOrderNumber";
      this.clmOrderNumberFormated.ReadOnly = true;
      // 
      // clmPriceFormated
      // 
      this.clmPriceFormated.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.clmPriceFormated.DataPropertyName = "PriceFormated";
      this.clmPriceFormated.HeaderText = "LBL_PRICE";
      this.clmPriceFormated.Name = "clmPriceFormated";
      this.clmPriceFormated.ReadOnly = true;
      // 
      // clmShortDescription
      // 
      this.clmShortDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.clmShortDescription.DataPropertyName = "ShortDescription";
      this.clmShortDescription.HeaderText = "LBL_DESCRIPTION";
      this.clmShortDescription.Name = "clmShortDescription";
      this.clmShortDescription.ReadOnly = true;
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
      // pbLoading
      // 
      this.pbLoading.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.pbLoading.BackColor = System.Drawing.Color.White;
      this.pbLoading.Image = global::Minotra.Properties.Resources.loading;
      this.pbLoading.Location = new System.Drawing.Point(526, 313);
      this.pbLoading.Name = "pbLoading";
      this.pbLoading.Size = new System.Drawing.Size(32, 32);
      this.pbLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.pbLoading.TabIndex = 22;
      this.pbLoading.TabStop = false;
      this.pbLoading.Visible = false;
      // 
      // ServicePage
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.Controls.Add(this.pbLoading);
      this.Controls.Add(this.dataGrid);
      this.Controls.Add(this.panel3);
      this.Controls.Add(this.panelTop);
      this.DoubleBuffered = true;
      this.Name = "ServicePage";
      this.Size = new System.Drawing.Size(1085, 659);
      this.panelTop.ResumeLayout(false);
      this.panelTop.PerformLayout();
      this.pnlSearch.ResumeLayout(false);
      this.pnlSearch.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
      this.panel7.ResumeLayout(false);
      this.pnlButtonsSpliter2.ResumeLayout(false);
      this.contextMenu.ResumeLayout(false);
      this.panel3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pbCountServices)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbLoading)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    protected internal System.Windows.Forms.Panel panelTop;
    private System.Windows.Forms.Button btnPrint;
    private System.Windows.Forms.Button btnNew;
    private System.Windows.Forms.Panel leftPadding;
    private System.Windows.Forms.Button btnDelete;
    private System.Windows.Forms.Panel pnlButtonsSpliter2;
    private System.Windows.Forms.Panel panel5;
    private System.Windows.Forms.Button btnEdit;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.ContextMenuStrip contextMenu;
    private System.Windows.Forms.ToolStripMenuItem menuSort;
    private System.Windows.Forms.ToolStripMenuItem menuColumns;
    private System.Windows.Forms.ToolStripMenuItem menuClmId;
    private System.Windows.Forms.ToolStripMenuItem menuClmName;
    private System.Windows.Forms.ToolStripMenuItem menuClmCreatedBy;
    private System.Windows.Forms.ToolStripMenuItem menuClmModifiedBy;
    private System.Windows.Forms.ToolStripMenuItem menuClmCreated;
    private System.Windows.Forms.ToolStripMenuItem menuClmModified;
    private System.Windows.Forms.ToolStripMenuItem menuNew;
    private System.Windows.Forms.ToolStripMenuItem menuEdit;
    private System.Windows.Forms.ToolStripMenuItem menuDelete;
    private System.Windows.Forms.Panel panel7;
    private System.Windows.Forms.Panel panel8;
    private System.Windows.Forms.Panel pnlSearch;
    private System.Windows.Forms.TextBox txtSearch;
    private System.Windows.Forms.PictureBox pictureBox10;
    private System.Windows.Forms.Label lblCountServices;
    private System.Windows.Forms.PictureBox pbCountServices;
    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.DataGridView dataGrid;
    private System.Windows.Forms.PictureBox pbLoading;
    private System.Windows.Forms.ToolStripMenuItem menuClmOrderNumberFormated;
    private System.Windows.Forms.ToolStripMenuItem menuClmPrice;
    private System.Windows.Forms.ToolStripMenuItem menuClmShortDescription;
    private System.Windows.Forms.DataGridViewTextBoxColumn clmId;
    private System.Windows.Forms.DataGridViewTextBoxColumn clmName;
    private System.Windows.Forms.DataGridViewTextBoxColumn clmOrderNumberFormated;
    private System.Windows.Forms.DataGridViewTextBoxColumn clmPriceFormated;
    private System.Windows.Forms.DataGridViewTextBoxColumn clmShortDescription;
    private System.Windows.Forms.DataGridViewTextBoxColumn clmCreatedByFormated;
    private System.Windows.Forms.DataGridViewTextBoxColumn clmModifiedByFormated;
    private System.Windows.Forms.DataGridViewTextBoxColumn clmCreatedFormated;
    private System.Windows.Forms.DataGridViewTextBoxColumn clmModifiedFormated;
  }
}
