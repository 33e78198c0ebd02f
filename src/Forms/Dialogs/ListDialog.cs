using Minotra.Languages;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Minotra.Forms.Dialogs
{
    /// <summary>
    /// A list of the entries of one kind, with new, edit and delete. New and edit open the entry's
    /// edit dialog; an entry still in use is not deleted.
    /// </summary>
    public abstract class ListDialog<T> : Dialog where T : class, new()
    {
        private readonly string mSelectMessage;
        private readonly string mInUseMessage;
        protected readonly DataGridView grid = NewGrid();

        /// <param name="selectMessage">Shown when edit or delete finds no entry selected.</param>
        /// <param name="inUseMessage">Shown when the entry to delete is in use.</param>
        protected ListDialog(string title, string selectMessage, string inUseMessage) : base(title, 760, 560)
        {
            mSelectMessage = selectMessage;
            mInUseMessage = inUseMessage;
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) EditEntry(Selected); };
            AddButtons((Strings.BTN_NEW, () => EditEntry(new T())), (Strings.BTN_EDIT, () => EditEntry(Selected)), (Strings.BTN_DELETE, async () => await Delete(Selected)));
            AddWide(grid, 380);
            btnCancel.Visible = false;
            Load += async (s, e) => await Reload();
        }

        protected abstract Task<List<T>> Entries();

        /// <summary>
        /// The dialog that edits the entry; an entry without an id is created by its save.
        /// </summary>
        protected abstract Form EditDialog(T entry);

        protected abstract Task<bool> InUse(T entry);

        /// <summary>
        /// The question that the confirmation asks before the entry is deleted.
        /// </summary>
        protected abstract string DeleteQuestion(T entry);

        protected abstract Task Remove(T entry);

        private T Selected
        {
            get { return grid.CurrentRow != null ? grid.CurrentRow.DataBoundItem as T : null; }
        }

        private async Task Reload()
        {
            grid.DataSource = await Entries();
        }

        private async void EditEntry(T entry)
        {
            lblStatus.Visible = false;
            if (entry == null)
            {
                ShowError(mSelectMessage, null);
                return;
            }
            if (EditDialog(entry).ShowDialog() == DialogResult.OK)
                await Reload();
        }

        /// <summary>
        /// Deletes the entry after a confirmation; one in use is refused with a message in the
        /// status line.
        /// </summary>
        protected internal async Task Delete(T entry)
        {
            lblStatus.Visible = false;
            if (entry == null)
                ShowError(mSelectMessage, null);
            else if (await InUse(entry))
                ShowError(mInUseMessage, null);
            else if (new Confirm(Strings.LBL_WARNING, DeleteQuestion(entry), Color.Black).ShowDialog() == DialogResult.Yes)
            {
                await Remove(entry);
                await Reload();
            }
        }
    }
}
