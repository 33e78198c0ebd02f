using Minotra.Core.Utility;
using Minotra.Languages;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Minotra.Forms.Dialogs
{
    /// <summary>
    /// Frame of the program's dialogs, styled like the designer-made ones: a borderless form with a
    /// red rim, a pink title bar with a close button that drags the form, a body of labelled fields
    /// and a bottom bar with a status line and OK/Cancel. Escape closes it.
    /// </summary>
    public class Dialog : Form
    {
        private static readonly Color Rim = Color.FromArgb(193, 40, 45);
        private static readonly Color Pink = Color.FromArgb(255, 190, 190);
        private static readonly Color FieldPink = Color.FromArgb(255, 192, 192);

        private bool dragging;
        private Point offset;
        private int mNextTop = 10;

        protected readonly Panel Body = new Panel { Dock = DockStyle.Fill, BackColor = Color.White, AutoScroll = true };
        protected readonly Label lblTitle = new Label { Dock = DockStyle.Fill, ForeColor = Rim, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(10, 0, 0, 0) };
        protected readonly Label lblStatus = new Label { Location = new Point(10, 17), AutoSize = true, ForeColor = Color.Red, Visible = false };
        protected readonly Button btnOK = new Button { Text = Strings.BTN_OK, Size = new Size(110, 34), FlatStyle = FlatStyle.Flat, Anchor = AnchorStyles.Right | AnchorStyles.Top };
        protected readonly Button btnCancel = new Button { Text = Strings.BTN_CANCEL, Size = new Size(110, 34), FlatStyle = FlatStyle.Flat, Anchor = AnchorStyles.Right | AnchorStyles.Top, DialogResult = DialogResult.Cancel };

        public Dialog(string title, int width, int height)
        {
            Text = Program.Pizzeria != null && !string.IsNullOrEmpty(Program.Pizzeria.Name) ? Program.Pizzeria.Name + " - " + title : title;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            BackColor = Rim;
            Padding = new Padding(3);
            ClientSize = new Size(width, height);
            KeyPreview = true;
            ShowInTaskbar = false;

            lblTitle.Text = title;
            lblTitle.Font = Fonts.Faster(20F);
            var btnClose = new PictureBox { Image = Properties.Resources.button_close, Size = new Size(32, 32), SizeMode = PictureBoxSizeMode.StretchImage, Dock = DockStyle.Right, Cursor = Cursors.Hand, BackColor = Pink };
            btnClose.Click += (s, e) => Close();
            var top = new Panel { Dock = DockStyle.Top, Height = 54, BackColor = Pink };
            top.Controls.Add(lblTitle);
            top.Controls.Add(btnClose);

            var bottom = new Panel { Dock = DockStyle.Bottom, Height = 54, Width = width - 6, BackColor = Color.White };
            btnOK.Font = Fonts.Sans(10F);
            btnCancel.Font = Fonts.Sans(10F);
            btnOK.Location = new Point(width - 242, 10);
            btnCancel.Location = new Point(width - 126, 10);
            btnOK.Click += async (s, e) =>
            {
                lblStatus.Visible = false;
                btnOK.Enabled = false;
                try
                {
                    await OnOK();
                }
                catch (Exception ex)
                {
                    Core.Error.Log.Write(ex);
                    ShowError(Strings.ERROR_UNKNOWN_ERROR_PLEASE_TRY_AGAING, null);
                }
                finally
                {
                    btnOK.Enabled = true;
                }
            };
            bottom.Controls.Add(lblStatus);
            bottom.Controls.Add(btnOK);
            bottom.Controls.Add(btnCancel);
            CancelButton = btnCancel;
            // Without Cancel, OK takes its place at the right.
            btnCancel.VisibleChanged += (s, e) => btnOK.Left = btnCancel.Visible ? width - 242 : width - 126;

            Controls.Add(Body);
            Controls.Add(bottom);
            Controls.Add(top);
            foreach (Control c in new Control[] { top, lblTitle, bottom })
            {
                c.MouseDown += (s, e) => { dragging = true; offset = e.Location; };
                c.MouseUp += (s, e) => dragging = false;
                c.MouseMove += (s, e) =>
                {
                    if (dragging)
                    {
                        Point screen = ((Control)s).PointToScreen(e.Location);
                        Location = new Point(screen.X - offset.X - ((Control)s).Left, screen.Y - offset.Y - ((Control)s).Top);
                    }
                };
            }
            KeyUp += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
        }

        /// <summary>
        /// Runs when OK is clicked: checks and stores the input, then sets DialogResult to close.
        /// </summary>
        protected internal virtual System.Threading.Tasks.Task OnOK()
        {
            DialogResult = DialogResult.OK;
            return System.Threading.Tasks.Task.FromResult(0);
        }

        /// <summary>
        /// Shows the message in the status line and flashes the field's panel.
        /// </summary>
        protected void ShowError(string message, Control field)
        {
            lblStatus.Text = message;
            lblStatus.Visible = true;
            Control panel = field != null ? field.Parent : null;
            if (panel == null || panel == Body)
                return;
            int ticks = 0;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                panel.BackColor = (ticks % 2 == 0) ? Color.Red : FieldPink;
                if (++ticks >= 5)
                {
                    panel.BackColor = FieldPink;
                    timer.Dispose();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Asks in the status line to fill in the field, which is named after its label.
        /// </summary>
        protected void ShowEmpty(Control field)
        {
            ShowError(Strings.ERROR_FIELD_EMPTY.Replace("{FIELD}", field.Name), field);
        }

        /// <summary>
        /// Adds a labelled input in a pink field panel below the previous one and returns it. The
        /// input is named after its label.
        /// </summary>
        protected T AddField<T>(string label, T input, int height = 28) where T : Control
        {
            input.Name = label;
            var lbl = new Label { Text = label, Location = new Point(10, mNextTop + 4), Size = new Size(170, 22), Font = Fonts.Sans(10F) };
            var panel = new Panel { BackColor = FieldPink, Location = new Point(185, mNextTop), Size = new Size(ClientSize.Width - 205, height), Padding = new Padding(3) };
            input.Dock = DockStyle.Fill;
            if (input is TextBox box)
                box.BorderStyle = BorderStyle.None;
            panel.Controls.Add(input);
            Body.Controls.Add(lbl);
            Body.Controls.Add(panel);
            mNextTop += height + 8;
            return input;
        }

        protected TextBox AddText(string label, string text = null, int maxLength = 100)
        {
            return AddField(label, new TextBox { Text = text ?? "", MaxLength = maxLength });
        }

        protected ComboBox AddCombo(string label, object items, string display)
        {
            var combo = AddField(label, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            combo.DisplayMember = display;
            combo.DataSource = items;
            return combo;
        }

        protected CheckBox AddCheck(string label, bool value)
        {
            return AddField(label, new CheckBox { Checked = value, BackColor = Color.White });
        }

        /// <summary>
        /// A date picker; an optional one carries a check box, unchecked when the date is null.
        /// </summary>
        protected DateTimePicker AddDate(string label, DateTime? value, bool optional)
        {
            var picker = AddField(label, new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = optional });
            picker.Value = value ?? DateTime.Today;
            if (optional)
                picker.Checked = value.HasValue;
            return picker;
        }

        /// <summary>
        /// Adds a control over the full width of the body, e.g. a grid or a row of buttons.
        /// </summary>
        protected T AddWide<T>(T control, int height) where T : Control
        {
            control.Location = new Point(10, mNextTop);
            control.Size = new Size(ClientSize.Width - 30, height);
            Body.Controls.Add(control);
            mNextTop += height + 8;
            return control;
        }

        /// <summary>
        /// Adds a row of buttons over the full width of the body, each running its action.
        /// </summary>
        protected FlowLayoutPanel AddButtons(params (string text, Action action)[] buttons)
        {
            var row = AddWide(new FlowLayoutPanel(), 36);
            foreach (var (text, action) in buttons)
            {
                var button = new Button { Text = text, Name = text, Size = new Size(110, 30), FlatStyle = FlatStyle.Flat, Font = Fonts.Sans(10F) };
                button.Click += (s, e) => action();
                row.Controls.Add(button);
            }
            return row;
        }

        /// <summary>
        /// A read-only grid of whole-row selection, one row at a time, whose columns fill its width.
        /// </summary>
        internal static DataGridView NewGrid()
        {
            return new DataGridView
            {
                AutoGenerateColumns = false,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                RowHeadersVisible = false,
                BackgroundColor = Color.White,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
        }

        /// <summary>
        /// The text of a box, or null when it is empty.
        /// </summary>
        protected static string TextOrNull(TextBox box)
        {
            return string.IsNullOrWhiteSpace(box.Text) ? null : box.Text.Trim();
        }

        /// <summary>
        /// The number in a box, or null when it is empty or no number.
        /// </summary>
        protected static double? NumberOrNull(TextBox box)
        {
            return double.TryParse(box.Text, out double value) ? value : (double?)null;
        }
    }
}
