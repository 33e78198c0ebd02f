/*
 * A borderless dialog that collects a new menu's name, description, dates, price, order number and
 * main flag, checks them against the database, and saves the menu. btnOK_Click runs the checks in
 * order and stops at the first failure, showing a status message and flashing the offending
 * control. When every check passes, it fills mMenu and starts CreateAsync on a new thread.
 * CreateAsync awaits MenuController.Create and then calls CreateAsyncFinish, which returns to the
 * UI thread, clears Creating and sets DialogResult.OK if the returned menu has a positive Id. The
 * caller reads the result through Menu, and dragging the title, bottom or body panels moves the
 * window.
 */
using Minotra.Core.Database.Controllers;
using Minotra.Core.Error;
using Minotra.Core.Utility;
using Minotra.Models;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Drawing;
using Size = System.Drawing.Size;
using System.Threading;
using System.Windows.Forms;

namespace Minotra.Forms.Dialogs.Menu
{
    public class Add : Form
    {
        /// <summary>
        /// Opened on the configured database path; used for the name, order-number and main-menu
        /// checks and for the insert.
        /// </summary>
        private MenuController mMenuController;
        /// <summary>
        /// Reset to null on each click, then set to the built menu and replaced by Create's result.
        /// If Create throws, it keeps the unsaved object that was built.
        /// </summary>
        private Models.Menu mMenu;
        /// <summary>
        /// True from the moment a save starts until CreateAsyncFinish runs on the UI thread.
        /// </summary>
        private bool Creating = false;
        public Add()
        {
            InitializeComponent();

            mMenuController = new MenuController(Program.Config.DatabasePath);

            InitializeControls();
        }

        private void InitializeControls()
        {
            // Swaps each designer font for the application's own typefaces while keeping the
            // designer's point sizes.
            lblMinotra.Font = Fonts.Faster(lblMinotra.Font.Size);
            lblName.Font = Fonts.Sans(lblName.Font.Size);
            lblStart.Font = Fonts.Sans(lblStart.Font.Size);
            lblEnd.Font = Fonts.Sans(lblEnd.Font.Size);
            lblStatus.Font = Fonts.Sans(lblStatus.Font.Size);
            lblPrice.Font = Fonts.Sans(lblPrice.Font.Size);
            lblOrderNumber.Font = Fonts.Sans(lblOrderNumber.Font.Size);
            lblDescription.Font = Fonts.Sans(lblDescription.Font.Size);
            cbxIsMain.Font = Fonts.Sans(cbxIsMain.Font.Size);

            btnOK.Font = Fonts.Sans(btnOK.Font.Size);
            btnCancel.Font = Fonts.Sans(btnCancel.Font.Size);

            // Prevents picking a start date earlier than today.
            dtStart.MinDate = DateTime.Today;

            InitializeLanguage();
        }

        private void InitializeLanguage()
        {
            // The window title is prefixed with the pizzeria name, so Program.Pizzeria must
            // already be loaded.
            Text = $"{Program.Pizzeria.Name} - {Languages.Strings.LBL_NEW_MENU}";
            lblMinotra.Text = Languages.Strings.LBL_NEW_MENU;
            toolTip.SetToolTip(btnClose, Languages.Strings.BTN_CLOSE);
            lblName.Text = Languages.Strings.LBL_NAME;
            lblStart.Text = Languages.Strings.LBL_START;
            lblEnd.Text = Languages.Strings.LBL_END;
            lblPrice.Text = Languages.Strings.LBL_TOTAL_PRICE;
            lblDescription.Text = Languages.Strings.LBL_DESCRIPTION;
            btnCancel.Text = Languages.Strings.BTN_CANCEL;
            btnOK.Text = Languages.Strings.BTN_CREATE;
            cbxIsMain.Text = Languages.Strings.LBL_IS_MAIN_MENU;
            lblOrderNumber.Text = Languages.Strings.LBL_ORDER_NUMBER;
        }

        /// <summary>
        /// Each tick alternates the colour, so the five ticks go red, pink, red, pink, red, about
        /// 250 ms in all; the fifth tick then restores the pink base colour and disposes the timer.
        /// Each call creates its own timer, so repeated failures overlap their flashes.
        /// </summary>
        private void HighlightControl(Control control)
        {
            int highliting = 0;
            var timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                control.BackColor = highliting % 2 == 0 ? Color.Red : Color.FromArgb(255, 192, 192);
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
        /// Key filter wired to txtPrice only; it sets Handled to true to drop a keystroke.
        /// </summary>
        private void OnlyFloat(object sender, KeyPressEventArgs args)
        {
            if (sender.GetType() == typeof(TextBox))
            {
                var textBox = (TextBox)sender;

                // A separator is refused as the first character or when the whole text already
                // holds one: "12" then ',' is accepted, but "1,2" then '.' is refused. The caret
                // position is not considered.
                if(args.KeyChar.ToString() == "." || args.KeyChar.ToString() == ",")
                {
                    if (textBox.Text.Length <= 0)
                        args.Handled = true;
                    else if (textBox.Text.Contains(".") || textBox.Text.Contains(","))
                        args.Handled = true;
                }

                // Digits, '.', ',' and control keys such as Backspace pass this test; any other
                // key is dropped.
                if (!char.IsDigit(args.KeyChar))
                {
                    if (args.KeyChar.ToString() != ",")
                    {
                        if (args.KeyChar.ToString() != "." && !char.IsControl(args.KeyChar))
                        {
                            args.Handled = true;
                        }
                    }
                }
            }

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private async void btnOK_Click(object sender, EventArgs e)
        {
            // A click while a save runs changes nothing; CreateAsyncFinish reports that save.
            if (Creating) return;
            lblStatus.Visible = false;
            lblStatus.Text = "";
            mMenu = null;

            // IsNullOrEmpty lets a name made only of spaces through to the existence check.
            if (string.IsNullOrEmpty(txtName.Text))
            {
                lblStatus.Visible = true;
                lblStatus.Text = Languages.Strings.ERROR_MENU_NAME_EMPTY;
                HighlightControl(pnlName);
            }
            else if (await mMenuController.Exists(txtName.Text))
            {
                lblStatus.Visible = true;
                lblStatus.Text = Languages.Strings.ERROR_MENU_EIXSTS;
                HighlightControl(pnlName);
            }
            else if (!string.IsNullOrEmpty(txtOrderNumber.Text) && await mMenuController.OrderNumberExists(txtOrderNumber.Text))
            {
                lblStatus.Visible = true;
                lblStatus.Text = Languages.Strings.ERROR_ORDER_NUMBER_EXISTS;
                HighlightControl(pnlOrderNumber);
            }
            else if(cbxIsMain.CheckState == CheckState.Checked && await mMenuController.MainMenuExists())
            {
                lblStatus.Visible = true;
                lblStatus.Text = Languages.Strings.ERROR_MAIN_MENU_EIXSTS;
                HighlightControl(cbxIsMain);
            }
            else if (!Creating)
            {
                mMenu = new Models.Menu();
                mMenu.Name = txtName.Text;
                // An empty description is stored as null rather than as an empty string.
                mMenu.Description = string.IsNullOrEmpty(txtDescription.Text) ? null : txtDescription.Text;
                mMenu.IsMain = cbxIsMain.CheckState == CheckState.Checked;
                if (!string.IsNullOrEmpty(txtOrderNumber.Text)) mMenu.OrderNumber = txtOrderNumber.Text;

                // Both pickers start unchecked, so Start and End stay unset unless the user ticks
                // their boxes.
                if (dtStart.Checked) mMenu.Start = dtStart.Value;
                if (dtEnd.Checked) mMenu.End = dtEnd.Value;
                if (!string.IsNullOrEmpty(txtPrice.Text))
                {
                    double price = 0;
                    // The one '.' or ',' that OnlyFloat lets through is the decimal separator. An
                    // unparsable text leaves price at 0.
                    double.TryParse(txtPrice.Text.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out price);
                    mMenu.Price = price;
                } 

                lblStatus.Visible = false;
                pbLoading.Visible = true;

                // Set before the worker starts and cleared only in CreateAsyncFinish on the UI
                // thread, so a click during a save returns at once and starts no second save.
                Creating = true;
                // CreateAsync is async void, so the thread ends at its first await and the rest
                // may run on a pool thread. For this reason CreateAsyncFinish checks
                // InvokeRequired.
                Thread thread = new Thread(CreateAsync);
                thread.Start();
            }
        }

        /// <summary>
        /// Exceptions from Create are logged and not rethrown; finally still calls
        /// CreateAsyncFinish, which reports the failure.
        /// </summary>
        private async void CreateAsync()
        {
            try
            {
                mMenu = await mMenuController.Create(mMenu);
            }
            catch(Exception ex)
            {
                Log.Write(ex);
            }
            finally { CreateAsyncFinish(); }
        }

        /// <summary>
        /// Invoke re-runs this method on the UI thread through the CreateAsyncFinished delegate and
        /// blocks the calling thread until it returns.
        /// </summary>
        private void CreateAsyncFinish()
        {
            if (pbLoading.InvokeRequired)
            {
                pbLoading.Invoke(new CreateAsyncFinished(CreateAsyncFinish));
            }
            else
            {
                lblStatus.Visible = false;
                pbLoading.Visible = false;
                Creating = false;

                // Success is judged only by a positive Id on the returned menu. Setting
                // DialogResult closes a modal dialog; otherwise the form stays open for a retry.
                if (mMenu != null && mMenu.Id > 0)
                    DialogResult = DialogResult.OK;
                else
                {
                    lblStatus.Visible = true;
                    lblStatus.Text = Languages.Strings.ERROR_UNKNOWN_ERROR_PLEASE_TRY_AGAING;
                }
            }
        }

        /// <summary>
        /// Matches CreateAsyncFinish's signature so that Invoke can call it.
        /// </summary>
        private delegate void CreateAsyncFinished();

        /// <summary>
        /// KeyPreview is on, so Escape closes the form even while a child control has focus.
        /// </summary>
        private void Add_KeyUp(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private bool dragging = false;
        /// <summary>
        /// The cursor position inside the pressed control at MouseDown. MouseMove subtracts it so
        /// that the grab point stays under the cursor.
        /// </summary>
        private Point offset;
        private void MouseDown_Event(object sender, MouseEventArgs e)
        {
            dragging = true;
            offset = e.Location;
        }
        private void MouseUp_Event(object sender, MouseEventArgs e)
        {
            dragging = false;
        }
        private void MouseMove_Event(object sender, MouseEventArgs e)
        {
            if (dragging)
            {
                var pnt = this.PointToScreen(e.Location);
                Location = new Point(pnt.X - offset.X, pnt.Y - offset.Y);
            }
        }

        /// <summary>
        /// Null until a valid click builds a menu; after a successful save it holds the object
        /// returned by Create.
        /// </summary>
        public Models.Menu Menu
        {
            get { return mMenu; }
        }

        /// <summary>
        /// Owns toolTip, so that Dispose releases it together with the form.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out all controls; it must run before InitializeControls, which restyles
        /// them. Only btnOK, btnClose, txtPrice and the drag panels get handlers here. btnCancel
        /// closes a modal dialog through its DialogResult of Cancel alone. The placeholder texts
        /// are overwritten by InitializeLanguage.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Add));
            this.toolTip = new ToolTip(this.components);
            this.topPanel = new Panel();
            this.btnClose = new PictureBox();
            this.lblMinotra = new Label();
            this.panelBottom = new Panel();
            this.pbLoading = new PictureBox();
            this.lblStatus = new Label();
            this.panel1 = new Panel();
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.panel3 = new Panel();
            this.lblOrderNumber = new Label();
            this.pnlOrderNumber = new Panel();
            this.txtOrderNumber = new TextBox();
            this.pictureBox5 = new PictureBox();
            this.panel6 = new Panel();
            this.txtPrice = new TextBox();
            this.pictureBox4 = new PictureBox();
            this.lblPrice = new Label();
            this.panel5 = new Panel();
            this.dtEnd = new DateTimePicker();
            this.pictureBox3 = new PictureBox();
            this.lblEnd = new Label();
            this.panel4 = new Panel();
            this.dtStart = new DateTimePicker();
            this.pictureBox1 = new PictureBox();
            this.lblStart = new Label();
            this.cbxIsMain = new CheckBox();
            this.pnlName = new Panel();
            this.txtName = new TextBox();
            this.pictureBox2 = new PictureBox();
            this.lblName = new Label();
            this.panel2 = new Panel();
            this.txtDescription = new RichTextBox();
            this.lblDescription = new Label();
            this.topPanel.SuspendLayout();
            ((ISupportInitialize)(this.btnClose)).BeginInit();
            this.panelBottom.SuspendLayout();
            ((ISupportInitialize)(this.pbLoading)).BeginInit();
            this.panel3.SuspendLayout();
            this.pnlOrderNumber.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel6.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel5.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlName.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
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
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.BackColor = Color.FromArgb(255, 190, 190);
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.Image = global::Minotra.Properties.Resources.button_close;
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
            this.lblMinotra.Text = "LBL_NEW_MENU";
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
            this.panelBottom.Location = new Point(0, 440);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new Size(636, 54);
            this.panelBottom.TabIndex = 3;
            this.panelBottom.MouseDown += new MouseEventHandler(this.MouseDown_Event);
            this.panelBottom.MouseMove += new MouseEventHandler(this.MouseMove_Event);
            this.panelBottom.MouseUp += new MouseEventHandler(this.MouseUp_Event);
            // 
            // pbLoading
            // 
            this.pbLoading.Image = global::Minotra.Properties.Resources.loading;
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
            this.lblStatus.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.lblStatus.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = Color.Red;
            this.lblStatus.Location = new Point(3, 5);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Padding = new Padding(5, 0, 0, 0);
            this.lblStatus.Size = new Size(398, 44);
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
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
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
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.BackColor = Color.FromArgb(193, 40, 45);
            this.btnOK.Cursor = Cursors.Hand;
            this.btnOK.FlatStyle = FlatStyle.Flat;
            this.btnOK.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.ForeColor = Color.White;
            this.btnOK.Location = new Point(523, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(110, 44);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "BTN_CREATE";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.White;
            this.panel3.Controls.Add(this.lblOrderNumber);
            this.panel3.Controls.Add(this.pnlOrderNumber);
            this.panel3.Controls.Add(this.panel6);
            this.panel3.Controls.Add(this.lblPrice);
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.lblEnd);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.lblStart);
            this.panel3.Controls.Add(this.cbxIsMain);
            this.panel3.Controls.Add(this.pnlName);
            this.panel3.Controls.Add(this.lblName);
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Controls.Add(this.panelBottom);
            this.panel3.Controls.Add(this.topPanel);
            this.panel3.Controls.Add(this.lblDescription);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(636, 494);
            this.panel3.TabIndex = 0;
            this.panel3.MouseDown += new MouseEventHandler(this.MouseDown_Event);
            this.panel3.MouseMove += new MouseEventHandler(this.MouseMove_Event);
            this.panel3.MouseUp += new MouseEventHandler(this.MouseUp_Event);
            // 
            // lblOrderNumber
            // 
            this.lblOrderNumber.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblOrderNumber.Location = new Point(13, 396);
            this.lblOrderNumber.Name = "lblOrderNumber";
            this.lblOrderNumber.Size = new Size(325, 28);
            this.lblOrderNumber.TabIndex = 101;
            this.lblOrderNumber.Text = "LBL_ORDER_NUMBER";
            this.lblOrderNumber.TextAlign = ContentAlignment.MiddleRight;
            // 
            // pnlOrderNumber
            // 
            this.pnlOrderNumber.AutoSize = true;
            this.pnlOrderNumber.BackColor = Color.FromArgb(255, 192, 192);
            this.pnlOrderNumber.Controls.Add(this.txtOrderNumber);
            this.pnlOrderNumber.Controls.Add(this.pictureBox5);
            this.pnlOrderNumber.Location = new Point(341, 396);
            this.pnlOrderNumber.Name = "pnlOrderNumber";
            this.pnlOrderNumber.Padding = new Padding(3);
            this.pnlOrderNumber.Size = new Size(285, 28);
            this.pnlOrderNumber.TabIndex = 100;
            // 
            // txtOrderNumber
            // 
            this.txtOrderNumber.BackColor = Color.White;
            this.txtOrderNumber.BorderStyle = BorderStyle.None;
            this.txtOrderNumber.Dock = DockStyle.Fill;
            this.txtOrderNumber.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtOrderNumber.ForeColor = Color.Black;
            this.txtOrderNumber.Location = new Point(28, 3);
            this.txtOrderNumber.MaxLength = 256;
            this.txtOrderNumber.Name = "txtOrderNumber";
            this.txtOrderNumber.Size = new Size(254, 22);
            this.txtOrderNumber.TabIndex = 0;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = Color.Red;
            this.pictureBox5.Dock = DockStyle.Left;
            this.pictureBox5.Image = global::Minotra.Properties.Resources.tax;
            this.pictureBox5.Location = new Point(3, 3);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(25, 22);
            this.pictureBox5.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox5.TabIndex = 2;
            this.pictureBox5.TabStop = false;
            // 
            // panel6
            // 
            this.panel6.AutoSize = true;
            this.panel6.BackColor = Color.FromArgb(255, 192, 192);
            this.panel6.Controls.Add(this.txtPrice);
            this.panel6.Controls.Add(this.pictureBox4);
            this.panel6.Location = new Point(341, 359);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new Padding(3);
            this.panel6.Size = new Size(285, 28);
            this.panel6.TabIndex = 98;
            // 
            // txtPrice
            // 
            this.txtPrice.BackColor = Color.White;
            this.txtPrice.BorderStyle = BorderStyle.None;
            this.txtPrice.Dock = DockStyle.Fill;
            this.txtPrice.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPrice.ForeColor = Color.Black;
            this.txtPrice.Location = new Point(28, 3);
            this.txtPrice.MaxLength = 256;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new Size(254, 22);
            this.txtPrice.TabIndex = 0;
            this.txtPrice.KeyPress += new KeyPressEventHandler(this.OnlyFloat);
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = Color.Red;
            this.pictureBox4.Dock = DockStyle.Left;
            this.pictureBox4.Image = global::Minotra.Properties.Resources.tax;
            this.pictureBox4.Location = new Point(3, 3);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(25, 22);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 2;
            this.pictureBox4.TabStop = false;
            // 
            // lblPrice
            // 
            this.lblPrice.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblPrice.Location = new Point(192, 359);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new Size(146, 28);
            this.lblPrice.TabIndex = 99;
            this.lblPrice.Text = "LBL_PRICE";
            this.lblPrice.TextAlign = ContentAlignment.MiddleRight;
            // 
            // panel5
            // 
            this.panel5.AutoSize = true;
            this.panel5.BackColor = Color.FromArgb(255, 192, 192);
            this.panel5.Controls.Add(this.dtEnd);
            this.panel5.Controls.Add(this.pictureBox3);
            this.panel5.Location = new Point(341, 137);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new Padding(3);
            this.panel5.Size = new Size(285, 28);
            this.panel5.TabIndex = 96;
            // 
            // dtEnd
            // 
            this.dtEnd.Checked = false;
            this.dtEnd.Dock = DockStyle.Fill;
            this.dtEnd.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtEnd.Format = DateTimePickerFormat.Short;
            this.dtEnd.Location = new Point(28, 3);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.ShowCheckBox = true;
            this.dtEnd.Size = new Size(254, 23);
            this.dtEnd.TabIndex = 3;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = Color.Red;
            this.pictureBox3.Dock = DockStyle.Left;
            this.pictureBox3.Image = global::Minotra.Properties.Resources.clock_32;
            this.pictureBox3.Location = new Point(3, 3);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(25, 22);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 2;
            this.pictureBox3.TabStop = false;
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblEnd.Location = new Point(337, 114);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new Size(81, 20);
            this.lblEnd.TabIndex = 97;
            this.lblEnd.Text = "LBL_END";
            // 
            // panel4
            // 
            this.panel4.AutoSize = true;
            this.panel4.BackColor = Color.FromArgb(255, 192, 192);
            this.panel4.Controls.Add(this.dtStart);
            this.panel4.Controls.Add(this.pictureBox1);
            this.panel4.Location = new Point(13, 137);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new Padding(3);
            this.panel4.Size = new Size(285, 28);
            this.panel4.TabIndex = 94;
            // 
            // dtStart
            // 
            this.dtStart.Checked = false;
            this.dtStart.Dock = DockStyle.Fill;
            this.dtStart.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtStart.Format = DateTimePickerFormat.Short;
            this.dtStart.Location = new Point(28, 3);
            this.dtStart.Name = "dtStart";
            this.dtStart.ShowCheckBox = true;
            this.dtStart.Size = new Size(254, 23);
            this.dtStart.TabIndex = 3;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Red;
            this.pictureBox1.Dock = DockStyle.Left;
            this.pictureBox1.Image = global::Minotra.Properties.Resources.clock_32;
            this.pictureBox1.Location = new Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(25, 22);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblStart.Location = new Point(9, 114);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new Size(99, 20);
            this.lblStart.TabIndex = 95;
            this.lblStart.Text = "LBL_START";
            // 
            // cbxIsMain
            // 
            this.cbxIsMain.AutoSize = true;
            this.cbxIsMain.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbxIsMain.Location = new Point(13, 363);
            this.cbxIsMain.Name = "cbxIsMain";
            this.cbxIsMain.Size = new Size(106, 24);
            this.cbxIsMain.TabIndex = 93;
            this.cbxIsMain.Text = "LBL_MAIN";
            this.cbxIsMain.UseVisualStyleBackColor = true;
            // 
            // pnlName
            // 
            this.pnlName.AutoSize = true;
            this.pnlName.BackColor = Color.FromArgb(255, 192, 192);
            this.pnlName.Controls.Add(this.txtName);
            this.pnlName.Controls.Add(this.pictureBox2);
            this.pnlName.Location = new Point(10, 83);
            this.pnlName.Name = "pnlName";
            this.pnlName.Padding = new Padding(3);
            this.pnlName.Size = new Size(616, 28);
            this.pnlName.TabIndex = 1;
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
            this.txtName.Size = new Size(585, 22);
            this.txtName.TabIndex = 0;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = Color.Red;
            this.pictureBox2.Dock = DockStyle.Left;
            this.pictureBox2.Image = global::Minotra.Properties.Resources.edit_field;
            this.pictureBox2.Location = new Point(3, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(25, 22);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new Point(6, 60);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(93, 20);
            this.lblName.TabIndex = 91;
            this.lblName.Text = "LBL_NAME";
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.BackColor = Color.FromArgb(255, 192, 192);
            this.panel2.Controls.Add(this.txtDescription);
            this.panel2.Location = new Point(13, 198);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new Padding(3);
            this.panel2.Size = new Size(613, 148);
            this.panel2.TabIndex = 2;
            // 
            // txtDescription
            // 
            this.txtDescription.BorderStyle = BorderStyle.None;
            this.txtDescription.Dock = DockStyle.Fill;
            this.txtDescription.Location = new Point(3, 3);
            this.txtDescription.MaxLength = 1000;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(607, 142);
            this.txtDescription.TabIndex = 0;
            this.txtDescription.Text = "";
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.Location = new Point(9, 171);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new Size(156, 20);
            this.lblDescription.TabIndex = 89;
            this.lblDescription.Text = "LBL_DESCRIPTION";
            // 
            // Add
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(193, 40, 45);
            this.ClientSize = new Size(642, 500);
            this.Controls.Add(this.panel3);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "Add";
            this.Padding = new Padding(3);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Initializer";
            this.KeyUp += new KeyEventHandler(this.Add_KeyUp);
            this.topPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.btnClose)).EndInit();
            this.panelBottom.ResumeLayout(false);
            ((ISupportInitialize)(this.pbLoading)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlOrderNumber.ResumeLayout(false);
            this.pnlOrderNumber.PerformLayout();
            ((ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panel5.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel4.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlName.ResumeLayout(false);
            this.pnlName.PerformLayout();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ToolTip toolTip;
        private Panel topPanel;
        private PictureBox btnClose;
        private Label lblMinotra;
        public Panel panelBottom;
        private PictureBox pbLoading;
        private Label lblStatus;
        private Panel panel1;
        private Button btnCancel;
        private Button btnOK;
        private Panel panel3;
        private Label lblDescription;
        private Panel panel2;
        private RichTextBox txtDescription;
        private Panel pnlName;
        private TextBox txtName;
        private PictureBox pictureBox2;
        private Label lblName;
        private CheckBox cbxIsMain;
        private Panel panel4;
        private Label lblStart;
        private DateTimePicker dtStart;
        private Panel panel5;
        private DateTimePicker dtEnd;
        private PictureBox pictureBox3;
        private Label lblEnd;
        private Panel panel6;
        private TextBox txtPrice;
        private PictureBox pictureBox4;
        private Label lblPrice;
        private PictureBox pictureBox1;
        private Label lblOrderNumber;
        private Panel pnlOrderNumber;
        private TextBox txtOrderNumber;
        private PictureBox pictureBox5;
    }
}
