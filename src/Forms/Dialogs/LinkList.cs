using Minotra.Core.Utility;
using Minotra.Languages;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Models = Minotra.Models;

namespace Minotra.Forms.Dialogs
{
    /// <summary>
    /// The links of a food or drink to its ingredients or substances, as a part of a dialog: pick an
    /// item, type an optional amount and unit and add it; select a link and delete it. Nothing is
    /// stored here, the dialog stores Links on OK. A typed unit is kept by its name only, so storing
    /// the link finds the unit by name or creates it.
    /// </summary>
    public class LinkList<TItem, TLink> : Panel where TItem : class where TLink : class
    {
        private static readonly Color FieldPink = Color.FromArgb(255, 192, 192);

        private readonly Func<TItem, double?, Models.Unit, TLink> mCreate;
        private readonly ComboBox cbItem = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox txtAmount = new TextBox { BorderStyle = BorderStyle.None };
        private readonly ComboBox cbUnit = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, MaxLength = 100 };
        private readonly DataGridView grid = Dialog.NewGrid();

        /// <summary>
        /// The links as shown: the stored ones (Id above 0) that were not deleted and the new ones.
        /// </summary>
        public BindingList<TLink> Links { get; }

        /// <param name="name">Name of the panel, e.g. the plural label of the items.</param>
        /// <param name="label">Label of the item list; the inputs are named LBL_AMOUNT and LBL_UNIT.</param>
        /// <param name="create">Makes a new link from the item, the amount and the unit.</param>
        public LinkList(string name, string label, List<TItem> items, string display, List<Models.Unit> units, List<TLink> links, Func<TItem, double?, Models.Unit, TLink> create)
        {
            Name = name;
            mCreate = create;
            Links = new BindingList<TLink>(links);
            Size = new Size(600, 200);
            // The lists bind before the panel has a form, so it brings its own binding context.
            BindingContext = new BindingContext();

            cbItem.Name = label;
            txtAmount.Name = Strings.LBL_AMOUNT;
            cbUnit.Name = Strings.LBL_UNIT;
            AddLabel(label, 0, 4, 170);
            AddInput(cbItem, 175, 0, 0);
            AddLabel(Strings.LBL_AMOUNT, 0, 40, 170);
            AddInput(txtAmount, 175, 36, 80);
            AddLabel(Strings.LBL_UNIT, 265, 40, 60);
            AddInput(cbUnit, 330, 36, 110);
            cbItem.DisplayMember = display;
            cbItem.DataSource = items;
            cbUnit.DisplayMember = "Name";
            cbUnit.DataSource = units;
            var btnAdd = new Button { Text = Strings.BTN_ADD, Name = Strings.BTN_ADD, FlatStyle = FlatStyle.Flat, Font = Fonts.Sans(9F) };
            var btnDelete = new Button { Text = Strings.BTN_DELETE, Name = Strings.BTN_DELETE, FlatStyle = FlatStyle.Flat, Font = Fonts.Sans(9F) };
            btnAdd.Click += (s, e) => AddLink();
            btnDelete.Click += (s, e) => Remove(grid.CurrentRow != null ? grid.CurrentRow.DataBoundItem as TLink : null);
            Controls.Add(btnAdd);
            Controls.Add(btnDelete);

            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Name", HeaderText = Strings.LBL_NAME });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "AmountFormated", HeaderText = Strings.LBL_AMOUNT });
            Controls.Add(grid);
            grid.DataSource = Links;

            Resize += (s, e) =>
            {
                cbItem.Parent.Width = Width - 175;
                btnAdd.SetBounds(Width - 190, 36, 90, 28);
                btnDelete.SetBounds(Width - 95, 36, 95, 28);
                grid.SetBounds(0, 72, Width, Height - 72);
            };
            OnResize(EventArgs.Empty);
            cbUnit.SelectedIndex = -1;
        }

        /// <summary>
        /// Adds a link to the selected item with the typed amount and unit; an amount that is no
        /// number counts as none. Without a selected item nothing is added.
        /// </summary>
        internal void AddLink()
        {
            if (cbItem.SelectedItem is TItem item)
            {
                double? amount = double.TryParse(txtAmount.Text, out double value) ? value : (double?)null;
                Models.Unit unit = string.IsNullOrWhiteSpace(cbUnit.Text) ? null : new Models.Unit { Name = cbUnit.Text.Trim() };
                Links.Add(mCreate(item, amount, unit));
                txtAmount.Text = "";
                cbUnit.SelectedIndex = -1;
                cbUnit.Text = "";
            }
        }

        /// <summary>
        /// Takes the link out of the list; it is deleted from the database when the dialog stores.
        /// </summary>
        internal void Remove(TLink link)
        {
            if (link != null)
                Links.Remove(link);
        }

        private void AddLabel(string text, int x, int y, int width)
        {
            Controls.Add(new Label { Text = text, Location = new Point(x, y), Size = new Size(width, 22), Font = Fonts.Sans(10F) });
        }

        private void AddInput(Control input, int x, int y, int width)
        {
            var panel = new Panel { BackColor = FieldPink, Location = new Point(x, y), Size = new Size(width, 28), Padding = new Padding(3) };
            input.Dock = DockStyle.Fill;
            panel.Controls.Add(input);
            Controls.Add(panel);
        }
    }
}
