/*
 * Lists the entries of one list in a grid and edits them in place through a single description
 * box. getRecords refills the grid, shows or hides the id column as the settings say, can reselect
 * a given id, and updates the record count. It then calls showSelected, which copies the selected
 * row's description into the box and clears formDirty. Add and Save Change each build a cListItem
 * and pass it to save, which validates it, adds or updates it, and refills the grid on success.
 * Delete asks the list manager how many entries use the item and refuses while any do.
 * ListManager, ItemName and UsedBy are virtual, so a derived form can run the same logic over
 * another list with its own wording.
 */
using System;
using System.Windows.Forms;
using OCDBusinessData;

namespace EldeNia.Forms
{
    /// <summary>
    /// Lists the adult small group roles and edits them in place: the selected row's description
    /// is shown in the box below the grid, Add adds the box's text, Save Change renames the
    /// selected entry. fAdultSmallGroupMeetingFrequencies and fAdultSmallGroupMeetingDays are
    /// the same form over their own lists.
    /// </summary>
    public partial class fAdultSmallGroupRoles : fBaseForm
    {
        /// <summary>
        /// Grid column positions in the table GetGridDisplay returns: 0 is the record id, which is
        /// hidden unless the ShowRecordIdsInGrids setting is on, and 1 is the description shown in
        /// the box.
        /// </summary>
        private const int _IDCol = 0;
        private const int _DescriptionCol = 1;

        public fAdultSmallGroupRoles()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The list this form edits.
        /// </summary>
        protected virtual cAdultSmallGroupManager.cListManager ListManager
        {
            get { return _App.AdultSmallGroupManager.RoleManager; }
        }

        /// <summary>
        /// What one entry is called in messages, and what uses the entries.
        /// </summary>
        protected virtual string ItemName
        {
            get { return "role"; }
        }

        protected virtual string UsedBy
        {
            get { return "small group memberships"; }
        }

        private void fAdultSmallGroupRoles_Load(object sender, EventArgs e)
        {
            InitialFormSize = "646,425";
            // An id of 0 asks getRecords to reselect nothing, because it only reselects when
            // selectId is above zero.
            getRecords(0);
        }

        /// <summary>
        /// Refills the grid and selects the row of selectId, if any.
        /// </summary>
        private void getRecords(int selectId)
        {
            _App.FormUtils.FormatAndFillGrid(grvResults, ListManager.GetGridDisplay(), DataGridViewAutoSizeColumnsMode.DisplayedCells);
            grvResults.Columns[_IDCol].Visible = _App.Settings.ShowRecordIdsInGrids;
            _App.FormUtils.StretchLastGridColumn(grvResults);
            // This puts the selection back on a row after the refill, so that after a save the
            // user sees the entry just written. An id of 0 or below leaves the selection as the
            // refill left it.
            if (selectId > 0)
                _App.FormUtils.ResetSelectedRow(selectId.ToString(), _IDCol, grvResults);
            lblRecords.Text = string.Format("{0} Records", grvResults.Rows.Count);
            // This runs last so the box shows whichever row ends up selected and the refill itself
            // does not count as an unsaved edit.
            showSelected();
        }

        private void showSelected()
        {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvResults, string.Empty);
            // With no selected row the box is emptied, so Add then starts from a blank
            // description.
            txtDescription.Text = row == null ? string.Empty : row.Cells[_DescriptionCol].Value.ToString();
            // Setting Text above fires txtDescription_TextChanged, which marks the form dirty.
            // This reset has to come after it, or merely moving between rows would look like an
            // unsaved change.
            formDirty = false;
        }

        private void grvResults_SelectionChanged(object sender, EventArgs e)
        {
            showSelected();
        }

        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
            // A read-only form is never marked dirty, however the text changes.
            formDirty = !readOnly;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The new item carries only the trimmed text. save reselects by item.RecordId after
            // Add, so the new row is selected only if Add gives the item a positive id.
            cAdultSmallGroupManager.cListItem item = new cAdultSmallGroupManager.cListItem();
            item.Description = txtDescription.Text.Trim();
            save(item, true);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvResults);
            if (row == null)
                return;
            cAdultSmallGroupManager.cListItem item = new cAdultSmallGroupManager.cListItem();
            item.RecordId = Convert.ToInt32(row.Cells[_IDCol].Value);
            // The stored record is fetched by id so the update writes it back with only
            // Description changed. If nothing comes back, the grid is refreshed and no update is
            // attempted.
            item = ListManager.GetRecord(item);
            if (item == null)
            {
                getRecords(0);
                return;
            }
            item.Description = txtDescription.Text.Trim();
            save(item, false);
        }

        private void save(cAdultSmallGroupManager.cListItem item, bool add)
        {
            // A validation failure shows the item's ErrorMessage and leaves both the grid and the
            // box as they were, so the user can correct the text and try again.
            if (!ListManager.Validate(item))
            {
                _App.WinUtils.MessageOK(item.ErrorMessage, "Validation Error!");
                return;
            }
            // The add flag chooses both the manager call and the title of the error message.
            if (add ? ListManager.Add(item) : ListManager.Update(item))
            {
                getRecords(item.RecordId);
            }
            else
            {
                _App.WinUtils.MessageOK(item.ErrorMessage, add ? "Adding Record Error!" : "Updating Record Error!");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvResults);
            if (row == null)
                return;
            string id = row.Cells[_IDCol].Value.ToString();
            // The id is passed as the cell's text. For example, a count of 3 gives "There are 3
            // small group memberships using this role.", a blank line made by the two {3}
            // newlines, then "Delete Canceled!".
            int used = ListManager.GetMemberCount(id);
            if (used > 0)
            {
                _App.WinUtils.MessageOK(string.Format("There are {0} {1} using this {2}.{3}{3}Delete Canceled!", used, UsedBy, ItemName, Environment.NewLine));
                return;
            }
            if (!_App.WinUtils.YesNo(string.Format("Delete this {0}. Are you sure?", ItemName), "Delete"))
                return;
            cAdultSmallGroupManager.cListItem item = new cAdultSmallGroupManager.cListItem();
            item.RecordId = Convert.ToInt32(id);
            // The delete is by id alone. On success the grid is refilled with no row to reselect.
            if (ListManager.Delete(item))
                getRecords(0);
            else
                _App.WinUtils.MessageOK(item.ErrorMessage);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            _App.FormUtils.ExportCSVToExcel(grvResults);
        }

        private void grvResults_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks are handed to the base form's shared grid handler.
            grv_ColumnHeaderMouseClick(sender, e);
        }

        private void fAdultSmallGroupRoles_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Tag holds the key fMain put this form on the form stack under.
            if (Tag != null)
                _App.FormStack.RemoveFormFromStack(Tag.ToString());
        }
    }
}
