namespace Minotra.Forms.Pages
{
    partial class UserPage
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
            this.menuDataGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuSort = new System.Windows.Forms.ToolStripMenuItem();
            this.menuColumns = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmId = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmUsername = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmFirstname = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmLastname = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmPhone = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmIsActive = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmCreatedBy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmModifiedBy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmCreated = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClmModified = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblUsersCount = new System.Windows.Forms.Label();
            this.pbCountUsers = new System.Windows.Forms.PictureBox();
            this.dataGrid = new System.Windows.Forms.DataGridView();
            this.btnPrint = new System.Windows.Forms.Button();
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
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.menuClmIsSuperAdmin = new System.Windows.Forms.ToolStripMenuItem();
            this.clmId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmUsername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmFirstname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLastname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmIsActive = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clmIsSuperAdmin = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clmCreatedByFormated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmModifiedByFormated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCreatedFormated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmModifiedFormated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuDataGrid.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCountUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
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
            this.menuClmUsername,
            this.menuClmFirstname,
            this.menuClmLastname,
            this.menuClmEmail,
            this.menuClmPhone,
            this.menuClmIsActive,
            this.menuClmIsSuperAdmin,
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
            this.menuClmId.Size = new System.Drawing.Size(190, 22);
            this.menuClmId.Tag = "Id";
            this.menuClmId.Text = "LBL_ID";
            this.menuClmId.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmUsername
            // 
            this.menuClmUsername.Checked = true;
            this.menuClmUsername.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuClmUsername.Name = "menuClmUsername";
            this.menuClmUsername.Size = new System.Drawing.Size(190, 22);
            this.menuClmUsername.Tag = "Username";
            this.menuClmUsername.Text = "LBL_USERNAME";
            this.menuClmUsername.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmFirstname
            // 
            this.menuClmFirstname.Checked = true;
            this.menuClmFirstname.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuClmFirstname.Name = "menuClmFirstname";
            this.menuClmFirstname.Size = new System.Drawing.Size(190, 22);
            this.menuClmFirstname.Tag = "Firstname";
            this.menuClmFirstname.Text = "LBL_FIRSTNAME";
            this.menuClmFirstname.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmLastname
            // 
            this.menuClmLastname.Checked = true;
            this.menuClmLastname.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuClmLastname.Name = "menuClmLastname";
            this.menuClmLastname.Size = new System.Drawing.Size(190, 22);
            this.menuClmLastname.Tag = "Lastname";
            this.menuClmLastname.Text = "LBL_LASTNAME";
            this.menuClmLastname.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmEmail
            // 
            this.menuClmEmail.Checked = true;
            this.menuClmEmail.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuClmEmail.Name = "menuClmEmail";
            this.menuClmEmail.Size = new System.Drawing.Size(190, 22);
            this.menuClmEmail.Tag = "Email";
            this.menuClmEmail.Text = "LBL_EMAIL";
            this.menuClmEmail.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmPhone
            // 
            this.menuClmPhone.Checked = true;
            this.menuClmPhone.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuClmPhone.Name = "menuClmPhone";
            this.menuClmPhone.Size = new System.Drawing.Size(190, 22);
            this.menuClmPhone.Tag = "Phone";
            this.menuClmPhone.Text = "LBL_PHONE";
            this.menuClmPhone.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmIsActive
            // 
            this.menuClmIsActive.Checked = true;
            this.menuClmIsActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuClmIsActive.Name = "menuClmIsActive";
            this.menuClmIsActive.Size = new System.Drawing.Size(190, 22);
            this.menuClmIsActive.Tag = "IsActive";
            this.menuClmIsActive.Text = "LBL_IS_ACTIVE";
            this.menuClmIsActive.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmCreatedBy
            // 
            this.menuClmCreatedBy.Name = "menuClmCreatedBy";
            this.menuClmCreatedBy.Size = new System.Drawing.Size(190, 22);
            this.menuClmCreatedBy.Tag = "CreatedByFormated";
            this.menuClmCreatedBy.Text = "LBL_CREATED_BY";
            this.menuClmCreatedBy.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmModifiedBy
            // 
            this.menuClmModifiedBy.Name = "menuClmModifiedBy";
            this.menuClmModifiedBy.Size = new System.Drawing.Size(190, 22);
            this.menuClmModifiedBy.Tag = "ModifiedByFormated";
            this.menuClmModifiedBy.Text = "LBL_MODIFED_BY";
            this.menuClmModifiedBy.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmCreated
            // 
            this.menuClmCreated.Name = "menuClmCreated";
            this.menuClmCreated.Size = new System.Drawing.Size(190, 22);
            this.menuClmCreated.Tag = "CreatedFormated";
            this.menuClmCreated.Text = "LBL_CREATED";
            this.menuClmCreated.Click += new System.EventHandler(this.menuColumnsItem_Click);
            // 
            // menuClmModified
            // 
            this.menuClmModified.Name = "menuClmModified";
            this.menuClmModified.Size = new System.Drawing.Size(190, 22);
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
            this.panel1.Controls.Add(this.lblUsersCount);
            this.panel1.Controls.Add(this.pbCountUsers);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 619);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5);
            this.panel1.Size = new System.Drawing.Size(1085, 40);
            this.panel1.TabIndex = 22;
            // 
            // lblUsersCount
            // 
            this.lblUsersCount.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblUsersCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsersCount.Location = new System.Drawing.Point(37, 5);
            this.lblUsersCount.Name = "lblUsersCount";
            this.lblUsersCount.Size = new System.Drawing.Size(371, 30);
            this.lblUsersCount.TabIndex = 11;
            this.lblUsersCount.Text = "0";
            this.lblUsersCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbCountUsers
            // 
            this.pbCountUsers.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbCountUsers.Image = global::Minotra.Properties.Resources.employee;
            this.pbCountUsers.Location = new System.Drawing.Point(5, 5);
            this.pbCountUsers.Name = "pbCountUsers";
            this.pbCountUsers.Size = new System.Drawing.Size(32, 30);
            this.pbCountUsers.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbCountUsers.TabIndex = 10;
            this.pbCountUsers.TabStop = false;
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
            this.clmUsername,
            this.clmFirstname,
            this.clmLastname,
            this.clmEmail,
            this.clmPhone,
            this.clmIsActive,
            this.clmIsSuperAdmin,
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
            this.dataGrid.Size = new System.Drawing.Size(1085, 595);
            this.dataGrid.TabIndex = 21;
            this.dataGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_CellDoubleClick);
            this.dataGrid.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGrid_ColumnHeaderMouseClick);
            this.dataGrid.SelectionChanged += new System.EventHandler(this.dataGrid_SelectionChanged);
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
            this.btnPrint.Location = new System.Drawing.Point(408, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(80, 64);
            this.btnPrint.TabIndex = 38;
            this.btnPrint.Text = "BTN_PRINT";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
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
            this.btnDelete.Location = new System.Drawing.Point(308, 0);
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
            this.btnEdit.Size = new System.Drawing.Size(80, 64);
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
            this.pnlSearch.Location = new System.Drawing.Point(514, 22);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Padding = new System.Windows.Forms.Padding(3);
            this.pnlSearch.Size = new System.Drawing.Size(565, 28);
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
            this.txtSearch.Size = new System.Drawing.Size(534, 22);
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
            this.panel5.Location = new System.Drawing.Point(488, 0);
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
            this.panel2.Location = new System.Drawing.Point(388, 0);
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
            // menuClmIsSuperAdmin
            // 
            this.menuClmIsSuperAdmin.Checked = true;
            this.menuClmIsSuperAdmin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuClmIsSuperAdmin.Name = "menuClmIsSuperAdmin";
            this.menuClmIsSuperAdmin.Size = new System.Drawing.Size(190, 22);
            this.menuClmIsSuperAdmin.Tag = "IsSuperAdmin";
            this.menuClmIsSuperAdmin.Text = "LBL_IS_SUPER_ADMIN";
            this.menuClmIsSuperAdmin.Click += new System.EventHandler(this.menuColumnsItem_Click);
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
            // clmUsername
            // 
            this.clmUsername.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmUsername.DataPropertyName = "Username";
            this.clmUsername.HeaderText = "LBL_USERNAME";
            this.clmUsername.Name = "clmUsername";
            this.clmUsername.ReadOnly = true;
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
            // clmEmail
            // 
            this.clmEmail.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmEmail.DataPropertyName = "Email";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.clmEmail.DefaultCellStyle = dataGridViewCellStyle5;
            this.clmEmail.HeaderText = "LBL_EMAIL";
            this.clmEmail.Name = "clmEmail";
            this.clmEmail.ReadOnly = true;
            // 
            // clmPhone
            // 
            this.clmPhone.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmPhone.DataPropertyName = "Phone";
            this.clmPhone.HeaderText = "LBL_PHONE";
            this.clmPhone.Name = "clmPhone";
            this.clmPhone.ReadOnly = true;
            // 
            // clmIsActive
            // 
            this.clmIsActive.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmIsActive.DataPropertyName = "IsActive";
            this.clmIsActive.HeaderText = "LBL_IS_ACTIVE";
            this.clmIsActive.Name = "clmIsActive";
            this.clmIsActive.ReadOnly = true;
            this.clmIsActive.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // clmIsSuperAdmin
            // 
            this.clmIsSuperAdmin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmIsSuperAdmin.DataPropertyName = "IsSuperAdmin";
            this.clmIsSuperAdmin.HeaderText = "LBL_IS_SUPER_ADMIN";
            this.clmIsSuperAdmin.Name = "clmIsSuperAdmin";
            this.clmIsSuperAdmin.ReadOnly = true;
            this.clmIsSuperAdmin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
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
            // UserPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pbLoading);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.panelTop);
            this.DoubleBuffered = true;
            this.Name = "UserPage";
            this.Size = new System.Drawing.Size(1085, 659);
            this.menuDataGrid.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbCountUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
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
        private System.Windows.Forms.ToolStripMenuItem menuClmUsername;
        private System.Windows.Forms.ToolStripMenuItem menuClmLastname;
        private System.Windows.Forms.ToolStripMenuItem menuClmFirstname;
        private System.Windows.Forms.ToolStripMenuItem menuClmModifiedBy;
        private System.Windows.Forms.ToolStripMenuItem menuClmCreated;
        private System.Windows.Forms.ToolStripMenuItem menuClmModified;
        private System.Windows.Forms.ToolStripMenuItem menuNew;
        private System.Windows.Forms.ToolStripMenuItem menuEdit;
        private System.Windows.Forms.ToolStripMenuItem menuDelete;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dataGrid;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Panel leftPadding;
        private System.Windows.Forms.PictureBox pbLoading;
        protected internal System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label lblUsersCount;
        private System.Windows.Forms.PictureBox pbCountUsers;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel pnlSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ToolStripMenuItem menuClmCreatedBy;
        private System.Windows.Forms.ToolStripMenuItem menuClmEmail;
        private System.Windows.Forms.ToolStripMenuItem menuClmPhone;
        private System.Windows.Forms.ToolStripMenuItem menuClmIsActive;
        private System.Windows.Forms.ToolStripMenuItem menuClmIsSuperAdmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmId;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmUsername;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmFirstname;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmLastname;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPhone;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clmIsActive;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clmIsSuperAdmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCreatedByFormated;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmModifiedByFormated;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCreatedFormated;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmModifiedFormated;
    }
}
