/*
 * A borderless modal dialog that creates or edits a food category: a required name, an optional
 * title and description, and an optional image held as raw bytes. The constructor fills the
 * controls from the category. The OK handler checks the name, writes the fields back into
 * mCategory and starts the database save on a separate thread. SaveAsyncFinish returns to the UI
 * thread and clears the busy state. It closes the dialog with OK only when the save returned a
 * category with a positive Id. Dragging the top bar, title, bottom bar or body moves the window.
 */
using Minotra.Core.Database.Controllers;
using Minotra.Core.Error;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Models = Minotra.Models;
using Minotra.Core.Utility;
using Minotra.Languages;

namespace Minotra.Forms.Dialogs.Food.Category
{
    public class Edit : Form
    {
        CategoryController mCategoryController;
        FoodController mFoodController;
        /// <summary>
        /// The image bytes that the next save copies into mCategory.Image, where null means no
        /// image. It only receives bytes that Image.FromStream decoded, and the Delete menu resets
        /// it to null.
        /// </summary>
        byte[] mImage;
        Models.Category mCategory;
        // What the last save returned; it stays null when the save threw.
        Models.Category mSaved;
        /// <summary>
        /// Set on the UI thread when a save starts and cleared in SaveAsyncFinish. While it is
        /// true, another OK click still runs validation but starts no second save.
        /// </summary>
        bool Saving = false;
        /// <summary>
        /// offset is the press point in the pressed control's coordinates, and MouseMove_Event uses
        /// it to keep that point under the cursor.
        /// </summary>
        private bool dragging = false;
        private Point offset;

        private System.ComponentModel.IContainer components = null;
        private ToolTip toolTip;
        private Label lblName;
        private Panel topPanel;
        private PictureBox btnClose;
        private Label lblMinotra;
        public Panel panelBottom;
        private PictureBox pbLoading;
        private Label lblStatus;
        private Panel panel1;
        private Button btnCancel;
        private Button btnOK;
        private Panel pnlName;
        private TextBox txtName;
        private PictureBox pictureBox1;
        private Panel panel3;
        private Label lblDescription;
        private Panel panel2;
        private RichTextBox txtDescription;
        private Panel panel4;
        private TextBox txtTitle;
        private PictureBox pictureBox2;
        private Label lblTitle;
        private PictureBox pbImage;
        private ContextMenuStrip imageMenu;
        private ToolStripMenuItem imageMenuChange;
        private ToolStripMenuItem imageMenuDelete;

        public Edit()
        {
            // InitializeComponent must run before InitializeControls, which reads and writes the
            // controls that the designer code creates.
            InitializeComponent();
            mCategoryController = new CategoryController(Program.Config.DatabasePath);
            mFoodController = new FoodController(Program.Config.DatabasePath);
            // Without a category the dialog edits a new one, which the save creates.
            mCategory = new Models.Category();
            InitializeControls();
        }

        /// <summary>
        /// The given category is edited in place and must not be null, since InitializeControls
        /// reads its Name at once.
        /// </summary>
        public Edit(Models.Category category)
        {
            InitializeComponent();
            mCategoryController = new CategoryController(Program.Config.DatabasePath);
            mFoodController = new FoodController(Program.Config.DatabasePath);
            mCategory = category;
            InitializeControls();
        }

        private void InitializeControls()
        {
            lblMinotra.Font = Fonts.Faster(lblMinotra.Font.Size);
            lblName.Font = Fonts.Sans(lblName.Font.Size);
            lblTitle.Font = Fonts.Sans(lblTitle.Font.Size);
            lblDescription.Font = Fonts.Sans(lblDescription.Font.Size);
            btnOK.Font = Fonts.Sans(btnOK.Font.Size);
            btnCancel.Font = Fonts.Sans(btnCancel.Font.Size);
            txtName.Text = mCategory.Name;
            // Puts the caret after the existing name instead of at the start.
            if (!string.IsNullOrEmpty(txtName.Text))
            {
                txtName.SelectionStart = txtName.Text.Length;
            }
            if (!string.IsNullOrEmpty(mCategory.Title))
            {
                txtTitle.Text = mCategory.Title;
            }
            if (!string.IsNullOrEmpty(mCategory.Description))
            {
                txtDescription.Text = mCategory.Description;
            }
            // mImage is set only after the bytes decode. Stored bytes that fail to decode are
            // logged and dropped, so the next save writes null into mCategory.Image. The stream
            // stays open because an Image made by FromStream needs its stream for as long as it
            // lives.
            if (mCategory.Image != null && mCategory.Image.Length > 0)
            {
                try
                {
                    MemoryStream ms = new MemoryStream(mCategory.Image);
                    pbImage.Image = Image.FromStream(ms);
                    mImage = mCategory.Image;
                }
                catch (Exception ex)
                {
                    Log.Write(ex);
                }
            }
            InitializeLanguage();
        }

        /// <summary>
        /// Replaces the designer placeholder texts such as "LBL_NAME". The window caption becomes
        /// the pizzeria name, a dash and the dialog title.
        /// </summary>
        private void InitializeLanguage()
        {
            this.Text = Program.Pizzeria.Name + " - " + Strings.LBL_EDIT_CATEGORY;
            lblMinotra.Text = Strings.LBL_EDIT_CATEGORY;
            toolTip.SetToolTip(btnClose, Strings.BTN_CLOSE);
            lblName.Text = Strings.LBL_NAME;
            lblTitle.Text = Strings.LBL_TITLE;
            lblDescription.Text = Strings.LBL_DESCRIPTION;
            btnCancel.Text = Strings.BTN_CANCEL;
            btnOK.Text = Strings.BTN_SAVE;
            toolTip.SetToolTip(pbImage, Strings.MSG_CLICK_TO_SELECT_IMAGE);
            imageMenuDelete.Text = Strings.BTN_DELETE_IMAGE;
            imageMenuChange.Text = Strings.BTN_CHANGE_IMAGE;
        }

        /// <summary>
        /// Flashes the control on a 50 ms UI-thread timer. The five ticks set red, pale pink, red,
        /// pale pink, red. The fifth tick then sets pale pink, stops and disposes the timer, so the
        /// flash lasts about 250 ms and ends on the name panel's normal color.
        /// </summary>
        private void HighlightControl(Control control)
        {
            int highliting = 0;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (object sender, EventArgs e) =>
            {
                control.BackColor = (highliting % 2 == 0) ? Color.Red : Color.FromArgb(255, 192, 192);
                highliting++;
                if (highliting >= 5)
                {
                    control.BackColor = Color.FromArgb(255, 192, 192);
                    timer.Stop();
                    timer.Dispose();
                    timer = null;
                }
            };
            timer.Start();
        }

        /// <summary>
        /// After a successful save this is the object the controller returned. After a cancel or a
        /// failed save it is the original object, possibly with fields already overwritten by
        /// btnOK_Click.
        /// </summary>
        public Models.Category Category
        {
            get
            {
                return mCategory;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The order matters: empty name first, then the controller check with the name and the
        /// current Id (0 for a new category), which shows the exists error. The Saving guard comes
        /// only after both. Because the name check is awaited, the form stays responsive and can
        /// receive more clicks meanwhile.
        /// </summary>
        private async void btnOK_Click(object sender, EventArgs e)
        {
            lblStatus.Visible = false;
            lblStatus.Text = "";
            if (string.IsNullOrEmpty(txtName.Text))
            {
                lblStatus.Visible = true;
                lblStatus.Text = Strings.ERROR_CATEGORY_NAME_EMPTY;
                HighlightControl(pnlName);
            }
            else if (await mCategoryController.ExistsExcludedCategoryId(txtName.Text, mCategory.Id))
            {
                lblStatus.Visible = true;
                lblStatus.Text = Strings.ERROR_CATEGORY_EIXSTS;
                HighlightControl(pnlName);
            }
            else if (!Saving)
            {
                mCategory.Name = txtName.Text;
                // An empty title or description is stored as null, not as an empty string.
                mCategory.Title = !string.IsNullOrEmpty(txtTitle.Text) ? txtTitle.Text : null;
                mCategory.Description = !string.IsNullOrEmpty(txtDescription.Text) ? txtDescription.Text : null;
                mCategory.Image = mImage;
                lblStatus.Visible = false;
                pbLoading.Visible = true;
                this.Saving = true;
                // The save runs off the UI thread. Its outcome is reported only through mSaved and
                // SaveAsyncFinish.
                Thread saveThread = new Thread(SaveAsync);
                saveThread.Start();
            }
        }

        /// <summary>
        /// Entry point of a Thread. Because it is async void, the thread ends at the first
        /// incomplete await, and the rest continues wherever the task completes. The finally block
        /// calls SaveAsyncFinish even when the save throws, so the busy state is always cleared.
        /// </summary>
        private async void SaveAsync()
        {
            try
            {
                // A new category (Id 0) is created, a stored one is saved.
                this.mSaved = this.mCategory.Id > 0 ? await mCategoryController.Save(this.mCategory) : await mCategoryController.Create(this.mCategory);
            }
            catch (Exception ex)
            {
                Log.Write(ex);
            }
            finally
            {
                SaveAsyncFinish();
            }
        }

        private delegate void SaveAsyncFinished();

        /// <summary>
        /// When called off the UI thread, it re-invokes itself through pbLoading.Invoke, which
        /// blocks until the UI thread has run the else branch.
        /// </summary>
        private void SaveAsyncFinish()
        {
            if (pbLoading.InvokeRequired)
            {
                pbLoading.Invoke(new SaveAsyncFinished(SaveAsyncFinish));
            }
            else
            {
                lblStatus.Visible = false;
                pbLoading.Visible = false;
                Saving = false;
                // Setting DialogResult on a modal form closes it; a thrown save, a null result or a
                // non-positive Id keeps the dialog open with mCategory for another try and shows
                // the error.
                if (mSaved != null && mSaved.Id > 0)
                {
                    mCategory = mSaved;
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    lblStatus.Visible = true;
                    lblStatus.Text = Strings.ERROR_UNKNOWN_ERROR_PLEASE_TRY_AGAING;
                }
            }
        }

        /// <summary>
        /// KeyPreview is set, so Escape closes the dialog whichever child control has focus.
        /// </summary>
        private void Edit_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Wired to topPanel, lblMinotra, panelBottom and panel3, so any of them starts a drag.
        /// </summary>
        private void MouseDown_Event(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.dragging = true;
            this.offset = e.Location;
        }

        private void MouseUp_Event(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.dragging = false;
        }

        /// <summary>
        /// With no border, the form's client origin is its Location, so each move shifts the form
        /// by e.Location minus offset. For example, pressed at (10,20), a move reported at (15,20)
        /// moves the form 5 pixels right. That puts the pressed point back under the cursor.
        /// </summary>
        private void MouseMove_Event(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (this.dragging)
            {
                Point currentScreenPos = PointToScreen(e.Location);
                Location = new Point(currentScreenPos.X - this.offset.X, currentScreenPos.Y - this.offset.Y);
            }
        }

        /// <summary>
        /// Shared by a click on the picture and by the Change menu item. A cancelled dialog or a
        /// missing file leaves the current image as it is.
        /// </summary>
        private void pbImage_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = Strings.LBL_IMAGE_FILES + " (*.jpg, *.jpeg, *.jpe, *.png) | *.jpg; *.jpeg; *.jpe; *.png";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                string fileName = ofd.FileName;
                if (!string.IsNullOrEmpty(fileName) && File.Exists(fileName))
                {
                    byte[] imageBytes = File.ReadAllBytes(fileName);
                    try
                    {
                        MemoryStream ms = new MemoryStream(imageBytes);
                        pbImage.Image = Image.FromStream(ms);
                        // As in InitializeControls, mImage takes the bytes only once they decode.
                        mImage = imageBytes;
                    }
                    catch (Exception ex)
                    {
                        Log.Write(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Delete is enabled only while image bytes are held; Change stays enabled.
        /// </summary>
        private void imageMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (mImage != null && mImage.Length > 0)
            {
                imageMenuDelete.Enabled = true;
            }
            else
            {
                imageMenuDelete.Enabled = false;
            }
        }

        /// <summary>
        /// mCategory changes only at the next save, where Image becomes null. Until then only the
        /// picture returns to the placeholder.
        /// </summary>
        private void imageMenuDelete_Click(object sender, EventArgs e)
        {
            mImage = null;
            pbImage.Image = Properties.Resources.no_image;
        }

        /// <summary>
        /// components owns the tooltip and the context menu created with it. base.Dispose disposes
        /// the child controls.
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
        /// Designer layout: creates the controls and places them at fixed positions inside panel3.
        /// It wires the drag handlers and makes the form borderless with KeyPreview. btnCancel
        /// closes the modal dialog through its DialogResult, without a click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Edit));
            this.toolTip = new ToolTip(this.components);
            this.lblName = new Label();
            this.topPanel = new Panel();
            this.btnClose = new PictureBox();
            this.lblMinotra = new Label();
            this.panelBottom = new Panel();
            this.pbLoading = new PictureBox();
            this.lblStatus = new Label();
            this.panel1 = new Panel();
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.pnlName = new Panel();
            this.txtName = new TextBox();
            this.pictureBox1 = new PictureBox();
            this.panel3 = new Panel();
            this.pbImage = new PictureBox();
            this.imageMenu = new ContextMenuStrip(this.components);
            this.imageMenuChange = new ToolStripMenuItem();
            this.imageMenuDelete = new ToolStripMenuItem();
            this.panel4 = new Panel();
            this.txtTitle = new TextBox();
            this.pictureBox2 = new PictureBox();
            this.lblTitle = new Label();
            this.panel2 = new Panel();
            this.txtDescription = new RichTextBox();
            this.lblDescription = new Label();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLoading)).BeginInit();
            this.pnlName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.imageMenu.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new Point(125, 68);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(93, 20);
            this.lblName.TabIndex = 48;
            this.lblName.Text = "LBL_NAME";
            // 
            // topPanel
            // 
            this.topPanel.BackColor = Color.FromArgb(255, 190, 190);
            this.topPanel.Controls.Add(this.btnClose);
            this.topPanel.Controls.Add(this.lblMinotra);
            this.topPanel.Dock = DockStyle.Top;
            this.topPanel.Location = new Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new Size(636, 54);
            this.topPanel.TabIndex = 10;
            this.topPanel.MouseDown += new MouseEventHandler(this.MouseDown_Event);
            this.topPanel.MouseMove += new MouseEventHandler(this.MouseMove_Event);
            this.topPanel.MouseUp += new MouseEventHandler(this.MouseUp_Event);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnClose.BackColor = Color.FromArgb(255, 190, 190);
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.Image = Properties.Resources.button_close;
            this.btnClose.Location = new Point(598, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(32, 32);
            this.btnClose.SizeMode = PictureBoxSizeMode.StretchImage;
            this.btnClose.TabIndex = 9;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // lblMinotra
            // 
            this.lblMinotra.Dock = DockStyle.Left;
            this.lblMinotra.Font = new Font("Microsoft Sans Serif", 30F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblMinotra.ForeColor = Color.FromArgb(193, 40, 45);
            this.lblMinotra.Location = new Point(0, 0);
            this.lblMinotra.Name = "lblMinotra";
            this.lblMinotra.Padding = new Padding(10, 0, 0, 0);
            this.lblMinotra.Size = new Size(592, 54);
            this.lblMinotra.TabIndex = 11;
            this.lblMinotra.Text = "LBL_EDIT_CATEGORY";
            this.lblMinotra.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMinotra.MouseDown += new MouseEventHandler(this.MouseDown_Event);
            this.lblMinotra.MouseMove += new MouseEventHandler(this.MouseMove_Event);
            this.lblMinotra.MouseUp += new MouseEventHandler(this.MouseUp_Event);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.pbLoading);
            this.panelBottom.Controls.Add(this.lblStatus);
            this.panelBottom.Controls.Add(this.panel1);
            this.panelBottom.Controls.Add(this.btnCancel);
            this.panelBottom.Controls.Add(this.btnOK);
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Location = new Point(0, 403);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new Size(636, 54);
            this.panelBottom.TabIndex = 3;
            this.panelBottom.MouseDown += new MouseEventHandler(this.MouseDown_Event);
            this.panelBottom.MouseMove += new MouseEventHandler(this.MouseMove_Event);
            this.panelBottom.MouseUp += new MouseEventHandler(this.MouseUp_Event);
            // 
            // pbLoading
            // 
            this.pbLoading.Image = Properties.Resources.loading;
            this.pbLoading.Location = new Point(6, 15);
            this.pbLoading.Name = "pbLoading";
            this.pbLoading.Size = new Size(24, 24);
            this.pbLoading.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbLoading.TabIndex = 17;
            this.pbLoading.TabStop = false;
            this.pbLoading.Visible = false;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.lblStatus.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = Color.Red;
            this.lblStatus.Location = new Point(3, 16);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Padding = new Padding(5, 0, 0, 0);
            this.lblStatus.Size = new Size(398, 23);
            this.lblStatus.TabIndex = 1;
            this.lblStatus.TextAlign = ContentAlignment.MiddleLeft;
            this.lblStatus.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(193, 40, 45);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(636, 1);
            this.panel1.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnCancel.BackColor = Color.FromArgb(255, 128, 128);
            this.btnCancel.Cursor = Cursors.Hand;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = Color.White;
            this.btnCancel.Location = new Point(407, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(110, 44);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "BTN_CANCEL";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnOK.BackColor = Color.FromArgb(193, 40, 45);
            this.btnOK.Cursor = Cursors.Hand;
            this.btnOK.FlatStyle = FlatStyle.Flat;
            this.btnOK.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.ForeColor = Color.White;
            this.btnOK.Location = new Point(523, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(110, 44);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "BTN_SAVE";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // pnlName
            // 
            this.pnlName.AutoSize = true;
            this.pnlName.BackColor = Color.FromArgb(255, 192, 192);
            this.pnlName.Controls.Add(this.txtName);
            this.pnlName.Controls.Add(this.pictureBox1);
            this.pnlName.Location = new Point(129, 91);
            this.pnlName.Name = "pnlName";
            this.pnlName.Padding = new Padding(3);
            this.pnlName.Size = new Size(497, 28);
            this.pnlName.TabIndex = 0;
            // 
            // txtName
            // 
            this.txtName.BackColor = Color.White;
            this.txtName.BorderStyle = BorderStyle.None;
            this.txtName.Dock = DockStyle.Fill;
            this.txtName.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtName.ForeColor = Color.Black;
            this.txtName.Location = new Point(28, 3);
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(466, 22);
            this.txtName.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Red;
            this.pictureBox1.Dock = DockStyle.Left;
            this.pictureBox1.Image = Properties.Resources.edit_field;
            this.pictureBox1.Location = new Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(25, 22);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.White;
            this.panel3.Controls.Add(this.pbImage);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.lblTitle);
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Controls.Add(this.pnlName);
            this.panel3.Controls.Add(this.panelBottom);
            this.panel3.Controls.Add(this.topPanel);
            this.panel3.Controls.Add(this.lblName);
            this.panel3.Controls.Add(this.lblDescription);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(636, 457);
            this.panel3.TabIndex = 0;
            this.panel3.MouseDown += new MouseEventHandler(this.MouseDown_Event);
            this.panel3.MouseMove += new MouseEventHandler(this.MouseMove_Event);
            this.panel3.MouseUp += new MouseEventHandler(this.MouseUp_Event);
            // 
            // pbImage
            // 
            this.pbImage.ContextMenuStrip = this.imageMenu;
            this.pbImage.Cursor = Cursors.Hand;
            this.pbImage.Image = Properties.Resources.no_image;
            this.pbImage.Location = new Point(16, 68);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new Size(96, 111);
            this.pbImage.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbImage.TabIndex = 92;
            this.pbImage.TabStop = false;
            this.pbImage.Click += new EventHandler(this.pbImage_Click);
            // 
            // imageMenu
            // 
            this.imageMenu.Items.AddRange(new ToolStripItem[] {
            this.imageMenuChange,
            this.imageMenuDelete});
            this.imageMenu.Name = "logoMenu";
            this.imageMenu.Size = new Size(191, 48);
            this.imageMenu.Opening += new System.ComponentModel.CancelEventHandler(this.imageMenu_Opening);
            // 
            // imageMenuChange
            // 
            this.imageMenuChange.Name = "imageMenuChange";
            this.imageMenuChange.Size = new Size(190, 22);
            this.imageMenuChange.Text = "BTN_CHANGE_IMAGE";
            this.imageMenuChange.Click += new EventHandler(this.pbImage_Click);
            // 
            // imageMenuDelete
            // 
            this.imageMenuDelete.Name = "imageMenuDelete";
            this.imageMenuDelete.Size = new Size(190, 22);
            this.imageMenuDelete.Text = "BTN_DELETE_IMAGE";
            this.imageMenuDelete.Click += new EventHandler(this.imageMenuDelete_Click);
            // 
            // panel4
            // 
            this.panel4.AutoSize = true;
            this.panel4.BackColor = Color.FromArgb(255, 192, 192);
            this.panel4.Controls.Add(this.txtTitle);
            this.panel4.Controls.Add(this.pictureBox2);
            this.panel4.Location = new Point(129, 146);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new Padding(3);
            this.panel4.Size = new Size(497, 28);
            this.panel4.TabIndex = 1;
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = Color.White;
            this.txtTitle.BorderStyle = BorderStyle.None;
            this.txtTitle.Dock = DockStyle.Fill;
            this.txtTitle.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtTitle.ForeColor = Color.Black;
            this.txtTitle.Location = new Point(28, 3);
            this.txtTitle.MaxLength = 256;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new Size(466, 22);
            this.txtTitle.TabIndex = 0;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = Color.Red;
            this.pictureBox2.Dock = DockStyle.Left;
            this.pictureBox2.Image = Properties.Resources.edit_field;
            this.pictureBox2.Location = new Point(3, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(25, 22);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new Point(125, 123);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(90, 20);
            this.lblTitle.TabIndex = 91;
            this.lblTitle.Text = "LBL_TITLE";
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.BackColor = Color.FromArgb(255, 192, 192);
            this.panel2.Controls.Add(this.txtDescription);
            this.panel2.Location = new Point(9, 206);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new Padding(3);
            this.panel2.Size = new Size(617, 187);
            this.panel2.TabIndex = 2;
            // 
            // txtDescription
            // 
            this.txtDescription.BorderStyle = BorderStyle.None;
            this.txtDescription.Dock = DockStyle.Fill;
            this.txtDescription.Location = new Point(3, 3);
            this.txtDescription.MaxLength = 1000;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(611, 181);
            this.txtDescription.TabIndex = 0;
            this.txtDescription.Text = "";
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.Location = new Point(6, 183);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(156, 20);
            this.lblDescription.TabIndex = 89;
            this.lblDescription.Text = "LBL_DESCRIPTION";
            // 
            // Edit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(193, 40, 45);
            this.ClientSize = new Size(642, 463);
            this.Controls.Add(this.panel3);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "Edit";
            this.Padding = new Padding(3);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Initializer";
            this.KeyUp += new KeyEventHandler(this.Edit_KeyUp);
            this.topPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLoading)).EndInit();
            this.pnlName.ResumeLayout(false);
            this.pnlName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.imageMenu.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
