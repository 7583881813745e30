/*
 * Event handlers for the person form's grids and buttons. They show the audit trail for the
 * selected row, copy names, addresses and contacts to the clipboard, and build a map URL or mailto
 * link. They also open the contribution dialog, attach a scanned account number to a giving unit,
 * move selected child records to another person or giving unit, and produce a giving statement.
 * Everything goes through the shared _App object, using form fields such as _PersonId, _FamilyId
 * and _selectedGivingRecordId. After each change the matching get* method reloads the grid. Most
 * handlers read grid cells by fixed column index, so these handlers depend on the grids' column
 * order.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;

using EldeNia.Classes;
using OCDBusinessData;
using System.Drawing.Drawing2D;
using EldeNia.Controls;

namespace EldeNia.Forms
{
    public partial class fPerson : fBaseForm
    {
        /// <summary>
        /// Passes the form-level readOnly field through, unlike grvContributions_DoubleClick, which
        /// always opens its record for editing.
        /// </summary>
        private void grvGroups_DoubleClick(object sender, EventArgs e)
        {
            editGroup(readOnly);
        }

        private void fPerson_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The Tag string is the key the form stack uses; a form opened without a Tag skips the
            // removal entirely.
            if (this.Tag != null)
            {
                _App.FormStack.RemoveFormFromStack(this.Tag.ToString());
            }
        }

        private void grvDates_DoubleClick(object sender, EventArgs e)
        {
            editDate(readOnly);
        }

        /// <summary>
        /// Each btnHistory* handler follows the same pattern: take the selected row, read its
        /// record id, build a caption, fetch audit rows for one table by that id and show them. No
        /// selected row means nothing happens.
        /// </summary>
        private void btnHistoryFamily_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvFamily);

            if (row != null)
            {
                // In the family grid the record id sits in column 1 and the two name parts in
                // columns 2 and 3; most other grids keep their id in column 0. A non-numeric id
                // throws a FormatException from Convert.ToInt32.
                int recordId = Convert.ToInt32(row.Cells[1].Value.ToString());
                string displayString = string.Format("Person : {0}, {1}", row.Cells[2].Value.ToString(), row.Cells[3].Value.ToString());

                DataTable dt = _App.AuditTrailHistory.GetAuditHistoryRecords(recordId, "tblPerson");
                this._App.AuditTrailHistory.ShowAuditHistoryRecords(dt, displayString);
            }
        }

        private void btnHistoryAddress_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvAddresses);

            if (row != null)
            {
                // The address grid is read through the _Address*Col index fields rather than
                // literal numbers, so moving a column only needs those fields changed.
                int recordId = Convert.ToInt32(row.Cells[_AddressIdCol].Value.ToString());
                string displayString = string.Format("Address : {0}, {1} {2}", row.Cells[_Address1Col].Value.ToString(), row.Cells[_Address1Col].Value.ToString(), row.Cells[_AddressCityCol].Value.ToString());

                DataTable dt = _App.AuditTrailHistory.GetAuditHistoryRecords(recordId, "tblAddress");
                this._App.AuditTrailHistory.ShowAuditHistoryRecords(dt, displayString);
            }
        }

        private void btnHistoryContact_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvContacts);

            if (row != null)
            {
                // The contact grid holds the id in column 0 and the contact type and value in
                // columns 1 and 2, the same columns the clipboard copy and btnSend read.
                int recordId = Convert.ToInt32(row.Cells[0].Value.ToString());
                string displayString = string.Format("Contact: {0} {1}", row.Cells[1].Value.ToString(), row.Cells[2].Value.ToString());

                DataTable dt = _App.AuditTrailHistory.GetAuditHistoryRecords(recordId, "tblPersonContact");
                this._App.AuditTrailHistory.ShowAuditHistoryRecords(dt, displayString);
            }
        }

        private void btnHistoryGroup_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvGroups);

            if (row != null)
            {
                int recordId = Convert.ToInt32(row.Cells[0].Value.ToString());
                // The caption uses column 2, so column 1 of the group grid is skipped here.
                string displayString = string.Format("Group : {0}", row.Cells[2].Value.ToString());

                DataTable dt = _App.AuditTrailHistory.GetAuditHistoryRecords(recordId, "tblPersonGroup");
                this._App.AuditTrailHistory.ShowAuditHistoryRecords(dt, displayString);
            }
        }

        private void btnHistoryDate_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvDates);

            if (row != null)
            {
                int recordId = Convert.ToInt32(row.Cells[0].Value.ToString());
                // Column 1 of the dates grid supplies the caption text only; it is not parsed as a
                // date here.
                string displayString = string.Format("Date : {0}", row.Cells[1].Value.ToString());

                DataTable dt = _App.AuditTrailHistory.GetAuditHistoryRecords(recordId, "tblPersonDate");
                this._App.AuditTrailHistory.ShowAuditHistoryRecords(dt, displayString);
            }
        }

        private void btnHistoryGivingUnit_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvGivingUnit);

            if (row != null)
            {
                // The history id for a giving-unit row comes from column 0. btnAssociateAccount's
                // lookup and btnStatement read the giving unit id from column 1 instead, so the
                // two columns hold different ids.
                int recordId = Convert.ToInt32(row.Cells[0].Value.ToString());
                string displayString = string.Format("Giving Unit Person : {0}, {1}", row.Cells[3].Value.ToString(), row.Cells[4].Value.ToString());

                DataTable dt = _App.AuditTrailHistory.GetAuditHistoryRecords(recordId, "tblGivingUnitPerson");
                this._App.AuditTrailHistory.ShowAuditHistoryRecords(dt, displayString);
            }
        }

        private void btnHistoryComment_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvComments);

            if (row != null)
            {
                int recordId = Convert.ToInt32(row.Cells[0].Value.ToString());
                string displayString = string.Format("Comment : {0}", row.Cells[1].Value.ToString());

                DataTable dt = _App.AuditTrailHistory.GetAuditHistoryRecords(recordId, "tblPersonComment");
                this._App.AuditTrailHistory.ShowAuditHistoryRecords(dt, displayString);
            }
        }

        private void btnHistoryHomePhone_Click(object sender, EventArgs e)
        {
            // The home-phone and check-in-comment history buttons both show the audit trail of the
            // whole family record, not of a single field.
            showFamilyHistory();
        }

        private void showFamilyHistory()
        {
            // The caption shows only the numeric family id; for example, _FamilyId 42 gives
            // "History for Family : 42".
            string displayString = string.Format("History for Family : {0}", this._FamilyId);

            DataTable dt = _App.AuditTrailHistory.GetAuditHistoryRecords(this._FamilyId, "tblFamily");
            this._App.AuditTrailHistory.ShowAuditHistoryRecords(dt, displayString);
        }

        private void btnHistoryCheckInComment_Click(object sender, EventArgs e)
        {
            showFamilyHistory();
        }

        private void txtLastName_Leave(object sender, EventArgs e)
        {
            // Leave and Enter both call defaultLastName, so a blank last name is refilled when the
            // field is entered and again when it is left.
            defaultLastName();
        }

        private void txtLastName_Enter(object sender, EventArgs e)
        {
            defaultLastName();
        }

        private void defaultLastName()
        {
            // Whitespace counts as blank: a field holding "   " is replaced with _LastName, while
            // any visible text is kept untouched.
            if (txtLastName.Text.Trim().Length == 0)
            {
                txtLastName.Text = _LastName;
            }
        }

        private void grvAddresses_DoubleClick(object sender, EventArgs e)
        {
            editAddress(readOnly);
        }

        private void btnPrintLabel_Click(object sender, EventArgs e)
        {
            // Prints whatever the preview box currently shows, so manual edits to the preview end
            // up on the label.
            _App.LabelPrinting.PrintAddressLabel(txtMailingLabelPreview.Text);
        }

        private void txtHomePhone_Leave(object sender, EventArgs e)
        {
            //First format the phone number if we can 
            txtHomePhone.Text = cFormUtils.FormatPhone(txtHomePhone.Text, Properties.Settings.Default.DefaultAreaCode);

            //OK now determine if the phone number is valid. 
            if (!cFormUtils.ValidatePhoneFormat(txtHomePhone.Text))
            {
                // The message does not cancel the Leave or restore focus; the formatted but
                // invalid text stays in the box.
                _App.WinUtils.MessageOK("The Phone number is not valid - please re-enter it", "Error!");
            }
        }

        private void btnRefreshFamily_Click(object sender, EventArgs e)
        {
            getFamilyMembers();
        }

        /// <summary>
        /// Calls the parent's delegate with the person id as a string, then reloads the family
        /// grid. Each step has its own try block, so a failure in the parent callback still lets
        /// the family grid reload, and errors from either step are swallowed. With no parent
        /// delegate both steps are skipped, including the family reload.
        /// </summary>
        private void refreshPeopleGrid()
        {
            if (_parentPointer != null)
            {
                try
                {
                    _parentPointer.DynamicInvoke(new object[] { _PersonId.ToString() });
                }
                catch
                {
                    // do nothing
                }

                try
                {
                    getFamilyMembers();
                }
                catch
                {
                    // do nothing
                }
            }
        }

        private void grvContributions_DoubleClick(object sender, EventArgs e)
        {
           // Double-click always opens for editing, whatever the form's readOnly field says.
           editContribution(false);
        }

        /// <summary>
        /// Reads the giving record id from column 0 of the selected row. For viewing, it negates
        /// the id, so 57 becomes "-57"; contributionDialog takes any non-positive id as view mode
        /// and shows the dialog without blocking. For editing, a dialog that was not cancelled
        /// leads to a grid reload and reselection of the same id, so the edited row stays
        /// highlighted.
        /// </summary>
        private void editContribution(bool readOnly)
        {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvContributions);
            if (row != null)
            {
                string givingRecordId = row.Cells[0].Value.ToString();
                if (readOnly)
                {
                    //a negative id opens the same dialog for viewing only
                    int number = Convert.ToInt32(givingRecordId);
                    number = number * -1;
                    givingRecordId = number.ToString();
                    contributionDialog(givingRecordId);
                }
                else
                {
                    if (contributionDialog(givingRecordId))
                    {
                        getGivingRecords();
                        _App.FormUtils.ResetSelectedRow(givingRecordId, 0, grvContributions);
                    }
                }
            }
        }

        /// <summary>
        /// Creates and populates the contribution dialog and looks up the person's current giving
        /// unit; a unit id of 0 or less aborts with a message and returns false. A non-empty id is
        /// stored in _selectedGivingRecordId before the dialog opens. An empty id means a new
        /// record: the dialog opens with id 0, and the id it holds after closing is saved so the
        /// caller can reselect the new row. The return value is true unless the dialog result is
        /// Cancel.
        /// </summary>
        private bool contributionDialog(string givingRecordId)
        {
            fPersonContribution pc = new fPersonContribution();
            pc.Populate(_App);
            pc.GivingUnitId = _App.PersonManager.GivingUnitManager.GetGivingUnitByPersonId(_PersonId);

            if (pc.GivingUnitId <= 0)
            {
                _App.WinUtils.MessageOK("This person is not a member of a current giving unit.", "Person Error!");
                return false;
            }

            // An id string of "0" lands here too and, being not greater than zero, takes the
            // non-modal view branch rather than the new-record branch.
            if (givingRecordId.Length > 0)
            {
                pc.GivingRecordId = Convert.ToInt32(givingRecordId);
                _selectedGivingRecordId = pc.GivingRecordId.ToString();

                if (pc.GivingRecordId > 0)
                {
                    pc.EngageAutoShutdown();
                    pc.ShowDialog();
                }
                else
                {
                    // Show does not wait, so DialogResult would not be meaningful yet; returning
                    // false keeps the caller from reloading the grid while the viewer is still
                    // open.
                    pc.Show();
                    return false;
                }
            }
            else
            {
                pc.GivingRecordId = 0;
                pc.EngageAutoShutdown();
                pc.ShowDialog();
                // Read after ShowDialog returns, so it picks up whatever id the dialog left on the
                // record, which the add handler then uses for reselection.
                _selectedGivingRecordId = pc.GivingRecordId.ToString();
            }

            return (pc.DialogResult != DialogResult.Cancel);
        }

        private void btnViewContributions_Click(object sender, EventArgs e)
        {
            editContribution(true);
        }

        private void btnChangeContributions_Click(object sender, EventArgs e)
        {
            editContribution(false);
        }

        private void btnAddContributions_Click(object sender, EventArgs e)
        {
            // Passing an empty string asks contributionDialog to create a record. The reselection
            // key comes from _selectedGivingRecordId, which the dialog call has just set.
            if (contributionDialog(string.Empty))
            {
                getGivingRecords();
                _App.FormUtils.ResetSelectedRow(_selectedGivingRecordId.ToString(), 0, grvContributions);
            }
        }

        private void btnDeleteContributions_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvContributions);
            if (row != null)
            {
                string givingRecordId = row.Cells[0].Value.ToString();

                // Only the user id and record id are set; the manager's Delete needs nothing else
                // from this object. Nothing reaches the manager unless the user confirms.
                cGivingRecord gr = new cGivingRecord(_App.Settings.UserId);
                gr.GivingRecordId = Convert.ToInt32(givingRecordId);

                if (_App.WinUtils.YesNo("Delete this contribution. Are you sure?", "Delete contribution"))
                {
                    if (_App.GivingRecordManager.Delete(gr))
                    {
                        getGivingRecords();
                    }
                    else
                    {
                        // On failure the grid is left unchanged and the manager's message on the
                        // record object is shown.
                        _App.WinUtils.MessageOK(gr.ErrorMessage, "Delete Error!");
                    }
                }
            }
        }

        private void btnHistoryContributions_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvContributions);

            if (row != null)
            {
                int recordId = Convert.ToInt32(row.Cells[0].Value.ToString());
                // The caption comes from the form's name boxes, not from the grid row, since
                // contribution rows are labelled by the person being edited.
                string displayString = string.Format("Contribution Record: {0}, {1}", txtLastName.Text, txtFirstName.Text);

                DataTable dt = _App.AuditTrailHistory.GetAuditHistoryRecords(recordId, "tblGivingRecord");
                this._App.AuditTrailHistory.ShowAuditHistoryRecords(dt, displayString);
            }
        }

        private void lnkMap_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvAddresses);

            StringBuilder sb = new StringBuilder(300);
            sb.Append(Properties.Settings.Default.GoogleMapsPrefix.ToString());

            if (row != null)
            {
                // Splitting on single spaces yields empty entries wherever spaces repeat; the
                // length checks in the loops below drop them.
                string[] words = row.Cells[_Address1Col].Value.ToString().Trim().Split(" ".ToCharArray());

                string[] streetWords = row.Cells[_Address2Col].Value.ToString().Trim().Split(" ".ToCharArray());

                string nextWord = string.Empty;
                for (int i = 0; i <= words.GetUpperBound(0); i++)
                {
                    if (words[i].ToString().Trim().Length > 0)
                    {
                        sb.AppendFormat("{0}{1}", nextWord, words[i].ToString().ToUpper());
                        nextWord = "+";
                    }
                }

                // The second address line continues the same '+' chain, so its first word is also
                // joined with '+'.
                for (int i = 0; i <= streetWords.GetUpperBound(0); i++)
                {
                    if (streetWords[i].ToString().Trim().Length > 0)
                    {
                        sb.AppendFormat("{0}{1}", nextWord, streetWords[i].ToString().ToUpper());
                        nextWord = "+";
                    }
                }

                if (row.Cells[_AddressCityCol].Value.ToString().Trim().Length > 0)  //City
                {
                    // The city is added as one piece: double spaces are collapsed but its single
                    // spaces stay, rather than being split into '+'-joined words.
                    sb.AppendFormat("{0}{1}", nextWord, row.Cells[_AddressCityCol].Value.ToString().Replace("  ", " ").ToUpper());
                    nextWord = "+";
                }

                if (row.Cells[_AddressStateCol].ToString().Trim().Length > 0)  //State
                {
                    sb.AppendFormat("{0}{1}", nextWord, row.Cells[_AddressStateCol].Value.ToString().Trim().ToUpper());
                    nextWord = "+";
                }

                if (row.Cells[_AddressZipCol].ToString().Trim().Length > 0) //Postal Code
                {
                    sb.AppendFormat("{0}{1}", nextWord, row.Cells[_AddressZipCol].Value.ToString().Trim().ToUpper());
                }
            }

            if (sb.ToString().Length > 0)
            {
                // Process.Start with a URL string hands it to the shell, which opens it in the
                // default handler for that scheme.
                Process.Start(sb.ToString());
            }
        }

        /// <summary>
        /// Needs a selected giving-unit row. If the scan box is hidden, the toggle shows it and
        /// shrinks the grid; if it is already visible, the box simply gets focus.
        /// </summary>
        private void btnAssociateAccount_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvGivingUnit);
            if (row != null)
            {
                if (!(txtCheckScan.Visible))
                {
                    handleGivingUnitGridHeight();
                }

                txtCheckScan.Select();
            }
        }

        /// <summary>
        /// Checks visibility before flipping it: showing the box takes 33 pixels from the grid and
        /// hiding it gives them back. Calls must alternate for the grid to return to its first
        /// height; two shows in a row would shrink it by 66.
        /// </summary>
        private void handleGivingUnitGridHeight()
        {
            if (txtCheckScan.Visible)
            {
                //increase height of grid
                grvGivingUnit.Height = grvGivingUnit.Height + 33;
            }
            else
            {
                //decrease height of grid
                grvGivingUnit.Height = grvGivingUnit.Height - 33;
            }

            txtCheckScan.Visible = !txtCheckScan.Visible;
        
        }

        private void txtCheckScan_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 13 is Enter. Marking it handled stops the textbox from processing the key
            // itself. The association runs first, then the toggle hides the box and restores the
            // grid height.
            if ((int)e.KeyChar == 13)
            {
                e.Handled = true;
                lookupAndAssociate();
                handleGivingUnitGridHeight();
            }
        }

        /// <summary>
        /// The lookup fills account with the giving unit already tied to the scanned number, or
        /// leaves it 0 when there is none. If it equals the selected row's unit from column 1,
        /// nothing changes. If it differs, the user must confirm reassociation. With 0, the
        /// association goes ahead without asking. For example, lookup 22 against selected unit 15
        /// prompts, while 15 against 15 just clears the box.
        /// </summary>
        private void lookupAndAssociate()
        {
            string feedback = string.Empty;

            int account = 0;
            int person = 0;

            _App.PersonManager.GivingUnitManager.LookupGivingUnitByAccountNumber(txtCheckScan.Text.Trim(), ref account, ref person);

            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvGivingUnit);
            // Convert.ToInt32 takes the cell value directly, so a numeric cell needs no string
            // round trip here.
            int unit = Convert.ToInt32(row.Cells[1].Value);

            if (account > 0)
            {
                if (unit == account)
                {
                    txtCheckScan.Text = string.Empty;
                    return;
                }
                else
                {
                    if (!(_App.WinUtils.YesNo(string.Format("This account is already associated with another Giving Unit.{0}{0}Do you wish to reassociate it here?", Environment.NewLine), "Already Associated")))
                    {
                        txtCheckScan.Text = string.Empty;
                        return;
                    }
                }
            }

            if (_App.PersonManager.GivingUnitManager.AssociateAccount(_App.Settings.UserId, unit, txtCheckScan.Text, ref feedback))
            {
            }
            else
            {
                _App.WinUtils.MessageOK(string.Format("An error occurred in attempting to associate this account{0}{0}{1}", Environment.NewLine, feedback));
            }

            // The box is cleared on every path that reaches the end, ready for the next scan.
            txtCheckScan.Text = string.Empty;

        }

        private void btnDeleteAttendance_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvAttendance);
            if (row != null)
            {
                string attendanceId = row.Cells[0].Value.ToString();

                // Same delete pattern as contributions: the id comes from column 0, the user
                // confirms, and the grid reloads on success or the record's error message is
                // shown.
                cAttendance at = new cAttendance(_App.Settings.UserId);
                at.AttendanceId = Convert.ToInt32(attendanceId);

                if (_App.WinUtils.YesNo("Delete this attendance record. Are you sure?", "Delete Attendance"))
                {
                    if (_App.AttendanceManager.Delete(at))
                    {
                        getAttendanceRecords();
                    }
                    else
                    {
                        _App.WinUtils.MessageOK(at.ErrorMessage, "Delete Error!");
                    }
                }
            }
        }

        private void btnViewAttendance_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvAttendance);
            if (row != null)
            {
                // Column 1 is parsed as a date using the current culture and passed with
                // _FamilyNumber to the attendance viewer.
                DateTime sunday = Convert.ToDateTime(row.Cells[1].Value.ToString());
                _App.AuxCheckInForms.ShowAttendance(_FamilyNumber, sunday);
            }
        }

        private void txtHomePhone_Enter(object sender, EventArgs e)
        {
            // Pairs with txtHomePhone_Leave: entering strips the formatting and leaving formats
            // and validates again.
            txtHomePhone.Text = cFormUtils.StripPhone(txtHomePhone.Text);
        }

        private void btnCopyFamilyClipboard_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder(200);

            DataGridViewSelectedRowCollection rows = grvFamily.SelectedRows;

            // Rows come in the order of the SelectedRows collection, which need not match their
            // order on screen.
            foreach (DataGridViewRow row in rows)
            {
                // The inner format joins cells 2 and 5 and trims them, so an empty cell 5 leaves
                // no stray space: cells 2="A", 5="", 3="B", 6="C" give "A, B (C)".
                sb.AppendFormat("{0}, {1} ({2}){3}", string.Format("{0} {1}", row.Cells[2].Value, row.Cells[5].Value).Trim(), row.Cells[3].Value, row.Cells[6].Value, Environment.NewLine);
            }

            // Clipboard.SetText rejects an empty string, so the copy is skipped when no rows are
            // selected.
            if (sb.ToString().Length > 0)
            {
                Clipboard.SetText(sb.ToString());
            }

        }

        private void btnCopyHomePhoneClipboard_Click(object sender, EventArgs e)
        {
            // The phone is formatted again at copy time with the default area code, so the copied
            // text does not depend on whether the box was left in stripped form.
            Clipboard.SetText(string.Format("{0} {1}", formattedName(), cFormUtils.FormatPhone(txtHomePhone.Text, Properties.Settings.Default.DefaultAreaCode)));
        }

        private void btnCopyAddressClipboard_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder(200);

            DataGridViewSelectedRowCollection rows = grvAddresses.SelectedRows;
            string word;

            foreach (DataGridViewRow row in rows)
            {
                // Every row starts with the form's own person name, so all copied address lines
                // carry the same name.
                sb.Append(formattedName());
                sb.Append(" ");

                word = row.Cells[_Address1Col].Value.ToString().Trim();
                if (word.Length > 0)
                {
                    sb.AppendFormat("{0} ", word);
                }

                word = row.Cells[_Address2Col].Value.ToString().Trim();
                if (word.Length > 0)
                {
                    sb.AppendFormat("{0} ", word);
                }

                word = row.Cells[_AddressCityCol].Value.ToString().Trim();
                if (word.Length > 0)
                {
                    sb.AppendFormat("{0} ", word);
                }

                word = row.Cells[_AddressStateCol].Value.ToString().Trim();
                if (word.Length > 0)
                {
                    sb.AppendFormat("{0} ", word);
                }

                // The postal code comes last and gets no trailing space; a blank postal code
                // leaves the state's trailing space at the line end.
                word = row.Cells[_AddressZipCol].Value.ToString().Trim();
                if (word.Length > 0)
                {
                    sb.Append(word);
                }

                sb.Append(Environment.NewLine);
            }

            if (sb.ToString().Length > 0)
            {
                Clipboard.SetText(sb.ToString());
            }
        }

        private void btnCopyContactClipboard_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder(200);

            DataGridViewSelectedRowCollection rows = grvContacts.SelectedRows;
            string word;

            foreach (DataGridViewRow row in rows)
            {
                sb.Append(formattedName());
                sb.Append(" ");

                // Contact lines use the type and value columns 1 and 2, each followed by a space
                // when non-empty.
                word = row.Cells[1].Value.ToString().Trim();
                if (word.Length > 0)
                {
                    sb.AppendFormat("{0} ", word);
                }

                word = row.Cells[2].Value.ToString().Trim();
                if (word.Length > 0)
                {
                    sb.AppendFormat("{0} ", word);
                }

                sb.Append(Environment.NewLine);
            }
            
            if (sb.ToString().Length > 0)
            {
                Clipboard.SetText(sb.ToString());
            }
        }
        /// <summary>
        /// Uses the preferred name if it has any non-space text, otherwise the first name. Trim
        /// drops the trailing space left by an empty suffix, and Replace collapses one round of
        /// double spaces: "Last", "First" and "" give "Last, First".
        /// </summary>
        private string formattedName()
        {
            if (txtPreferedName.Text.Trim().Length > 0)
            {
                return string.Format("{0}, {1} {2}", txtLastName.Text, txtPreferedName.Text, cboSuffix.Text).Trim().Replace("  ", " ");
            }
            else
            {
                return string.Format("{0}, {1} {2}", txtLastName.Text, txtFirstName.Text, cboSuffix.Text).Trim().Replace("  ", " ");
            }

        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder(200);

            // Scans every contact row, not only the selected ones, and takes rows whose uppercased
            // type contains "EMAIL" anywhere.
            foreach (DataGridViewRow row in grvContacts.Rows)
            {
                string type = row.Cells[1].Value.ToString().Trim().ToUpper();
                if (type.IndexOf("EMAIL") >= 0)
                {
                    string address = row.Cells[2].Value.ToString().Trim();
                    if (address.Length > 0)
                    {
                        // Each address is followed by ';', so the list ends with a separator
                        // before it is passed to FormatMailTo.
                        sb.AppendFormat("{0};", address);
                    }
                }
            }

            string mailto = _App.EmailUtils.FormatMailTo(sb.ToString(), true, string.Empty);
            // The mail link is launched even when no e-mail rows were found.
            Process.Start(mailto);
        }
        #region "Moves"

        /// <summary>
        /// Each Move handler requires a selection, asks getTargetPerson for a target, then
        /// refetches each selected record by its column 0 id, changes its owner and updates it.
        /// Records that come back null are skipped, and the grid reloads once after the loop. This
        /// one moves contributions to a giving unit rather than a person.
        /// </summary>
        private void btnMoveContributions_Click(object sender, EventArgs e)
        {
            if (grvContributions.SelectedRows.Count == 0)
            {
                _App.WinUtils.MessageOK("Please select 1 or more records in the Contributions grid first", "Selection Error");
                return;
            }

             // Passing TargetMode.GivingUnit makes the returned id a giving unit id; the other
             // moves pass TargetMode.Person and get a person id.
             int targetGivingUnitId = getTargetPerson(TargetMode.GivingUnit, "Move the selected contribution records to: {0}?");

             if (targetGivingUnitId > 0)
             {
                 DataGridViewSelectedRowCollection rows = grvContributions.SelectedRows;
                 foreach (DataGridViewRow row in rows)
                 {
                     cGivingRecord gr = new cGivingRecord(_App.Settings.UserId);
                     gr.GivingRecordId = Convert.ToInt32(row.Cells[0].Value);
                     // The full record is fetched before the owner id changes, so the update
                     // writes back all the other fields as they were stored.
                     gr = _App.GivingRecordManager.GetRecord(gr);
                     if (gr != null)
                     {
                         gr.GivingUnitId = targetGivingUnitId;
                         _App.GivingRecordManager.Update(gr);
                     }
                 }

                 getGivingRecords();
             }
        }

        private void btnMoveComment_Click(object sender, EventArgs e)
        {
            if (grvComments.SelectedRows.Count == 0)
            {
                _App.WinUtils.MessageOK("Please select 1 or more records in the Comments grid first", "Selection Error");
                return;
            }

            // A return of 0 means the user cancelled either the picker or the confirmation, and
            // the > 0 test then leaves every record untouched.
            int targetPersonId = getTargetPerson(TargetMode.Person, "Move the selected comment records to: {0}?");

            if (targetPersonId > 0)
            {
                DataGridViewSelectedRowCollection rows = grvComments.SelectedRows;
                foreach (DataGridViewRow row in rows)
                {
                    cPersonComment cm = new cPersonComment(_App.Settings.UserId);
                    cm.PersonCommentId = Convert.ToInt32(row.Cells[0].Value);
                    cm = _App.PersonManager.CommentManager.GetRecord(cm);
                    if (cm != null)
                    {
                        cm.PersonId = targetPersonId;
                        _App.PersonManager.CommentManager.Update(cm);
                    }
                }

                getComments();
            }
        }

        private void btnMoveAttendance_Click(object sender, EventArgs e)
        {
            if (grvAttendance.SelectedRows.Count == 0)
            {
                _App.WinUtils.MessageOK("Please select 1 or more records in the Attendance grid first", "Selection Error");
                return;
            }

            int targetPersonId = getTargetPerson(TargetMode.Person, "Move the selected attendance records to: {0}?");

            if (targetPersonId > 0)
            {
                DataGridViewSelectedRowCollection rows = grvAttendance.SelectedRows;
                foreach (DataGridViewRow row in rows)
                {
                    cAttendance ag = new cAttendance(_App.Settings.UserId);
                    ag.AttendanceId = Convert.ToInt32(row.Cells[0].Value);
                    ag = _App.AttendanceManager.GetRecord(ag);
                    if (ag != null)
                    {
                        ag.PersonId = targetPersonId;
                        _App.AttendanceManager.Update(ag);
                    }
                }

                // Only the attendance grid is reloaded; the records no longer belong to this
                // person, so they drop out of it.
                getAttendanceRecords();
            }
        }

        private void btnMoveGroups_Click(object sender, EventArgs e)
        {
            if (grvGroups.SelectedRows.Count == 0)
            {
                _App.WinUtils.MessageOK("Please select 1 or more records in the Groups grid first", "Selection Error");
                return;
            }

            int targetPersonId = getTargetPerson(TargetMode.Person, "Move the selected group records to: {0}?");

            if (targetPersonId > 0)
            {
                DataGridViewSelectedRowCollection rows = grvGroups.SelectedRows;
                foreach (DataGridViewRow row in rows)
                {
                    cPersonGroup gp = new cPersonGroup(_App.Settings.UserId);
                    // Groups, dates and contacts follow the same fetch, reassign and update steps,
                    // each through its own manager on PersonManager.
                    gp.PersonGroupId= Convert.ToInt32(row.Cells[0].Value);
                    gp = _App.PersonManager.GroupManager.GetRecord(gp);
                    if (gp != null)
                    {
                        gp.PersonId = targetPersonId;
                        _App.PersonManager.GroupManager.Update(gp);
                    }
                }

                getGroups();
            }
        }

        private void btnMoveDates_Click(object sender, EventArgs e)
        {
            if (grvDates.SelectedRows.Count == 0)
            {
                _App.WinUtils.MessageOK("Please select 1 or more records in the Dates grid first", "Selection Error");
                return;
            }

            int targetPersonId = getTargetPerson(TargetMode.Person, "Move the selected date records to: {0}?");

            if (targetPersonId > 0)
            {
                DataGridViewSelectedRowCollection rows = grvDates.SelectedRows;
                foreach (DataGridViewRow row in rows)
                {
                    cPersonDate pd = new cPersonDate(_App.Settings.UserId);
                    pd.PersonDateId = Convert.ToInt32(row.Cells[0].Value);
                    pd = _App.PersonManager.DateManager.GetRecord(pd);
                    if (pd != null)
                    {
                        pd.PersonId = targetPersonId;
                        _App.PersonManager.DateManager.Update(pd);
                    }
                }

                getDates();
            }
        }

        private void btnMoveContacts_Click(object sender, EventArgs e)
        {
            if (grvContacts.SelectedRows.Count == 0)
            {
                _App.WinUtils.MessageOK("Please select 1 or more records in the Contacts grid first", "Selection Error");
                return;
            }

            int targetPersonId = getTargetPerson(TargetMode.Person, "Move the selected contact records to: {0}?");

            if (targetPersonId > 0)
            {
                DataGridViewSelectedRowCollection rows = grvContacts.SelectedRows;
                foreach (DataGridViewRow row in rows)
                {
                    cPersonContact c = new cPersonContact(_App.Settings.UserId);
                    c.PersonContactId = Convert.ToInt32(row.Cells[0].Value);
                    c = _App.PersonManager.ContactManager.GetRecord(c);
                    if (c != null)
                    {
                        c.PersonId = targetPersonId;
                        _App.PersonManager.ContactManager.Update(c);
                    }
                }

                getContacts();
            }
        }

        /// <summary>
        /// Opens the target picker with the current person's "Last First" name as its starting
        /// name. Only an OK from the picker followed by Yes to the confirmation, whose {0} is
        /// filled with the picker's chosen name, returns the picked id; any other path returns 0.
        /// The dialog is closed and disposed explicitly, because a form shown with ShowDialog is
        /// not disposed when it closes.
        /// </summary>
        private int getTargetPerson(TargetMode mode, string message)
        {
            int targetPersonId = 0;

            string targetFullName = string.Empty;

            fTargetPerson tp = new fTargetPerson();
            tp.Populate(_App, mode);

            tp.SelectedFullName = string.Format("{0} {1}", txtLastName.Text, txtFirstName.Text);
            tp.EngageAutoShutdown();

            if (tp.ShowDialog() == DialogResult.OK)
            {
                if (_App.WinUtils.YesNo(string.Format(message, tp.SelectedFullName), "Move Confirm"))
                {
                    targetPersonId = tp.SelectedId;
                    targetFullName = tp.SelectedFullName;
                }
            }

            tp.Close();
            tp.Dispose();

            return targetPersonId;
        }
        #endregion "Moves"

        private void btnStatement_Click(object sender, EventArgs e)
        {
            
            DataGridViewRow row = _App.FormUtils.GetSelectedRow(grvGivingUnit);

            if (row == null)
            {
                return;
            }

            // The statement runs for the giving unit id in column 1 of the selected row, the same
            // column the account association uses.
            int _GivingUnitId = Convert.ToInt32(row.Cells[1].Value.ToString());

            fYearPicker yp = new fYearPicker();
            yp.Populate(_App);
            // Tagging the year picker with its own name gives it the key the form stack uses when
            // a form closes.
            yp.Tag = yp.Name;
            yp.EngageAutoShutdown();

            if (yp.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            string feedback = string.Empty;
            // The statement object gets its heading, fund account ids and notice text from
            // settings and lookups before the run; RunStatementPDF returns a file path string, or
            // an empty one with the reason in feedback.
            cGivingStatement gs = new cGivingStatement(_App.Database, Properties.Settings.Default.CapitalStatementHeading);
            gs.CapitalAccountId = _App.Lookups.CapitalAccountId;
            gs.GeneralAccountId = _App.Lookups.GeneralAccountId;
            gs.MissionsAccountId = _App.Lookups.MissionsAccountId;
            gs.HWYAAccountId = _App.Lookups.HWYAAccountId;
            gs.IRSNotice = Properties.Settings.Default.IRSNotice;

            string files = gs.RunStatementPDF(_GivingUnitId, yp.SelectedYear, _App.WinUtils.AppPath, Properties.Settings.Default.ChurchName, 10, true, ref feedback);

            if (files.Length > 0)
            {
                try
                {
                    // Opening the PDF goes through the shell's default viewer; any exception is
                    // reduced to a generic message.
                    Process.Start(files);
                }
                catch
                {
                    _App.WinUtils.MessageOK("There was an error displaying the file", "Error in PDF display");
                }
            }
            else
            {
                _App.WinUtils.MessageOK(feedback, "Error in statement creation");
            }
        }

        private void grvFamily_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Every grid's column-header click is routed to the same static handler on fBaseForm,
            // with the clicked grid as sender.
            fBaseForm.grv_ColumnHeaderMouseClick(sender, e);
        }

        private void grvAddresses_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            fBaseForm.grv_ColumnHeaderMouseClick(sender, e);
        }

        private void grvContacts_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            fBaseForm.grv_ColumnHeaderMouseClick(sender, e);
        }

        private void grvDates_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            fBaseForm.grv_ColumnHeaderMouseClick(sender, e);
        }

        private void grvGroups_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            fBaseForm.grv_ColumnHeaderMouseClick(sender, e);
        }

        private void grvAttendance_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            fBaseForm.grv_ColumnHeaderMouseClick(sender, e);
        }

        private void grvComments_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            fBaseForm.grv_ColumnHeaderMouseClick(sender, e);
        }

        private void grvGivingUnit_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            fBaseForm.grv_ColumnHeaderMouseClick(sender, e);
        }

        private void grvContributions_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            fBaseForm.grv_ColumnHeaderMouseClick(sender, e);
        }

        private void grvAdultSmallGroups_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            fBaseForm.grv_ColumnHeaderMouseClick(sender, e);
        }

    }
}
