/*
 * Manages the related-record panels of the person form: family members, addresses, contacts,
 * groups, dates, comments and giving-unit membership, along with helpers for the preferred name,
 * gender and mailing label. The address, contact, group, date and comment panels share one
 * pattern. A grid row's id is read, an edit method negates it for a view or passes it unchanged,
 * and a dialog method opens the matching child form. That form is modal for add or edit and
 * modeless for view, and the dialog method returns true unless the dialog ended with Cancel. On
 * true the caller reloads the grid, reselects the row by id and calls refreshPeopleGrid. Deletes
 * ask a Yes/No question, call the manager's Delete and show the record's ErrorMessage on failure.
 * Giving-unit adds and deletes also create or remove the unit itself as its first member arrives
 * or its last member leaves.
 */
using System;
using System.Data;
using System.Text;
using EldeNia.Classes;
using OCDBusinessData;
using System.Windows.Forms;

namespace EldeNia.Forms
{
    public partial class fPerson : fBaseForm
    {
        /// <summary>
        /// Promotes a Guest or Visitor to the RegularAttendee status when any row of the groups
        /// grid names a group whose upper-cased name begins with "CHILDREN'S MINISTRY" or
        /// "VOLUNTEER MINISTRY". Any other status is left alone. Only the combo box changes, so
        /// nothing is stored until the user saves the form, which the message asks them to do.
        /// </summary>
        private void checkStatusForGuests()
        {
            int nChurchStatusIdGuest = _App.Lookups.GetChurchStatusId("Guest");
            int nChurchStatusIdVisitor = _App.Lookups.GetChurchStatusId("Visitor");
            int nChurchStatusIdRegularAttendee = _App.Lookups.GetChurchStatusId("RegularAttendee");
            // Convert.ToInt32 turns a null SelectedValue into 0 instead of throwing.
            int nSelectedChurchStatusId = Convert.ToInt32(cboChurchStatus.SelectedValue);

            if ((nSelectedChurchStatusId == nChurchStatusIdGuest) || (nSelectedChurchStatusId == nChurchStatusIdVisitor))
            {
                for (int i = 0; i < grvGroups.Rows.Count; i++)
                {
                    // Column 2 holds the group name. Upper-casing makes the prefix test ignore
                    // case, so "Children's Ministry - Nursery" matches the first prefix.
                    string sGroupName = grvGroups.Rows[i].Cells[2].Value.ToString().ToUpper();
                    if (sGroupName.StartsWith("CHILDREN'S MINISTRY"))
                    {
                        cboChurchStatus.SelectedValue = nChurchStatusIdRegularAttendee.ToString();
                        _App.WinUtils.MessageOK(string.Format("This person's Church Status has been changed to 'Attendee'{0}{0}Please save the changes when finished.", Environment.NewLine), "Status Change");
                        return;
                    }
                    // Both prefixes lead to the same change and message. Returning at the first
                    // match means a person in several such groups sees the message only once per
                    // call.
                    if (sGroupName.StartsWith("VOLUNTEER MINISTRY"))
                    {
                        cboChurchStatus.SelectedValue = nChurchStatusIdRegularAttendee.ToString();
                        _App.WinUtils.MessageOK(string.Format("This person's Church Status has been changed to 'Attendee'{0}{0}Please save the changes when finished.", Environment.NewLine), "Status Change");
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a "Joined" date for the current person only when none exists, which the date
        /// manager reports by returning DateTime.MinValue. A non-empty string argument is parsed
        /// with Convert.ToDateTime under the current culture, which throws FormatException on text
        /// it cannot read. An empty string falls back to today's date. When a date already exists,
        /// nothing is added and the dates grid is not reloaded.
        /// </summary>
        private void ensureJoinedChurchDate(string joinedChurchDateString)
        {
            DateTime dateValue = _App.PersonManager.DateManager.GetDateForType("Joined", _PersonId);
            
            if (dateValue == DateTime.MinValue) // Add a date
            {
                if (joinedChurchDateString.Length > 0)
                {
                    dateValue = Convert.ToDateTime(joinedChurchDateString);
                }
                else
                {
                    dateValue = DateTime.Today;
                }

                // The record carries the signed-in user id and the lookup id of the "Joined" date
                // type for this person.
                cPersonDate personDate = new cPersonDate(_App.Settings.UserId);

                personDate.PersonId = _PersonId;
                personDate.DateTypeId = _App.Lookups.GetDateTypeId("Joined");
                personDate.DateValue = dateValue;

                if (_App.PersonManager.DateManager.Add(personDate) == false)
                {
                    _App.WinUtils.MessageOK(personDate.ErrorMessage, "Adding Record Error!");
                }

                // The dates grid is reloaded after any add attempt, including one that failed and
                // showed its error.
                getDates();
            }
        }

        /// <summary>
        /// Saves the form's _family record through the family manager. On success, the FamilyId
        /// read back from _family after the add is copied into _FamilyId, so later records use the
        /// new family. On failure the family's ErrorMessage is shown and _FamilyId keeps its
        /// previous value.
        /// </summary>
        private bool getNewFamilyNumber()
        {
            if (_App.PersonManager.FamilyManager.Add(_family))
            {
                _FamilyId = _family.FamilyId;

                return true;
            }
            else
            {
                _App.WinUtils.MessageOK(_family.ErrorMessage, "Add Family Error!");
                return false; // Something failed on the add
            }
        }

        private void btnViewFamilyMember_Click(object sender, EventArgs e)
        {
            viewFamilyMember();
        }

        private void btnAddFamilyMember_Click(object sender, EventArgs e)
        {
            // Opens the add-person wizard modeless with PersonId 0, pre-filled with this family's
            // number and id and the current last name. Show does not wait for the wizard to close,
            // so this handler does not reload the family grid.
            fAddPersonWizard apw = new fAddPersonWizard();
            apw.Populate(_App);
            apw.ParentPointer = _parentPointer;
            apw.PersonId = 0;
            apw.FamilyNumber = _FamilyNumber;
            apw.FamilyId = _FamilyId;
            apw.LastName = txtLastName.Text;
            apw.Show();
        }

        private void btnChangeFamilyMember_Click(object sender, EventArgs e)
        {
            editFamilyMember();
        }

        /// <summary>
        /// Opens another fPerson editor for the selected family member, whose person id sits in
        /// column 1 of the family grid. With no selected row it does nothing.
        /// </summary>
        private void editFamilyMember()
        {
            DataGridViewRow gvr;

            gvr = _App.FormUtils.GetSelectedRow(grvFamily);
            if ( gvr == null )
            {
                return;
            }

            string sPersonId = gvr.Cells[1].Value.ToString();

            fPerson p = new fPerson();
            p.Populate(_App);
            p.ParentPointer = _parentPointer;
            p.PersonId = Convert.ToInt32(sPersonId);
            p.FamilyNumber = _FamilyNumber;
            p.FamilyId = _FamilyId;
            // The Tag is the key the form stack uses to keep one editor per person and family; for
            // person 17 in family 5 it reads "Edit Person:17,Family:5".
            p.Tag = string.Format("Edit Person:{0},Family:{1}", p.PersonId, p.FamilyId);

            // If an editor with that key is already open, the form just built is dropped. The open
            // editor is returned to normal size if it was minimized or maximized, then activated
            // and brought to the front instead of opening a second copy.
            if (_App.FormStack.IsFormOnStack(p.Tag.ToString()))
            {
                p = (fPerson)_App.FormStack.GetFormFromStack(p.Tag.ToString());
                if (p.WindowState == FormWindowState.Minimized || p.WindowState == FormWindowState.Maximized)
                {
                    p.WindowState = FormWindowState.Normal;
                }
                p.Activate();
                p.BringToFront();
            }
            else
            {
                // The new editor is pushed onto the stack before it is shown, so a later
                // double-click on the same member finds it by Tag.
                _App.FormStack.AddFormToStack(p);
                p.Show();
            }
        }

        /// <summary>
        /// Reloads the family grid, then reselects the row whose column 1 holds the given person
        /// id. The selection is applied to the reloaded rows, so the reload has to come first.
        /// </summary>
        private void refreshFamilyMembers(string selectedPersonId)
        {
            getFamilyMembers();
            _App.FormUtils.ResetSelectedRow(selectedPersonId, grvFamily.Columns[1].Index, grvFamily);
        }

        /// <summary>
        /// Removes the selected person from this family after a Yes/No confirmation. A person with
        /// giving records cannot be removed while they are the family's only member. When the
        /// family has two or more members, or the person has no giving records, the delete
        /// proceeds.
        /// </summary>
        private void btnDeleteFamilyMember_Click(object sender, EventArgs e)
        {
            DataGridViewRow gvr;

            gvr = _App.FormUtils.GetSelectedRow(grvFamily);
            if (gvr != null)
            {
                string sPersonId = gvr.Cells[1].Value.ToString();
                cPerson person = new cPerson(_App.Settings.UserId);
                person.PersonId = Convert.ToInt32(sPersonId);

                // Any row in the person's giving-record grid data counts as having contributions,
                // and only then is the family member count checked.
                DataTable da = _App.GivingRecordManager.GetGridDisplay(person.PersonId);

                if (da.Rows.Count > 0)
                {
                    if (_App.PersonManager.GetPersonFamilyCount(person.PersonId, _FamilyId) == 1)
                    {
                        _App.WinUtils.MessageOK(string.Format("This is the last person in this family and they have contribution records.{0}{0}Please move their contributions to " +
                                                "another person before deleting them.", Environment.NewLine), "Delete Cancelled");
                        return;
                    }
                }

                if (_App.WinUtils.YesNo("Delete this person from this family. Are you sure?", "Delete Person") == true)
                {
                    if (_App.PersonManager.Delete(person, _FamilyId))
                    {
                        // The ids are compared as text, e.g. _PersonId 17 against the cell text
                        // "17". If the removed person is the one this form shows, the people grid
                        // is refreshed and the form closes. Otherwise only the family grid is
                        // reloaded.
                        if (_PersonId.ToString().Equals(sPersonId))
                        {
                            refreshPeopleGrid();
                            Close();
                        }
                        else
                        {
                            getFamilyMembers();
                        }
                    }
                    else
                    {
                        _App.WinUtils.MessageOK(person.ErrorMessage, "Delete Error!");
                    }
                }
            }
        }

        /// <summary>
        /// View always passes true, whatever the form's readOnly flag is.
        /// </summary>
        private void btnViewAddress_Click(object sender, EventArgs e)
        {
            editAddress(true);
        }

        /// <summary>
        /// Opens the address dialog modally for a new address in this family, with no minimize or
        /// maximize boxes and with the format currently chosen in the mailing label combo box. Only
        /// an OK result reloads the address grid and the people grid. No row is reselected
        /// afterwards.
        /// </summary>
        private void btnAddAddress_Click(object sender, EventArgs e)
        {
            fAddress a = new fAddress();
            // SelectedItem is cast directly, so the combo box items have to be
            // cMailingLabelFormatItem objects.
            EldeNia.Classes.cMailingLabelFormatItem mi = (EldeNia.Classes.cMailingLabelFormatItem)cboMailingLabelFormat.SelectedItem;
            a.Populate(_App);
            a.formMaximizeBox = false;
            a.formMinimizeBox = false;
            a.FamilyId = _FamilyId;
            a.MailingLabelFormatId = mi.Id;
            a.EngageAutoShutdown();
            if (a.ShowDialog() == DialogResult.OK)
            {
                getAddresses();
                refreshPeopleGrid();
            }
        }

        private void btnChangeAddress_Click(object sender, EventArgs e)
        {
            // The form's readOnly flag is passed through, so Change on a read-only form opens the
            // same view that View does.
            editAddress(readOnly);
        }

        /// <summary>
        /// Deletes the address whose id is in column 0 of the address grid, after confirmation. On
        /// success only the address grid is reloaded.
        /// </summary>
        private void btnDeleteAddress_Click(object sender, EventArgs e)
        {
            DataGridViewRow gvr;

            gvr = _App.FormUtils.GetSelectedRow(grvAddresses);
            if (gvr != null)
            {
                string sAddressId = gvr.Cells[0].Value.ToString();
                cAddress address = new cAddress(_App.Settings.UserId);
                address.AddressId = Convert.ToInt32(sAddressId);

                if (_App.WinUtils.YesNo("Delete this Address. Are you sure?", "Delete Address") == true)
                {
                    if (_App.PersonManager.AddressManager.Delete(address))
                    {
                        getAddresses();
                    }
                    else
                    {
                        _App.WinUtils.MessageOK(address.ErrorMessage, "Delete Error!");
                    }
                }
            }
        }

        /// <summary>
        /// View and edit both start from the id in column 0 of the selected row. For a view the id
        /// is negated, e.g. 42 becomes "-42", which addressDialog opens modeless and read-only
        /// before returning false. No grid is refreshed in that case. An id of 0 stays 0 and also
        /// takes the view path in the dialog.
        /// </summary>
        private void editAddress(bool readOnly)
        {
            DataGridViewRow gvr;

            gvr = _App.FormUtils.GetSelectedRow(grvAddresses);
            if (gvr != null)
            {
                string sAddressId = gvr.Cells[0].Value.ToString();
                if (readOnly)
                {
                    int id = Convert.ToInt32(sAddressId) * -1;
                    sAddressId = id.ToString();
                    addressDialog(sAddressId, _FamilyId.ToString());
                }
                else
                {
                    // After an edit that was not cancelled, the grid is reloaded, the same row is
                    // reselected by its unnegated id, and the people grid is refreshed.
                    if (addressDialog(sAddressId, _FamilyId.ToString()))
                    {
                        getAddresses();
                        _App.FormUtils.ResetSelectedRow(sAddressId, grvAddresses.Columns[0].Index, grvAddresses);
                        refreshPeopleGrid();
                    }
                }
            }
        }

        /// <summary>
        /// Opens fAddress for an address id given as text. An empty string means a new address with
        /// AddressId 0, a positive id means an edit, and zero or a negative id means a view. Add
        /// and edit call EngageAutoShutdown and run modally. A view is shown modeless and returns
        /// false at once. The return value is true for any dialog result other than Cancel, and
        /// callers use it to decide whether to reload.
        /// </summary>
        private bool addressDialog(string addressId, string familyId)
        {
            fAddress a = new fAddress();
            a.Populate(_App);
            EldeNia.Classes.cMailingLabelFormatItem mi = (EldeNia.Classes.cMailingLabelFormatItem)cboMailingLabelFormat.SelectedItem;

            if (addressId.Length > 0)
            {
                a.MailingLabelFormatId = mi.Id;
                a.AddressId = Convert.ToInt32(addressId);
                a.FamilyId = Convert.ToInt32(familyId);

                if (a.AddressId > 0)
                {
                    a.EngageAutoShutdown();
                    a.ShowDialog();
                }
                else
                {
                    a.Show();
                    return false; // they saw the address read only - do nothing here
                }
            }
            else
            {
                a.MailingLabelFormatId = mi.Id;
                a.AddressId = 0;
                a.FamilyId = Convert.ToInt32(familyId);

                a.EngageAutoShutdown();
                a.ShowDialog();
            }

            return (a.DialogResult == DialogResult.Cancel) ? false : true;
        }

        private void btnViewContact_Click(object sender, EventArgs e)
        {
            editContact(true);
        }

        /// <summary>
        /// contactDialog stores the new contact's id in _selectedContactId, which is read here
        /// after the reload to reselect the added row.
        /// </summary>
        private void btnAddContact_Click(object sender, EventArgs e)
        {
            if (contactDialog(string.Empty, _PersonId.ToString()))
            {
                getContacts();
                _App.FormUtils.ResetSelectedRow(_selectedContactId.ToString(), grvContacts.Columns[0].Index, grvContacts);
                refreshPeopleGrid();
            }

        }

        private void btnChangeContact_Click(object sender, EventArgs e)
        {
            editContact(readOnly);
        }

        /// <summary>
        /// Confirms and then deletes the contact whose id is in column 0 of the contacts grid. On
        /// success the contacts grid is reloaded; on failure the contact's ErrorMessage is shown.
        /// </summary>
        private void btnDeleteContact_Click(object sender, EventArgs e)
        {
            DataGridViewRow gvr;

            gvr = _App.FormUtils.GetSelectedRow(grvContacts);
            if (gvr != null)
            {
                string sContactId = gvr.Cells[0].Value.ToString();
                OCDBusinessData.cPersonContact contact = new cPersonContact(_App.Settings.UserId);
                contact.PersonContactId = Convert.ToInt32(sContactId);

                if (_App.WinUtils.YesNo("Delete this contact. Are you sure?", "Delete Contact") == true)
                {
                    if (_App.PersonManager.ContactManager.Delete(contact))
                    {
                        getContacts();
                    }
                    else
                    {
                        _App.WinUtils.MessageOK(contact.ErrorMessage, "Delete Error!");
                    }
                }
            }
        }

        private void btnViewGroup_Click(object sender, EventArgs e)
        {
            editGroup(true);
        }

        /// <summary>
        /// Works like editAddress, but uses the person-group id in column 0 and passes the person
        /// rather than the family.
        /// </summary>
        private void editGroup(bool readOnly)
        {
            DataGridViewRow gvr;

            gvr = _App.FormUtils.GetSelectedRow(grvGroups);
            if (gvr != null)
            {
                string sPersonGroupId = gvr.Cells[0].Value.ToString();
                if (readOnly)
                {
                    int id = Convert.ToInt32(sPersonGroupId) * -1;
                    sPersonGroupId = id.ToString();
                    groupDialog(sPersonGroupId, _PersonId.ToString());
                }
                else
                {
                    if (groupDialog(sPersonGroupId, _PersonId.ToString()))
                    {
                        getGroups();
                        _App.FormUtils.ResetSelectedRow(sPersonGroupId, grvGroups.Columns[0].Index, grvGroups);
                        refreshPeopleGrid();
                        // The status checks run after getGroups because checkStatusForGuests reads
                        // group names from the reloaded groups grid. A newly edited ministry group
                        // can therefore change a Guest or Visitor to RegularAttendee at once.
                        checkStatusForActiveMember();
                        checkStatusForGuests();
                    }
                }
            }
        }

        /// <summary>
        /// Splits into view and edit the same way editGroup does, for the dates grid. A saved edit
        /// reloads the dates, reselects the row and refreshes the people grid, with no church
        /// status checks.
        /// </summary>
        private void editDate(bool readOnly)
        {
            DataGridViewRow gvr;

            gvr = _App.FormUtils.GetSelectedRow(grvDates);
            if (gvr != null)
            {
                string sPersonDateId = gvr.Cells[0].Value.ToString();
                if (readOnly)
                {
                    int id = Convert.ToInt32(sPersonDateId) * -1;
                    sPersonDateId = id.ToString();
                    dateDialog(sPersonDateId, _PersonId.ToString());
                }
                else
                {
                    if (dateDialog(sPersonDateId, _PersonId.ToString()))
                    {
                        getDates();
                        _App.FormUtils.ResetSelectedRow(sPersonDateId, grvDates.Columns[0].Index, grvDates);
                        refreshPeopleGrid();
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same id convention as addressDialog: empty means new, a positive id edits, and
        /// zero or a negative id opens a modeless view that returns false. For a new record, the
        /// form's PersonGroupId is read after ShowDialog and kept in _selectedGroupId so
        /// btnAddGroup_Click can reselect the added row.
        /// </summary>
        private bool groupDialog(string personGroupId, string personId)
        {
            fPersonGroup g = new fPersonGroup();
            g.Populate(_App);

            if (personGroupId.Length > 0)
            {
                g.PersonGroupId = Convert.ToInt32(personGroupId);
                g.PersonId = Convert.ToInt32(personId);

                if (g.PersonGroupId > 0)
                {
                    g.EngageAutoShutdown();
                    g.ShowDialog();
                }
                else
                {
                    g.Show();
                    return false; // they saw the group read only - do nothing here
                }
            }
            else
            {
                g.PersonGroupId = 0;
                g.PersonId = Convert.ToInt32(personId);

                g.EngageAutoShutdown();
                g.ShowDialog();

                _selectedGroupId = g.PersonGroupId.ToString();
            }

            return (g.DialogResult == DialogResult.Cancel) ? false : true;
        }

        /// <summary>
        /// Follows the same id convention as groupDialog for a person date. After a new date's
        /// dialog closes, its PersonDateId is kept in _selectedDateId for reselection by
        /// btnAddDate_Click.
        /// </summary>
        private bool dateDialog(string personDateId, string personId)
        {
            fPersonDate d = new fPersonDate();
            d.Populate(_App);

            if (personDateId.Length > 0)
            {
                d.PersonDateId = Convert.ToInt32(personDateId);
                d.PersonId = Convert.ToInt32(personId);

                if (d.PersonDateId > 0)
                {
                    d.EngageAutoShutdown();
                    d.ShowDialog();
                }
                else
                {
                    d.Show();
                    return false; // they saw the date read only - do nothing here
                }
            }
            else
            {
                d.PersonDateId = 0;
                d.PersonId = Convert.ToInt32(personId);

                d.EngageAutoShutdown();
                d.ShowDialog();

                _selectedDateId = d.PersonDateId.ToString();
            }

            return (d.DialogResult == DialogResult.Cancel) ? false : true;
        }

        /// <summary>
        /// After a saved add, the new row is found through _selectedGroupId. The active-member and
        /// guest status checks then run against the reloaded groups grid.
        /// </summary>
        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            if (groupDialog(string.Empty, _PersonId.ToString()))
            {
                getGroups();
                _App.FormUtils.ResetSelectedRow(_selectedGroupId.ToString(), grvGroups.Columns[0].Index, grvGroups);
                refreshPeopleGrid();
                checkStatusForActiveMember();
                checkStatusForGuests();
            }
        }

        private void btnChangeGroup_Click(object sender, EventArgs e)
        {
            editGroup(readOnly);
        }

        /// <summary>
        /// Deletes the person-group link whose id is in column 0 after confirmation. Unlike adds
        /// and edits, it does not rerun the church status checks.
        /// </summary>
        private void btnDeleteGroup_Click(object sender, EventArgs e)
        {
            DataGridViewRow gvr;

            gvr = _App.FormUtils.GetSelectedRow(grvGroups);
            if (gvr != null)
            {
                string sGroupId = gvr.Cells[0].Value.ToString();
                OCDBusinessData.cPersonGroup personGroup = new cPersonGroup(_App.Settings.UserId);
                personGroup.PersonGroupId = Convert.ToInt32(sGroupId);

                if (_App.WinUtils.YesNo("Delete this group. Are you sure?", "Delete Group") == true)
                {
                    if (_App.PersonManager.GroupManager.Delete(personGroup))
                    {
                        getGroups();
                    }
                    else
                    {
                        _App.WinUtils.MessageOK(personGroup.ErrorMessage, "Delete Error!");
                    }
                }
            }
        }

        private void btnViewDate_Click(object sender, EventArgs e)
        {
            editDate(true);
        }

        private void btnAddDate_Click(object sender, EventArgs e)
        {
            if (dateDialog(string.Empty, _PersonId.ToString()))
            {
                getDates();
                _App.FormUtils.ResetSelectedRow(_selectedDateId.ToString(), grvDates.Columns[0].Index, grvDates);
                refreshPeopleGrid();
            }
        }

        private void btnChangeDate_Click(object sender, EventArgs e)
        {
            editDate(readOnly);
        }

        /// <summary>
        /// Confirms and then deletes the person date whose id is in column 0 of the dates grid.
        /// Only the dates grid is reloaded on success.
        /// </summary>
        private void btnDeleteDate_Click(object sender, EventArgs e)
        {
            DataGridViewRow gvr;

            gvr = _App.FormUtils.GetSelectedRow(grvDates);
            if (gvr != null)
            {
                string sPersonDateId = gvr.Cells[0].Value.ToString();
                OCDBusinessData.cPersonDate personDate = new cPersonDate(_App.Settings.UserId);
                personDate.PersonDateId = Convert.ToInt32(sPersonDateId);

                if (_App.WinUtils.YesNo("Delete this date. Are you sure?", "Delete Date") == true)
                {
                    if (_App.PersonManager.DateManager.Delete(personDate))
                    {
                        getDates();
                    }
                    else
                    {
                        _App.WinUtils.MessageOK(personDate.ErrorMessage, "Delete Error!");
                    }
                }
            }
        }

        /// <summary>
        /// The giving-unit grid is reloaded only when addGivingUnitMember reports that a member was
        /// saved.
        /// </summary>
        private void btnAddGivingUnit_Click(object sender, EventArgs e)
        {
            if (addGivingUnitMember())
            {
                getGivingUnits();
            }
        }

        /// <summary>
        /// Adds one family member to the family's giving unit, creating the unit first when the
        /// giving-unit grid has no rows. Candidates come from the giving-unit manager for
        /// _FamilyId. With no candidates left, the user is told and false is returned before any
        /// dialog opens. Returns true only when the member record itself was saved.
        /// </summary>
        private bool addGivingUnitMember()
        {
            bool bGUAdded = false;
            OCDBusinessData.cGivingUnitPerson newMember = new cGivingUnitPerson(_App.Settings.UserId);
            OCDBusinessData.cGivingUnit newGU = new cGivingUnit(_App.Settings.UserId);
            DataTable dtMembersAvail = _App.PersonManager.GivingUnitManager.GetAvailableMembers(_FamilyId);

            if (dtMembersAvail.Rows.Count == 0)
            {
                _App.WinUtils.MessageOK("There are no more persons in this family available to become Giving Unit Members", "Add Giving Unit Member Error!");
                return false;
            }

            fSelectGivingUnitMember f = new fSelectGivingUnitMember();
            f.Populate(_App);
            f.AvailableMembers = dtMembersAvail;
            f.EngageAutoShutdown();

            if (f.ShowDialog() == DialogResult.OK)
            {
                // we have a new giving unit member to add
                newMember.PersonId = f.SelectedPersonId;
                newMember.StartDate = DateTime.Now;
                // A member starts now and ends on the date parsed from the DefaultDateString
                // setting. The terminate handler treats that same date as "not terminated".
                newMember.EndDate = Convert.ToDateTime(_App.Settings.DefaultDateString);

                // need to know if there is a giving unit or not
                if (grvGivingUnit.Rows.Count == 0)
                {
                    // there are no givining unit records, so we need to add a giving unit for this family
                    if (_App.PersonManager.GivingUnitManager.Add(newGU))
                    {
                        // newGU is added as it was constructed, and its GivingUnitId is read back
                        // to link the member. bGUAdded records that this call created the unit.
                        newMember.GivingUnitId = newGU.GivingUnitId;
                        bGUAdded = true;
                    }
                    else
                    {
                        _App.WinUtils.MessageOK(newGU.ErrorMessage, "Add Giving Unit Member Error!");
                        return false;
                    }
                }
                else
                {
                    // With existing rows, the unit id is taken from column 1 of the first row, so
                    // the new member joins the unit the grid already shows.
                    newMember.GivingUnitId = Convert.ToInt32(grvGivingUnit.Rows[0].Cells[1].Value.ToString());
                }

                // Add the giving unit member record
                if (_App.PersonManager.GivingUnitPersonManager.Add(newMember))
                {
                    return true;
                }
                else
                {
                    // When the member cannot be saved, a unit created by this call is deleted
                    // again. A unit that already existed is left as it was.
                    if (bGUAdded)
                    {
                        _App.PersonManager.GivingUnitManager.Delete(newGU);
                    }
                    _App.WinUtils.MessageOK(newMember.ErrorMessage, "Add Giving Unit Member Error!");
                    return false;
                }
            }
            else
            {
                // cancel
                return false;
            }
        }

        /// <summary>
        /// One button either terminates or un-terminates the selected giving-unit member, depending
        /// on whether its caption is exactly "Terminate". Both branches first load the member
        /// record by the id in column 0, so its current EndDate is known. Terminating sets EndDate
        /// to now. Un-terminating writes back the default date that marks an open membership.
        /// </summary>
        private void btnTerminateGivingUnit_Click(object sender, EventArgs e)
        {
            DataGridViewRow gvr; 
            
            gvr = _App.FormUtils.GetSelectedRow(grvGivingUnit);
            if (gvr != null)
            {
                string sGivingUnitPersonId = gvr.Cells[0].Value.ToString();
                OCDBusinessData.cGivingUnitPerson giftUnitPerson = new cGivingUnitPerson(_App.Settings.UserId);
                giftUnitPerson.GivingUnitPersonId = Convert.ToInt32(sGivingUnitPersonId);
                _App.PersonManager.GivingUnitPersonManager.GetRecord(giftUnitPerson);

                if (btnTerminateGivingUnit.Text.Equals("Terminate"))
                {
                    // Terminate
                    if (giftUnitPerson.EndDate > DateTime.MinValue && giftUnitPerson.EndDate != Convert.ToDateTime(_App.Settings.DefaultDateString))
                    {
                        // Reached when EndDate is later than DateTime.MinValue and differs from
                        // the default date. An end date equal to either of those counts as still
                        // active, and termination continues.
                        _App.WinUtils.MessageOK("This person has already been terminated", "Terminate Error!");
                        return;
                    }

                    if (_App.PersonManager.GivingUnitPersonManager.ValidateDelete(giftUnitPerson) == false)
                    {
                        // Termination uses the delete validation. "Delete " in its message is
                        // replaced with "Terminate " so the text matches this action.
                        _App.WinUtils.MessageOK(giftUnitPerson.ErrorMessage.Replace("Delete ", "Terminate "), "Terminate Error!");
                        return;
                    }

                    if (_App.WinUtils.YesNo("Terminate this Member of this Giving Unit. Are you sure?", "Terminate Giving Unit Member") == true)
                    {
                        giftUnitPerson.EndDate = DateTime.Now;

                        if (_App.PersonManager.GivingUnitPersonManager.Update(giftUnitPerson))
                        {
                            getGivingUnits();
                        }
                        else
                        {
                            _App.WinUtils.MessageOK(giftUnitPerson.ErrorMessage, "Terminate Error!");
                        }
                    }
                }
                else
                {
                    // un-Terminate
                    if (_App.WinUtils.YesNo("Un-Terminate this Member of this Giving Unit. Are you sure?", "Un-Terminate Giving Unit Member") == true)
                    {
                        // Un-terminating skips the delete validation and restores the default date
                        // from settings.
                        giftUnitPerson.EndDate = Convert.ToDateTime(_App.Settings.DefaultDateString);

                        if (_App.PersonManager.GivingUnitPersonManager.Update(giftUnitPerson))
                        {
                            getGivingUnits();
                        }
                        else
                        {
                            _App.WinUtils.MessageOK(giftUnitPerson.ErrorMessage, "Un-Terminate Error!");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the selected giving-unit member once ValidateDelete passes and the user
        /// confirms. The grid is reloaded before its row count is checked, so an empty grid means
        /// the last member just left. The unit is then deleted as well, using the GivingUnitId
        /// loaded with the member record.
        /// </summary>
        private void btnDeleteGivingUnit_Click(object sender, EventArgs e)
        {
            DataGridViewRow gvr;

            gvr = _App.FormUtils.GetSelectedRow(grvGivingUnit);
            if (gvr != null)
            {
                string sGivingUnitPersonId = gvr.Cells[0].Value.ToString();
                OCDBusinessData.cGivingUnitPerson giftUnitPerson = new cGivingUnitPerson(_App.Settings.UserId);
                giftUnitPerson.GivingUnitPersonId = Convert.ToInt32(sGivingUnitPersonId);
                _App.PersonManager.GivingUnitPersonManager.GetRecord(giftUnitPerson);

                if (_App.PersonManager.GivingUnitPersonManager.ValidateDelete(giftUnitPerson) == false)
                {
                    _App.WinUtils.MessageOK(giftUnitPerson.ErrorMessage, "Delete Error!");
                }
                else
                {
                    // previous action verified that there were no contribution records in this group, so we're okey to delete
                    if (_App.WinUtils.YesNo("Delete this Member of this Giving Unit. Are you sure?", "Delete Giving Unit Member") == true)
                    {
                        if (_App.PersonManager.GivingUnitPersonManager.Delete(giftUnitPerson))
                        {
                            getGivingUnits();
                            if (grvGivingUnit.Rows.Count == 0)
                            {
                                OCDBusinessData.cGivingUnit gUnit = new cGivingUnit(_App.Settings.UserId);
                                gUnit.GivingUnitId = giftUnitPerson.GivingUnitId;
                                _App.PersonManager.GivingUnitManager.Delete(gUnit);
                            }
                        }
                        else
                        {
                            _App.WinUtils.MessageOK(giftUnitPerson.ErrorMessage, "Delete Error!");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Leaving either name box reruns handlePreferedName, so editing a first name can change
        /// the selected gender.
        /// </summary>
        private void txtFirstName_Leave(object sender, EventArgs e)
        {
            handlePreferedName();
        }

        private void btnViewComments_Click(object sender, EventArgs e)
        {
            editComment(true);
        }

        /// <summary>
        /// commentDialog stores the new comment's id in _selectedCommentId, which is used here to
        /// reselect the added row after getComments.
        /// </summary>
        private void btnAddComments_Click(object sender, EventArgs e)
        {
            if (commentDialog(string.Empty, _PersonId.ToString()))
            {
                getComments();
                _App.FormUtils.ResetSelectedRow(_selectedCommentId.ToString(), grvComments.Columns[0].Index, grvComments);
                refreshPeopleGrid();
            }

        }

        private void btnChangeComments_Click(object sender, EventArgs e)
        {
            editComment(readOnly);
        }

        /// <summary>
        /// Confirms and then deletes the comment whose id is in column 0 of the comments grid,
        /// reloading the comments grid on success.
        /// </summary>
        private void btnDeleteComments_Click(object sender, EventArgs e)
        {
            DataGridViewRow gvr;

            gvr = _App.FormUtils.GetSelectedRow(grvComments);
            if (gvr != null)
            {
                string sCommentId = gvr.Cells[0].Value.ToString();
                OCDBusinessData.cPersonComment comment = new cPersonComment(_App.Settings.UserId);
                comment.PersonCommentId = Convert.ToInt32(sCommentId);

                if (_App.WinUtils.YesNo("Delete this comment. Are you sure?", "Delete Comment") == true)
                {
                    if (_App.PersonManager.CommentManager.Delete(comment))
                    {
                        getComments();
                    }
                    else
                    {
                        _App.WinUtils.MessageOK(comment.ErrorMessage, "Delete Error!");
                    }
                }
            }
        }

        private void txtPreferedName_Leave(object sender, EventArgs e)
        {
            handlePreferedName();
        }

        /// <summary>
        /// Every format change sets _AddressFormatChanged. formDirty becomes true only when the
        /// form is editable, and the preview is rebuilt immediately.
        /// </summary>
        private void cboMailingLabelFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            formDirty = !readOnly;
            _AddressFormatChanged = true;
            handleMailingLabelFormat();
        }

        /// <summary>
        /// Builds a three-line mailing label preview: a name line from the selected format, a
        /// street line, and a city, state and zip line. Address parts come from the first row of
        /// the address grid, using the column indexes held in the _Address*Col fields. The values
        /// set below are used only when that grid is empty. The husband and wife names come from
        /// the family grid, so the preview reflects whatever both grids hold when this runs.
        /// </summary>
        private void handleMailingLabelFormat()
        {
            string streetLine1 = "100 Main St.";
            string streetLine2 = string.Empty;
            string city = "Cary";
            string state = "NC";
            string zip = "27513";
            // getFamilyMemberFirstName returns a blank name when no member has the relation, and
            // the HusbandWife fallback below then applies.
            string wifeFirstName = getFamilyMemberFirstName("Wife");
            string husbandFirstName = getFamilyMemberFirstName("Husband");
            string labelTitleName = string.Empty;

            // Get mailing lable info from the first address, if it's set up
            if (grvAddresses.Rows.Count > 0)
            {
                streetLine1 = grvAddresses.Rows[0].Cells[_Address1Col].Value.ToString();
                streetLine2 = grvAddresses.Rows[0].Cells[_Address2Col].Value.ToString();
                city = grvAddresses.Rows[0].Cells[_AddressCityCol].Value.ToString();
                state = grvAddresses.Rows[0].Cells[_AddressStateCol].Value.ToString();
                zip = grvAddresses.Rows[0].Cells[_AddressZipCol].Value.ToString();
            }

            // 200 is only the starting capacity; the builder grows for longer labels.
            StringBuilder sb = new StringBuilder(200);

            txtMailingLabelPreview.Text = string.Empty;

            EldeNia.Classes.cMailingLabelFormatItem mi = (EldeNia.Classes.cMailingLabelFormatItem)cboMailingLabelFormat.SelectedItem;

            // mi.Format is a composite format string whose placeholders must match the arguments
            // of each case. Family takes one, Person two, HusbandWife three; its fallback names
            // the person as "first last". An unknown CodeKey leaves an empty title line.
            switch (mi.CodeKey)
            {
                case "Family":
                    labelTitleName = string.Format(mi.Format, txtLastName.Text);
                    break;
                case "Person":
                    // The title is joined to the first name, and the last name to the suffix, each
                    // with a space and then trimmed. An empty title or suffix therefore leaves no
                    // stray space.
                    labelTitleName = string.Format(mi.Format,
                                string.Format("{0} {1}", cboTitle.Text, txtFirstName.Text).Trim(),
                                string.Format("{0} {1}", txtLastName.Text, cboSuffix.Text).Trim());
                    break;
                case "HusbandWife":
                    if (husbandFirstName.Trim().Length == 0 || wifeFirstName.Trim().Length == 0)
                    {
                        labelTitleName = string.Format("{0} {1}", txtFirstName.Text, txtLastName.Text);
                    }
                    else
                    {
                        labelTitleName = string.Format(mi.Format, husbandFirstName, wifeFirstName, txtLastName.Text);
                    }
                    break;
            }
            sb.AppendFormat("{0}{1}", labelTitleName, Environment.NewLine);
            // The two street parts are joined by one space, so an empty second line leaves a
            // trailing space on that row.
            sb.AppendFormat("{0} {1}{2}", streetLine1, streetLine2, Environment.NewLine);
            sb.AppendFormat("{0} {1} {2}", city, state, zip);

            // The whole preview is upper-cased and stripped of every period and comma. For
            // example, "Apt. 4, Rear" becomes "APT 4 REAR".
            txtMailingLabelPreview.Text = sb.ToString().ToUpper().Replace(".", string.Empty).Replace(",", string.Empty);
        }

        /// <summary>
        /// Returns the first name in column 3 of the first family-grid row whose column 6 equals
        /// the relation name exactly, including case. With no match it returns an empty string.
        /// </summary>
        private string getFamilyMemberFirstName(string relationName)
        {
            // from the family members grid, find the specified relation and grab the first name
            for (int i = 0; i < grvFamily.Rows.Count; i++)
            {
                if (grvFamily.Rows[i].Cells[6].Value.ToString().Equals(relationName))
                {
                    return grvFamily.Rows[i].Cells[3].Value.ToString();
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Clears a preferred name that only repeats the first name, comparing after trimming, then
        /// sets the gender from the names. The preferred name is tried first. If its result selects
        /// no gender item, the first name is used instead. Clearing happens first, so a repeated
        /// first name goes straight to the first-name branch.
        /// </summary>
        private void handlePreferedName()
        {
            if (txtFirstName.Text.Trim().Length > 0 && txtPreferedName.Text.Trim().Length > 0)
            {
                if (txtFirstName.Text.Trim().Equals(txtPreferedName.Text.Trim()))
                {
                    txtPreferedName.Text = string.Empty;
                }
            }
            if (txtPreferedName.Text.Trim().Length > 0)
            {
                cboGender.SelectedValue = _App.PersonManager.ValidateGenderOfFirstName(txtPreferedName.Text);
                if (cboGender.SelectedIndex < 0)
                {
                    cboGender.SelectedValue = _App.PersonManager.ValidateGenderOfFirstName(txtFirstName.Text);
                }
            }
            else
            {
                cboGender.SelectedValue = _App.PersonManager.ValidateGenderOfFirstName(txtFirstName.Text);
            }
        }

        private void handleGender()
        {
            // isNA is true only when a gender item is selected, its text is not null, and that
            // text is exactly "N/A".
            bool isNA = cboGender.SelectedIndex < 0 ? false : cboGender.Text == null ? false : cboGender.Text.Equals("N/A");

            if (isNA)
            {
                // For an N/A gender, school grade and marital status become N/A, the family
                // relation becomes Other and the church status becomes NonPerson.
                cboSchoolGrade.SelectedValue = _App.Lookups.GetSchoolGradeId("N/A");
                cboMaritalStatus.SelectedValue = _App.Lookups.GetMaritalStatusId("N/A");
                cboFamilyRelation.SelectedValue = _App.Lookups.GetFamilyRelationshipId("Other");
                cboChurchStatus.SelectedValue = _App.Lookups.GetChurchStatusId("NonPerson");
            }

            // The name and status fields are disabled for N/A and enabled otherwise. Re-enabling
            // them does not restore the values set above.
            txtFirstName.Enabled = !isNA;
            txtMiddleName.Enabled = !isNA;
            cboTitle.Enabled = !isNA;
            cboSuffix.Enabled = !isNA;
            txtPreferedName.Enabled = !isNA;
            cboMaritalStatus.Enabled = !isNA;
            cboFamilyRelation.Enabled = !isNA;
            cboChurchStatus.Enabled = !isNA;
            cboSchoolGrade.Enabled = !isNA;
        }

        /// <summary>
        /// A user whose highest role id is numerically below the DataEntryNM role id always gets
        /// the read-only view. Other users get the view on a read-only form and the editor
        /// otherwise.
        /// </summary>
        private void grvFamily_DoubleClick(object sender, EventArgs e)
        {
            if (_App.Security.GetUserHighestRoleId(_App.Settings.UserId) < _App.Security.GetRoleId("DataEntryNM"))
            {
                viewFamilyMember();
            }
            else
            {
                if (readOnly)
                {
                    viewFamilyMember();
                }
                else
                {
                    editFamilyMember();
                }
            }
        }

        /// <summary>
        /// Splits into view and edit like editGroup, for the comments grid, with the comment id in
        /// column 0. A saved edit reloads the comments, reselects the row and refreshes the people
        /// grid.
        /// </summary>
        private void editComment(bool readOnly)
        {
            DataGridViewRow gvr;

            gvr = _App.FormUtils.GetSelectedRow(grvComments);
            if (gvr != null)
            {
                string sCommentId = gvr.Cells[0].Value.ToString();
                if (readOnly)
                {
                    int id = Convert.ToInt32(sCommentId) * -1;
                    sCommentId = id.ToString();
                    commentDialog(sCommentId, _PersonId.ToString());
                }
                else
                {
                    if (commentDialog(sCommentId, _PersonId.ToString()))
                    {
                        getComments();
                        _App.FormUtils.ResetSelectedRow(sCommentId, grvComments.Columns[0].Index, grvComments);
                        refreshPeopleGrid();
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same id convention for fPersonComment. After a new comment's dialog closes,
        /// its CommentId is kept in _selectedCommentId.
        /// </summary>
        private bool commentDialog(string commentId, string personId)
        {
            fPersonComment c = new fPersonComment();
            c.Populate(_App);

            if (commentId.Length > 0)
            {
                c.CommentId = Convert.ToInt32(commentId);
                c.PersonId = Convert.ToInt32(personId);

                if (c.CommentId > 0)
                {
                    c.EngageAutoShutdown();
                    c.ShowDialog();
                }
                else
                {
                    c.Show();
                    return false; // they saw the comment read only - do nothing here
                }
            }
            else
            {
                c.CommentId = 0;
                c.PersonId = Convert.ToInt32(personId);

                c.EngageAutoShutdown();
                c.ShowDialog();

                _selectedCommentId = c.CommentId.ToString();
            }

            return (c.DialogResult == DialogResult.Cancel) ? false : true;
        }

        /// <summary>
        /// A double-click follows the form's readOnly flag, giving a modeless view on a read-only
        /// form and a modal edit otherwise.
        /// </summary>
        private void grvComments_DoubleClick(object sender, EventArgs e)
        {
            editComment(readOnly);
        }

        /// <summary>
        /// Splits into view and edit like editComment, for the contacts grid, with the contact id
        /// in column 0.
        /// </summary>
        private void editContact(bool readOnly)
        {
            DataGridViewRow gvr;

            gvr = _App.FormUtils.GetSelectedRow(grvContacts);
            if (gvr != null)
            {
                string sContactId = gvr.Cells[0].Value.ToString();
                if (readOnly)
                {
                    int id = Convert.ToInt32(sContactId) * -1;
                    sContactId = id.ToString();
                    contactDialog(sContactId, _PersonId.ToString());
                }
                else
                {
                    if (contactDialog(sContactId, _PersonId.ToString()))
                    {
                        getContacts();
                        _App.FormUtils.ResetSelectedRow(sContactId, grvContacts.Columns[0].Index, grvContacts);
                        refreshPeopleGrid();
                    }
                }
            }
        }


        /// <summary>
        /// Follows the same id convention for fPersonContact. After a new contact's dialog closes,
        /// its PersonContactId is kept in _selectedContactId for reselection by
        /// btnAddContact_Click.
        /// </summary>
        private bool contactDialog(string personContactId, string personId)
        {
            fPersonContact pc = new fPersonContact();
            pc.ParentPointer = d;
            pc.Populate(_App);

            if (personContactId.Length > 0)
            {
                pc.PersonContactId = Convert.ToInt32(personContactId);
                pc.PersonId = Convert.ToInt32(personId);

                if (pc.PersonContactId > 0)
                {
                    pc.EngageAutoShutdown();
                    pc.ShowDialog();
                }
                else
                {
                    pc.Show();
                    return false; // they saw the contact read only - do nothing here
                }
            }
            else
            {
                pc.PersonContactId = 0;
                pc.PersonId = Convert.ToInt32(personId);

                pc.EngageAutoShutdown();
                pc.ShowDialog();

                _selectedContactId = pc.PersonContactId.ToString();
            }

            return (pc.DialogResult == DialogResult.Cancel) ? false : true;
        }

        /// <summary>
        /// A double-click on a contact follows the form's readOnly flag, giving either the view or
        /// the edit.
        /// </summary>
        private void grvContacts_DoubleClick(object sender, EventArgs e)
        {
            editContact(readOnly);
        }
    }
}
