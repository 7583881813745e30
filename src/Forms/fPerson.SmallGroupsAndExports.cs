/*
 * Event handlers for the person form: the giving-unit terminate button, the adult small group tab,
 * core number and campus changes, and exporting grid rows to Excel. Small group rows are found
 * through the grid's selected row, passed by record id to dialogs or the small group manager, and
 * the grid is reloaded with getAdultSmallGroupRecords after any change. The shared readOnly flag
 * either suppresses formDirty or sends small group records to a view-only dialog. Each exportable
 * grid shows its popup menu only when its top-left header cell is right-clicked; the menu items
 * then export either all rows or the current selection.
 */
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using OCDBusinessData;

namespace EldeNia.Forms
{
    public partial class fPerson : fBaseForm
    {
        /// <summary>
        /// Delegate type for a handler that takes a single form name string.
        /// </summary>
        public delegate void delegateName(string formName);

        /// <summary>
        /// A right click opens the giving unit popup only over the top-left header cell; right
        /// clicks anywhere else do nothing. Any other button refreshes the terminate button caption
        /// for the row that is now selected.
        /// </summary>
        private void grvGivingUnit_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // right button is for Grid popup
                DataGridView.HitTestInfo info = grvGivingUnit.HitTest(e.X, e.Y);
                if (info.Type == DataGridViewHitTestType.TopLeftHeader)
                {
                    popupGivingUnitGrid.Show(grvGivingUnit, e.X, e.Y);		// popup grid menu
                }
            }
            else
            {
                // left click 
                setTerminatedButton();
            }
        }

        /// <summary>
        /// Sets the terminate button caption from the selected giving unit row. The caption is
        /// reset to "Terminate" first, so the button keeps that caption when no row is selected. A
        /// termination date earlier than the configured default date switches the caption to
        /// "UnTerm".
        /// </summary>
        private void setTerminatedButton()
        {
            DataGridViewRow selectedRow = _App.FormUtils.GetSelectedRow(grvGivingUnit);
            btnTerminateGivingUnit.Text = "Terminate";
            if (selectedRow == null) return;
            // The termination cell's value is turned into text and then parsed back into a date. A
            // value that does not parse as a date throws here.
            string info = selectedRow.Cells[_GivingUnitPerson_TermDateCol].Value.ToString();
            if (Convert.ToDateTime(info) < Convert.ToDateTime(_App.Settings.DefaultDateString))
            {
                btnTerminateGivingUnit.Text = "UnTerm";
            }
        }

        /// <summary>
        /// Reloads the attendance records each time the youth check-in box changes.
        /// </summary>
        private void chkYouthCheckin_CheckedChanged(object sender, EventArgs e)
        {
            getAttendanceRecords();
        }

        /// <summary>
        /// Passes the form-level readOnly flag, so a double click on a read-only form opens the
        /// record for viewing only.
        /// </summary>
        private void grvAdultSmallGroups_DoubleClick(object sender, EventArgs e)
        {
            editAdultSmallGroup(readOnly);
        }


        /// <summary>
        /// Opens the selected small group membership by the record id in column 0. In read-only
        /// mode the id is negated so the dialog opens for viewing. Otherwise the grid is reloaded
        /// after a save and the same record is selected again. Nothing happens if no row is
        /// selected.
        /// </summary>
        private void editAdultSmallGroup(bool readOnly)
        {
            DataGridViewRow currentRow = _App.FormUtils.GetSelectedRow(grvAdultSmallGroups);

            if (currentRow != null)
            {
                string id = currentRow.Cells[0].Value.ToString();
                if (readOnly)
                {
                    // The sign of the id tells the dialog which mode to use: record 42 is sent as
                    // "-42", which adultSmallGroupDialog opens modeless and without a refresh.
                    int lid = Convert.ToInt32(id);
                    lid *= -1;
                    id = lid.ToString();
                    adultSmallGroupDialog(id);
                }
                else
                {
                    // The refresh and reselect happen only when the dialog reports a change.
                    // Reselecting matches the id against column 0 after the grid has been
                    // refilled.
                    if (adultSmallGroupDialog(id))
                    {
                        getAdultSmallGroupRecords();
                        // select the updated row
                        _App.FormUtils.ResetSelectedRow(id, 0, grvAdultSmallGroups);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the membership dialog for the record id and this person, and returns whether the
        /// grid needs reloading. A positive id opens a modal editor with auto shutdown engaged. Any
        /// other numeric id, zero included, opens a modeless viewer and returns false at once.
        /// </summary>
        private bool adultSmallGroupDialog(string adultSmallGroupRecordId)
        {
            fPersonAdultSmallGroup personAdultSmallGroup = new fPersonAdultSmallGroup();
            personAdultSmallGroup.Populate(_App);
            // The id string is converted before its length is checked, so the string must be
            // numeric at this point.
            personAdultSmallGroup.Id = Convert.ToInt32(adultSmallGroupRecordId);
            personAdultSmallGroup.PersonID = _PersonId;
            if (adultSmallGroupRecordId.Length > 0)
            {
                if (personAdultSmallGroup.Id > 0)
                {
                    personAdultSmallGroup.EngageAutoShutdown();
                    personAdultSmallGroup.ShowDialog();
                }
                else
                {
                    // Negative id indicates read only mode
                    personAdultSmallGroup.Show();
                    // A modeless form has not closed yet, so its DialogResult cannot be read. The
                    // method returns false here and the grid is not reloaded.
                    return false;
                }
            }
            else
            {
                // Same modal path as a positive id: auto shutdown is engaged before ShowDialog
                // blocks.
                personAdultSmallGroup.EngageAutoShutdown();
                personAdultSmallGroup.ShowDialog();
            }
            // return TRUE if there is a need to refresh the data view
            return personAdultSmallGroup.DialogResult != DialogResult.Cancel;
        }


        /// <summary>
        /// Refills the small group grid from the manager for the current person. Column 0 holds the
        /// membership record id and column 1 holds the small group id; both stay hidden unless the
        /// setting to show record ids in grids is on. The tab caption is then updated with the row
        /// count.
        /// </summary>
        private void getAdultSmallGroupRecords()
        {
            _App.FormUtils.FormatAndFillGrid(grvAdultSmallGroups, _App.PersonManager.SmallGroupManager.GetGridDisplay(_PersonId),
                DataGridViewAutoSizeColumnsMode.AllCells);
            grvAdultSmallGroups.Columns[0].Visible = _App.Settings.ShowRecordIdsInGrids;
            grvAdultSmallGroups.Columns[1].Visible = _App.Settings.ShowRecordIdsInGrids;
            _App.FormUtils.FormatTab(tabSmallGroups, grvAdultSmallGroups.Rows.Count);
        }

        /// <summary>
        /// The View button always opens read-only, whatever the form's readOnly flag is.
        /// </summary>
        private void btnViewAdultSmallGroups_Click(object sender, EventArgs e)
        {
            editAdultSmallGroup(true);
        }

        /// <summary>
        /// Adds a membership by opening the dialog with Id 0. The grid is reloaded only when the
        /// dialog returns OK, which is narrower than the edit path's "anything but Cancel" rule.
        /// </summary>
        private void btnAddAdultSmallGroups_Click(object sender, EventArgs e)
        {
            fPersonAdultSmallGroup personAdultSmallGroup = new fPersonAdultSmallGroup();
            personAdultSmallGroup.Populate(_App);
            personAdultSmallGroup.Id = 0;
            personAdultSmallGroup.PersonID = _PersonId;
            personAdultSmallGroup.EngageAutoShutdown();
            if (personAdultSmallGroup.ShowDialog() == DialogResult.OK)
            {
                getAdultSmallGroupRecords();
            }
        }

        /// <summary>
        /// The Change button always opens the editable dialog and reloads the grid afterwards.
        /// </summary>
        private void btnChangeAdultSmallGroups_Click(object sender, EventArgs e)
        {
            editAdultSmallGroup(false);
        }

        /// <summary>
        /// Deletes the selected membership after a Yes/No confirmation. The record object is keyed
        /// only by the id in column 0 before it is passed to the manager. A successful delete
        /// reloads the grid; a failed one shows the error message the manager left on the record.
        /// </summary>
        private void btnDeleteAdultSmallGroups_Click(object sender, EventArgs e)
        {
            DataGridViewRow currentRow = _App.FormUtils.GetSelectedRow(grvAdultSmallGroups);

            if (currentRow != null)
            {
                string id = currentRow.Cells[0].Value.ToString();
                cPersonAdultSmallGroup personAdultSmallGroup = new cPersonAdultSmallGroup(_App.Settings.UserId);
                personAdultSmallGroup.PersonAdultSmallGroupID = Convert.ToInt32(id);
                if (_App.WinUtils.YesNo("Delete this Adult Small Group Membership. Are you sure?", "Delete Adult Small Group"))
                {
                    if (_App.PersonManager.SmallGroupManager.Delete(personAdultSmallGroup))
                    {
                        getAdultSmallGroupRecords();
                    }
                    else
                    {
                        _App.WinUtils.MessageOK(personAdultSmallGroup.ErrorMessage, "Delete Error!");
                    }
                }
            }
        }

        /// <summary>
        /// Shows the audit trail for the selected membership. The history is looked up by the
        /// record id in column 0 under the "tblPersonAdultSmallGroup" table name. Column 2 supplies
        /// the group name in the description, for example "Small Group: " followed by the cell
        /// text.
        /// </summary>
        private void btnHistoryAdultSmallGroups_Click(object sender, EventArgs e)
        {
            DataGridViewRow selectedRow = _App.FormUtils.GetSelectedRow(grvAdultSmallGroups);
            if (selectedRow != null)
            {
                Int32 recordId = Convert.ToInt32(selectedRow.Cells[0].Value.ToString());
                string recordDescription = string.Format("Small Group: {0}", selectedRow.Cells[2].Value.ToString());
                DataTable audits = _App.AuditTrailHistory.GetAuditHistoryRecords(recordId, "tblPersonAdultSmallGroup");
                _App.AuditTrailHistory.ShowAuditHistoryRecords(audits, recordDescription);
            }
        }

        /// <summary>
        /// Moves every selected membership to another person. At least one selected row is
        /// required. getTargetPerson must return a positive person id; anything else cancels the
        /// move.
        /// </summary>
        private void btnMoveAdultSmallGroups_Click(object sender, EventArgs e)
        {
            if (grvAdultSmallGroups.SelectedRows.Count == 0)
            {
                _App.WinUtils.MessageOK("Please select 1 or more records in the Small Group grid first", "Selection Error");
                return;
            }
            int targetId = getTargetPerson(TargetMode.Person, "Move the selected Small Groups records to: {0}?");
            if (targetId > 0)
            {
                // target was selected
                DataGridViewSelectedRowCollection cr = grvAdultSmallGroups.SelectedRows;
                cPersonAdultSmallGroup record;
                // Each row's record is read back from the manager before only its PersonID is
                // changed, so the other stored fields go back unchanged in Update. Rows whose
                // record cannot be read are skipped.
                foreach (DataGridViewRow r in cr)
                {
                    record = new cPersonAdultSmallGroup(_App.Settings.UserId);
                    record.PersonAdultSmallGroupID = Convert.ToInt32(r.Cells[0].Value);
                    record = _App.PersonManager.SmallGroupManager.GetRecord(record);
                    if (null != record)
                    {
                        record.PersonID = targetId;
                        _App.PersonManager.SmallGroupManager.Update(record);
                    }
                }
                // The grid is reloaded once after all rows are processed. The moved rows then
                // disappear because they belong to another person.
                getAdultSmallGroupRecords();
            }
        }


        /// <summary>
        /// Opens the attendance dialog for the small group in column 1 of the selected row; column
        /// 1 is the group id, not the membership id in column 0. Groups that do not take attendance
        /// get a message and no dialog. Nothing is reloaded after the dialog closes.
        /// </summary>
        private void btnAdultSmallGroupAttendance_Click(object sender, EventArgs e)
        {
            DataGridViewRow selectedRow = _App.FormUtils.GetSelectedRow(grvAdultSmallGroups);
            if (selectedRow != null)
            {
                Int32 SmallGroupId = Convert.ToInt32(selectedRow.Cells[1].Value.ToString());
                if (!_App.AdultSmallGroupManager.GroupTakesAttendance(SmallGroupId))
                {
                    _App.WinUtils.MessageOK("This Small Group does not take attendance.", "No Attendance Taken");
                    return;
                }
                // show the Small Group Attendance dialog
                fPersonAdultSmallGroupAttendances smallGroupAttendance = new fPersonAdultSmallGroupAttendances();
                smallGroupAttendance.Populate(_App);
                smallGroupAttendance.AdultSmallGroupId = SmallGroupId;
                smallGroupAttendance.PersonID = _PersonId;
                smallGroupAttendance.EngageAutoShutdown();
                smallGroupAttendance.ShowDialog();
            }
        }

        /// <summary>
        /// A read-only form never becomes dirty, so a read-only view never asks to save.
        /// </summary>
        private void chkCheckInRights_CheckedChanged(object sender, EventArgs e)
        {
            // all functions disabled in read only mode
            formDirty = !readOnly;
        }

        /// <summary>
        /// Same dirty rule as the check-in rights box.
        /// </summary>
        private void chkAdultSmallGroupAdmin_CheckedChanged(object sender, EventArgs e)
        {
            // all functions disabled in read only mode
            formDirty = !readOnly;
        }

        /// <summary>
        /// Assigns a core number after a confirmation whose wording depends on whether one already
        /// exists. The campus in the combo box must have a NextCoreNumber above zero. The person is
        /// saved before the assignment. The form closes whether the assignment succeeds or fails,
        /// but stays open if the save fails.
        /// </summary>
        private void btnAssignCore_Click(object sender, EventArgs e)
        {
            // get the info for the selected campus
            cCampus campus;
            if (txtCoreNumber.Text.Trim().Length > 0)
            {
                if (!_App.WinUtils.YesNo("This person already has a core number. Replace it?", "Core number exists"))
                    return;
            }
            else
            {
                if (!_App.WinUtils.YesNo(string.Format("Assign this person a core number at the {0}?", cboCampus.Text), "Core number assign"))
                    return;
            }
            campus = new cCampus(_App.Settings.UserId);
            // The combo's SelectedValue is used as the campus id for this lookup.
            campus.CampusID = Convert.ToInt32(cboCampus.SelectedValue);
            cCampus record = _App.CampusManager.GetRecord(campus);
            // A NextCoreNumber of zero or below means the campus does not hand out core numbers,
            // so nothing is saved.
            if (record.NextCoreNumber <= 0)
            {
                _App.WinUtils.MessageOK("The selected campus does not use Core Numbers");
                return;
            }
            // The save runs first so the assignment works against the stored person and campus
            // rather than unsaved edits. The assignment call uses the ids held on _person.
            if (this.saveData())
            {
                if (_App.PersonManager.AssignCampusCoreNumber(_person.PersonId, _person.CampusId, _App.Settings.UserId))
                {
                    refreshPeopleGrid();
                    Close();
                }
                else
                {
                    _App.WinUtils.MessageOK("Failed to assign a core number, please try again later");
                    Close();
                }
            }
            return;
        }

        /// <summary>
        /// Ignored while _formLoading is set, so filling the combo on load does not prompt. A
        /// person who has a core number must confirm the change; anyone else only gets a warning.
        /// </summary>
        private void cboCampus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_formLoading)
            {
                return;
            }

            if (txtCoreNumber.Text.Trim().Length > 0)
            {
                if (!_App.WinUtils.YesNo(string.Format("Changing this person's Campus will cause the resetting of their Core Number.{0}{0}Are you certain you wish to change the campus?", Environment.NewLine), "Change Campus of a Core Member"))
                    return;
            }
            else
            {
                _App.WinUtils.MessageOK(string.Format("Changing a person's Preferred Campus is a serious step.{0}{0}Please be sure this change is intended.", Environment.NewLine));
            }
            // assignment is permissible - but requires Save first
            txtCoreNumber.Text = string.Empty;
            // all functions disabled in read only mode
            formDirty = !readOnly;
        }

        /// <summary>
        /// Exports the selected attendance rows to Excel under a worksheet title built from the
        /// person's name. The preferred name is used when present, otherwise the first name. With
        /// an empty suffix the title ends in a trailing space.
        /// </summary>
        private void btnExportAttendance_Click(object sender, EventArgs e)
        {
            if (grvAttendance.SelectedRows.Count == 0)
            {
                _App.WinUtils.MessageOK("Please select one or more records in the grid first");
                return;
            }
            string name;
            // show the person name on the worksheet
            if (txtPreferedName.Text.Trim().Length > 0)
                name = txtPreferedName.Text.Trim();
            else
                name = txtFirstName.Text.Trim();
            string worksheet = string.Format("Attendance for: {0} {1} {2}", name, txtLastName.Text, cboSuffix.Text);
            _App.FormUtils.ExportCSVToExcel(grvAttendance, worksheet);
        }

        /// <summary>
        /// Same top-left header rule as the giving unit grid, using the family popup.
        /// </summary>
        private void grvFamily_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // right button is for Grid popup
                DataGridView.HitTestInfo info = grvFamily.HitTest(e.X, e.Y);
                if (info.Type == DataGridViewHitTestType.TopLeftHeader)
                {
                    popupFamilyGrid.Show(grvFamily, e.X, e.Y);		// popup grid menu
                }
            }
        }

        /// <summary>
        /// Every row is selected first because the export works on the grid's selection. The grid
        /// is left fully selected afterwards.
        /// </summary>
        private void mnuFamilyExportEntireGrid_Click(object sender, EventArgs e)
        {
            grvFamily.SelectAll();
            _App.FormUtils.ExportCSVToExcel(grvFamily);
        }


        /// <summary>
        /// Exports only the rows the user had already selected.
        /// </summary>
        private void mnuFamilyExportSelectedRecords_Click(object sender, EventArgs e)
        {
            _App.FormUtils.ExportCSVToExcel(grvFamily);
        }

        private void mnuFamilyCancel_Click(object sender, EventArgs e)
        {
            popupFamilyGrid.Hide();
        }

        /// <summary>
        /// Top-left header right click opens the address popup at the click point.
        /// </summary>
        private void grvAddresses_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // right button is for Grid popup
                DataGridView.HitTestInfo info = grvAddresses.HitTest(e.X, e.Y);
                if (info.Type == DataGridViewHitTestType.TopLeftHeader)
                {
                    popupAddressGrid.Show(grvAddresses, e.X, e.Y);		// popup grid menu
                }
            }
        }

        /// <summary>
        /// Selects all address rows first so the export covers the whole grid.
        /// </summary>
        private void mnuAddressExportEntireGrid_Click(object sender, EventArgs e)
        {
            grvAddresses.SelectAll();
            _App.FormUtils.ExportCSVToExcel(grvAddresses);
        }

        /// <summary>
        /// Exports the current address selection unchanged.
        /// </summary>
        private void mnuAddressExportSelectedRecords_Click(object sender, EventArgs e)
        {
            _App.FormUtils.ExportCSVToExcel(grvAddresses);
        }

        private void mnuAddressCancelPopup_Click(object sender, EventArgs e)
        {
            popupAddressGrid.Hide();
        }

        /// <summary>
        /// Top-left header right click opens the contacts popup.
        /// </summary>
        private void grvContacts_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // right button is for Grid popup
                DataGridView.HitTestInfo info = grvContacts.HitTest(e.X, e.Y);
                if (info.Type == DataGridViewHitTestType.TopLeftHeader)
                {
                    popupContactsGrid.Show(grvContacts, e.X, e.Y);		// popup grid menu
                }
            }
        }

        /// <summary>
        /// Selects all contact rows so the export covers the whole grid.
        /// </summary>
        private void mnuContactsExportEntireGrid_Click(object sender, EventArgs e)
        {
            grvContacts.SelectAll();
            _App.FormUtils.ExportCSVToExcel(grvContacts);

        }

        private void mnuContactsExportSelectedRecords_Click(object sender, EventArgs e)
        {
            _App.FormUtils.ExportCSVToExcel(grvContacts);

        }

        private void mnuContactsCancelPopup_Click(object sender, EventArgs e)
        {
            popupContactsGrid.Hide();
        }

        /// <summary>
        /// Top-left header right click opens the dates popup.
        /// </summary>
        private void grvDates_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // right button is for Grid popup
                DataGridView.HitTestInfo info = grvDates.HitTest(e.X, e.Y);
                if (info.Type == DataGridViewHitTestType.TopLeftHeader)
                {
                    popupDatesGrid.Show(grvDates, e.X, e.Y);		// popup grid menu
                }
            }
        }

        /// <summary>
        /// Selects all date rows so the export covers the whole grid.
        /// </summary>
        private void mnuDatesExportEntireGrid_Click(object sender, EventArgs e)
        {
            grvDates.SelectAll();
            _App.FormUtils.ExportCSVToExcel(grvDates);
        }

        private void mnuDatesExportSelectedRecords_Click(object sender, EventArgs e)
        {
            _App.FormUtils.ExportCSVToExcel(grvDates);
        }

        private void mnuDatesCancelPopup_Click(object sender, EventArgs e)
        {
            popupDatesGrid.Hide();
        }

        /// <summary>
        /// Top-left header right click opens the groups popup.
        /// </summary>
        private void grvGroups_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // right button is for Grid popup
                DataGridView.HitTestInfo info = grvGroups.HitTest(e.X, e.Y);
                if (info.Type == DataGridViewHitTestType.TopLeftHeader)
                {
                    popupGroupsGrid.Show(grvGroups, e.X, e.Y);		// popup grid menu
                }
            }
        }

        /// <summary>
        /// Selects all group rows so the export covers the whole grid.
        /// </summary>
        private void mnuGroupsExportEntireGrid_Click(object sender, EventArgs e)
        {
            grvGroups.SelectAll();
            _App.FormUtils.ExportCSVToExcel(grvGroups);

        }

        private void mnuGroupsExportSelectedRecords_Click(object sender, EventArgs e)
        {
            _App.FormUtils.ExportCSVToExcel(grvGroups);
        }

        private void mnuGroupsCancelPopup_Click(object sender, EventArgs e)
        {
            popupGroupsGrid.Hide();
        }

        /// <summary>
        /// Top-left header right click opens the attendance popup. This menu exports without the
        /// worksheet title used by btnExportAttendance.
        /// </summary>
        private void grvAttendance_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // right button is for Grid popup
                DataGridView.HitTestInfo info = grvAttendance.HitTest(e.X, e.Y);
                if (info.Type == DataGridViewHitTestType.TopLeftHeader)
                {
                    popupAttendanceGrid.Show(grvAttendance, e.X, e.Y);		// popup grid menu
                }
            }
        }

        /// <summary>
        /// Selects all attendance rows so the export covers the whole grid.
        /// </summary>
        private void mnuAttendanceExportEntireGrid_Click(object sender, EventArgs e)
        {
            grvAttendance.SelectAll();
            _App.FormUtils.ExportCSVToExcel(grvAttendance);
        }

        private void mnuAttendanceExportSelectedRecords_Click(object sender, EventArgs e)
        {
            _App.FormUtils.ExportCSVToExcel(grvAttendance);
        }

        private void mnuAttendanceCancelPopup_Click(object sender, EventArgs e)
        {
            popupAttendanceGrid.Hide();
        }

        /// <summary>
        /// Top-left header right click opens the comments popup.
        /// </summary>
        private void grvComments_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // right button is for Grid popup
                DataGridView.HitTestInfo info = grvComments.HitTest(e.X, e.Y);
                if (info.Type == DataGridViewHitTestType.TopLeftHeader)
                {
                    popupCommentsGrid.Show(grvComments, e.X, e.Y);		// popup grid menu
                }
            }
        }

        /// <summary>
        /// Selects all comment rows so the export covers the whole grid.
        /// </summary>
        private void mnuCommentsExportEntireGrid_Click(object sender, EventArgs e)
        {
            grvComments.SelectAll();
            _App.FormUtils.ExportCSVToExcel(grvComments);
        }

        private void mnuCommentsExportSelectedRecords_Click(object sender, EventArgs e)
        {
            _App.FormUtils.ExportCSVToExcel(grvComments);
        }

        private void mnuCommentsCancelPopup_Click(object sender, EventArgs e)
        {
            popupCommentsGrid.Hide();
        }

        /// <summary>
        /// The giving unit popup is opened by grvGivingUnit_CellMouseClick. Selecting all here also
        /// changes the selected row that setTerminatedButton reads.
        /// </summary>
        private void mnuGivingUnitsExportEntireGrid_Click(object sender, EventArgs e)
        {
            grvGivingUnit.SelectAll();
            _App.FormUtils.ExportCSVToExcel(grvGivingUnit);

        }

        private void mnuGivingUnitsExportSelectedRecords_Click(object sender, EventArgs e)
        {
            _App.FormUtils.ExportCSVToExcel(grvGivingUnit);

        }

        private void mnuGivingUnitsCancelPopup_Click(object sender, EventArgs e)
        {
            popupGivingUnitGrid.Hide();
        }


        /// <summary>
        /// Top-left header right click opens the contributions popup.
        /// </summary>
        private void grvContributions_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // right button is for Grid popup
                DataGridView.HitTestInfo info = grvContributions.HitTest(e.X, e.Y);
                if (info.Type == DataGridViewHitTestType.TopLeftHeader)
                {
                    popupContributionGrid.Show(grvContributions, e.X, e.Y);		// popup grid menu
                }
            }
        }

        /// <summary>
        /// Selects all contribution rows so the export covers the whole grid.
        /// </summary>
        private void mnuContributionsExportEntireGrid_Click(object sender, EventArgs e)
        {
            grvContributions.SelectAll();
            _App.FormUtils.ExportCSVToExcel(grvContributions);
        }

        private void mnuContributionsExportSelectedRecords_Click(object sender, EventArgs e)
        {
            _App.FormUtils.ExportCSVToExcel(grvContributions);
        }

        private void mnuContributionsCancelPopup_Click(object sender, EventArgs e)
        {
            popupContributionGrid.Hide();
        }


        /// <summary>
        /// Top-left header right click opens the small groups popup. The double click and the
        /// buttons handle all other interaction with this grid.
        /// </summary>
        private void grvAdultSmallGroups_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // right button is for Grid popup
                DataGridView.HitTestInfo info = grvAdultSmallGroups.HitTest(e.X, e.Y);
                if (info.Type == DataGridViewHitTestType.TopLeftHeader)
                {
                    popupAdultSmallGroupsGrid.Show(grvAdultSmallGroups, e.X, e.Y);		// popup grid menu
                }
            }
        }

        /// <summary>
        /// Selects all rows, which also changes the rows that a following Move or Delete acts on.
        /// </summary>
        private void mnuAdultSmallGroupsExportEntireGrid_Click(object sender, EventArgs e)
        {
            grvAdultSmallGroups.SelectAll();
            _App.FormUtils.ExportCSVToExcel(grvAdultSmallGroups);
        }

        private void mnuAdultSmallGroupsExportSelectedRecords_Click(object sender, EventArgs e)
        {
            _App.FormUtils.ExportCSVToExcel(grvAdultSmallGroups);
        }

        /// <summary>
        /// Hides the small group popup without exporting.
        /// </summary>
        private void mnuAdultSmallGroupsCancelPopup_Click(object sender, EventArgs e)
        {
            popupAdultSmallGroupsGrid.Hide();
        }
    }
}
