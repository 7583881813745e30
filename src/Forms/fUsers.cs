/*
 * Keeps a user grid and an edit panel in step. getRecords fills the grid, and selecting a row
 * copies that user into the fields and sets _Id. clearFields returns the panel to new-user mode
 * with _Id at 0. Save adds a user when _Id is 0 and updates one otherwise, then reloads the grid
 * and reselects the saved row. Set Password and Roles use _Id, while Delete uses the grid's
 * selected row. formDirty is set by any field edit and cleared whenever the fields are loaded or
 * reset.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OCDBusinessData;

namespace EldeNia.Forms
{
    /// <summary>
    /// Setup > Users > User Maintenance: lists the users; picking a row puts it in the fields below.
    /// New / Save add or change a user, Set Password gives the selected user the password typed,
    /// and Roles opens fUserRoles for the selected user.
    /// </summary>
    public partial class fUsers : fBaseForm
    {
        /// <summary>
        /// Index of the grid column holding the record key; it is shown only if the settings allow
        /// it, and reselecting and deleting both read the key from it.
        /// </summary>
        private const int _IdCol = 0;
        /// <summary>
        /// Key of the user in the fields; 0 means a new, unsaved user, and Save, Set Password and
        /// Roles all test for it.
        /// </summary>
        private int _Id = 0;

        public fUsers()
        {
            InitializeComponent();
        }

        private void fUsers_Load(object sender, EventArgs e)
        {
            InitialFormSize = "760,540";
            // The grid is filled before clearFields so that its ClearSelection drops any row the
            // fill left selected.
            getRecords();
            clearFields();
        }

        private void getRecords()
        {
            _App.FormUtils.FormatAndFillGrid(grvResults, _App.UserManager.GetGridDisplay(), DataGridViewAutoSizeColumnsMode.DisplayedCells);
            grvResults.Columns[_IdCol].Visible = _App.Settings.ShowRecordIdsInGrids;
            _App.FormUtils.StretchLastGridColumn(grvResults);
            lblRecords.Text = string.Format("{0} Records", grvResults.Rows.Count);
        }

        private void clearFields()
        {
            _Id = 0;
            txtUserId.Text = string.Empty;
            // The user id can be typed only for a new user, since Update takes no user id.
            txtUserId.ReadOnly = false;
            txtFirstName.Text = string.Empty;
            txtLastName.Text = string.Empty;
            txtEmail.Text = string.Empty;
            txtPassword.Text = string.Empty;
            chkActive.Checked = true;
            grpDetails.Text = "New User";
            btnRoles.Enabled = false;
            btnSetPassword.Enabled = false;
            // If this raises SelectionChanged, the handler returns at once because no row is
            // selected, so the cleared fields stay empty.
            grvResults.ClearSelection();
            // Reset last, because each Text and Checked assignment above fires txt_TextChanged,
            // which sets formDirty.
            formDirty = false;
        }

        private void grvResults_SelectionChanged(object sender, EventArgs e)
        {
            // Returns while nothing is selected or the grid has no UserKeyId column yet, as
            // happens before the first fill.
            if (grvResults.SelectedRows.Count == 0 || !grvResults.Columns.Contains("UserKeyId"))
                return;
            DataGridViewRow row = grvResults.SelectedRows[0];
            _Id = Convert.ToInt32(row.Cells["UserKeyId"].Value);
            txtUserId.Text = row.Cells["UserId"].Value.ToString();
            txtUserId.ReadOnly = true;
            txtFirstName.Text = row.Cells["FirstName"].Value.ToString();
            txtLastName.Text = row.Cells["LastName"].Value.ToString();
            txtEmail.Text = row.Cells["Email"].Value.ToString();
            chkActive.Checked = Convert.ToBoolean(row.Cells["Active"].Value);
            txtPassword.Text = string.Empty;
            grpDetails.Text = "Change User";
            btnRoles.Enabled = true;
            btnSetPassword.Enabled = true;
            // Cleared after the assignments above, which set formDirty through txt_TextChanged.
            formDirty = false;
        }

        private void txt_TextChanged(object sender, EventArgs e)
        {
            formDirty = !readOnly;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            clearFields();
            txtUserId.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (_Id == 0)
            {
                // Only Add takes the password; an existing user's password changes only through
                // Set Password. A result of 0 means failure, with the reason in ErrorMessage.
                int _newId = _App.UserManager.Add(txtUserId.Text, txtPassword.Text, txtFirstName.Text, txtLastName.Text, txtEmail.Text, chkActive.Checked);
                if (_newId == 0)
                {
                    _App.WinUtils.MessageOK(_App.UserManager.ErrorMessage, "Adding Record Error!");
                    return;
                }
                _Id = _newId;
            }
            else if (!_App.UserManager.Update(_Id, txtFirstName.Text, txtLastName.Text, txtEmail.Text, chkActive.Checked))
            {
                _App.WinUtils.MessageOK(_App.UserManager.ErrorMessage, "Updating Record Error!");
                return;
            }
            // clearFields inside refreshAndSelect zeroes _Id, so the key is passed in and matched
            // against column _IdCol to reselect the row.
            refreshAndSelect(_Id);
        }

        private void refreshAndSelect(int id)
        {
            getRecords();
            clearFields();
            _App.FormUtils.ResetSelectedRow(id.ToString(), _IdCol, grvResults);
        }

        private void btnSetPassword_Click(object sender, EventArgs e)
        {
            if (_Id == 0)
                return;
            if (_App.UserManager.SetPassword(_Id, txtPassword.Text))
            {
                txtPassword.Text = string.Empty;
                formDirty = false;
                _App.WinUtils.MessageOK(string.Format("The password of '{0}' was changed", txtUserId.Text), "Password");
            }
            else
            {
                _App.WinUtils.MessageOK(_App.UserManager.ErrorMessage, "Password");
            }
        }

        private void btnRoles_Click(object sender, EventArgs e)
        {
            if (_Id == 0)
                return;
            // The key is held in a local so that the reselect after the dialog targets this user.
            int _id = _Id;
            fUserRoles frm = new fUserRoles();
            frm.Populate(_App);
            frm.Id = _id;
            frm.UserId = txtUserId.Text;
            frm.EngageAutoShutdown();
            frm.ShowDialog();
            refreshAndSelect(_id);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The key comes from the grid's selected row, not from _Id; the logged-in user id from
            // the settings goes to Delete as well.
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvResults);
            if (row == null)
                return;
            if (!_App.WinUtils.YesNo(string.Format("Delete the User '{0}' and all of its roles. Are you sure?", row.Cells["UserId"].Value), "Delete User"))
                return;
            if (_App.UserManager.Delete(Convert.ToInt32(row.Cells[_IdCol].Value), _App.Settings.UserId))
            {
                getRecords();
                clearFields();
            }
            else
            {
                _App.WinUtils.MessageOK(_App.UserManager.ErrorMessage, "Delete Error!");
            }
        }
    }
}
